/*
 * Checks that each contract type keeps its fields when read from JSON, or, for
 * DetalleVerificacion, survives a BSON round trip. The JSON tests go through Read, which lets the
 * literals use single quotes.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Verifica
{
    public class ContractTests
    {
        /// <summary>
        /// Every apostrophe becomes a double quote, so a test value cannot contain an apostrophe.
        /// </summary>
        static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json.Replace('\'', '"'));

        [Fact]
        public void ServerStatus() => Assert.Equal(1, Read<ServerStatus>("{'status':1}").status);

        [Fact]
        public void DataID()
        {
            var persona = Read<DataID>("{'_idPersona':'p1','_idVerificacion':{'$oid':'v1'},'dedos':[{'data':'AAE=','numdedo':2}]}");
            Assert.Equal("p1", persona._idPersona);
            // The extended-JSON id is read as a plain JObject holding the "$oid" key, not as a
            // BSON ObjectId.
            Assert.Equal("v1", (string)((JObject)persona._idVerificacion)["$oid"]);
            Assert.Equal(2, persona.dedos[0].numdedo);
            // When "dedos" is absent, the list stays null, not empty.
            Assert.Null(Read<DataID>("{'nombres':'Ana'}").dedos);
        }

        [Fact]
        public void Verificaciones()
        {
            var verificacion = Read<Verificaciones>("{'codigoPersona':7,'timestamp':'2026-12-13T10:30:00Z'}");
            Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0, DateTimeKind.Utc), verificacion.timestamp);
            // Json.NET's default date handling keeps the trailing Z as DateTimeKind.Utc.
            Assert.Equal(DateTimeKind.Utc, verificacion.timestamp.Kind);
        }

        [Fact]
        public void UltimaVerificacion()
        {
            var ultima = Read<UltimaVerificacion>("{'_id':{'$oid':'u1'},'timestamp':'2026-12-13T10:30:00Z'}");
            Assert.Equal("u1", (string)((JObject)ultima._id)["$oid"]);
            Assert.Equal(10, ultima.timestamp.Hour);
        }

        [Fact]
        public void DetalleVerificacion()
        {
            var document = new BsonDocument { { "_id", ObjectId.GenerateNewId() }, { "timestamp", DateTime.UtcNow.Date },
                { "numDedo", 3 }, { "tipoVerificacion", 1 }, { "timestampString", "2026-12-13" } };
            var detalle = BsonSerializer.Deserialize<DetalleVerificacion>(document);
            // BsonDocument equality checks element order too, so the class must serialize its
            // fields in this insertion order.
            Assert.Equal(document, detalle.ToBsonDocument());
        }
    }
}
