using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Business layer de las credenciales del portal SIPREDI (book CredencialesSIPREDI). La
    /// contraseña llega ya cifrada (CLS_Encryption.AES256_Encrypt) y se guarda tal cual.
    /// </summary>
    public class CLS_CredencialesSIPREDI_BAL
    {
        #region Member Variables

        /// <summary>
        /// Nombre del book de credenciales
        /// </summary>
        public const string BookName = "CredencialesSIPREDI";

        private CLS_Credenciales_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_CredencialesSIPREDI_BAL()
        {
            _oDAL = new CLS_Credenciales_DAL(BookName);
        }

        #endregion

        /// <summary>
        /// Credenciales registradas para el grid (NUM_DOC, User).
        /// </summary>
        public DataTable getCredSIPREDI()
        {
            return _oDAL.GetEntityObjectTable("NUM_DOC, [User]");
        }

        /// <summary>
        /// Tabla de ayuda para elegir la credencial; la columna 0 es el id.
        /// </summary>
        public DataTable getSimpleHelpTable()
        {
            return getCredSIPREDI();
        }

        /// <summary>
        /// Configuración general: la primera credencial registrada, o null si no hay ninguna.
        /// </summary>
        public CLS_CredencialesSIPREDI_info GetConfiguracionGeneral()
        {
            return GetEntityObject(0);
        }

        /// <summary>
        /// Credencial con el id indicado, o null si no existe.
        /// </summary>
        public CLS_CredencialesSIPREDI_info GetEntityObject(int Id)
        {
            try
            {
                DataRow row = _oDAL.GetEntityObject(Id);
                if (row == null)
                {
                    return null;
                }
                return new CLS_CredencialesSIPREDI_info
                {
                    Id = Convert.ToInt32(row[CLS_CredencialesSIPREDI_info.FieldNames.Id]),
                    User = row[CLS_CredencialesSIPREDI_info.FieldNames.User].ToString(),
                    Password = row[CLS_CredencialesSIPREDI_info.FieldNames.Password].ToString(),
                    TipoLoginIMSS = Convert.ToInt32(row[CLS_CredencialesSIPREDI_info.FieldNames.TipoLoginIMSS])
                };
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesSIPREDI_BAL.GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Id mayor a cero actualiza el registro; si no, inserta uno nuevo.
        /// </summary>
        /// <returns>NUM_DOC insertado o registros actualizados.</returns>
        public int Save(CLS_CredencialesSIPREDI_info Info)
        {
            try
            {
                if (Info == null)
                {
                    return 0;
                }
                List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
                campos.Add(new CLS_FieldValues(CLS_CredencialesSIPREDI_info.FieldNames.User, Info.User));
                campos.Add(new CLS_FieldValues(CLS_CredencialesSIPREDI_info.FieldNames.Password, Info.Password));
                campos.Add(new CLS_FieldValues(CLS_CredencialesSIPREDI_info.FieldNames.TipoLoginIMSS, Info.TipoLoginIMSS));
                return (Info.Id > 0) ? _oDAL.Update(campos, Info.Id) : _oDAL.Insert(campos);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesSIPREDI_BAL.Save: " + ex.Message);
            }
        }

        /// <summary>
        /// Elimina la credencial del usuario indicado.
        /// </summary>
        /// <returns>Registros eliminados.</returns>
        public int Delete(string User)
        {
            return _oDAL.Delete(new Dictionary<string, string> { { CLS_CredencialesSIPREDI_info.FieldNames.User, User } });
        }
    }
}
