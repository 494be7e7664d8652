using System;
using System.Collections.Generic;
using System.Data;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjecs;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Business layer de las credenciales IMSS / INFONAVIT por número de registro patronal (book
    /// CredencialesInfonavit). La contraseña llega ya cifrada (CLS_Encryption.AES256_Encrypt) y se
    /// guarda tal cual.
    /// </summary>
    public class CLS_CredencialesInfonavit_BAL
    {
        #region Member Variables

        /// <summary>
        /// Nombre del book de credenciales
        /// </summary>
        public const string BookName = "CredencialesInfonavit";

        private CLS_Credenciales_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_CredencialesInfonavit_BAL()
        {
            _oDAL = new CLS_Credenciales_DAL(BookName);
        }

        #endregion

        /// <summary>
        /// Credenciales registradas para el grid (NUM_DOC, NumeroDeRegistro, CorreoElectronico).
        /// </summary>
        public DataTable getCredInfonavit()
        {
            return _oDAL.GetEntityObjectTable("NUM_DOC, NumeroDeRegistro, CorreoElectronico");
        }

        /// <summary>
        /// Credenciales para el grid de permisos, con el id en la columna ID_NumeroRepatronal.
        /// </summary>
        public DataTable getCredInfonavitwId()
        {
            return _oDAL.GetEntityObjectTable("NUM_DOC AS ID_NumeroRepatronal, NumeroDeRegistro, CorreoElectronico, [Password]");
        }

        /// <summary>
        /// Configuración general: la primera credencial registrada, o null si no hay ninguna.
        /// </summary>
        public CLS_CredencialesInfonavit_Info GetConfiguracionGeneral()
        {
            try
            {
                DataRow row = _oDAL.GetEntityObject(0);
                if (row == null)
                {
                    return null;
                }
                return new CLS_CredencialesInfonavit_Info
                {
                    Id = Convert.ToInt32(row[CLS_CredencialesInfonavit_Info.FieldNames.Id]),
                    NumeroDeRegistro = row[CLS_CredencialesInfonavit_Info.FieldNames.NumeroDeRegistro].ToString(),
                    CorreoElectronico = row[CLS_CredencialesInfonavit_Info.FieldNames.CorreoElectronico].ToString(),
                    Password = row[CLS_CredencialesInfonavit_Info.FieldNames.Password].ToString(),
                    TipoLoginIMSS = Convert.ToInt32(row[CLS_CredencialesInfonavit_Info.FieldNames.TipoLoginIMSS])
                };
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesInfonavit_BAL.GetConfiguracionGeneral: " + ex.Message);
            }
        }

        /// <summary>
        /// Id mayor a cero actualiza el registro; si no, inserta uno nuevo.
        /// </summary>
        /// <returns>NUM_DOC insertado o registros actualizados.</returns>
        public int Save(CLS_CredencialesInfonavit_Info Info)
        {
            try
            {
                if (Info == null)
                {
                    return 0;
                }
                List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
                campos.Add(new CLS_FieldValues(CLS_CredencialesInfonavit_Info.FieldNames.NumeroDeRegistro, Info.NumeroDeRegistro));
                campos.Add(new CLS_FieldValues(CLS_CredencialesInfonavit_Info.FieldNames.CorreoElectronico, Info.CorreoElectronico));
                campos.Add(new CLS_FieldValues(CLS_CredencialesInfonavit_Info.FieldNames.Password, Info.Password));
                campos.Add(new CLS_FieldValues(CLS_CredencialesInfonavit_Info.FieldNames.TipoLoginIMSS, Info.TipoLoginIMSS));
                return (Info.Id > 0) ? _oDAL.Update(campos, Info.Id) : _oDAL.Insert(campos);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_CredencialesInfonavit_BAL.Save: " + ex.Message);
            }
        }

        /// <summary>
        /// Elimina la credencial con el número de registro y el usuario (correo) indicados.
        /// </summary>
        /// <returns>Registros eliminados.</returns>
        public int Delete(string NumeroDeRegistro, string CorreoElectronico)
        {
            return _oDAL.Delete(new Dictionary<string, string>
            {
                { CLS_CredencialesInfonavit_Info.FieldNames.NumeroDeRegistro, NumeroDeRegistro },
                { CLS_CredencialesInfonavit_Info.FieldNames.CorreoElectronico, CorreoElectronico }
            });
        }
    }
}
