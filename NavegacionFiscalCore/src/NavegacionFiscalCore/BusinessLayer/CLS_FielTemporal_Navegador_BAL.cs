/*
 * Defines the eBook book "Libro_FielTemporal_Navegador" and gives the business-layer access to its
 * certificate records. Reads, inserts and updates go through one DAL instance created in the
 * constructor. Certificate validity is obtained by passing the certificate path, key path and
 * password to a separate DAL instance. GetBookStructure assembles the book definition from
 * BookName, VersionTemplate and the field template built by GetFieldCollectionStructure. It also
 * reads the current user from the static gUsuario global, so that global must be set before the
 * call.
 */
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using static LORVAVEX.EVRERA.GLOBAL;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    public class CLS_FielTemporal_Navegador_BAL
    {

        #region Member Variables

        /// <summary>
        /// Shared by GetFIELInfo, Save, GetData and GetNexId; ProcessCertificatePrivateFile does
        /// not use it and creates its own DAL.
        /// </summary>
        private CLS_FielTemporal_Navegador_DAL _oDAL;

        /// <summary>
        /// Used three times in GetBookStructure: as the book Name, as its HeaderTableName and as
        /// the template Description.
        /// </summary>
        private string _sBookName;

        private string _sConnectionString;
        /// <summary>
        /// These three values are only stored and returned by their properties; no method in this
        /// class reads them.
        /// </summary>
        private bool _isFiel;
        private bool _isCSD;
        private int _DiasAvisos;
        #endregion

        /// <summary>
        /// Copied into the template's Version when GetBookStructure builds the book.
        /// </summary>
        private string VersionTemplate = "1.0.0.0";

        #region Constructors 

        public CLS_FielTemporal_Navegador_BAL()
        {
            _oDAL = new CLS_FielTemporal_Navegador_DAL();
            // A caller can overwrite this default through BookName before calling
            // GetBookStructure, which changes the book and header table name it produces.
            this.BookName = "Libro_FielTemporal_Navegador";
        }

        #endregion

        public string BookName
        {
            get { return _sBookName; }
            set { _sBookName = value; }
        }

        public string ConnectionString
        {
            get { return _sConnectionString; }
            set { _sConnectionString = value; }
        }
        public bool IsFiel
        {
            get { return _isFiel; }
            set { _isFiel = value; }
        }
        public bool IsCSD
        {
            get { return _isCSD; }
            set { _isCSD = value; }
        }
        public int DiasAvisos
        {
            get { return _DiasAvisos; }
            set { _DiasAvisos = value; }
        }
        /// <summary>
        /// Returns the DAL record for the given Tipo only when it carries a positive Id, otherwise
        /// null, so callers must check for null. Any exception is rethrown as a plain Exception
        /// holding only the message, so the original type and stack trace are not passed on.
        /// </summary>
        public CLS_FielTemporal_Navegador_Info GetFIELInfo(string Tipo)
        {
            try
            {
                CLS_FielTemporal_Navegador_Info info = _oDAL.GetFIEL(Tipo);

                // Example: if the DAL finds no row and returns an object with Id 0, this test
                // fails and the method returns null rather than an empty record.
                if (info != null && info.Id > 0)
                {
                    return info;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates when Id is positive and inserts when it is zero or negative, returning whatever
        /// the DAL call returns. A null FielInfo reaches no DAL call and yields 0.
        /// </summary>
        public int Save(CLS_FielTemporal_Navegador_Info FielInfo)
        {
            try
            {
                
            #region Validación de datos

                if (FielInfo != null)
          {
                if (FielInfo.Id > 0)
                {
                    return _oDAL.Update(FielInfo);
                }
                else
                {
                    return _oDAL.Insert(FielInfo);
                }

            }
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Reached only when FielInfo is null, because both branches above return.
            return 0;
        }
        /// <summary>
        /// Passes Tipo straight to the DAL with no try/catch, so DAL exceptions propagate unchanged
        /// here.
        /// </summary>
        public DataTable GetData(string Tipo)
        {
            return _oDAL.GetData(Tipo);
        }
        /// <summary>
        /// Reads the certificate through ProcessCertificatePrivateFile and returns a new record
        /// holding only ValidoDe, ValidoHasta and Tipo; every other property keeps its default, so
        /// the result is not a stored record.
        /// </summary>
        public CLS_FielTemporal_Navegador_Info GetFIELInfoByTempFile(int id,string cer, string key, string pass, string Tipo)
        {
            try
            {
                CLS_Certificado_Navegador_Info cert = new CLS_Certificado_Navegador_Info();

                // If the certificate or key cannot be processed with the given password, the
                // resulting exception is rethrown below with only its message.
                cert = ProcessCertificatePrivateFile(cer, key, pass, Tipo);
                CLS_FielTemporal_Navegador_Info info = new CLS_FielTemporal_Navegador_Info()
                {
                    ValidoDe = cert.ValidFrom,
                    ValidoHasta = cert.ValidTo,
                    Tipo = cert.Tipo
                };

                return info;

                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Packs the certificate path, key path, password and Tipo into one Info object and returns
        /// the object the DAL gives back, from which callers read ValidFrom, ValidTo and Tipo.
        /// </summary>
        public CLS_Certificado_Navegador_Info ProcessCertificatePrivateFile(string cer, string key, string pass, string Tipo)
        {
            CLS_Certificado_Navegador_Info Desencriptar = new CLS_Certificado_Navegador_Info();
            Desencriptar.KeyFile = key;
            Desencriptar.CetificateFile = cer;
            Desencriptar.Password = pass;
            Desencriptar.Tipo = Tipo;



            // This local declaration hides the _oDAL field, so every call works with a freshly
            // created DAL.
            CLS_FielTemporal_Navegador_DAL _oDAL = new CLS_FielTemporal_Navegador_DAL();

            Desencriptar = _oDAL.ProcessCertificatePrivateFile(Desencriptar);

            return Desencriptar;
        }
        /// <summary>
        /// Adds one to the value the DAL reports; for example, a DAL result of 7 gives 8.
        /// </summary>
        public int GetNexId()
        {
            return _oDAL.GetNexId() + 1;
        }
        /// <summary>
        /// Builds ten fields in one column at X 5, with Y rising by 20 from 45 to 225 and TabIndex
        /// rising in the same order, so the tab order follows the vertical layout. The first four
        /// fields are mandatory. Each field gets a fresh object before it is added, so entries do
        /// not share state.
        /// </summary>
        public CLS_Template_Field_Collection GetFieldCollectionStructure()
        {

          
            CLS_Template_Field_Collection fieldCollection = new CLS_Template_Field_Collection();
            CLS_Template_Fields field = new CLS_Template_Fields();

            //0
            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 45;
            field.Description = "Nombre";
            field.Documentation = string.Empty;
            field.FieldName = "Nombre";
            field.FieldType = "T";
            field.isMandatory = true;
            field.Length = 4000;
            field.Width = 400;
            field.SectionType = 'E';
            field.TabIndex = 12;
            fieldCollection.Add(field);
            //1

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 65;
            field.Description = "RFC";
            field.Documentation = string.Empty;
            field.FieldName = "RFC";
            field.FieldType = "T";
            field.isMandatory = true;
            field.Length = 4000;
            field.Width = 400;
            field.SectionType = 'E';
            field.TabIndex = 16;
            fieldCollection.Add(field);


            //2
            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 85;
            field.Description = "Fecha de Vigencia del Certificado";
            field.Documentation = string.Empty;
            field.FieldName = "ValidoHasta";
            field.FieldType = "A";
            field.isMandatory = true;
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 20;
            fieldCollection.Add(field);


            //3

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 105;
            field.Description = "Password";
            field.Documentation = string.Empty;
            field.FieldName = "Password";
            field.FieldType = "C";
            field.isMandatory = true;
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 24;
            // Marks this field as a password entry, in addition to its "C" field type.
            field.isPassword = true;
            fieldCollection.Add(field);


            //4

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 125;
            field.Description = "Certificate";
            field.Documentation = string.Empty;
            field.FieldName = "Certificado";
            field.FieldType = "S";
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 28;
            fieldCollection.Add(field);



            //5

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 145;
            field.Description = "PrivateKey";
            field.Documentation = string.Empty;
            field.FieldName = "LlavePrivada";
            field.FieldType = "S";
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 32;
            fieldCollection.Add(field);


            //6

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 165;
            field.Description = "Activo";
            field.Documentation = string.Empty;
            field.FieldName = "Activo";
            field.FieldType = "L";
            // Activo is the only field given a DefaultValue, "F".
            field.DefaultValue = "F";
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 36;
            fieldCollection.Add(field);




            //7

            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 185;
            field.Description = "EmailFIEL";
            field.Documentation = string.Empty;
            field.FieldName = "EmailFIEL";
            field.FieldType = "T";
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 38;
            fieldCollection.Add(field);
            //8


            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 205;
            field.Description = "Contacto FIEL";
            field.Documentation = string.Empty;
            field.FieldName = "ContactoFIEL";
            field.FieldType = "T";
            field.Length = 250;
            field.SectionType = 'E';
            field.TabIndex = 40;
            fieldCollection.Add(field);

            //9
            field = new CLS_Template_Fields();
            field.Coord_X = 5;
            field.Coord_Y = 225;
            field.Description = "Tipo";
            field.Documentation = string.Empty;
            field.FieldName = "Tipo";
            field.FieldType = "K";
            field.Length = 250;
            field.SectionType = 'E';
            field.Letter = "123";
            field.TabIndex = 42;
            fieldCollection.Add(field);

            return fieldCollection;
        }

        public CLS_BookStructure GetBookStructure(string AssemblyName)
        {


            //Constantes
            string strProjectName = "eBook";

            CLS_BookInfo bookInfo = new CLS_BookInfo();
            bookInfo.ActualFolio = 1;
            bookInfo.InitialFolio = 1;
            // Read from the static GLOBAL import; if gUsuario is null this line throws before any
            // structure is built.
            bookInfo.LastUser = gUsuario.Login;
            bookInfo.Name = this._sBookName;
            bookInfo.Description = "Datos de la FIEL";
            bookInfo.HeaderTableName = this._sBookName;
            bookInfo.Status = CLS_BookInfo.eStatus.Enabled;

            CLS_Template template = new CLS_Template();
            template.Description = this._sBookName;
            template.Version = this.VersionTemplate;
            template.Fields = GetFieldCollectionStructure();

       


            // Combines the caller's assembly name, the book info, the fixed project name "eBook"
            // and the template into the returned structure.
            CLS_BookStructure bookStructure = new CLS_BookStructure(AssemblyName, bookInfo, strProjectName, template);

            return bookStructure;
        }
        

    }
}
