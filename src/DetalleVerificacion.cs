/*
 * Plain record of five settable properties with no logic, so nothing keeps timestamp and
 * timestampString in agreement.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace Verifica
{
    class DetalleVerificacion
    {
        /// <summary>
        /// Typed as object, so any id value type fits.
        /// </summary>
        public object _id { get; set; }
        
        public DateTime timestamp { get; set; }

        public int numDedo { get; set; }

        public int tipoVerificacion { get; set; }

        public string timestampString { get; set; }
    }
}
