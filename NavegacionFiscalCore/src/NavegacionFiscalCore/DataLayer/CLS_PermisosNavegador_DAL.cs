using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.EVRERA.DataAccess;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del book PermisosNavegador (acceso al navegador de un usuario, grupo o puesto)
    /// </summary>
    internal class CLS_PermisosNavegador_DAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book PermisosNavegador
        /// </summary>
        public const string BookName = "PermisosNavegador";

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_PermisosNavegador_DAL() : base(BookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Campos del encabezado del book PermisosNavegador
        /// </summary>
        private List<CLS_FieldValues> GetFieldValues(CLS_PermisosNavegador_Info info)
        {
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegador_Info.FieldNames._Id, info._Id));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegador_Info.FieldNames.Clave, info.Clave));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegador_Info.FieldNames.Nombre, info.Nombre));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegador_Info.FieldNames.Tipo, info.Tipo));
            fieldValues.Add(new CLS_FieldValues(CLS_PermisosNavegador_Info.FieldNames.Permiso, info.Permiso));
            return fieldValues;
        }

        /// <summary>
        /// Insertar un registro del book PermisosNavegador.
        /// </summary>
        public int Insert(CLS_PermisosNavegador_Info info)
        {
            return (info != null) ? Insert(GetFieldValues(info)) : 0;
        }

        /// <summary>
        /// Actualizar un registro del book PermisosNavegador.
        /// </summary>
        public int Update(CLS_PermisosNavegador_Info info)
        {
            return (info != null) ? Update(GetFieldValues(info), info.Id) : 0;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Obtener el permiso de un usuario por sus iniciales (Clave) o de un usuario, grupo o puesto por su Nombre.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(string clave)
        {
            return GetEntityObject("(Clave = @valor OR Nombre = @valor)", new SqlParameter("@valor", clave ?? string.Empty));
        }

        /// <summary>
        /// Obtener un registro del book PermisosNavegador por su número.
        /// </summary>
        public CLS_PermisosNavegador_Info GetEntityObject(int Id)
        {
            return GetEntityObject("NUM_DOC = @valor", new SqlParameter("@valor", Id));
        }

        /// <summary>
        /// Primer registro activo que cumple la condición
        /// </summary>
        private CLS_PermisosNavegador_Info GetEntityObject(string condicion, SqlParameter valor)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [PermisosNavegador]");
                }
                DataTable dt = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND " + condicion + " ORDER BY NUM_DOC;", this.ConnectionString, valor);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }
                DataRow row = dt.Rows[0];
                CLS_PermisosNavegador_Info objeto = new CLS_PermisosNavegador_Info();
                objeto.Id = Convert.ToInt32(row[CLS_PermisosNavegador_Info.FieldNames.Id]);
                objeto._Id = row[CLS_PermisosNavegador_Info.FieldNames._Id].ToString();
                objeto.Clave = row[CLS_PermisosNavegador_Info.FieldNames.Clave].ToString();
                objeto.Nombre = row[CLS_PermisosNavegador_Info.FieldNames.Nombre].ToString();
                objeto.Tipo = row[CLS_PermisosNavegador_Info.FieldNames.Tipo].ToString();
                objeto.Permiso = row[CLS_PermisosNavegador_Info.FieldNames.Permiso].ToString();
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        #endregion
    }
}
