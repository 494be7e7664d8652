/*
 * Holds one record of certificate and key data as eleven plain get/set properties over private
 * fields: two paths, a private-key string, an RFC, two validity dates, a Notificar flag, a
 * certificate string, a user and a password. No property checks or changes what it receives, and
 * no property reads another. The nested FieldNames class pairs every property with a string key of
 * the same name, except Id, whose key is "Num_Doc".
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_FielTemporalInfo
    {
        /// <summary>
        /// The Id key here is "Num_Doc", while CLS_EnvioDocumentosSAT_Info and
        /// CLS_GeneralConfig_Info use "NUM_DOC"; an ordinal, case-sensitive string comparison
        /// treats the two as different keys.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "Num_Doc";
            public const string RutaCertificado = "RutaCertificado";
            public const string RutaKey = "RutaKey";
            public const string RFC = "RFC";
            public const string ClavePrivada = "ClavePrivada";
            public const string ValidoDe = "ValidoDe";
            public const string ValidoHasta = "ValidoHasta";
            public const string Notificar = "Notificar";
            public const string Certificado = "Certificado";
            public const string User = "User";
            public const string Contrasena = "Contrasena";
        }

        private Int32 _Id;

        private String _RutaCertificado;

        private String _RutaKey;

        /// <summary>
        /// ClavePrivada, Certificado and Contrasena are ordinary strings like the other fields;
        /// this class applies no encoding or masking to them.
        /// </summary>
        private String _ClavePrivada;

        private String _RFC;

        /// <summary>
        /// Both validity dates default to DateTime.MinValue until set. The class never compares
        /// them, so ValidoDe later than ValidoHasta is stored without error.
        /// </summary>
        private DateTime _ValidoDe;

        private DateTime _ValidoHasta;

        private Boolean _Notificar;

        private String _Certificado;

        private String _User;

        private String _Contrasena;

        /// <summary>
        /// The constructor assigns nothing: Id is 0, Notificar false, both dates DateTime.MinValue,
        /// and every string null.
        /// </summary>
        public CLS_FielTemporalInfo() { }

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
        /// RutaCertificado de la tabla
        /// </summary>
        public String RutaCertificado
        {
            get 
            {
                return _RutaCertificado;
            }
            // The path is stored as given, with no check that the file exists and no normalisation
            // of separators or case.
            set 
            {
                _RutaCertificado = value;
            }
        }
        
        /// <summary>
        /// RutaKey de la tabla
        /// </summary>
        public String RutaKey
        {
            get 
            {
                return _RutaKey;
            }
            set 
            {
                _RutaKey = value;
            }
        }
        
        /// <summary>
        /// ClavePrivada de la tabla
        /// </summary>
        public String ClavePrivada
        {
            get 
            {
                return _ClavePrivada;
            }
            // Any string is accepted here, including null or empty; the value is stored exactly as
            // passed.
            set 
            {
                _ClavePrivada = value;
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
        
        /// <summary>
        /// ValidoDe de la tabla
        /// </summary>
        public DateTime ValidoDe
        {
            get 
            {
                return _ValidoDe;
            }
            set 
            {
                _ValidoDe = value;
            }
        }
        
        /// <summary>
        /// ValidoHasta de la tabla
        /// </summary>
        public DateTime ValidoHasta
        {
            get 
            {
                return _ValidoHasta;
            }
            set 
            {
                _ValidoHasta = value;
            }
        }
        
        /// <summary>
        /// Notificar de la tabla
        /// </summary>
        public Boolean Notificar
        {
            get 
            {
                return _Notificar;
            }
            // Notificar is a plain flag defaulting to false; setting it has no effect on any other
            // property of this class.
            set 
            {
                _Notificar = value;
            }
        }
        
        /// <summary>
        /// Certificado de la tabla
        /// </summary>
        public String Certificado
        {
            get 
            {
                return _Certificado;
            }
            set 
            {
                _Certificado = value;
            }
        }
        
        /// <summary>
        /// User de la tabla
        /// </summary>
        public String User
        {
            get 
            {
                return _User;
            }
            set 
            {
                _User = value;
            }
        }
        
        /// <summary>
        /// Contrasena de la tabla
        /// </summary>
        public String Contrasena
        {
            get 
            {
                return _Contrasena;
            }
            // The password is stored exactly as given and is returned unchanged by the getter.
            set 
            {
                _Contrasena = value;
            }
        }

    }
}
