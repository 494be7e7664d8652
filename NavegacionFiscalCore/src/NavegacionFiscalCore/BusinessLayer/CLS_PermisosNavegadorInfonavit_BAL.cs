using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio de los permisos por registro patronal INFONAVIT (book PermisosNavegadorInfonavit).
    /// </summary>
    public class CLS_PermisosNavegadorInfonavit_BAL
    {
        #region Member Variables

        private CLS_PermisosNavegadorInfonavit_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_PermisosNavegadorInfonavit_BAL()
        {
            _oDAL = new CLS_PermisosNavegadorInfonavit_DAL();
        }

        #endregion

        public int ActPermInfonavitbyIds(int idUsuario, int idGrupo, int idPuesto)
        {
            return _oDAL.ActPermInfonavitbyIds(idUsuario, idGrupo, idPuesto);
        }

        public DataTable GetPermisoById(int Id, string consulta)
        {
            return _oDAL.GetPermisoById(Id, consulta);
        }

        public DataTable getPermisosNumRegPatInfonavit()
        {
            return _oDAL.getPermisosNumRegPatInfonavit();
        }

        public int Save(CLS_PermisosNavegadorInfonavit_Info info)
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
