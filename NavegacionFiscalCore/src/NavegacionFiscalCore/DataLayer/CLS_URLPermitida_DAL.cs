using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.EVRERA.DataAccess;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del book URLPermitidas
    /// </summary>
    internal class CLS_URLPermitida_DAL
    {

        #region Variables globales

        /// <summary>
        /// Connection a la base de datos
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Objeto para obtener los datos del catálogo maestro 
        /// </summary>
        private LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer.CLS_MAESTRA maestraDal;
        /// <summary>
        /// Nombre del book URLPermitidas
        /// </summary>
        public const string BookName = "URLPermitidas";

        /// <summary>
        /// Nombre de la tabla de encabezado
        /// </summary>
        private readonly string headerTableName;

        /// <summary>
        /// Nombre de la tabla de detalle
        /// </summary>
        private readonly string detailTableName;

        #endregion

        #region Constructores y Destructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_URLPermitida_DAL()
        {
            // Si el Window Service ya cargó la configuración
            if (!string.IsNullOrEmpty(LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString))
            {
                // Obtener la cadena de conexión
                ConnectionString = LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString;

                // Instanciar clases para acceso a datos de eBOOK
                maestraDal = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer.CLS_MAESTRA { ConnectionString = this.ConnectionString };
                // Table names are resolved once here; when no system connection string is loaded
                // they stay null, so later queries throw "No se encontró el book" and Insert
                // returns 0.
                this.headerTableName = maestraDal.GetHeaderTableName(BookName);
                this.detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="connectionString">Cadena de conexión a la base de datos</param>
        public CLS_URLPermitida_DAL(string connectionString)
        {
            // Si se recibió una cadena de conexión
            if (!string.IsNullOrEmpty(connectionString))
            {
                // Obtener la cadena de conexión
                ConnectionString = connectionString;

                // Instanciar clases para acceso a datos de eBOOK
                maestraDal = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer.CLS_MAESTRA { ConnectionString = this.ConnectionString };
                // An empty connectionString leaves maestraDal and both table names null, the same
                // state as the parameterless constructor without configuration.
                this.headerTableName = maestraDal.GetHeaderTableName(BookName);
                this.detailTableName = maestraDal.GetDetailTableName(BookName);
            }
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Insertar un registro del book URLPermitidas.
        /// </summary>
        /// <param name="URLPermitidas">Objeto URLPermitidas.</param>
        /// <returns>Número de registro que se ha insertado.</returns>
        public int Insert(EntityObjects.CLS_URLPermitida_Info URLPermitidas)
        {
            try
            {
                List<CLS_FieldValues> fieldValues;
                List<List<CLS_FieldValues>> lstFieldValues;

                // A null entity or an unresolved header table makes Insert return 0 instead of a
                // record number.
                if (URLPermitidas != null)
                {
                    #region Encabezado

                    // Inicializar lista de campos del encabezado
                    fieldValues = new List<CLS_FieldValues>();

                    // Estructurar lista de campos del encabezado
                    fieldValues.Add(new CLS_FieldValues("ACTIVIDAD", URLPermitidas.ACTIVIDAD));
                    fieldValues.Add(new CLS_FieldValues("URL_PRINCIPAL", URLPermitidas.URL_PRINCIPAL));
                    fieldValues.Add(new CLS_FieldValues("URL_FINAL", URLPermitidas.URL_FINAL));
                    fieldValues.Add(new CLS_FieldValues("URL_CIEC", URLPermitidas.URL_CIEC));
                    fieldValues.Add(new CLS_FieldValues("URL_FIEL", URLPermitidas.URL_FIEL));
                    // Seccion.ToString() throws when Seccion is null. The catch below rethrows
                    // that as "Insert: ..." and keeps only the message.
                    fieldValues.Add(new CLS_FieldValues("Seccion", URLPermitidas.Seccion.ToString().Trim()));
                    
                    #endregion

                    #region Detalle

                    // Inicializar lista de registros de detalle
                    lstFieldValues = new List<List<CLS_FieldValues>>();

                    // Estructurar lista de campos del detalle
                    if (URLPermitidas.Detalles != null)
                    {
                        // Each detail becomes its own field list. Detalles may be null or empty,
                        // and then the header is saved with no details.
                        foreach (NavegacionFiscalCore.EntityObjects.CLS_URLPermitidasDET_Info det in URLPermitidas.Detalles)
                        {
                            List<CLS_FieldValues> fieldDet = new List<CLS_FieldValues>();
                            fieldDet.Add(new CLS_FieldValues("Pagina", det.Pagina));
                            fieldDet.Add(new CLS_FieldValues("URL", det.URL));
                            lstFieldValues.Add(fieldDet);
                        }
                    }
                    #endregion

                    // Si existe la tabla de encabezado
                    if (!string.IsNullOrEmpty(headerTableName))
                    {
                        // Insertar registro en la tabla de encabezado y regresar el ID del registro que se insertó
                        return Functions.InsertinBook(BookName, fieldValues, lstFieldValues, this.ConnectionString);
                    }
                }
            }
            catch (Exception ex)
            {
                // Relanzar la excepción
                throw new Exception("Insert: " + ex.Message);
            }

            // A 0 here means nothing was inserted: either the entity was null or the header table
            // was not resolved.
            return 0;
        }

        /// <summary>
        /// Actualizar un registro del book URLPermitidas.
        /// </summary>
        /// <param name="URLPermitidas">Objeto URLPermitidas.</param>
        public int Update(EntityObjects.CLS_URLPermitida_Info URLPermitidas, List<EntityObjects.CLS_URLPermitidasDET_Info> ListDetEliminados)
        {
            try
            {
                int registrosAfectados = 0;
                // With a null entity nothing is written and the method returns 0.
                if (URLPermitidas != null)
                {
                    #region Encabezado

                    // Inicializar lista de campos del encabezado
                    List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();

                    // Estructurar lista de campos del encabezado
                    fieldValues.Add(new CLS_FieldValues("ACTIVIDAD", URLPermitidas.ACTIVIDAD));
                    fieldValues.Add(new CLS_FieldValues("URL_PRINCIPAL", URLPermitidas.URL_PRINCIPAL));
                    fieldValues.Add(new CLS_FieldValues("URL_FINAL", URLPermitidas.URL_FINAL));
                    fieldValues.Add(new CLS_FieldValues("URL_CIEC", URLPermitidas.URL_CIEC));
                    fieldValues.Add(new CLS_FieldValues("URL_FIEL", URLPermitidas.URL_FIEL));
                    fieldValues.Add(new CLS_FieldValues("Seccion", URLPermitidas.Seccion.ToString().Trim()));
                    
                    #endregion

                    // Si existe la tabla de encabezado
                    if (!string.IsNullOrEmpty(headerTableName))
                    {
                        // Actualizar registro en la tabla de encabezado
                        registrosAfectados = Functions.UpdateinBook(BookName, fieldValues, null, URLPermitidas.Id, this.ConnectionString);
                    }
                    if (URLPermitidas.Detalles != null)
                    {
                        // Details with IdDet > 0 already exist and are rewritten in place; any
                        // other detail is new and is inserted under this header's Id.
                        foreach (NavegacionFiscalCore.EntityObjects.CLS_URLPermitidasDET_Info det in URLPermitidas.Detalles)
                        {
                            if (det.IdDet > 0)
                            {
                                UpdateDetail(det);
                            }
                            else
                            {
                                // InsertDetail reads the header key from det.Id, so it must be set
                                // before the call or the detail would hang from the wrong header.
                                det.Id = URLPermitidas.Id;
                                InsertDetail(det);
                            }
                        }
                    }
                    // Removals run after the updates and inserts. A detail that is both in
                    // Detalles and in ListDetEliminados is first saved and then soft-deleted.
                    if (ListDetEliminados != null && ListDetEliminados.Count > 0 )
                    {
                        foreach (NavegacionFiscalCore.EntityObjects.CLS_URLPermitidasDET_Info item in ListDetEliminados)
                            this.DeleteDetLogic(item.IdDet);
                    }
                    
                    // Only the header's affected-row count is returned. Detail inserts, updates
                    // and deletions do not change it.
                    return registrosAfectados;
                }
            }
            catch (Exception ex)
            {
                // Relanzar la excepción
                throw new Exception("Update: " + ex.Message);
            }
            
            return 0;
        }

        /// <summary>
        /// Eliminar un registro del book URLPermitidas.
        /// </summary>
        /// <param name="Id">Identificador del registro a eliminar.</param>
        public int Delete(int Id)
        {
            try
            {
                // Si no se encontró el book
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                // Soft delete: the header key is negated (5 becomes -5), so the row stays in the
                // table but every "NUM_DOC > 0" query skips it. @@RowCount is 1 when the record
                // was flipped and 0 when no row had that Id.
                string comando = string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = {1}; SELECT @@RowCount ", headerTableName, Id);
                // Ejecutar el comando
                return Convert.ToInt32(SqlHelper.ExecuteScalar(comando, this.ConnectionString));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Obtener un registro del book URLPermitidas y cargarlo en un EntityObject.
        /// </summary>
        /// <param name="Id">Número de registro a obtener.</param>
        /// <returns>Retorna un EntityObject con los datos del registro.</returns>
        public EntityObjects.CLS_URLPermitida_Info GetEntityObject(int Id)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // NUM_DOC is not filtered to positive values, so a negative Id returns a
                // soft-deleted record. Its details are then not loaded, because that requires Id >
                // 0.
                string comando = string.Format("SELECT NUM_DOC,ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,Seccion FROM {0} WHERE NUM_DOC = {1};", headerTableName, Id);
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                 

                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    // Regresar los datos en un objeto de la clase
                    return GetEntityObject(dtUrl.Rows[0]);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }
        /// <summary>
        /// Obtener un registro del book URLPermitidas y cargarlo en un EntityObject.
        /// </summary>
        /// <returns>Retorna un EntityObject con los datos del registro.</returns>
        public EntityObjects.CLS_URLPermitida_Info GetEntityObject()
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // The whole table is read without a NUM_DOC > 0 filter, and only the first row
                // returned is mapped, so this can be a soft-deleted record.
                string comando = "SELECT * FROM " + headerTableName + ";";
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);


                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    // Regresar los datos en un objeto de la clase
                    return GetEntityObject(dtUrl.Rows[0]);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }
        public DataTable GetEntityObject(string actividad)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // A null actividad turns into ACTIVIDAD='' and matches only rows with an empty
                // activity.
                string comando = "SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND ACTIVIDAD='" + EscapeSql(actividad) + "';";
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    // Regresar los datos en un objeto de la clase
                    return dtUrl;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }
        /// <summary>
        /// Returns an empty list, never null, when no active record has that main URL.
        /// </summary>
        public List<EntityObjects.CLS_URLPermitida_Info> GetEntityObjectUrl(string url_principal)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // Several active records may share a URL_PRINCIPAL, so every match is returned.
                string comando = "SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND URL_PRINCIPAL='" + EscapeSql(url_principal) + "';";
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                List<EntityObjects.CLS_URLPermitida_Info> lstUrls = new List<EntityObjects.CLS_URLPermitida_Info>();
                
                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    foreach (DataRow item in dtUrl.Rows)
	                {
                        lstUrls.Add(GetEntityObject(item));
	                }
                }
                return lstUrls;
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        /// <summary>
        /// Asignar los datos de un registro a un objeto de la clase
        /// </summary>
        /// <param name="row">Registro obtenido de la consulta</param>
        /// <returns>Regresa un objeto EntityObject</returns>
        private EntityObjects.CLS_URLPermitida_Info GetEntityObject(DataRow row)
        {
            if( row!= null)
            {
                #region Header

                // Inicializar objeto para llenarlo de datos y mandarlo de regreso.
                EntityObjects.CLS_URLPermitida_Info objeto = new EntityObjects.CLS_URLPermitida_Info();

                // Asignar valores a los campos del elemento
                if (row["NUM_DOC"] != DBNull.Value) { objeto.Id = Convert.ToInt32(row["NUM_DOC"]); }
                if (row["ACTIVIDAD"] != DBNull.Value) { objeto.ACTIVIDAD = row["ACTIVIDAD"].ToString(); }
                if (row["URL_PRINCIPAL"] != DBNull.Value) { objeto.URL_PRINCIPAL = row["URL_PRINCIPAL"].ToString(); }
                if (row["URL_FINAL"] != DBNull.Value) { objeto.URL_FINAL = row["URL_FINAL"].ToString(); }
                if (row["URL_CIEC"] != DBNull.Value) { objeto.URL_CIEC = row["URL_CIEC"].ToString(); }
                if (row["URL_FIEL"] != DBNull.Value) { objeto.URL_FIEL = row["URL_FIEL"].ToString(); }
                if (row["Seccion"] != DBNull.Value) { objeto.Seccion = row["Seccion"].ToString(); }
                
                #endregion
                // Details are fetched only for active (positive) keys. Deleted records keep
                // whatever Detalles the entity starts with.
                if (objeto.Id > 0)
                {
                    // GetDetalle returns null, not an empty list, when there are no details or the
                    // query fails.
                    objeto.Detalles = GetDetalle(objeto.Id);
                }
                // Regresar el objeto con los datos de la base.
                return objeto;
            }
            else
            {
                // Only reachable when a null row is passed in. All shown callers pass rows taken
                // from a non-empty DataTable.
                throw new ArgumentNullException("El Valor del registro especificado está vacio.");
            }
        }

        /// <summary>
        /// Obtener todos los registros del eBook URLPermitidas.
        /// </summary>
        /// <returns>Colección de EntityObject con la lista de registros del eBook.</returns>
        public List<EntityObjects.CLS_URLPermitida_Info> GetEntityObjects()
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No encontré la tabla de encabezado del book [{0}] ", BookName));
                }

                // Returns an empty list, not null, when no active records exist.
                string comando = string.Format("SELECT * FROM {0} WHERE NUM_DOC > 0;", headerTableName);
                DataTable dtFamilias = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                List<EntityObjects.CLS_URLPermitida_Info> listFamilias = new List<EntityObjects.CLS_URLPermitida_Info>();

                // Si se encontraron registros
                if (dtFamilias != null && dtFamilias.Rows.Count > 0)
                {
                    // Asignar datos de todos los registros encontrados a la colección
                    foreach (DataRow row in dtFamilias.Rows)
                    {
                        listFamilias.Add(GetEntityObject(row));
                    }
                }

                // Regresar la colección
                return listFamilias;
            }
            catch (Exception ex)
            {   // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjects: " + ex.Message);
            }
        }
        /// <summary>
        /// Obtener todos los registros del eBook URLPermitidas.
        /// </summary>
        /// <returns>Colección de EntityObject con la lista de registros del eBook.</returns>
        public DataTable GetEntityObjectTable()
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                // The result is null, not an empty table, when there are no active records.
                string comando = "select NUM_DOC, ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,Seccion FROM " + headerTableName + " WHERE NUM_DOC > 0;";

                DataTable dtFamilias = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                // Si se encontraron registros
                if (dtFamilias != null && dtFamilias.Rows.Count > 0)
                {
                  return  dtFamilias;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {   // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjectTable: " + ex.Message);
            }
        }
        /// <summary>
        /// Obtener la URL permitidad por la url principal del book URLPermitidas y cargarlo en un EntityObject.
        /// </summary>
        /// <param name="URL">Url del sitio fiscal</param>
        /// <returns>Retorna un EntityObject con los datos del registro.</returns>
        public EntityObjects.CLS_URLPermitida_Info GetEntityObjectByURL(string URL)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // Only the first active record with that main URL is returned. Any other record
                // with the same URL is ignored.
                string comando = "SELECT * FROM " + headerTableName + " WHERE NUM_DOC >0 and URL_PRINCIPAL= '" + EscapeSql(URL) + "';";
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);


                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    // Regresar los datos en un objeto de la clase
                    return GetEntityObject(dtUrl.Rows[0]);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjectByURL: " + ex.Message);
            }
        }

        #endregion

        #region Generales

        /// <summary>
        /// Ejecutar un comando T-SQL para alterar la tabla del book URLPermitidas
        /// </summary>
        public void AlterTableURLPermitidos()
        {
            try
            {
                // Si Existe la tabla
                if (!string.IsNullOrEmpty(headerTableName))
                {
                    // Query para alterar la columna del encabezado
                    StringBuilder query = new StringBuilder();
                   
                    #region Edito mis Campos
                    //Auto Actualizar campo
                    query.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='ACTIVIDAD') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    query.AppendLine("\tALTER TABLE " + headerTableName);
                    query.AppendLine("\tALTER COLUMN ACTIVIDAD NVARCHAR(MAX);");
                    query.AppendLine("END");
                    query.AppendLine("");
                    query.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_PRINCIPAL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    query.AppendLine("\tALTER TABLE " + headerTableName);
                    query.AppendLine("\tALTER COLUMN URL_PRINCIPAL NVARCHAR(MAX);");
                    query.AppendLine("END");
                    query.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_FINAL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    query.AppendLine("\tALTER TABLE " + headerTableName);
                    query.AppendLine("\tALTER COLUMN URL_FINAL NVARCHAR(MAX);");
                    query.AppendLine("END");
                    query.AppendLine("");
                    query.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_CIEC') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    query.AppendLine("\tALTER TABLE " + headerTableName);
                    query.AppendLine("\tALTER COLUMN URL_CIEC NVARCHAR(MAX);");
                    query.AppendLine("END");
                    query.AppendLine("");
                    query.AppendLine("IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME='" + headerTableName + "') AND (COLUMN_NAME='URL_FIEL') and (DATA_TYPE ='nvarchar') AND CHARACTER_MAXIMUM_LENGTH=500) BEGIN");
                    query.AppendLine("\tALTER TABLE " + headerTableName);
                    query.AppendLine("\tALTER COLUMN URL_FIEL NVARCHAR(MAX);");
                    query.AppendLine("END");
                    query.AppendLine("");
                    #endregion
                    // Ejecutar query
                    SqlHelper.ExecuteNonQuery(query.ToString(), this.ConnectionString, 999);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_Permisos_DAL.AlterTable: " + ex.Message);
            }
        }
        /// <summary>
        /// Ejecutar un comando T-SQL para actualiza las URL de los permisos del Navegador
        /// </summary>
        public void UpdateURL()
        {
            try
            {
                // Obteniendo Tablas
                string tablaURL = maestraDal.GetHeaderTableName(BookName);
                // The permissions table name is resolved on every call, unlike headerTableName,
                // which is fixed in the constructor.
                string tablaPermisos = maestraDal.GetHeaderTableName("PermisosNavegador");
                // Preparar el comando a ejecutar
                StringBuilder query = new StringBuilder();
                // Each browser permission is linked to the allowed URL whose URL_PRINCIPAL equals
                // its URL exactly. Soft-deleted rows on either side are ignored, and permissions
                // with no match keep their current IdURL.
                query.AppendLine("UPDATE  R1");
                query.AppendLine("SET R1.IdURL  = r2.NUM_DOC ");
                query.AppendLine("FROM " + tablaPermisos + " R1 ");
                // If several active URL rows share the same URL_PRINCIPAL, SQL Server picks one of
                // them for each permission, and which one is not defined.
                query.AppendLine("INNER JOIN " + tablaURL + " R2 ON R1.URL  = R2.URL_PRINCIPAL ");
                query.AppendLine("where r1.NUM_DOC > 0 and r2.NUM_DOC >0");
                // Ejecutar query
                SqlHelper.ExecuteNonQuery(query.ToString(), this.ConnectionString, 999);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_Permisos_DAL.UpdateURL: " + ex.Message);
            }
        }

        /// <summary>
        /// Duplicar las comillas simples de un valor para incluirlo en un literal T-SQL
        /// </summary>
        /// <param name="value">Valor a escapar</param>
        /// <returns>Valor escapado</returns>
        private static string EscapeSql(string value)
        {
            // Single quotes are doubled so the value can sit inside a T-SQL literal, for example
            // a'b becomes a''b. A null value stays null, and string concatenation then turns it
            // into an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }
      
        #endregion
        #region Detalles

        /// <summary>
        /// Devuelve una lista de objetos con los datos del detalle
        /// </summary>
        /// <param name="Id">Número del detalle </param>
        /// <returns>Devuelve la lista de objetos del detalle</returns>
        public List<EntityObjects.CLS_URLPermitidasDET_Info> GetDetalle(int Id)
        {

            string query = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(detailTableName))
                {
                    // The query is built only when the detail table is known. Otherwise an empty
                    // command reaches ExecuteDatatable, its failure is caught, and the method
                    // returns null.
                    query = string.Format("SELECT * FROM {0} WHERE NUM_DOC={1}", detailTableName, Id);
                }
                DataTable dt = SqlHelper.ExecuteDatatable(query, this.ConnectionString);
                // Si se encontraron registros
                if (dt != null && dt.Rows.Count > 0)
                {
                    List<EntityObjects.CLS_URLPermitidasDET_Info> lstObj = new List<EntityObjects.CLS_URLPermitidasDET_Info>();
                    foreach (DataRow item in dt.Rows)
                    {
                        // A row that cannot be mapped yields a null entry in the list, because
                        // GetDetailEntityObject returns null on any error.
                        lstObj.Add(this.GetDetailEntityObject(item));
                    }
                    return lstObj;
                }
            }
            catch(Exception)
            {
                return null;
            }
            return null;
        }
        public EntityObjects.CLS_URLPermitidasDET_Info GetDetailEntityObject(DataRow row)
        {
            try
            {
                EntityObjects.CLS_URLPermitidasDET_Info detail = new EntityObjects.CLS_URLPermitidasDET_Info();
                // Column names are looked up without regard to case, so "Num_Doc" reads the
                // NUM_DOC column. A missing column makes the whole row map to null.
                if (row["Num_Doc"] != DBNull.Value) { detail.Id = Convert.ToInt32(row["Num_Doc"]); }
                if (row["IdDet"] != DBNull.Value) { detail.IdDet = Convert.ToInt32(row["IdDet"]); }
                if (row["Pagina"] != DBNull.Value) { detail.Pagina = row["Pagina"].ToString(); }
                if (row["URL"] != DBNull.Value) { detail.URL = row["URL"].ToString(); }
                return detail;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Obtener todos los registros del eBook de detalle URLPermitidas.
        /// </summary>
        /// <returns>Datatable con la lista de registros del eBook.</returns>
        public DataTable GetEntityObjectTableDET()
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                // Soft-deleted details are left out because their NUM_DOC is negative.
                string comando = "SELECT * FROM " + detailTableName + " WHERE NUM_DOC > 0;";

                DataTable dtFamilias = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                // Si se encontraron registros
                if (dtFamilias != null && dtFamilias.Rows.Count > 0)
                {
                    return dtFamilias;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {   // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjectTableDET: " + ex.Message);
            }
        }
        /// <summary>
        /// Obtener los registros del eBook de detalle URLPermitidas de un encabezado.
        /// </summary>
        /// <returns>Datatable con la lista de registros del eBook.</returns>
        public DataTable GetEntityObjectTabledet(int Id)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                // Unlike the other table getters, this one returns the DataTable even when it is
                // empty, and it does not filter out soft-deleted details.
                string comando = string.Format("SELECT D.idDet,D.NUM_DOC, D.Pagina,D.[URL] FROM {0} D WHERE D.NUM_DOC = {1};", detailTableName, Id);
                DataTable dtFamilias = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
                return dtFamilias;
            }
            catch (Exception ex)
            {   // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjectTabledet: " + ex.Message);
            }
        }

        /// <summary>
        /// Obtener un registro del book URLPermitidas y cargarlo en un EntityObject.
        /// </summary>
        /// <param name="Actividad">Número de actividad a la que pertenece.</param>
        /// <returns>Retorna un EntityObject con los datos del registro.</returns>
        
        public EntityObjects.CLS_URLPermitida_Info GetEntityObjectActividad(string  Actividad)
        {
            try
            {
                // Si no se encontró el book URLPermitidas
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }

                // Seccion is normalised. NULL, empty or 'SAT' become 'SAT', and any other value
                // becomes 'IMSS'. For example, '' gives 'SAT' and 'X' gives 'IMSS'.
                string comando = "SELECT NUM_DOC,ACTIVIDAD,URL_PRINCIPAL,URL_FINAL,URL_CIEC,URL_FIEL,CASE WHEN ISNULL(Seccion,'')='' OR ISNULL(Seccion,'')='SAT' THEN 'SAT' ELSE 'IMSS' END AS Seccion FROM " + headerTableName +" WHERE NUM_DOC >0 AND ACTIVIDAD='"+EscapeSql(Actividad)+"';";
                DataTable dtUrl = SqlHelper.ExecuteDatatable(comando, this.ConnectionString);


                // Si se encontró el registro
                if (dtUrl != null && dtUrl.Rows.Count > 0)
                {
                    // Regresar los datos en un objeto de la clase
                    return GetEntityObject(dtUrl.Rows[0]);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Enviar excepción a quien mandó llamar este método
                throw new Exception("GetEntityObjectActividad: " + ex.Message);
            }
        }

        /// <summary>
        /// Actualizar un registro del book URLPermitidasDET.
        /// </summary>
        /// <param name="Det">Objeto url detalle.</param>
        public void UpdateDetail(EntityObjects.CLS_URLPermitidasDET_Info Det)
        {
            try
            {
                
                // Preparar el comando a ejecutar
                StringBuilder query = new StringBuilder();
                // FHA_CAMBIO records the time of the change. The detail row is identified only by
                // idDet.
                query.AppendLine("update " + detailTableName + " set FHA_CAMBIO= getdate(), Pagina='" + EscapeSql(Det.Pagina) + "', URL='" + EscapeSql(Det.URL) + "'");
                query.Append(string.Format("where idDet={0}",Det.IdDet));

                // Ejecutar la consulta 
                SqlHelper.ExecuteScalar(query.ToString(), this.ConnectionString, 999);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.UpdateDetail: " + ex.Message);
            }
        }
        /// <summary>
        /// Insertar un registro del detalle del book URLPermitidas.
        /// </summary>
        /// <param name="Det">Objeto url detalle.</param>
        public void InsertDetail(EntityObjects.CLS_URLPermitidasDET_Info Det)
        {
            try
            {
                LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo bookInfo = new LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo();
                LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book bookbl = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book();

                bookInfo = bookbl.GetBook("URLPermitidas");

                StringBuilder query = new StringBuilder();
                query.AppendLine("declare @cve_enc numeric(18,0) ;");
                // The header's cve_enc is looked up by num_doc so the detail row carries the same
                // cve_enc as its header. If no header has that num_doc, @cve_enc stays NULL.
                query.AppendLine(string.Format("select @cve_enc = cve_enc from {0} where num_doc = {1} ; ", headerTableName, Det.Id));
                query.AppendLine("");
                query.AppendLine("insert into " + detailTableName + " (cve_bloq, cve_enc, num_doc, fha_alta, usuario, Pagina,URL)");
                // cve_bloq gets the Id of the "URLPermitidas" book. Every text value goes through
                // EscapeSql because it is spliced into the statement.
                query.Append(string.Format("values ({0}, @cve_enc, {1}, getdate(), '{2}', '{3}','{4}') ", bookInfo.Id, Det.Id, EscapeSql(LORVAVEX.EVRERA.GLOBAL.gUsuario.Login), EscapeSql(Det.Pagina), EscapeSql(Det.URL)));

                SqlHelper.ExecuteScalar(query.ToString(), this.ConnectionString, 999);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_URLPermitida_DAL.InsertDetail: " + ex.Message);
            }
        }
        /// <summary>
        /// Eliminar un registro del detalle del book URLPermitidas.
        /// </summary>
        /// <param name="IdDET">Identificador del detalle a eliminar.</param>
        public int DeleteDetLogic(int IdDET)
        {
            try
            {
                // Si no se encontró el book
                if (string.IsNullOrEmpty(detailTableName))
                {
                    throw new Exception("No se encontró el book [URLPermitidas]");
                }
                // The "NUM_DOC > 0" guard keeps a second call from negating an already deleted
                // detail back to a positive, visible value.
                string comando = string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC >0 and idDet= {1};", detailTableName, IdDET);
                // Ejecutar el comando
                return Convert.ToInt32(SqlHelper.ExecuteScalar(comando, this.ConnectionString));
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }
        #endregion
    }
}
