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
    /// Capa de acceso a datos del book ThirdPartyLicenses (licencias de componentes de terceros guardadas localmente)
    /// </summary>
    internal class CLS_ThirdPartyLicensesDAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book ThirdPartyLicenses
        /// </summary>
        public const string BookName = "ThirdPartyLicenses";

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_ThirdPartyLicensesDAL() : base(BookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Insertar un registro del book ThirdPartyLicenses.
        /// </summary>
        public int Insert(CLS_ThirdPartyLicensesInfo info)
        {
            if (info == null)
            {
                return 0;
            }
            const string formato = "yyyy-MM-dd HH:mm:ss";
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.FHA_INICIOVIGENCIA, info.FHA_INICIOVIGENCIA.ToString(formato)));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.FHA_FINVIGENCIA, info.FHA_FINVIGENCIA.ToString(formato)));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.FHA_PEDIDO, info.FHA_PEDIDO.ToString(formato)));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.NUM_ORDEN, info.NUM_ORDEN));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.ARTICULO, info.ARTICULO));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames._USUARIO, info._USUARIO));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames._CONTRASENIA, info._CONTRASENIA));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.LICENCIA, info.LICENCIA));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.VERSION, info.VERSION));
            fieldValues.Add(new CLS_FieldValues(CLS_ThirdPartyLicensesInfo.FieldNames.FHA_VERIFICACION, info.FHA_VERIFICACION.ToString(formato)));
            return Insert(fieldValues);
        }

        /// <summary>
        /// Eliminar (lógicamente) un registro del book ThirdPartyLicenses.
        /// </summary>
        public int Delete(int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [ThirdPartyLicenses]");
                }
                return SqlHelper.ExecuteNonQuery("UPDATE " + headerTableName + " SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC = @id;", this.ConnectionString, new SqlParameter("@id", Id));
            }
            catch (Exception ex)
            {
                throw new Exception("Delete: " + ex.Message);
            }
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Obtener la licencia guardada de un artículo y versión, o null.
        /// </summary>
        public CLS_ThirdPartyLicensesInfo GetEntityObject(string articulo, string version)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [ThirdPartyLicenses]");
                }
                DataTable dt = SqlHelper.ExecuteDatatable("SELECT * FROM " + headerTableName + " WHERE NUM_DOC > 0 AND ARTICULO = @articulo AND VERSION = @version ORDER BY NUM_DOC DESC;",
                    this.ConnectionString, new SqlParameter("@articulo", articulo ?? string.Empty), new SqlParameter("@version", version ?? string.Empty));
                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }
                DataRow row = dt.Rows[0];
                CLS_ThirdPartyLicensesInfo objeto = new CLS_ThirdPartyLicensesInfo();
                objeto.Id = Convert.ToInt32(row[CLS_ThirdPartyLicensesInfo.FieldNames.Id]);
                if (row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_INICIOVIGENCIA] != DBNull.Value) { objeto.FHA_INICIOVIGENCIA = Convert.ToDateTime(row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_INICIOVIGENCIA]); }
                if (row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_FINVIGENCIA] != DBNull.Value) { objeto.FHA_FINVIGENCIA = Convert.ToDateTime(row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_FINVIGENCIA]); }
                if (row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_PEDIDO] != DBNull.Value) { objeto.FHA_PEDIDO = Convert.ToDateTime(row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_PEDIDO]); }
                if (row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_VERIFICACION] != DBNull.Value) { objeto.FHA_VERIFICACION = Convert.ToDateTime(row[CLS_ThirdPartyLicensesInfo.FieldNames.FHA_VERIFICACION]); }
                objeto.NUM_ORDEN = row[CLS_ThirdPartyLicensesInfo.FieldNames.NUM_ORDEN].ToString();
                objeto.ARTICULO = row[CLS_ThirdPartyLicensesInfo.FieldNames.ARTICULO].ToString();
                objeto._USUARIO = row[CLS_ThirdPartyLicensesInfo.FieldNames._USUARIO].ToString();
                objeto._CONTRASENIA = row[CLS_ThirdPartyLicensesInfo.FieldNames._CONTRASENIA].ToString();
                objeto.LICENCIA = row[CLS_ThirdPartyLicensesInfo.FieldNames.LICENCIA].ToString();
                objeto.VERSION = row[CLS_ThirdPartyLicensesInfo.FieldNames.VERSION].ToString();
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
