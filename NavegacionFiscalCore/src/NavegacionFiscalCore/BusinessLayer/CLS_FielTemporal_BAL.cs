using System;
using System.Data;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Business layer del registro único de la e.firma (FIEL) guardado en el book
    /// "Aud_FielTemporal", sobre CLS_FielTemporal_DAL.
    /// </summary>
    public class CLS_FielTemporal_BAL
    {
        #region Member Variables

        private CLS_FielTemporal_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_FielTemporal_BAL()
        {
            _oDAL = new CLS_FielTemporal_DAL();
        }

        #endregion

        /// <summary>
        /// Regresa el registro de la FIEL, o null si no hay uno guardado (Id 0 o menor).
        /// </summary>
        public CLS_FielTemporalInfo GetFIELInfo()
        {
            try
            {
                CLS_FielTemporalInfo info = _oDAL.GetFIEL();

                return (info != null && info.Id > 0) ? info : null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Registros del book.
        /// </summary>
        public DataTable GetData()
        {
            return _oDAL.GetData();
        }

        /// <summary>
        /// Id mayor a cero actualiza el registro; cero o menor inserta uno nuevo. Un registro nulo
        /// no escribe nada y regresa 0.
        /// </summary>
        public int Save(CLS_FielTemporalInfo FielInfo)
        {
            try
            {
                if (FielInfo != null)
                {
                    return (FielInfo.Id > 0) ? _oDAL.Update(FielInfo) : _oDAL.Insert(FielInfo);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return 0;
        }

        /// <summary>
        /// Lee del certificado y la llave solo el periodo de vigencia (ValidoDe, ValidoHasta).
        /// </summary>
        public CLS_FielTemporalInfo GetFIELInfoByTempFile(int id, string cer, string key, string pass)
        {
            try
            {
                LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo cert = new LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo();
                cert.KeyFile = key;
                cert.CetificateFile = cer;
                cert.Password = pass;

                cert = _oDAL.ProcessCertificatePrivateFile(cert);

                return new CLS_FielTemporalInfo()
                {
                    ValidoDe = Convert.ToDateTime(cert.ValidFrom),
                    ValidoHasta = Convert.ToDateTime(cert.ValidTo)
                };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
