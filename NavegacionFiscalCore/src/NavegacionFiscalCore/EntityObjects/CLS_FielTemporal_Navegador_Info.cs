/*
 * Holds the same eleven certificate and key properties as CLS_FielTemporalInfo plus two type
 * values, Tipo as a string and TipoCer as an Int32, each a plain get/set property over a private
 * field with no checks. The nested FieldNames class pairs each property with a string key: Id uses
 * "Num_Doc" and the rest use their own names. The two classes share no base type or conversion, so
 * moving data between them needs each of the eleven shared properties copied one by one.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_FielTemporal_Navegador_Info
    {
        /// <summary>
        /// Apart from Tipo and TipoCer, these eleven key strings are identical to those in
        /// CLS_FielTemporalInfo.FieldNames, including "Num_Doc" for Id.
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
            public const string Tipo = "Tipo";
            public const string TipoCer = "TipoCer";
        }

        private Int32 _Id;

        private String _RutaCertificado;

        private String _RutaKey;

        /// <summary>
        /// ClavePrivada is held as an ordinary string; nothing in this class encodes, masks or
        /// clears it.
        /// </summary>
        private String _ClavePrivada;

        private String _RFC;

        /// <summary>
        /// ValidoDe and ValidoHasta default to DateTime.MinValue, and the class never compares
        /// them, so an inverted range is stored as given.
        /// </summary>
        private DateTime _ValidoDe;

        private DateTime _ValidoHasta;

        private Boolean _Notificar;

        private String _Certificado;

        private String _User;

        private String _Contrasena;

        /// <summary>
        /// Tipo is free text and TipoCer an unrestricted Int32; the class defines no allowed values
        /// for either, so a new instance has Tipo null and TipoCer 0.
        /// </summary>
        private String _Tipo;

        private Int32 _TipoCer;


        /// <summary>
        /// The constructor assigns nothing, so every field keeps its type default: 0, false,
        /// DateTime.MinValue or null.
        /// </summary>
        public CLS_FielTemporal_Navegador_Info() { }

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
            // The key path is kept exactly as given; nothing checks that the file exists or that
            // it matches RutaCertificado.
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
            // Notificar defaults to false and changes no other property when set.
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
            set
            {
                _Contrasena = value;
            }
        }

        /// <summary>
        /// Tipo de la tabla
        /// </summary>
        public String Tipo
        {
            get
            {
                return _Tipo;
            }
            // Any string is stored here, null and empty included.
            set
            {
                _Tipo = value;
            }
        }

        /// <summary>
        /// TipoCer de la tabla
        /// </summary>
        public Int32 TipoCer
        {
            get
            {
                return _TipoCer;
            }
            // Any Int32 is accepted, negative values and 0 included; nothing limits the range.
            set
            {
                _TipoCer = value;
            }
        }

    }
}
