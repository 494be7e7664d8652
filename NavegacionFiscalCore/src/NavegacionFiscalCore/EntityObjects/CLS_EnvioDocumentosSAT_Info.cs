/*
 * Holds one record of five values, Id, Cve_Doc, Enviado, FechaEnvio and RFC, each in a private
 * field behind a get/set property that stores exactly what it is given, with no validation; the
 * nested FieldNames class pairs each property with a string key.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_EnvioDocumentosSAT_Info
    {
        /// <summary>
        /// Each constant's value equals its property name except Id, whose key is "NUM_DOC".
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string Cve_Doc = "Cve_Doc";
            public const string Enviado = "Enviado";
            public const string FechaEnvio = "FechaEnvio";
            public const string RFC = "RFC";
        }

        private Int32 _Id;

        private String _Cve_Doc;

        private Boolean _Enviado;

        /// <summary>
        /// DateTime is a value type, so until it is set this field holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _FechaEnvio;

        private String _RFC;

        /// <summary>
        /// The constructor assigns nothing, so a new instance has Id 0, Enviado false, FechaEnvio
        /// at DateTime.MinValue, and Cve_Doc and RFC null.
        /// </summary>
        public CLS_EnvioDocumentosSAT_Info() { }

        /// <summary>
        /// Id de la tabla
        /// </summary>
        public Int32 Id
        {
            get 
            {
                return _Id;
            }
            set 
            {
                _Id = value;
            }
        }
        
        /// <summary>
        /// Cve_Doc de la tabla
        /// </summary>
        public String Cve_Doc
        {
            get 
            {
                return _Cve_Doc;
            }
            set 
            {
                _Cve_Doc = value;
            }
        }
        
        /// <summary>
        /// Enviado de la tabla
        /// </summary>
        public Boolean Enviado
        {
            get 
            {
                return _Enviado;
            }
            set 
            {
                _Enviado = value;
            }
        }
        
        /// <summary>
        /// FechaEnvio de la tabla
        /// </summary>
        public DateTime FechaEnvio
        {
            get 
            {
                return _FechaEnvio;
            }
            set 
            {
                _FechaEnvio = value;
            }
        }
        
        /// <summary>
        /// RFC de la tabla
        /// </summary>
        public String RFC
        {
            get 
            {
                return _RFC;
            }
            set 
            {
                _RFC = value;
            }
        }
    }
}
