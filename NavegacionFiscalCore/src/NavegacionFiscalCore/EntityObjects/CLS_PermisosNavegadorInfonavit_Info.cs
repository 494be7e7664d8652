/*
 * Holds one permission entry: an Int32 Id, a Boolean Permiso, and five id values stored as double,
 * each behind a plain get/set property. The nested FieldNames class pairs each property with a
 * string key.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_PermisosNavegadorInfonavit_Info
    {
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string Permiso = "Permiso";
            /// <summary>
            /// This constant is named idNumRePatronal but holds "idNumRegPatronal", so a key built
            /// from the property name would not match.
            /// </summary>
            public const string idNumRePatronal = "idNumRegPatronal";
            public const string idPadre = "idPadre";
            public const string idUsuario = "idUsuario";
            public const string idGrupo = "idGrupo";
            public const string idPuesto = "idPuesto";
        }

        private Int32 _Id;

        private Boolean _Permiso;

        /// <summary>
        /// The ids are doubles. Whole numbers are held exactly up to 9,007,199,254,740,992 (2^53),
        /// so == comparisons on them hold only while the values stay whole numbers in that range.
        /// </summary>
        private double _idNumRePatronal;

        private double _idPadre;

        private double _idUsuario;

        private double _idGrupo;

        private double _idPuesto;

        /// <summary>
        /// The constructor assigns nothing: Id is 0, Permiso is false, and all five ids are 0.0.
        /// </summary>
        public CLS_PermisosNavegadorInfonavit_Info() { }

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
        /// Permiso de la tabla
        /// </summary>
        public Boolean Permiso
        {
            get
            {
                return _Permiso;
            }
            set
            {
                _Permiso = value;
            }
        }

        public double idNumRePatronal
        {
            get
            {
                return _idNumRePatronal;
            }
            set
            { _idNumRePatronal = value; }
        }

        public double idPadre
        {
            get
            {
                return _idPadre;
            }
            set
            { _idPadre = value; }
        }

        public double idUsuario
        {
            get
            {
                return _idUsuario;
            }
            set
            { _idUsuario = value; }
        }

        public double idGrupo
        {
            get
            {
                return _idGrupo;
            }
            set
            { _idGrupo = value; }
        }

        public double idPuesto
        {
            get
            {
                return _idPuesto;
            }
            set
            { _idPuesto = value; }
        }
    }
}
