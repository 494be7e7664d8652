/*
 * Holds one permission entry with two separate identifiers, an Int32 Id and a string _Id, plus
 * Clave, Nombre, Tipo and Permiso as text. Each is a plain get/set property, and the nested
 * FieldNames class pairs each one with a string key.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_PermisosNavegador_Info
    {
        public class FieldNames
        {
            /// <summary>
            /// The two identifiers use different keys: "NUM_DOC" for Id and "ID" for _Id.
            /// </summary>
            public const string Id = "NUM_DOC";
            public const string _Id = "ID";
            public const string Clave = "Clave";
            public const string Nombre = "Nombre";
            public const string Tipo = "Tipo";
            public const string Permiso = "Permiso";
        }

        /// <summary>
        /// Field _id (Int32) backs property Id, and field __Id (two underscores, String) backs
        /// property _Id. C# is case-sensitive, so _id and _Id are different members, and mixing
        /// them up reads or writes the other identifier.
        /// </summary>
        private Int32 _id;

        private String __Id;

        private String _Clave;

        private String _Tipo;

        private String _Nombre;

        /// <summary>
        /// Permiso is a string here, unlike the Boolean Permiso in
        /// CLS_PermisosNavegadorInfonavit_Info, so it holds whatever text is assigned.
        /// </summary>
        private String _Permiso;

        /// <summary>
        /// The constructor assigns nothing: Id is 0 and every string, including _Id, is null.
        /// </summary>
        public CLS_PermisosNavegador_Info() { }

        /// <summary>
        /// Id de la tabla
        /// </summary>
        public Int32 Id
        {
            get 
            {
                return _id;
            }
            set 
            {
                _id = value;
            }
        }
        
        /// <summary>
        /// _Id de la tabla
        /// </summary>
        public String _Id
        {
            get 
            {
                return __Id;
            }
            set 
            {
                __Id = value;
            }
        }

        /// <summary>
        /// Clave de la tabla
        /// </summary>
        public String Clave
        {
            get 
            {
                return _Clave;
            }
            set 
            {
                _Clave = value;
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
            set 
            {
                _Tipo = value;
            }
        }
        /// <summary>
        /// Nombre de la tabla
        /// </summary>
        public String Nombre
        {
            get 
            {
                return _Nombre;
            }
            set 
            {
                _Nombre = value;
            }
        }

        /// <summary>
        /// Permiso de la tabla
        /// </summary>
        public String Permiso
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
    }
}
