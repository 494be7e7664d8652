using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones del Licenciamiento de las librerias de terceros
    /// </summary>
    public class CLS_ThirdPartyLicensesInfo
    {
        // Variables
        private Int32 _Id;
        /// <summary>
        /// Each DateTime field is DateTime.MinValue until it is set. A record built without these
        /// columns therefore shows a validity period that starts and ends at that minimum.
        /// </summary>
        private DateTime _FHA_INICIOVIGENCIA;
        private DateTime _FHA_FINVIGENCIA;
        private DateTime _FHA_PEDIDO;
        private String _NUM_ORDEN;
        private String _ARTICULO;
        /// <summary>
        /// This double-underscore field backs the public property _USUARIO. Its FieldNames constant
        /// maps that property to column "_USUARIO", so renaming the property and the constant
        /// separately breaks the column lookup.
        /// </summary>
        private String __USUARIO;
        /// <summary>
        /// Holds the licence access password as an ordinary string, read from column
        /// "_CONTRASENIA".
        /// </summary>
        private String __CONTRASENIA ;
        private String _LICENCIA;
        private String _VERSION;
        private DateTime _FHA_VERIFICACION;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_ThirdPartyLicensesInfo()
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
        /// Obtiene o establece la fecha de inicio de vigencia
        /// </summary>
        public DateTime FHA_INICIOVIGENCIA
        {
            get { return _FHA_INICIOVIGENCIA; }
            set { _FHA_INICIOVIGENCIA = value; }
        }
        /// <summary>
        /// Obtiene o establece la fecha fin de vigencia
        /// </summary>
        public DateTime FHA_FINVIGENCIA
        {
            // Nothing here requires FHA_FINVIGENCIA to fall after FHA_INICIOVIGENCIA. Any check on
            // the validity range belongs to the caller.
            get { return _FHA_FINVIGENCIA; }
            set { _FHA_FINVIGENCIA = value; }
        }
        /// <summary>
        /// Obtiene o establece la fecha de pedido
        /// </summary>
        public DateTime FHA_PEDIDO
        {
            get { return _FHA_PEDIDO; }
            set { _FHA_PEDIDO = value; }
        }
        /// <summary>
        /// Obtiene o establece la Num_Orden
        /// </summary>
        public String NUM_ORDEN
        {
            get { return _NUM_ORDEN; }
            set { _NUM_ORDEN = value; }
        }
        /// <summary>
        /// Obtiene o establece la Articulo que aplica
        /// </summary>
        public String ARTICULO
        {
            get { return _ARTICULO; }
            set { _ARTICULO = value; }
        }
        /// <summary>
        /// Obtiene o establece la usuario para el acceso de la licencia
        /// </summary>
        public String _USUARIO
        {
            get { return __USUARIO; }
            set { __USUARIO = value; }
        }
        /// <summary>
        /// Obtiene o establece la contraseña para el acceso de la licencia
        /// </summary>
        public String _CONTRASENIA 
        {
            get { return __CONTRASENIA; }
            set { __CONTRASENIA = value; }
        }
        /// <summary>
        /// Obtiene o establece la licencia
        /// </summary>
        public String LICENCIA
        {
            get { return _LICENCIA; }
            set { _LICENCIA = value; }
        }
        /// <summary>
        /// Obtiene o establece la Versión de la licencia
        /// </summary>
        public String VERSION
        {
            get { return _VERSION; }
            set { _VERSION = value; }
        }
        /// <summary>
        /// Obtiene o establece la fecha de verificacion de la licencia
        /// </summary>
        public DateTime FHA_VERIFICACION
        {
            // FHA_VERIFICACION is also DateTime.MinValue until it is set. Code that compares it
            // with the current date sees an unset record as never verified.
            get { return _FHA_VERIFICACION; }
            set { _FHA_VERIFICACION = value; }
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
            //referencia con la columna FHA_INICIOVIGENCIA
            public const string FHA_INICIOVIGENCIA = "FHA_INICIOVIGENCIA";
            //referencia con la columna FHA_FINVIGENCIA
            public const string FHA_FINVIGENCIA = "FHA_FINVIGENCIA";
            //referencia con la columna FHA_PEDIDO
            public const string FHA_PEDIDO = "FHA_PEDIDO";
            //referencia con la columna NUM_ORDEN
            public const string NUM_ORDEN = "NUM_ORDEN";
            //referencia con la columna ARTICULO
            public const string ARTICULO = "ARTICULO";
            //referencia con la columna _USUARIO
            public const string _USUARIO = "_USUARIO";
            //referencia con la columna _CONTRASENIA
            public const string _CONTRASENIA = "_CONTRASENIA";
            //referencia con la columna LICENCIA
            public const string LICENCIA = "LICENCIA";
            //referencia con la columna VERSION
            public const string VERSION = "VERSION";
            //referencia con la columna FHA_VERIFICACION
            public const string FHA_VERIFICACION = "FHA_VERIFICACION";

        }
    }
}
