using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Business layer de las credenciales del portal de Función Pública por RFC y homoclave (book
    /// CredencialesFuncionPublica). La contraseña llega ya cifrada (CLS_Encryption.AES256_Encrypt)
    /// y se guarda tal cual.
    /// </summary>
    public class CLS_CredencialesFuncionPublica_BAL
    {
        #region Member Variables

        /// <summary>
        /// Nombre del book de credenciales
        /// </summary>
        public const string BookName = "CredencialesFuncionPublica";

        private CLS_Credenciales_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_CredencialesFuncionPublica_BAL()
        {
            _oDAL = new CLS_Credenciales_DAL(BookName);
        }

        #endregion

        /// <summary>
        /// Credenciales registradas para el grid (NUM_DOC, RFC, Homoclave).
        /// </summary>
        public DataTable GetCredFuncionPublica()
        {
            return _oDAL.GetEntityObjectTable("NUM_DOC, RFC, Homoclave");
        }

        /// <summary>
        /// Configuración general: la primera credencial registrada, o null si no hay ninguna.
        /// </summary>
        public CLS_CredencialesFuncionPublica_Info GetConfiguracionGeneral()
        {
            try
            {
                DataRow row = _oDAL.GetEntityObject(0);
                if (row == null)
                {
                    return null;
                }
                return new CLS_CredencialesFuncionPublica_Info
                {
                    Id = Convert.ToInt32(row[CLS_CredencialesFuncionPublica_Info.FieldNames.Id]),
                    RFC = row[CLS_CredencialesFuncionPublica_Info.FieldNames.RFC].ToString(),
                    Homoclave = row[CLS_CredencialesFuncionPublica_Info.FieldNames.Homoclave].ToString(),
                    Password = row[CLS_CredencialesFuncionPublica_Info.FieldNames.Password].ToString()
                };
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesFuncionPublica_BAL.GetConfiguracionGeneral: " + ex.Message);
            }
        }

        /// <summary>
        /// Id mayor a cero actualiza el registro; si no, inserta uno nuevo.
        /// </summary>
        /// <returns>NUM_DOC insertado o registros actualizados.</returns>
        public int Save(CLS_CredencialesFuncionPublica_Info Info)
        {
            try
            {
                if (Info == null)
                {
                    return 0;
                }
                List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
                campos.Add(new CLS_FieldValues(CLS_CredencialesFuncionPublica_Info.FieldNames.RFC, Info.RFC));
                campos.Add(new CLS_FieldValues(CLS_CredencialesFuncionPublica_Info.FieldNames.Homoclave, Info.Homoclave));
                campos.Add(new CLS_FieldValues(CLS_CredencialesFuncionPublica_Info.FieldNames.Password, Info.Password));
                return (Info.Id > 0) ? _oDAL.Update(campos, Info.Id) : _oDAL.Insert(campos);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesFuncionPublica_BAL.Save: " + ex.Message);
            }
        }

        /// <summary>
        /// Elimina la credencial con el RFC y la homoclave indicados.
        /// </summary>
        /// <returns>Registros eliminados.</returns>
        public int Delete(string RFC, string Homoclave)
        {
            return _oDAL.Delete(new Dictionary<string, string>
            {
                { CLS_CredencialesFuncionPublica_Info.FieldNames.RFC, RFC },
                { CLS_CredencialesFuncionPublica_Info.FieldNames.Homoclave, Homoclave }
            });
        }
    }
}
