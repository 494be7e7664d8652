using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones URL's del sat
    /// </summary>
    public class CLS_URLRelacionNavegador_Info
    {
        // Variables
        private Int32 _Id;
        /// <summary>
        /// idURL and idURLPadre are Double and are 0 when they are not set. An unset relation
        /// therefore points from 0 to 0.
        /// </summary>
        private Double _idURL;
        private Double _idURLPadre;

        /// <summary>
        /// Constructor de la clase CLS_URLRelacionNavegador_Info
        /// </summary>
        public CLS_URLRelacionNavegador_Info()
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
        /// Obtiene o establece el idURLPadre
        /// </summary>
        public Double idURLPadre
        {
            get { return _idURLPadre; }
            set { _idURLPadre = value; }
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
            //referencia con la columna idURLPadre
            public const string idURLPadre = "idURLPadre";

        }

    }
}
