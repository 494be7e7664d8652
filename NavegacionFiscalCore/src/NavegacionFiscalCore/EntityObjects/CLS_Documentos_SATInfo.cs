/*
 * Pairs a document key, Cve_Doc, with its document text under an Id. FieldNames maps Id to NUM_DOC
 * and the other two to columns with their own names.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    public class CLS_Documentos_SATInfo
    {
        private int sj;
        private string sk;
        private string sl;

        public int Id
        {
            get
            {
                return this.sj;
            }
            set
            {
                this.sj = value;
            }
        }

        /// <summary>
        /// Kept as text, so any leading zeros in a key are preserved.
        /// </summary>
        public string Cve_Doc
        {
            get
            {
                return this.sk;
            }
            set
            {
                this.sk = value;
            }
        }

        public string Documento
        {
            get
            {
                return this.sl;
            }
            set
            {
                this.sl = value;
            }
        }

        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string Cve_Doc = "Cve_Doc";
            public const string Documento = "Documento";
        }
    }
}
