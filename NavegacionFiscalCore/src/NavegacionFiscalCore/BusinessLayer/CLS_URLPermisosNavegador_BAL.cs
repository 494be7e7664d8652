using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio de los permisos por URL del catálogo (book URLPermisosNavegador).
    /// </summary>
    public class CLS_URLPermisosNavegador_BAL
    {
        #region Member Variables

        private CLS_URLPermisosNavegador_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_URLPermisosNavegador_BAL()
        {
            _oDAL = new CLS_URLPermisosNavegador_DAL();
        }

        #endregion

        public List<CLS_URLPermisosNavegador_Info> GetEntityObjectPermisos(int idUsuario, int idGrupo, int idPuesto)
        {
            return _oDAL.GetEntityObjectPermisos(idUsuario, idGrupo, idPuesto);
        }

        public int Save(CLS_URLPermisosNavegador_Info info)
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
    }
}
