using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio del book URLPermitidas: URL permitidas con sus páginas de detalle.
    /// </summary>
    public class CLS_URLPermitida_BAL
    {
        #region Member Variables

        private CLS_URLPermitida_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_URLPermitida_BAL()
        {
            _oDAL = new CLS_URLPermitida_DAL();
        }

        #endregion

        /// <summary>
        /// URL permitida con sus páginas, o null si no existe.
        /// </summary>
        public CLS_URLPermitida_Info GetEntityObject(int Id)
        {
            return _oDAL.GetEntityObject(Id);
        }

        /// <summary>
        /// URL permitidas activas (null si no hay).
        /// </summary>
        public DataTable GetEntityObjectTable()
        {
            return _oDAL.GetEntityObjectTable();
        }

        /// <summary>
        /// Páginas de detalle de una URL permitida.
        /// </summary>
        public DataTable GetEntityObjectTabledet(int Id)
        {
            return _oDAL.GetEntityObjectTabledet(Id);
        }

        /// <summary>
        /// Un Id mayor que cero actualiza el registro (y elimina las páginas quitadas); si no, lo inserta.
        /// </summary>
        public int Save(CLS_URLPermitida_Info URLInfo, List<CLS_URLPermitidasDET_Info> ListDetEliminados)
        {
            try
            {
                if (URLInfo != null)
                {
                    if (URLInfo.Id > 0)
                    {
                        return _oDAL.Update(URLInfo, ListDetEliminados);
                    }
                    return _oDAL.Insert(URLInfo);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Enlaza los permisos del navegador con la URL permitida de la misma dirección.
        /// </summary>
        public void UpdateURL()
        {
            _oDAL.UpdateURL();
        }
    }
}
