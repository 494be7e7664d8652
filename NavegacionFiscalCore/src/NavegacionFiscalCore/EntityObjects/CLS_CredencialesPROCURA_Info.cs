/*
 * Holds a user-and-password login with an Id and an int login type, each a plain get/set field.
 * FieldNames gives a column for every property, and the nested enum names the login type values.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesPROCURA_Info
    {
        private int sb;
        private string sc;
        private string sd;
        private int se;

        public int Id
        {
            get
            {
                return this.sb;
            }
            set
            {
                this.sb = value;
            }
        }

        public string User
        {
            get
            {
                return this.sc;
            }
            set
            {
                this.sc = value;
            }
        }

        public string Password
        {
            get
            {
                return this.sd;
            }
            set
            {
                this.sd = value;
            }
        }

        /// <summary>
        /// An int; cast it to the nested TipoLogeoImss, where 0 is PFX and 1 is CERKEY.
        /// </summary>
        public int TipoLoginIMSS
        {
            get
            {
                return this.se;
            }
            set
            {
                this.se = value;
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
        /// A separate type from the same-named enums in sibling classes, so moving a value between
        /// them takes a cast through int.
        /// </summary>
        public enum TipoLogeoImss
        {
            PFX,
            CERKEY
        }
    }
}
