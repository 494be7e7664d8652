using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones URL's del sat (Detalle)
    /// </summary>
    public class CLS_URLPermitidasDET_Info
    {
        //Variables
        private Int32 _Id;
        /// <summary>
        /// IdDet maps to column "IdDet", while Id maps to "Num_Doc". Id ties the row to its parent
        /// record's Id.
        /// </summary>
        private Int32 _IdDet;
        private String _Pagina;
        /// <summary>
        /// The URL is stored as given, with no parsing or normalising.
        /// </summary>
        private String _URL;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_URLPermitidasDET_Info()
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
        /// Obtiene o establece el Id_Det
        /// </summary>
        public Int32 IdDet
        {
            get { return _IdDet; }
            set { _IdDet = value; }
        }
        /// <summary>
        /// Obtiene o establece la pagina
        /// </summary>
        public String Pagina
        {
            get { return _Pagina; }
            set { _Pagina = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL
        /// </summary>
        public String URL
        {
            get { return _URL; }
            set { _URL = value; }
        }
        /// <summary>
        /// Enumeracion que representa las columnas de la entidad.
        /// En caso de que se haga un cambio en las columnas de la tabla, solo se 
        /// deberia de actualizar esta seccion.(Solo en caso de agregar una columna.
        /// Si se elimina la eliminamos tambien de aqui.)
        /// </summary>
        public class FieldNames
        {
            /// <summary>
            /// Referencia con la columna Num_Doc
            /// </summary>
            public const string Id = "Num_Doc";
            /// <summary>
            /// Referencia con la columna Id_Det
            /// </summary>
            public const string IdDet = "IdDet";
            /// <summary>
            /// Referencia con la columna Pagina
            /// </summary>
            public const string Pagina = "Pagina";
            /// <summary>
            /// Referencia con la columna URL
            /// </summary>
            public const string URL = "URL";
         
        }
    }
}
