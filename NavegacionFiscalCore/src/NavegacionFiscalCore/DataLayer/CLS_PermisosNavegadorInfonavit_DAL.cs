using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.EVRERA.DataAccess;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del book PermisosNavegadorInfonavit (números de registro patronal permitidos a un usuario, grupo o puesto)
    /// </summary>
    internal class CLS_PermisosNavegadorInfonavit_DAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book PermisosNavegadorInfonavit
        /// </summary>
        public const string BookName = "PermisosNavegadorInfonavit";

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_PermisosNavegadorInfonavit_DAL() : base(BookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Campos del encabezado del book PermisosNavegadorInfonavit
        /// </summary>
        private List<CLS_FieldValues> GetFieldValues(CLS_PermisosNavegadorInfonavit_Info info)
        {
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.Permiso, info.Permiso ? "1" : "0"));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.idNumRePatronal, info.idNumRePatronal.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.idPadre, info.idPadre.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.idUsuario, info.idUsuario.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.idGrupo, info.idGrupo.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegadorInfonavit_Info.FieldNames.idPuesto, info.idPuesto.ToString(CultureInfo.InvariantCulture)));
            return fieldValues;
        }

        /// <summary>
        /// Insertar un registro del book PermisosNavegadorInfonavit.
        /// </summary>
        public int Insert(CLS_PermisosNavegadorInfonavit_Info info)
        {
            return (info != null) ? Insert(GetFieldValues(info)) : 0;
        }

        /// <summary>
        /// Actualizar un registro del book PermisosNavegadorInfonavit.
        /// </summary>
        public int Update(CLS_PermisosNavegadorInfonavit_Info info)
        {
            return (info != null) ? Update(GetFieldValues(info), info.Id) : 0;
        }

        /// <summary>
        /// Quitar el permiso a todos los registros patronales de un usuario, grupo o puesto (antes de guardar los elegidos).
        /// </summary>
        public int ActPermInfonavitbyIds(int idUsuario, int idGrupo, int idPuesto)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [PermisosNavegadorInfonavit]");
                }
                return SqlHelper.ExecuteNonQuery("UPDATE " + headerTableName + " SET Permiso = 0 WHERE NUM_DOC > 0 AND idUsuario = @usuario AND idGrupo = @grupo AND idPuesto = @puesto;",
                    this.ConnectionString, new SqlParameter("@usuario", idUsuario), new SqlParameter("@grupo", idGrupo), new SqlParameter("@puesto", idPuesto));
            }
            catch (Exception ex)
            {
                throw new Exception("ActPermInfonavitbyIds: " + ex.Message);
            }
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Permisos de un usuario (SELECT_ID_CredInfonavit), grupo (SELECT_ALL_PERMISOS_BY_GRUPO) o puesto (SELECT_ALL_PERMISOS_BY_PUESTO):
        /// columnas ID_NumeroRepatronal (número del permiso), id (registro patronal) y Permiso.
        /// </summary>
        public DataTable GetPermisoById(int Id, string consulta)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [PermisosNavegadorInfonavit]");
                }
                string campo = consulta == "SELECT_ALL_PERMISOS_BY_GRUPO" ? "idGrupo" : consulta == "SELECT_ALL_PERMISOS_BY_PUESTO" ? "idPuesto" : "idUsuario";
                return SqlHelper.ExecuteDatatable("SELECT NUM_DOC AS ID_NumeroRepatronal, idNumRegPatronal AS id, Permiso FROM " + headerTableName + " WHERE NUM_DOC > 0 AND " + campo + " = @id;",
                    this.ConnectionString, new SqlParameter("@id", Id));
            }
            catch (Exception ex)
            {
                throw new Exception("GetPermisoById: " + ex.Message);
            }
        }

        /// <summary>
        /// Todos los registros patronales permitidos, con el usuario, grupo y puesto de cada permiso.
        /// </summary>
        public DataTable getPermisosNumRegPatInfonavit()
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [PermisosNavegadorInfonavit]");
                }
                return SqlHelper.ExecuteDatatable("SELECT NUM_DOC, idNumRegPatronal, idUsuario, idGrupo, idPuesto, Permiso FROM " + headerTableName + " WHERE NUM_DOC > 0 AND Permiso = 1;", this.ConnectionString);
            }
            catch (Exception ex)
            {
                throw new Exception("getPermisosNumRegPatInfonavit: " + ex.Message);
            }
        }

        #endregion
    }
}
