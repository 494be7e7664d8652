/*
 * Holds a user-and-password login plus an Id and an int login type, each a plain get/set field,
 * with FieldNames giving column names.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesPEMEX_Info
    {
        private int rx;
        private string ry;
        private string rz;
        private int sa;

        public int Id
        {
            get
            {
                return this.rx;
            }
            set
            {
                this.rx = value;
            }
        }

        public string User
        {
            get
            {
                return this.ry;
            }
            set
            {
                this.ry = value;
            }
        }

        public string Password
        {
            get
            {
                return this.rz;
            }
            set
            {
                this.rz = value;
            }
        }

        /// <summary>
        /// Has no FieldNames constant, unlike User and Password, and is 0 on a new object.
        /// </summary>
        public int TipoLoginIMSS
        {
            get
            {
                return this.sa;
            }
            set
            {
                this.sa = value;
            }
        }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string User = "User";
            public const string Password = "Password";
        }
    }
}
