/*
 * Holds one permission record: Int32 Id and IdURL, the text values UserName, URL, Acceso,
 * Descripcion and Seccion, a Nuevo flag, and a list of CLS_PermisosDET_Info entries in
 * PaginasSecundarias. All of them are plain get/set properties over private fields. The nested
 * FieldNames class pairs every property except PaginasSecundarias with a string key: Id uses
 * "NUM_DOC" and the rest use their own names.
 */
using System;
using System.Collections.Generic;


namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Permisos_Info
    {
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string IdURL = "IdURL";
            public const string UserName = "UserName";
            public const string URL = "URL";
            public const string Acceso = "Acceso";
            public const string Descripcion = "Descripcion";
            public const string Seccion = "Seccion";
            public const string Nuevo = "Nuevo";
        }

        private Int32 _Id;

        private Int32 _IdURL;

        private String _UserName;

        private String _URL;

        /// <summary>
        /// Acceso is a string, so this class defines no fixed set of access values.
        /// </summary>
        private String _Acceso;

        private String _Descripcion;

        private String _Seccion;

        /// <summary>
        /// Nuevo defaults to false until set.
        /// </summary>
        private Boolean _Nuevo;

        /// <summary>
        /// The constructor never creates this list, so PaginasSecundarias is null until a list is
        /// assigned. Calling Add on it before then throws NullReferenceException.
        /// </summary>
        private List<CLS_PermisosDET_Info> _PaginasSecundarias;

        /// <summary>
        /// Apart from the list, every field keeps its type default after construction: 0 for the
        /// ids, false for Nuevo, and null for the strings.
        /// </summary>
        public CLS_Permisos_Info() { }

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
        /// IdURL de la tabla
        /// </summary>
        public Int32 IdURL
        {
            get
            {
                return _IdURL;
            }
            set
            {
                _IdURL = value;
            }
        }

        /// <summary>
        /// UserName de la tabla
        /// </summary>
        public String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }

        /// <summary>
        /// URL de la tabla
        /// </summary>
        public String URL
        {
            get
            {
                return _URL;
            }
            set
            {
                _URL = value;
            }
        }

        /// <summary>
        /// Acceso de la tabla
        /// </summary>
        public String Acceso
        {
            get
            {
                return _Acceso;
            }
            set
            {
                _Acceso = value;
            }
        }

        /// <summary>
        /// Descripcion de la tabla
        /// </summary>
        public String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// Seccion de la tabla
        /// </summary>
        public String Seccion
        {
            get
            {
                return _Seccion;
            }
            set
            {
                _Seccion = value;
            }
        }

        /// <summary>
        /// Nuevo de la tabla
        /// </summary>
        public Boolean Nuevo
        {
            get
            {
                return _Nuevo;
            }
            set
            {
                _Nuevo = value;
            }
        }

        public List<CLS_PermisosDET_Info> PaginasSecundarias
        {
            get 
            {
                return _PaginasSecundarias;
            }
            set 
            {
                // The setter keeps the reference it receives, not a copy. Later changes made to
                // that list through another variable show up here as well.
                _PaginasSecundarias = value;
            }
        }
    }
}
