/*
 * Holds one row of general settings: folder paths for documents, imports, downloads and output,
 * auto-import switches, MostrarImpuestos display flags, download, import, monitor and backup
 * modes, log-cleaning options, and several text settings including two password strings. Every
 * value sits in a private field behind a get/set property that stores exactly what it is given,
 * with no validation and no cross-checks between settings. The nested FieldNames class pairs
 * properties with string keys, and four nested enums fix integer values for the mode settings.
 * Defaults come only from the empty constructor: null strings, false flags, zero numbers, and the
 * 0 member of each enum.
 */
using System;

namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_GeneralConfig_Info
    {
        /// <summary>
        /// Constant names do not always match property names: AutoImportClient pairs with the
        /// AutoImmportClient property, and AutoImportProducts with AutoImmportProduct. Key strings
        /// also differ from both names in many cases: ImportXMLPath's key is "dirImport", and
        /// FolderFacturasRecibidas's key is "dirfacRecibidas".
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string FolderFacturasRecibidas = "dirfacRecibidas";
            public const string FolderFacturasEmitidas = "dirfacEmitidas";
            public const string FolderRetencionesRecibidas = "dirRetRecibidas";
            public const string FolderRetencionesEmitidas = "dirRetEmitidas";
            public const string TipoFecha = "TipoFecha";
            public const string ImportXMLPath = "dirImport";
            public const string ImportErrorPath = "dirError";
            public const string ImportProcessedPath = "dirProcessed";
            public const string AutoImportClient = "importClient";
            public const string AutoImportSupplier = "importSupplier";
            public const string AutoImportTrabajador = "importTrabajador";
            public const string AutoImportProducts = "importProduct";
            public const string AutoImportSupplierProducts = "importSupplierProduct";
            public const string AutoImportTrabajadorProducts = "importTrabajadorProduct";
            public const string MostrarImpuestosSum = "MostrarImpuestosSum";
            public const string MostrarImpuestosDet = "MostrarImpuestosDet";
            public const string MostrarImpuestos = "MostrarImpuestos";
            public const string ImportarEspirit = "ImportarEspirit";
            public const string IDProyEspirit = "IDProyEspirit";
            public const string ContrasenaSAT = "ContrasenaSAT";
            public const string FormatOutputName = "FormatOutputName";
            public const string IntervalDays = "IntervalDays";
            public const string TryMonth = "TryMonth";
            public const string PartDay1 = "PartDay1";
            public const string PartDay2 = "PartDay2";
            public const string frecuenciaDescarga = "frecuenciaDescarga";
            public const string descargaAutomatica = "descargaAutomatica";
            public const string ImportacionAutomatica = "ImportacionAutomatica";
            public const string MonitorAutomatico = "MonitorAutomatico";
            public const string VisualizarInmediatamente = "VisualizarInmediatamente";
            public const string DownloadZipPath = "DownloadZipPath";
            public const string TypeBackupZip = "TypeBackupZip";
            public const string ForceAnalysis = "ForceAnalysis";
            public const string LimpiarBitacora = "LimpiarBitacora";
            public const string DiasAntiguedad = "DiasAntiguedad";
            public const string OutputPath = "OutputPath";
            public const string VisualizarResumen = "VisualizarResumen";
            public const string EstadoDeCuentaCombustible = "EstadoDeCuentaCombustible";
            public const string NumeroDeRegistroPatronal = "NumeroDeRegistroPatronal";
            public const string CorreoElectronico = "CorreoElectronico";
            public const string Password_Infonavit = "Password_Infonavit";
        }

        private Int32 _Id;

        private String _TipoFecha;

        private String _FolderFacturasEmitidas;

        private String _FolderFacturasRecibidas;

        private String _FolderRetencionesEmitidas;

        private String _FolderRetencionesRecibidas;

        private String _ImportXMLPath;

        private String _ImportErrorPath;

        private String _ImportProcessedPath;

        /// <summary>
        /// These six flag fields use the Immport spelling, and so do the first four matching
        /// properties. FieldNames and the properties AutoImportSupplierProduct and
        /// AutoImportTrabajadorProduct use Import, so a search for one spelling misses the other.
        /// </summary>
        private Boolean _AutoImmportClient;

        private Boolean _AutoImmportSupplier;

        private Boolean _AutoImmportTrabajador;

        private Boolean _AutoImmportProduct;

        private Boolean _AutoImmportSupplierProduct;

        private Boolean _AutoImmportTrabajadorProduct;

        private Boolean _MostrarImpuestosSum;

        private Boolean _MostrarImpuestosDet;

        private Boolean _MostrarImpuestos;

        private Boolean _ImportarEspirit;

        private String _IdProyEspirit;

        /// <summary>
        /// ContrasenaSAT is held as ordinary text. This class applies no encoding or masking to it,
        /// and the same holds for Password_Infonavit.
        /// </summary>
        private String _ContrasenaSAT;

        private String _FormatOutputName;

        /// <summary>
        /// IntervalDays, PartDay1, PartDay2, FrecuenciaDescarga and DiasAntiguedad are plain Int32
        /// values with no range limit, so 0 and negative numbers are stored as given.
        /// </summary>
        private Int32 _IntervalDays;

        private Boolean _TryMonth;

        private Int32 _PartDay1;

        private Int32 _PartDay2;

        private Int32 _FrecuenciaDescarga;

        /// <summary>
        /// Each enum-typed field starts at its 0 member until set: Preguntar for downloads,
        /// Automatica for imports, Automatico for the monitor, and Ninguna for backups.
        /// </summary>
        private TipoDescarga _DescargaAutomatica;

        private TipoImportacion _ImportacionAutomatica;

        private TipoMonitor _MonitorAutomatico;

        private Boolean _VisualizarInmediatamente;

        private String _DownloadZipPath;

        private TipoRespaldo _TypeBackupZip;

        private Boolean _ForceAnalysis;

        private Boolean _LimpiarBitacora;

        private Int32 _DiasAntiguedad;

        private String _OutputPath;

        private Boolean _VisualizarResumen;

        /// <summary>
        /// TipoMigracion is the only stored setting with no constant in FieldNames, so it cannot be
        /// addressed through those keys; it stays 0 unless assigned directly.
        /// </summary>
        private Int32 _TipoMigracion;

        private Boolean _EstadoDeCuentaCombustible;

        private String _NumeroDeRegistroPatronal;
        private String _CorreoElectronico;
        private String _Password_Infonavit;

        /// <summary>
        /// The constructor assigns nothing, so every setting takes its type default. For example,
        /// TypeBackupZip is Ninguna, descargaAutomatica is Preguntar, and all folder strings are
        /// null.
        /// </summary>
        public CLS_GeneralConfig_Info() { }

        /// <summary>
        /// Explicit numbers keep each member's integer value fixed even if members are reordered.
        /// An explicit cast such as (TipoDescarga)7 still compiles and yields a value with no named
        /// member, which the property below stores unchanged.
        /// </summary>
        public enum TipoDescarga
        {
            Preguntar = 0,
            Automatica = 1,
            Manual = 2
        }

        /// <summary>
        /// Automatica here is 0, while TipoDescarga.Automatica is 1. Casting a raw number from one
        /// of these enums to the other therefore changes its meaning.
        /// </summary>
        public enum TipoImportacion
        {
            Automatica = 0,
            Manual = 1
        }

        /// <summary>
        /// Like TipoImportacion, 0 is the automatic member and 1 the manual one.
        /// </summary>
        public enum TipoMonitor
        {
            Automatico = 0,
            Manual = 1
        }
        /// <summary>
        /// These are sequential values, not bit flags, and no Flags attribute is declared. Ambas is
        /// 3, and Local | Centralizada also gives 3 only because 1 | 2 equals 3.
        /// </summary>
        public enum TipoRespaldo
        {
            Ninguna = 0,
            Local = 1,
            Centralizada = 2,
            Ambas = 3
        }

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
        /// TipoFecha de la tabla
        /// </summary>
        public String TipoFecha
        {
            get 
            {
                return _TipoFecha;
            }
            // TipoFecha is free text; the class defines no allowed values for it.
            set 
            {
                _TipoFecha = value;
            }
        }
        
        /// <summary>
        /// FolderFacturasEmitidas de la tabla
        /// </summary>
        public String FolderFacturasEmitidas
        {
            get 
            {
                return _FolderFacturasEmitidas;
            }
            // Folder paths are stored as given, with no check that the folder exists and no
            // trimming of trailing separators.
            set 
            {
                _FolderFacturasEmitidas = value;
            }
        }
        
        /// <summary>
        /// FolderFacturasRecibidas de la tabla
        /// </summary>
        public String FolderFacturasRecibidas
        {
            get 
            {
                return _FolderFacturasRecibidas;
            }
            set 
            {
                _FolderFacturasRecibidas = value;
            }
        }
        
        /// <summary>
        /// FolderRetencionesEmitidas de la tabla
        /// </summary>
        public String FolderRetencionesEmitidas
        {
            get 
            {
                return _FolderRetencionesEmitidas;
            }
            set 
            {
                _FolderRetencionesEmitidas = value;
            }
        }
        
        /// <summary>
        /// FolderRetencionesRecibidas de la tabla
        /// </summary>
        public String FolderRetencionesRecibidas
        {
            get 
            {
                return _FolderRetencionesRecibidas;
            }
            set 
            {
                _FolderRetencionesRecibidas = value;
            }
        }
        
        /// <summary>
        /// ImportXMLPath de la tabla
        /// </summary>
        public String ImportXMLPath
        {
            get 
            {
                return _ImportXMLPath;
            }
            set 
            {
                _ImportXMLPath = value;
            }
        }
        
        /// <summary>
        /// ImportErrorPath de la tabla
        /// </summary>
        public String ImportErrorPath
        {
            get 
            {
                return _ImportErrorPath;
            }
            set 
            {
                _ImportErrorPath = value;
            }
        }
        
        /// <summary>
        /// ImportProcessedPath de la tabla
        /// </summary>
        public String ImportProcessedPath
        {
            get 
            {
                return _ImportProcessedPath;
            }
            set 
            {
                _ImportProcessedPath = value;
            }
        }
        
        /// <summary>
        /// AutoImmportClient de la tabla
        /// </summary>
        public Boolean AutoImmportClient
        {
            get 
            {
                return _AutoImmportClient;
            }
            set 
            {
                _AutoImmportClient = value;
            }
        }
        
        /// <summary>
        /// AutoImmportSupplier de la tabla
        /// </summary>
        public Boolean AutoImmportSupplier
        {
            get 
            {
                return _AutoImmportSupplier;
            }
            set 
            {
                _AutoImmportSupplier = value;
            }
        }
        
        /// <summary>
        /// AutoImmportTrabajador de la tabla
        /// </summary>
        public Boolean AutoImmportTrabajador
        {
            get 
            {
                return _AutoImmportTrabajador;
            }
            set 
            {
                _AutoImmportTrabajador = value;
            }
        }
        
        /// <summary>
        /// AutoImmportProduct de la tabla
        /// </summary>
        public Boolean AutoImmportProduct
        {
            get 
            {
                return _AutoImmportProduct;
            }
            set 
            {
                _AutoImmportProduct = value;
            }
        }
        
        /// <summary>
        /// AutoImmportSupplierProduct de la tabla
        /// </summary>
        public Boolean AutoImportSupplierProduct
        {
            get 
            {
                return _AutoImmportSupplierProduct;
            }
            set 
            {
                _AutoImmportSupplierProduct = value;
            }
        }
        
        /// <summary>
        /// AutoImportTrabajadorProduct de la tabla
        /// </summary>
        public Boolean AutoImportTrabajadorProduct
        {
            get 
            {
                return _AutoImmportTrabajadorProduct;
            }
            set 
            {
                _AutoImmportTrabajadorProduct = value;
            }
        }
        
        /// <summary>
        /// MostrarImpuestos de la tabla
        /// </summary>
        public Boolean MostrarImpuestos
        {
            // MostrarImpuestos, MostrarImpuestosSum and MostrarImpuestosDet are three independent
            // flags. Nothing here keeps them consistent, so any combination of true and false can
            // be stored.
            get 
            {
                return _MostrarImpuestos;
            }
            set 
            {
                _MostrarImpuestos = value;
            }
        }
        
        /// <summary>
        /// MostrarImpuestosSum de la tabla
        /// </summary>
        public Boolean MostrarImpuestosSum
        {
            get 
            {
                return _MostrarImpuestosSum;
            }
            set 
            {
                _MostrarImpuestosSum = value;
            }
        }
        
        /// <summary>
        /// MostrarImpuestosDet de la tabla
        /// </summary>
        public Boolean MostrarImpuestosDet
        {
            get 
            {
                return _MostrarImpuestosDet;
            }
            set 
            {
                _MostrarImpuestosDet = value;
            }
        }
        
        /// <summary>
        /// ImportarEspirit de la tabla
        /// </summary>
        public Boolean ImportarEspirit
        {
            get 
            {
                return _ImportarEspirit;
            }
            set 
            {
                _ImportarEspirit = value;
            }
        }
        
        /// <summary>
        /// IDProyEspirit de la tabla
        /// </summary>
        public String IDProyEspirit
        {
            get 
            {
                return _IdProyEspirit;
            }
            // IDProyEspirit is held as a string, so no numeric parsing or range check applies to
            // it.
            set 
            {
                _IdProyEspirit = value;
            }
        }
        
        /// <summary>
        /// ContrasenaSAT de la tabla
        /// </summary>
        public String ContrasenaSAT
        {
            get 
            {
                return _ContrasenaSAT;
            }
            set 
            {
                _ContrasenaSAT = value;
            }
        }
        
        /// <summary>
        /// FormatOutputName de la tabla
        /// </summary>
        public String FormatOutputName
        {
            get 
            {
                return _FormatOutputName;
            }
            set 
            {
                _FormatOutputName = value;
            }
        }
        
        /// <summary>
        /// IntervalDays de la tabla
        /// </summary>
        public Int32 IntervalDays
        {
            get
            {
                return _IntervalDays;
            }
            set
            {
                _IntervalDays = value;
            }
        }

        public Boolean TryMonth
        {
            get
            {
                return _TryMonth;
            }
            set
            {
                _TryMonth = value;
            }
        }

        /// <summary>
        /// PartDay1 and PartDay2 are independent integers. The class requires no order between them
        /// and no bound, so a pair such as 20 and 5 is stored as given.
        /// </summary>
        public Int32 PartDay1
        {
            get
            {
                return _PartDay1;
            }
            set
            {
                _PartDay1 = value;
            }
        }

        public Int32 PartDay2
        {
            get
            {
                return _PartDay2;
            }
            set
            {
                _PartDay2 = value;
            }
        }

        /// <summary>
        /// frecuenciaDescarga de la tabla
        /// </summary>
        public int frecuenciaDescarga
        {
            // The property frecuenciaDescarga and its field _FrecuenciaDescarga differ only in the
            // case of the first letter. The property name matches its FieldNames key.
            get
            {
                return _FrecuenciaDescarga;
            }
            set
            {
                _FrecuenciaDescarga = value;
            }
        }

        /// <summary>
        /// The default is Preguntar (0). A number outside 0 to 2, cast to TipoDescarga, is stored
        /// unchanged.
        /// </summary>
        public TipoDescarga descargaAutomatica
        {
            get
            {
                return _DescargaAutomatica;
            }
            set
            {
                _DescargaAutomatica = value;
            }
        }

        public TipoImportacion ImportacionAutomatica
        {
            get
            {
                return _ImportacionAutomatica;
            }
            set
            {
                _ImportacionAutomatica = value;
            }
        }

        public TipoMonitor MonitorAutomatico
        {
            get
            {
                return _MonitorAutomatico;
            }
            set
            {
                _MonitorAutomatico = value;
            }
        }

        public Boolean VisualizarInmediatamente
        {
            get
            {
                return _VisualizarInmediatamente;
            }
            set
            {
                _VisualizarInmediatamente = value;
            }
        }

        public String DownloadZipPath
        {
            get
            {
                return _DownloadZipPath;
            }
            // The path is stored as given. Setting TypeBackupZip neither requires this path nor
            // changes it.
            set
            {
                _DownloadZipPath = value;
            }
        }

        /// <summary>
        /// The default is Ninguna (0) until a value is assigned.
        /// </summary>
        public TipoRespaldo TypeBackupZip
        {
            get
            {
                return _TypeBackupZip;
            }
            set
            {
                _TypeBackupZip = value;
            }
        }

        public Boolean ForceAnalysis
        {
            get
            {
                return _ForceAnalysis;
            }
            set
            {
                _ForceAnalysis = value;
            }
        }

        public Boolean LimpiarBitacora
        {
            get
            {
                return _LimpiarBitacora;
            }
            set
            {
                _LimpiarBitacora = value;
            }
        }

        /// <summary>
        /// DiasAntiguedad and LimpiarBitacora are separate settings; assigning one never changes
        /// the other.
        /// </summary>
        public Int32 DiasAntiguedad
        {
            get
            {
                return _DiasAntiguedad;
            }
            set
            {
                _DiasAntiguedad = value;
            }
        }

        public String OutputPath
        {
            get
            {
                return _OutputPath;
            }
            set
            {
                _OutputPath = value;
            }
        }

        public Boolean VisualizarResumen
        {
            get
            {
                return _VisualizarResumen;
            }
            set
            {
                _VisualizarResumen = value;
            }
        }

        /// <summary>
        /// TipoMigracion de la tabla
        /// </summary>
        public Int32 TipoMigracion
        {
            get
            {
                return _TipoMigracion;
            }
            set
            {
                _TipoMigracion = value;
            }
        }

        /// <summary>
        /// Estado de cuenta de tipo combustible
        /// </summary>
        public Boolean EstadoDeCuentaCombustible
        {
            get
            {
                return _EstadoDeCuentaCombustible;
            }
            set
            {
                _EstadoDeCuentaCombustible = value;
            }
        }

        /// <summary>
        /// NumeroDeRegistroPatronal is a string, so leading zeros and letters are kept exactly as
        /// assigned.
        /// </summary>
        public String NumeroDeRegistroPatronal
        {
            get
            {
                return _NumeroDeRegistroPatronal;
            }
            set
            { _NumeroDeRegistroPatronal = value;}
        }

        public String CorreoElectronico
        {
            get
            {
                return _CorreoElectronico;
            }
            set
            { _CorreoElectronico = value; }
        }

        /// <summary>
        /// The password is returned exactly as stored, with no masking by this class.
        /// </summary>
        public String Password_Infonavit
        {
            get
            {
                return _Password_Infonavit;
            }
            set
            { _Password_Infonavit = value; }
        }
        
    }
}
