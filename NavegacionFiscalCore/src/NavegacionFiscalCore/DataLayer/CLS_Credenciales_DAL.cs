using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.EVRERA.DataAccess;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos de los books de credenciales de portales (Infonavit, SIPREDI,
    /// PROCURA, PEMEX, Función Pública). Cada business layer indica su book y sus campos; el
    /// registro se identifica por NUM_DOC y se elimina en forma lógica (NUM_DOC negativo).
    /// </summary>
    internal class CLS_Credenciales_DAL : CLS_Book_DAL
    {
        #region Constructores y Destructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="bookName">Nombre del book de credenciales</param>
        public CLS_Credenciales_DAL(string bookName) : base(bookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Eliminar (en forma lógica) los registros activos cuyos campos tienen los valores dados.
        /// </summary>
        /// <param name="campos">Nombre de campo y valor que identifican el registro.</param>
        /// <returns>Registros eliminados.</returns>
        public int Delete(Dictionary<string, string> campos)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", bookName));
                }
                List<SqlParameter> parametros = new List<SqlParameter>();
                string comando = string.Format("UPDATE {0} SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC > 0", headerTableName);
                foreach (KeyValuePair<string, string> campo in campos)
                {
                    comando += string.Format(" AND [{0}] = @p{1}", campo.Key, parametros.Count);
                    parametros.Add(new SqlParameter("@p" + parametros.Count, campo.Value ?? string.Empty));
                }
                return SqlHelper.ExecuteNonQuery(comando, this.ConnectionString, parametros.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("DeleteLogic: {0}", ex.Message));
            }
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Obtener los registros activos del book con las columnas indicadas, ordenados por NUM_DOC.
        /// </summary>
        /// <param name="columnas">Lista de columnas del SELECT (la primera es el id).</param>
        /// <returns>Tabla con los registros (vacía si no hay ninguno).</returns>
        public DataTable GetEntityObjectTable(string columnas)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", bookName));
                }
                string comando = string.Format("SELECT {0} FROM {1} WHERE NUM_DOC > 0 ORDER BY NUM_DOC;", columnas, headerTableName);
                return SqlHelper.ExecuteDatatable(comando, this.ConnectionString);
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObjectTable: " + ex.Message);
            }
        }

        /// <summary>
        /// Obtener un registro activo del book: el indicado por Id, o con Id 0 el primero
        /// registrado (la configuración general).
        /// </summary>
        /// <returns>El registro, o null si no existe.</returns>
        public DataRow GetEntityObject(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", bookName));
                }
                string comando = string.Format("SELECT TOP 1 * FROM {0} WHERE NUM_DOC > 0 AND (@Id = 0 OR NUM_DOC = @Id) ORDER BY NUM_DOC;", headerTableName);
                DataTable dt = SqlHelper.ExecuteDatatable(comando, this.ConnectionString, new SqlParameter("@Id", Id));
                return (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
            }
            catch (Exception ex)
            {
                throw new Exception("GetEntityObject: " + ex.Message);
            }
        }

        #endregion
    }
}
