/*
 * Holds a user-and-password login, an Id and an int login type as plain get/set fields, with
 * FieldNames naming a column for each and a nested enum for the login type.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesSIPREDI_info
    {
        private int sf;
        private string sg;
        private string sh;
        private int si;

        public int Id
        {
            get
            {
                return this.sf;
            }
            set
            {
                this.sf = value;
            }
        }

        public string User
        {
            get
            {
                return this.sg;
            }
            set
            {
                this.sg = value;
            }
        }

        public string Password
        {
            get
            {
                return this.sh;
            }
            set
            {
                this.sh = value;
            }
        }

        /// <summary>
        /// Plain int defaulting to 0, which is PFX when cast to the nested TipoLogeoImss.
        /// </summary>
        public int TipoLoginIMSS
        {
            get
            {
                return this.si;
            }
            set
            {
                this.si = value;
            }
        }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string User = "User";
            public const string Password = "Password";
            public const string TipoLoginIMSS = "TipoLoginIMSS";
        }

        /// <summary>
        /// Only PFX (0) and CERKEY (1) exist here, with none of the aliases the Infonavit class
        /// declares.
        /// </summary>
        public enum TipoLogeoImss
        {
            PFX,
            CERKEY
        }
    }
}
