/*
 * Holds one login record: a registration number, an e-mail address, a password and a login type
 * kept as a plain int, plus the column name for each property. The nested TipoLogeoImss enum gives
 * that int its meaning, and its aliases fold every login style onto the two values 0 and 1.
 */
namespace NavegacionFiscalCore.EntityObjecs
{
    public class CLS_CredencialesInfonavit_Info
    {
        private int qg;
        private string qh;
        private string qi;
        private string qj;
        private int qk;

        public int Id
        {
            get
            {
                return this.qg;
            }
            set
            {
                this.qg = value;
            }
        }

        public string NumeroDeRegistro
        {
            get
            {
                return this.qh;
            }
            set
            {
                this.qh = value;
            }
        }

        public string CorreoElectronico
        {
            get
            {
                return this.qi;
            }
            set
            {
                this.qi = value;
            }
        }

        public string Password
        {
            get
            {
                return this.qj;
            }
            set
            {
                this.qj = value;
            }
        }

        /// <summary>
        /// Stored as int, not as TipoLogeoImss; cast it, so 1 reads as CERKEY, which is also
        /// FIEL_PASS and ConUsuario.
        /// </summary>
        public int TipoLoginIMSS
        {
            get
            {
                return this.qk;
            }
            set
            {
                this.qk = value;
            }
        }

        /// <summary>
        /// Column names keyed by property; Id maps to NUM_DOC and the rest repeat their property
        /// names.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string NumeroDeRegistro = "NumeroDeRegistro";
            public const string CorreoElectronico = "CorreoElectronico";
            public const string Password = "Password";
            public const string TipoLoginIMSS = "TipoLoginIMSS";
        }

        /// <summary>
        /// FiscalNavigatorForm casts imssLoginTypeCombo.SelectedIndex (also stored as TipoCer,
        /// which CLS_WebBrowserIMSS compares with PFX/CERKEY) to this enum. USER_PASS and
        /// Exactamente take the certificate only, as PFX; FIEL_PASS and ConUsuario also take the
        /// key file, as CERKEY.
        /// </summary>
        public enum TipoLogeoImss
        {
            PFX,
            CERKEY,
            /// <summary>
            /// Because aliases share a value, Enum.ToString or Enum.GetName on 0 may give PFX,
            /// USER_PASS or Exactamente, so compare values rather than names.
            /// </summary>
            USER_PASS = PFX,
            FIEL_PASS = CERKEY,
            Exactamente = PFX,
            ConUsuario = CERKEY
        }
    }
}
