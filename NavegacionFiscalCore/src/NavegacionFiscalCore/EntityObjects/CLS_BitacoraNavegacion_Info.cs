/*
 * Carries one log record: an Id, a user name, a URL, an optional registration time, and result and
 * error text. FieldNames gives the column for each property, and every property is a plain get/set
 * over its own field with no checks.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    using System;

    public class CLS_BitacoraNavegacion_Info
    {
        private int ql;
        private string qm;
        private string qn;
        private DateTime? qo;
        private string qp;
        private string qq;

        public int Id
        {
            get
            {
                return this.ql;
            }
            set
            {
                this.ql = value;
            }
        }

        public string UserName
        {
            get
            {
                return this.qm;
            }
            set
            {
                this.qm = value;
            }
        }

        public string URL
        {
            get
            {
                return this.qn;
            }
            set
            {
                this.qn = value;
            }
        }

        /// <summary>
        /// Nullable, so null means no time was recorded; it stays null on a new object until
        /// assigned.
        /// </summary>
        public DateTime? FechaRegistro
        {
            get
            {
                return this.qo;
            }
            set
            {
                this.qo = value;
            }
        }

        public string Resultado
        {
            get
            {
                return this.qp;
            }
            set
            {
                this.qp = value;
            }
        }

        public string MensajeError
        {
            get
            {
                return this.qq;
            }
            set
            {
                this.qq = value;
            }
        }

        /// <summary>
        /// Column name constants; Id maps to NUM_DOC and the others match their property names
        /// exactly.
        /// </summary>
        public class FieldNames
        {
            public const string Id = "NUM_DOC";
            public const string UserName = "UserName";
            public const string URL = "URL";
            public const string FechaRegistro = "FechaRegistro";
            public const string Resultado = "Resultado";
            public const string MensajeError = "MensajeError";
        }
    }
}
