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
    /// Capa de acceso a datos del book URLPermisosNavegador (permiso de un usuario, grupo o puesto sobre una URL del catálogo)
    /// </summary>
    internal class CLS_URLPermisosNavegador_DAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book URLPermisosNavegador
        /// </summary>
        public const string BookName = "URLPermisosNavegador";

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_URLPermisosNavegador_DAL() : base(BookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Campos del encabezado del book URLPermisosNavegador
        /// </summary>
        private List<CLS_FieldValues> GetFieldValues(CLS_URLPermisosNavegador_Info info)
        {
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.idURL, info.idURL.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.idPadre, info.idPadre.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.Permiso, info.Permiso ? "1" : "0"));
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.idUsuario, info.idUsuario.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.idGrupo, info.idGrupo.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_URLPermisosNavegador_Info.FieldNames.idPuesto, info.idPuesto.ToString(CultureInfo.InvariantCulture)));
            return fieldValues;
        }

        /// <summary>
        /// Insertar un registro del book URLPermisosNavegador.
        /// </summary>
        public int Insert(CLS_URLPermisosNavegador_Info info)
        {
            return (info != null) ? Insert(GetFieldValues(info)) : 0;
        }

        /// <summary>
        /// Actualizar un registro del book URLPermisosNavegador.
        /// </summary>
        public int Update(CLS_URLPermisosNavegador_Info info)
        {
            return (info != null) ? Update(GetFieldValues(info), info.Id) : 0;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Permisos guardados de un usuario, grupo o puesto (los otros dos ids en 0).
        /// </summary>
        public List<CLS_URLPermisosNavegador_Info> GetEntityObjectPermisos(int idUsuario, int idGrupo, int idPuesto)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermisosNavegador]");
                }
                DataTable dt = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND idUsuario = @usuario AND idGrupo = @grupo AND idPuesto = @puesto;",
                    this.ConnectionString, new SqlParameter("@usuario", idUsuario), new SqlParameter("@grupo", idGrupo), new SqlParameter("@puesto", idPuesto));
                List<CLS_URLPermisosNavegador_Info> lista = new List<CLS_URLPermisosNavegador_Info>();
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        lista.Add(new CLS_URLPermisosNavegador_Info
                        {
                            Id = Convert.ToInt32(row[CLS_URLPermisosNavegador_Info.FieldNames.Id]),
                            idURL = Convert.ToDouble(row[CLS_URLPermisosNavegador_Info.FieldNames.idURL]),
                            idPadre = Convert.ToDouble(row[CLS_URLPermisosNavegador_Info.FieldNames.idPadre]),
                            Permiso = Convert.ToBoolean(row[CLS_URLPermisosNavegador_Info.FieldNames.Permiso]),
                            idUsuario = Convert.ToDouble(row[CLS_URLPermisosNavegador_Info.FieldNames.idUsuario]),
                            idGrupo = Convert.ToDouble(row[CLS_URLPermisosNavegador_Info.FieldNames.idGrupo]),
                            idPuesto = Convert.ToDouble(row[CLS_URLPermisosNavegador_Info.FieldNames.idPuesto])
                        });
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectPermisos: " + ex.Message);
            }
        }

        #endregion
    }
}
