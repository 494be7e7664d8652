using System;
using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones del template de correo
    /// </summary>
    public class CLS_Template_Email_DocumentSAT_Info
    {
        // Variables
        private Int32 _Id;
        /// <summary>
        /// Cve_Doc, Asunto, Documento and Estatus are plain strings. This class checks no format
        /// and no allowed values.
        /// </summary>
        private String _Cve_Doc;
        private String _Asunto;
        private String _Documento;
        private String _Estatus;
        /// <summary>
        /// Detalles is null until it is assigned, because the constructor creates no list. Callers
        /// must check for null before they iterate over it or add to it.
        /// </summary>
        private List<CLS_Template_Email_DocumentSAT_DETInfo> _Detalles;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_Template_Email_DocumentSAT_Info()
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
        /// Obtiene o establece el Cve_Doc
        /// </summary>
        public String Cve_Doc
        {
            get { return _Cve_Doc; }
            set { _Cve_Doc = value; }
        }
        /// <summary>
        /// Obtiene o establece el Asunto
        /// </summary>
        public String Asunto
        {
            get { return _Asunto; }
            set { _Asunto = value; }
        }
        /// <summary>
        /// Obtiene o establece el Documento
        /// </summary>
        public String Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        /// <summary>
        /// Obtiene o establece el Estatus
        /// </summary>
        public String Estatus
        {
            get { return _Estatus; }
            set { _Estatus = value; }
        }
        /// <summary>
        /// Obtiene o establece el Detalle
        /// </summary>
        public List<CLS_Template_Email_DocumentSAT_DETInfo> Detalles
        {
            // The getter returns the list itself, so changes made through it alter this template's
            // recipients.
            get { return _Detalles; }
            set { _Detalles = value; }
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
            //referencia con la columna Cve_Doc
            public const string Cve_Doc = "Cve_Doc";
            //referencia con la columna Asunto
            public const string Asunto = "Asunto";
            //referencia con la columna Documento
            public const string Documento = "Documento";
            //referencia con la columna Estatus
            public const string Estatus = "Estatus";
            
        }
    }
}
