using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones URL's del sat
    /// </summary>
    public class CLS_URLPermisosNavegador_Info
    {
        // Variables
        private Int32 _Id;
        /// <summary>
        /// The identifiers are Double, not integers. Whole numbers up to 2^53 are represented
        /// exactly, so equality with integer keys holds within that range.
        /// </summary>
        private Double _idURL;
        private Double _idPadre;
        /// <summary>
        /// Permiso defaults to false, so a record whose value is never set reads as not permitted.
        /// </summary>
        private Boolean _Permiso;
        /// <summary>
        /// idUsuario, idGrupo and idPuesto are 0 when they are not set. This class keeps no rule on
        /// which of them applies to a given row.
        /// </summary>
        private Double _idUsuario;
        private Double _idGrupo;
        private Double _idPuesto;

        /// <summary>
        /// Constructor de la clase CLS_URLPermisosNavegador_Info
        /// </summary>
        public CLS_URLPermisosNavegador_Info()
        {
            //constructor
        }
        /// <summary>
        /// Obtiene o establece el Num_Doc
        /// </summary>
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Obtiene o establece el idURL
        /// </summary>
        public Double idURL
        {
            get { return _idURL; }
            set { _idURL = value; }
        }
        /// <summary>
        /// Obtiene o establece el idPadre
        /// </summary>
        public Double idPadre
        {
            get { return _idPadre; }
            set { _idPadre = value; }
        }
        /// <summary>
        /// Obtiene o establece el Permiso que tiene el usuario para la url
        /// </summary>
        public Boolean Permiso
        {
            get { return _Permiso; }
            set { _Permiso = value; }
        }
        /// <summary>
        /// Obtiene o establece el Usuario
        /// </summary>
        public Double idUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }
        /// <summary>
        /// Obtiene o establece el Grupo 
        /// </summary>
        public Double idGrupo
        {
            get { return _idGrupo; }
            set { _idGrupo = value; }
        }
        /// <summary>
        /// Obtiene o establece el Puesto
        /// </summary>
        public Double idPuesto
        {
            get { return _idPuesto; }
            set { _idPuesto = value; }
        }
        /// <summary>
        /// Enumeracion que representa las columnas de la entidad.
        /// En caso de que se haga un cambio en las columnas de la tabla, solo se 
        /// deberia de actualizar esta seccion.(Solo en caso de agregar una columna.
        /// Si se elimina la eliminamos tambien de aqui.)
        /// </summary>
        public class FieldNames
        {
            //referencia con la columna NUM_DOC
            public const string Id = "NUM_DOC";
            //referencia con la columna idURL
            public const string idURL = "idURL";
            //referencia con la columna idPadre
            public const string idPadre = "idPadre";
            //referencia con la columna Permiso
            public const string Permiso = "Permiso";
            //referencia con la columna idUsuario
            public const string idUsuario = "idUsuario";
            //referencia con la columna idGrupo
            public const string idGrupo = "idGrupo";
            //referencia con la columna idPuesto
            public const string idPuesto = "idPuesto";

        }

    }
}
