using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene los Detalles del template de correo
    /// </summary>
    public class CLS_Template_Email_DocumentSAT_DETInfo
    {
        //variables
        private Int32 _IdDET;
        /// <summary>
        /// Id holds the parent template's key. FieldNames.Id maps it to column "Num_Doc", which
        /// links this recipient row to CLS_Template_Email_DocumentSAT_Info.Id.
        /// </summary>
        private Int32 _Id;
        /// <summary>
        /// Tipo is free text. This class checks no allowed values.
        /// </summary>
        private String _Tipo;
        private String _UsuarioEnvio;
        private String _Nombre;
        private String _Correo;
        /// <summary>
        /// CCO defaults to false, so a recipient whose CCO value is never set is treated as an
        /// ordinary recipient, not a blind copy.
        /// </summary>
        private Boolean _CCO;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_Template_Email_DocumentSAT_DETInfo()
        {
            //constructor
        }
        /// <summary>
        /// Obtiene o establece el Id_Det
        /// </summary>
        public Int32 IdDET
        {
            get { return _IdDET; }
            set { _IdDET = value; }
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
        /// Obtiene o establece el Tipo
        /// </summary>
        public String Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        /// <summary>
        /// Obtiene o establece el usuario que se envia el email
        /// </summary>
        public String UsuarioEnvio
        {
            // UsuarioEnvio is read from column "UsuarioEmail", not from a column with its own
            // name. Keep FieldNames.UsuarioEnvio in step if either name changes.
            get { return _UsuarioEnvio; }
            set { _UsuarioEnvio = value; }
        }
        /// <summary>
        ///Obtiene o establece el nombre
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece el Correo del usuario 
        /// </summary>
        public String Correo
        {
            // Correo is stored as given. No address format is checked here.
            get { return _Correo; }
            set { _Correo = value; }
        }
        /// <summary>
        /// Obtiene o establece si es CCO
        /// </summary>
        public Boolean CCO
        {
            get { return _CCO; }
            set { _CCO = value; }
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
            /// Referencia con la columna Id_Det
            /// </summary>
            public const string IdDET = "IdDet";
            /// <summary>
            /// Referencia con la columna Num_Doc
            /// </summary>
            public const string Id = "Num_Doc";
            /// <summary>
            /// Referencia con la columna Tipo
            /// </summary>
            public const string Tipo = "Tipo";
            /// <summary>
            /// Referencia con la columna usuario que envio el correo
            /// </summary>
            public const string UsuarioEnvio = "UsuarioEmail";
            /// <summary>
            /// Referencia con la columna nombre
            /// </summary>
            public const string Nombre = "Nombre";
            /// <summary>
            /// Referencia con la columna correo
            /// </summary>
            public const string Correo = "Correo";
           /// <summary>
           /// Referencia con la columna CCO
           /// </summary>
            public const string CCO = "CCO";
               

        }

    }
}
