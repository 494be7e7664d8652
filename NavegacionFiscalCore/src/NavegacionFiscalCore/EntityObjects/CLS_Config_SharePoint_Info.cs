/*
 * Holds the settings for a SharePoint target: base URL, site, user, password and folder, plus an
 * Id. Each is a plain get/set field, and FieldNames gives the key used for each one.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Config_SharePoint_Info
    {
        private int rn;
        private string ro;
        private string rp;
        private string rq;
        private string rr;
        private string rs;

        public int Id
        {
            get
            {
                return this.rn;
            }
            set
            {
                this.rn = value;
            }
        }

        public string URLSharePoint
        {
            get
            {
                return this.ro;
            }
            set
            {
                this.ro = value;
            }
        }

        public string SitioSharePoint
        {
            get
            {
                return this.rp;
            }
            set
            {
                this.rp = value;
            }
        }

        public string UserSharePoint
        {
            get
            {
                return this.rq;
            }
            set
            {
                this.rq = value;
            }
        }

        public string Password
        {
            get
            {
                return this.rr;
            }
            set
            {
                this.rr = value;
            }
        }

        public string FolderSharePoint
        {
            get
            {
                return this.rs;
            }
            set
            {
                this.rs = value;
            }
        }

        /// <summary>
        /// Except for Id (NUM_DOC), these keys are display-style labels with spaces and, in four
        /// cases, trailing colons, such as "Usuario:". A lookup must match the text exactly, colon
        /// included, while "URL Principal SharePoint" has no colon.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string URLSharePoint = "URL Principal SharePoint";
            public const string SitioSharePoint = "Sitio SharePoint:";
            public const string UserSharePoint = "Usuario:";
            public const string Password = "Contraseña:";
            public const string FolderSharePoint = "Carpeta SharePoint:";
        }
    }
}
