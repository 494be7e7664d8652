using System;

namespace NavegacionFiscalCore.EntityObjects.Procesos
{
    /// <summary>
    /// Process settings record. Id maps to column "NUM_DOC", and the other properties map to
    /// columns of the same name.
    /// </summary>
    public class CLS_NasaProcess_Info
    {
        private int _Id;
        private string _PROCESSID;
        private string _MODULE;
        private string _NAME;
        private string _DESCRIPTION;
        private bool _ISAUTO;
        private bool _SERVER0;
        private bool _FORM;
        private string _SERVER0IP;
        /// <summary>
        /// SERVER0PORT is 0 until it is set, and no port range is checked here.
        /// </summary>
        private int _SERVER0PORT;

        /// <summary>
        /// The constructor leaves every field at its default: strings null, booleans false, numbers
        /// 0.
        /// </summary>
        public CLS_NasaProcess_Info()
        { }
        /// <summary>
        /// Obtiene o establece el Num_Doc
        /// </summary>
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Obtiene o establece el PROCESSID
        /// </summary>
        public String PROCESSID
        {
            get { return _PROCESSID; }
            set { _PROCESSID = value; }
        }
        /// <summary>
        /// Obtiene o establece el MODULE
        /// </summary>
        public String MODULE
        {
            get { return _MODULE; }
            set { _MODULE = value; }
        }
        public String NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }
        public String DESCRIPTION
        {
            get { return _DESCRIPTION; }
            set { _DESCRIPTION = value; }
        }
        /// <summary>
        /// Obtiene o establece el ISAUTO
        /// </summary>
        public Boolean ISAUTO
        {
            get { return _ISAUTO; }
            set { _ISAUTO = value; }
        }
        /// <summary>
        /// Obtiene o establece el SERVER0
        /// </summary>
        public Boolean SERVER0
        {
            get { return _SERVER0; }
            set { _SERVER0 = value; }
        }
        /// <summary>
        /// Obtiene o establece el FORM
        /// </summary>
        public Boolean FORM
        {
            get { return _FORM; }
            set { _FORM = value; }
        }
        /// <summary>
        /// Obtiene o establece la SERVER0IP
        /// </summary>
        public String SERVER0IP
        {
            get { return _SERVER0IP; }
            set { _SERVER0IP = value; }
        }
        /// <summary>
        /// Obtiene o establece el SERVER0PORT
        /// </summary>
        public Int32 SERVER0PORT
        {
            get { return _SERVER0PORT; }
            set { _SERVER0PORT = value; }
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
            //referencia con la columna PROCESSID
            public const string PROCESSID = "PROCESSID";
            //referencia con la columna MODULE
            public const string MODULE = "MODULE";
            //referencia con la columna NAME
            public const string NAME = "NAME";
            //referencia con la columna DESCRIPTION
            public const string DESCRIPTION = "DESCRIPTION";
            //referencia con la columna ISAUTO
            public const string ISAUTO = "ISAUTO";
            //referencia con la columna SERVER0
            public const string SERVER0 = "SERVER0";
            //referencia con la columna FORM
            public const string FORM = "FORM";

        }
    }
}
