using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;
using System;
using System.Collections.Generic;
using System.Data;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Capa de negocio del catálogo de URL de los portales (book URLNavegador) y de sus relaciones.
    /// </summary>
    public class CLS_URLNavegador_BAL
    {
        #region Member Variables

        private CLS_URLNavegador_DAL _oDAL;

        #endregion

        #region Constructors

        public CLS_URLNavegador_BAL()
        {
            _oDAL = new CLS_URLNavegador_DAL();
        }

        #endregion

        public CLS_URLNavegador_Info GetEntityObject(int Id)
        {
            return _oDAL.GetEntityObject(Id);
        }

        public List<CLS_URLNavegador_Info> GetEntityObjects()
        {
            return _oDAL.GetEntityObjects();
        }

        /// <summary>
        /// Todas las URL activas de un portal (Seccion), con las columnas que leen los navegadores.
        /// </summary>
        public DataTable GetUrlnavegador(string portal)
        {
            return _oDAL.GetUrlnavegador(portal ?? string.Empty, false, 0, null, 0);
        }

        /// <summary>
        /// Catálogo con sus relaciones (árboles de la ventana de URL).
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation()
        {
            return _oDAL.GetUrlNavegadorWitRelation(false, 0, 0, 0);
        }

        /// <summary>
        /// Catálogo con sus relaciones y el permiso guardado del usuario, grupo o puesto.
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation(int idUsuario, int idGrupo, int idPuesto)
        {
            return _oDAL.GetUrlNavegadorWitRelation(true, idUsuario, idGrupo, idPuesto);
        }

        /// <summary>
        /// Un Id mayor que cero actualiza (regresa registros afectados); si no, inserta y regresa el número nuevo.
        /// </summary>
        public int Save(CLS_URLNavegador_Info info)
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
        /// Elimina la URL y sus relaciones.
        /// </summary>
        public int DeleteURLWitRelation(int Id)
        {
            return _oDAL.DeleteURLWitRelation(Id);
        }
    }
}
