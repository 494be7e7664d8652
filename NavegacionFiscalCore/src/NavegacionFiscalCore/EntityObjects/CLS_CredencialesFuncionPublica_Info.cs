/*
 * Holds a login made of an RFC, a homoclave and a password, plus an Id, each a plain get/set
 * field. FieldNames maps Id to NUM_DOC and the other properties to columns with their own names.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_CredencialesFuncionPublica_Info
    {
        private int rt;
        private string ru;
        private string rv;
        private string rw;

        public int Id
        {
            get
            {
                return this.rt;
            }
            set
            {
                this.rt = value;
            }
        }

        /// <summary>
        /// Stored exactly as given; the class neither checks its format nor combines it with
        /// Homoclave.
        /// </summary>
        public string RFC
        {
            get
            {
                return this.ru;
            }
            set
            {
                this.ru = value;
            }
        }

        public string Homoclave
        {
            get
            {
                return this.rv;
            }
            set
            {
                this.rv = value;
            }
        }

        public string Password
        {
            get
            {
                return this.rw;
            }
            set
            {
                this.rw = value;
            }
        }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string RFC = "RFC";
            public const string Homoclave = "Homoclave";
            public const string Password = "Password";
        }
    }
}
