using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio de las relaciones entre URL del catálogo (book URLRelacionNavegador).
    /// </summary>
    public class CLS_URLRelacionNavegador_BAL
    {
        #region Member Variables

        private CLS_URLRelacionNavegador_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_URLRelacionNavegador_BAL()
        {
            _oDAL = new CLS_URLRelacionNavegador_DAL();
        }

        #endregion

        public int Save(CLS_URLRelacionNavegador_Info info)
        {
            try
            {
                if (info != null)
                {
                    return info.Id > 0 ? _oDAL.Update(info) : _oDAL.Insert(info);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return 0;
        }

        /// <summary>
        /// Elimina la relación de la URL con su URL padre.
        /// </summary>
        public int DeleteWithIdurl(int idURL, int idURLPadre)
        {
            return _oDAL.DeleteWithIdurl(idURL, idURLPadre);
        }
    }
}
