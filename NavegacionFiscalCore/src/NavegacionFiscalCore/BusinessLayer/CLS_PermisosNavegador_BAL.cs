using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio de los permisos del navegador (book PermisosNavegador) y de las URL permitidas por usuario.
    /// </summary>
    public class CLS_PermisosNavegador_BAL
    {
        #region Member Variables

        private CLS_PermisosNavegador_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_PermisosNavegador_BAL()
        {
            _oDAL = new CLS_PermisosNavegador_DAL();
        }

        #endregion

        /// <summary>
        /// Permiso por iniciales del usuario o por nombre del usuario, grupo o puesto; null si no tiene.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(string Clave)
        {
            return _oDAL.GetEntityObject(Clave);
        }

        public CLS_PermisosNavegador_Info GetEntityObject(int Id)
        {
            return _oDAL.GetEntityObject(Id);
        }

        /// <summary>
        /// URL de un portal permitidas al usuario, a alguno de sus grupos o a su puesto.
        /// </summary>
        public DataTable GetURLsByUserPermitidas(string portal, int idUsuario, List<int> grupos, int idPuesto)
        {
            return new CLS_URLNavegador_DAL().GetUrlnavegador(portal ?? string.Empty, true, idUsuario, grupos, idPuesto);
        }

        /// <summary>
        /// URL de todos los portales permitidas al usuario, a alguno de sus grupos o a su puesto.
        /// </summary>
        public DataTable GetPermisosURL(int idUsuario, List<int> grupos, int idPuesto)
        {
            return new CLS_URLNavegador_DAL().GetUrlnavegador(null, true, idUsuario, grupos, idPuesto);
        }

        public int Save(CLS_PermisosNavegador_Info info)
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
