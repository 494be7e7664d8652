using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio de las licencias de componentes de terceros (book ThirdPartyLicenses).
    /// </summary>
    public class CLS_ThirdPartyLicensesBAL
    {
        #region Member Variables

        private CLS_ThirdPartyLicensesDAL _oDAL;

        #endregion

        #region Constructors

        public CLS_ThirdPartyLicensesBAL()
        {
            _oDAL = new CLS_ThirdPartyLicensesDAL();
        }

        #endregion

        /// <summary>
        /// Licencia guardada del artículo y versión, o null.
        /// </summary>
        public CLS_ThirdPartyLicensesInfo GetEntityObject(string articulo, string version)
        {
            return _oDAL.GetEntityObject(articulo, version);
        }

        public int Delete(CLS_ThirdPartyLicensesInfo info)
        {
            return info == null ? 0 : _oDAL.Delete(info.Id);
        }

        public int InsertLicences(CLS_ThirdPartyLicensesInfo info)
        {
            return _oDAL.Insert(info);
        }
    }
}
