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
    /// Capa de acceso a datos del book URLNavegador (catálogo de URL de los portales)
    /// </summary>
    internal class CLS_URLNavegador_DAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book URLNavegador
        /// </summary>
        public const string BookName = "URLNavegador";

        /// <summary>
        /// Nombres de las tablas de encabezado de las relaciones y de los permisos del catálogo
        /// </summary>
        private readonly string relacionTableName;
        private readonly string permisosTableName;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_URLNavegador_DAL() : base(BookName)
        {
            // Si ya se cargó la configuración
            if (!string.IsNullOrEmpty(ConnectionString))
            {
                CLS_MAESTRA maestraDal = new CLS_MAESTRA { ConnectionString = this.ConnectionString };
                this.relacionTableName = maestraDal.GetHeaderTableName(CLS_URLRelacionNavegador_DAL.BookName);
                this.permisosTableName = maestraDal.GetHeaderTableName(CLS_URLPermisosNavegador_DAL.BookName);
            }
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Campos del encabezado del book URLNavegador
        /// </summary>
        private List<CLS_FieldValues> GetFieldValues(CLS_URLNavegador_Info info)
        {
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.Nombre, info.Nombre));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.URLPrincipal, info.URLPrincipal));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.URLFinal, info.URLFinal));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.URLCIEC, info.URLCIEC));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.URLFIEL, info.URLFIEL));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.Seccion, info.Seccion));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.Principal, info.Principal ? "1" : "0"));
            fieldValues.Add(new CLS_FieldValues(CLS_URLNavegador_Info.FieldNames.TipoDePortal, info.TipoDePortal));
            return fieldValues;
        }

        /// <summary>
        /// Insertar un registro del book URLNavegador.
        /// </summary>
        /// <returns>Número de registro que se ha insertado.</returns>
        public int Insert(CLS_URLNavegador_Info info)
        {
            return (info != null) ? Insert(GetFieldValues(info)) : 0;
        }

        /// <summary>
        /// Actualizar un registro del book URLNavegador.
        /// </summary>
        /// <returns>Registros afectados.</returns>
        public int Update(CLS_URLNavegador_Info info)
        {
            return (info != null) ? Update(GetFieldValues(info), info.Id) : 0;
        }

        /// <summary>
        /// Eliminar (lógicamente) una URL del catálogo y las relaciones en que participa, como padre o como hija.
        /// </summary>
        /// <param name="Id">Número de la URL</param>
        public int DeleteURLWitRelation(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLNavegador]");
                }
                SqlParameter[] parametros = { new SqlParameter("@id", Id) };
                // Relaciones: se niega su NUM_DOC como en el resto de los books
                if (!string.IsNullOrEmpty(relacionTableName))
                {
                    SqlHelper.ExecuteNonQuery("UPDATE " + relacionTableName + " SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC > 0 AND (idURL = @id OR idURLPadre = @id);", this.ConnectionString, parametros);
                }
                return SqlHelper.ExecuteNonQuery("UPDATE " + headerTableName + " SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = @id;", this.ConnectionString, new SqlParameter("@id", Id));
            }
            catch (Exception ex)
            {
                throw new Exception("DeleteURLWitRelation: " + ex.Message);
            }
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Obtener un registro del book URLNavegador.
        /// </summary>
        public CLS_URLNavegador_Info GetEntityObject(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLNavegador]");
                }
                DataTable dt = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC = @id;", this.ConnectionString, new SqlParameter("@id", Id));
                return (dt != null && dt.Rows.Count > 0) ? GetEntityObject(dt.Rows[0]) : null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Obtener todos los registros activos del book URLNavegador.
        /// </summary>
        public List<CLS_URLNavegador_Info> GetEntityObjects()
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLNavegador]");
                }
                List<CLS_URLNavegador_Info> lista = new List<CLS_URLNavegador_Info>();
                DataTable dt = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0;", this.ConnectionString);
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        lista.Add(GetEntityObject(row));
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjects: " + ex.Message);
            }
        }

        /// <summary>
        /// URL de un portal (Seccion) que leen los navegadores; con usuario, solo las que tiene permitidas
        /// el usuario, alguno de sus grupos o su puesto. Sin portal, las de todos los portales.
        /// </summary>
        /// <returns>Tabla con las columnas NUM_DOC, Nombre, URL, URLFinal, Seccion (también como Id, que lee el reporte de permisos), ConsideraUsuario, Ruta, KeyValue, KeyValueSub, KeyType, Aplica y Activo</returns>
        public DataTable GetUrlnavegador(string portal, bool porUsuario, int usuario, List<int> grupos, int puesto)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLNavegador]");
                }
                List<SqlParameter> parametros = new List<SqlParameter>();
                string comando = "SELECT DISTINCT U.NUM_DOC, U.Nombre, U.URLPrincipal AS URL, U.URLFinal, U.Seccion, U.Seccion AS Id, U.ConsideraUsuario, U.URLPrincipal AS Ruta, U.URLPrincipal AS KeyValue, U.URLFinal AS KeyValueSub, 'URL' AS KeyType, U.Aplica, U.Activo FROM " + headerTableName + " U";
                string filtro = " WHERE U.NUM_DOC > 0";
                if (portal != null)
                {
                    filtro += " AND U.Seccion = @portal";
                    parametros.Add(new SqlParameter("@portal", portal));
                }
                if (porUsuario)
                {
                    // Permiso concedido al usuario, a uno de sus grupos o a su puesto (los ids 0 no cuentan)
                    comando += " INNER JOIN " + permisosTableName + " P ON P.idURL = U.NUM_DOC";
                    filtro += " AND P.NUM_DOC > 0 AND P.Permiso = 1 AND ((P.idUsuario = @usuario AND @usuario > 0) OR (P.idPuesto = @puesto AND @puesto > 0)";
                    parametros.Add(new SqlParameter("@usuario", usuario));
                    parametros.Add(new SqlParameter("@puesto", puesto));
                    if (grupos != null)
                    {
                        foreach (int grupo in grupos)
                        {
                            if (grupo <= 0) continue;
                            filtro += " OR P.idGrupo = @g" + parametros.Count;
                            parametros.Add(new SqlParameter("@g" + parametros.Count, grupo));
                        }
                    }
                    filtro += ")";
                }
                return SqlHelper.ExecuteDatatable(comando + filtro + ";", this.ConnectionString, parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("GetUrlnavegador: " + ex.Message);
            }
        }

        /// <summary>
        /// Catálogo con sus relaciones para los árboles de URL: iIdUrl/ID, iIdUrlRelacion/IDPadre/Raiz (0 en la raíz),
        /// sURL, bMostrar (sección) y los campos del catálogo; con usuario, grupo y puesto añade ID_Padre y el Permiso guardado.
        /// </summary>
        public DataTable GetUrlNavegadorWitRelation(bool conPermisos, int usuario, int grupo, int puesto)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName) || string.IsNullOrEmpty(relacionTableName))
                {
                    throw new Exception("No se encontró el book [URLNavegador]");
                }
                string comando = "SELECT U.NUM_DOC AS iIdUrl, COALESCE(R.idURLPadre, 0) AS iIdUrlRelacion, U.Nombre AS sURL, U.Seccion AS bMostrar, U.NUM_DOC AS ID, COALESCE(R.idURLPadre, 0) AS IDPadre, COALESCE(R.idURLPadre, 0) AS Raiz, U.Nombre, U.URLPrincipal, U.URLFinal, U.URLCIEC, U.URLFIEL, U.Seccion AS [Sección], U.Principal";
                string origen = " FROM " + headerTableName + " U LEFT JOIN " + relacionTableName + " R ON R.idURL = U.NUM_DOC AND R.NUM_DOC > 0";
                if (conPermisos)
                {
                    comando += ", COALESCE(R.idURLPadre, 0) AS ID_Padre, P.Permiso";
                    origen += " LEFT JOIN " + permisosTableName + " P ON P.idURL = U.NUM_DOC AND P.idPadre = COALESCE(R.idURLPadre, 0) AND P.NUM_DOC > 0 AND P.idUsuario = @usuario AND P.idGrupo = @grupo AND P.idPuesto = @puesto";
                }
                return SqlHelper.ExecuteDatatable(comando + origen + " WHERE U.NUM_DOC > 0;", this.ConnectionString,
                    new SqlParameter("@usuario", usuario), new SqlParameter("@grupo", grupo), new SqlParameter("@puesto", puesto));
            }
            catch (Exception ex)
            {
                throw new Exception("GetUrlNavegadorWitRelation: " + ex.Message);
            }
        }

        /// <summary>
        /// Asignar los datos de un registro a un objeto de la clase
        /// </summary>
        private CLS_URLNavegador_Info GetEntityObject(DataRow row)
        {
            CLS_URLNavegador_Info objeto = new CLS_URLNavegador_Info();
            if (row[CLS_URLNavegador_Info.FieldNames.Id] != DBNull.Value) { objeto.Id = Convert.ToInt32(row[CLS_URLNavegador_Info.FieldNames.Id]); }
            objeto.Nombre = row[CLS_URLNavegador_Info.FieldNames.Nombre].ToString();
            objeto.URLPrincipal = row[CLS_URLNavegador_Info.FieldNames.URLPrincipal].ToString();
            objeto.URLFinal = row[CLS_URLNavegador_Info.FieldNames.URLFinal].ToString();
            objeto.URLCIEC = row[CLS_URLNavegador_Info.FieldNames.URLCIEC].ToString();
            objeto.URLFIEL = row[CLS_URLNavegador_Info.FieldNames.URLFIEL].ToString();
            objeto.Seccion = row[CLS_URLNavegador_Info.FieldNames.Seccion].ToString();
            if (row[CLS_URLNavegador_Info.FieldNames.Principal] != DBNull.Value) { objeto.Principal = Convert.ToBoolean(row[CLS_URLNavegador_Info.FieldNames.Principal]); }
            objeto.TipoDePortal = row[CLS_URLNavegador_Info.FieldNames.TipoDePortal].ToString();
            return objeto;
        }

        #endregion
    }
}
