using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;

namespace Verifica
{
    class Program
    {
        // Reads standard input as the contract named by args[0] and prints what was read.
        static void Main(string[] args)
        {
            string text = Console.In.ReadToEnd();
            if (args[0] == "DetalleVerificacion")
            {
                Console.WriteLine(BsonSerializer.Deserialize<DetalleVerificacion>(BsonDocument.Parse(text)).ToJson());
                return;
            }
            Type type = typeof(DataID).Assembly.GetType("Verifica." + args[0], true);
            Console.WriteLine(JsonConvert.SerializeObject(JsonConvert.DeserializeObject(text, type), Formatting.Indented));
        }
    }
}
