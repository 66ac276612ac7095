/*
 * Plain classes holding values in auto-properties with no behaviour; DataID nests a list of Dedos
 * entries, and the other classes stand alone.
 */
using System;
using System.Collections.Generic;

namespace Verifica
{
    class ServerStatus
    {
        public int status { get; set; }
    }
    // Dedos data
    class Dedos 
    {
        public String data { get; set; }
        public int numdedo { get; set; }
    }
    // Complete person object 
    class DataID
    {
        /// <summary>
        /// Typed as Object, so these identifiers can hold a value of any type, and readers must
        /// cast or convert it before use.
        /// </summary>
        public Object _idPersona { get; set; }
        public Object _idVerificacion { get; set; }
        public int efm { get; set; }
        public int estado { get; set; }
        public string nombres { get;set; }
        public string apPaterno { get; set; }
        public string apMaterno { get; set; }
        public int ultimoTipoVerificacion { get; set; }
        public int enrolador { get; set; }
        /// <summary>
        /// Null unless assigned, so readers must handle a missing list.
        /// </summary>
        public List<Dedos> dedos { get; set; }
    }
    class Verificaciones
    {
        public int codigoPersona { get; set; }
        public int numdedo { get; set; }
        public int tipoVerificacion { get; set; }
        /// <summary>
        /// Equals DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime timestamp { get; set; }
        public int idEmpresa { get; set; }
        public int idSucursal { get; set; }
        public int idDispositivo { get; set; }
    }
    class UltimaVerificacion
    {
        /// <summary>
        /// Object-typed like the identifiers in DataID, so it needs the same casting.
        /// </summary>
        public Object _id { get; set; }
        public DateTime timestamp { get; set; }
    }
}
