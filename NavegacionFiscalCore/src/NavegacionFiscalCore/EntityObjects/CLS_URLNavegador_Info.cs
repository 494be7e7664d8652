using System;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones URL's del CFDi
    /// </summary>
    public class CLS_URLNavegador_Info
    {
        // Variables
        private Int32 _Id;
        /// <summary>
        /// Each URL field is null until it is set. Callers must handle a null value before they
        /// navigate or compare addresses.
        /// </summary>
        private String _Nombre;
        private String _URLPrincipal;
        private String _URLFinal;
        private String _URLCIEC;
        private String _URLFIEL;
        private String _Seccion;
        /// <summary>
        /// Principal defaults to false, so a record counts as principal only when that value is set
        /// explicitly.
        /// </summary>
        private Boolean _Principal;
        /// <summary>
        /// TipoDePortal is free text, and this class checks no allowed values. It maps to column
        /// "TipoDePortal".
        /// </summary>
        private String _TipoDePortal;

        /// <summary>
        /// Constructor de la clase CLS_URLNavegador_Info
        /// </summary>
        public CLS_URLNavegador_Info()
        {
            //constructor
        }
        /// <summary>
        /// Obtiene o establece el Num_Doc
        /// </summary>
        public Int32 Id
        {
            // Id maps to column "NUM_DOC", the same key name used by the other URL records.
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Obtiene o establece el Nombre
        /// </summary>
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL principal
        /// </summary>
        public String URLPrincipal
        {
            get { return _URLPrincipal; }
            set { _URLPrincipal = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL final
        /// </summary>
        public String URLFinal
        {
            get { return _URLFinal; }
            set { _URLFinal = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL de acceso con CIEC
        /// </summary>
        public String URLCIEC
        {
            get { return _URLCIEC; }
            set { _URLCIEC = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL de acceso con FIEL
        /// </summary>
        public String URLFIEL
        {
            get { return _URLFIEL; }
            set { _URLFIEL = value; }
        }
        /// <summary>
        /// Obtiene o establece la Seccion
        /// </summary>
        public String Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }   
        /// <summary>
        /// Obtiene o establece el Principal
        /// </summary>
        public Boolean Principal
        {
            get { return _Principal; }
            set { _Principal = value; }
        }
        /// <summary>
        /// Obtiene o establece el Tipo de Portal
        /// </summary>
        public String TipoDePortal
        {
            get { return _TipoDePortal; }
            set { _TipoDePortal = value; }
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
            //referencia con la columna Nombre
            public const string Nombre = "Nombre";
            //referencia con la columna URLPrincipal
            public const string URLPrincipal = "URLPrincipal";
            //referencia con la columna URLFinal
            public const string URLFinal = "URLFinal";
            //referencia con la columna URLCIEC
            public const string URLCIEC = "URLCIEC";
            //referencia con la columna URLFIEL
            public const string URLFIEL = "URLFIEL";
            //referencia con la columna Seccion
            public const string Seccion = "Seccion";
            //referencia con la columna Principal
            public const string Principal = "Principal";
            //referencia con la columna TipoDePortal
            public const string TipoDePortal = "TipoDePortal";

        }
        
    }
}
