/*
 * Carries a certificate and its key for browser use: raw file bytes, file text, PFX data with its
 * password, validity dates, serial number, an active flag and a type string. FieldName maps most
 * properties to column names. CetificateFile and KeyFile have no constant, and ResultKeyFile is
 * stored under a different name. Every property is a plain get/set pair with no validation, so
 * nothing keeps the byte and string forms consistent with each other.
 */
namespace NavegacionFiscalCore.EntityObjects
{
    using System;

    public class CLS_Certificado_Navegador_Info
    {
        private byte[] qx;
        private byte[] qy;
        private string qz;
        private byte[] ra;
        private string rb;
        private string rc;
        private int rd;
        private string re;
        private string rf;
        private bool rg;
        private DateTime rh;
        private DateTime ri;
        private string rj;
        private int rk;
        private string rl;
        private string rm;

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so a caller that changes its
        /// contents changes this object too; KeyFileBytes and PfxFile behave the same way.
        /// </summary>
        public byte[] CetificateFileBytes
        {
            get
            {
                return this.qx;
            }
            set
            {
                this.qx = value;
            }
        }

        public byte[] KeyFileBytes
        {
            get
            {
                return this.qy;
            }
            set
            {
                this.qy = value;
            }
        }

        public string PfxPassword
        {
            get
            {
                return this.qz;
            }
            set
            {
                this.qz = value;
            }
        }

        public byte[] PfxFile
        {
            get
            {
                return this.ra;
            }
            set
            {
                this.ra = value;
            }
        }

        public string ResultKeyFile
        {
            get
            {
                return this.rb;
            }
            set
            {
                this.rb = value;
            }
        }

        public string Password
        {
            get
            {
                return this.rc;
            }
            set
            {
                this.rc = value;
            }
        }

        /// <summary>
        /// Stays 0 until set; this class does not derive it from KeyFileBytes or any other
        /// property.
        /// </summary>
        public int PrivateKeyLength
        {
            get
            {
                return this.rd;
            }
            set
            {
                this.rd = value;
            }
        }

        public string CetificateFile
        {
            get
            {
                return this.re;
            }
            set
            {
                this.re = value;
            }
        }

        public string Data
        {
            get
            {
                return this.rf;
            }
            set
            {
                this.rf = value;
            }
        }

        public bool Active
        {
            get
            {
                return this.rg;
            }
            set
            {
                this.rg = value;
            }
        }

        /// <summary>
        /// ValidTo and ValidFrom are non-nullable and read DateTime.MinValue until assigned, so an
        /// unset date cannot be told apart from one set to that value.
        /// </summary>
        public DateTime ValidTo
        {
            get
            {
                return this.rh;
            }
            set
            {
                this.rh = value;
            }
        }

        public DateTime ValidFrom
        {
            get
            {
                return this.ri;
            }
            set
            {
                this.ri = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.rj;
            }
            set
            {
                this.rj = value;
            }
        }

        /// <summary>
        /// Maps to the lowercase column num_doc, while the sibling entity classes use NUM_DOC.
        /// </summary>
        public int Id
        {
            get
            {
                return this.rk;
            }
            set
            {
                this.rk = value;
            }
        }

        public string KeyFile
        {
            get
            {
                return this.rl;
            }
            set
            {
                this.rl = value;
            }
        }

        public string Tipo
        {
            get
            {
                return this.rm;
            }
            set
            {
                this.rm = value;
            }
        }

        /// <summary>
        /// Named FieldName, in the singular, where the sibling classes use FieldNames.
        /// ResultKeyFile's column is KeyConfigFile, and every other constant repeats its property
        /// name.
        /// </summary>
        public class FieldName
        {
            public const string Id = "num_doc";
            public const string SerialNumber = "SerialNumber";
            public const string ValidFrom = "ValidFrom";
            public const string ValidTo = "ValidTo";
            public const string Active = "Active";
            public const string Data = "Data";
            public const string ResultKeyFile = "KeyConfigFile";
            public const string PfxFile = "PfxFile";
            public const string PfxPassword = "PfxPassword";
            public const string Password = "Password";
            public const string KeyFileBytes = "KeyFileBytes";
            public const string CetificateFileBytes = "CetificateFileBytes";
            public const string PrivateKeyLength = "PrivateKeyLength";
            public const string Tipo = "Tipo";
        }
    }
}
