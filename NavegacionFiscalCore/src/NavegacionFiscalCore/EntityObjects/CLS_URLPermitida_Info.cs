using System;
using System.Collections.Generic;

namespace NavegacionFiscalCore.EntityObjects
{
    /// <summary>
    /// Clase que contiene las configuraciones URL's permitidas para el SAT
    /// </summary>
    public class CLS_URLPermitida_Info
    {
        //Variables
        private Int32 _Id;
        private String _ACTIVIDAD;
        private String _URL_PRINCIPAL;
        /// <summary>
        /// URL_FINAL maps to column "URL_FINAL". It is stored as given, with no check against
        /// URL_PRINCIPAL.
        /// </summary>
        private String _URL_FINAL;
        private String _URL_CIEC;
        private String _URL_FIEL;
        private String _Seccion;
        /// <summary>
        /// Detalles is null until it is assigned, because the constructor creates no list. Check it
        /// before you iterate over it.
        /// </summary>
        private List<CLS_URLPermitidasDET_Info> _Detalles;

        /// <summary>
        /// Constructor de la clase CLS_URLPermitida_Info
        /// </summary>
        public CLS_URLPermitida_Info()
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
        /// Obtiene o establece la Actividad
        /// </summary>
        public String ACTIVIDAD
        {
            get { return _ACTIVIDAD; }
            set { _ACTIVIDAD = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL_PRINCIPAL
        /// </summary>
        public String URL_PRINCIPAL
        {
            get { return _URL_PRINCIPAL; }
            set { _URL_PRINCIPAL = value; }
        }          
        /// <summary>
        /// Obtiene o establece la URL_FINAL
        /// </summary>
        public String URL_FINAL
        {
            get { return _URL_FINAL; }
            set { _URL_FINAL = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL_CIEC
        /// </summary>
        public String URL_CIEC
        {
            get { return _URL_CIEC; }
            set { _URL_CIEC = value; }
        }
        /// <summary>
        /// Obtiene o establece la URL_FIEL
        /// </summary>
        public String URL_FIEL
        {
            get { return _URL_FIEL; }
            set { _URL_FIEL = value; }
        }    
        /// <summary>
        /// Obtiene o establece el Nombre de la seccion
        /// </summary>
        public String Seccion
        {
            // Seccion holds the section name as free text. This class does nothing to keep it
            // unique.
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        /// <summary>
        /// Obtiene o establece el Detalle
        /// </summary>
        public List<CLS_URLPermitidasDET_Info> Detalles
        {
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
            //referencia con la columna ACTIVIDAD
            public const string ACTIVIDAD = "ACTIVIDAD";
            //referencia con la columna URL_PRINCIPAL
            public const string URL_PRINCIPAL = "URL_PRINCIPAL";
            //referencia con la columna URL_FINAL
            public const string URL_FINAL = "URL_FINAL";
            //referencia con la columna URL_CIEC
            public const string URL_CIEC = "URL_CIEC";
            //referencia con la columna URL_FIEL
            public const string URL_FIEL = "URL_FIEL";
            //referencia con la columna Seccion
            public const string Seccion = "Seccion";
        
        }
    }
}
