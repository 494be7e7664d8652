/*
 * Reads and writes permitted-URL records kept as a header table plus a detail table of pages, both
 * resolved from the NvgURLPermitida book through CLS_MAESTRA when constructed. Inserts pass the
 * header fields and one field list per detail to Functions.InsertinBook. Updates rewrite the
 * header with Functions.UpdateinBook, then update, insert or remove detail rows one by one. Reads
 * build SQL text, run it through SqlHelper and map header rows with GetStock, which also loads the
 * detail rows through GetDetailsByHeaderId and MapDetail. Without a connection string both table
 * names stay null, and methods that check a name throw before querying. Every public method
 * rethrows failures as a new Exception whose message prefixes the original message, without
 * attaching it as InnerException.
 */
using NavegacionFiscalCore.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using LORVAVEX.EVRERA.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using LORVAVEX.EVRERA;

internal sealed class PermittedUrlRepository
{
	/// <summary>
	/// Null when the constructor received no connection string.
	/// </summary>
	private CLS_MAESTRA maestra;
	/// <summary>
	/// Header table name for the NvgURLPermitida book; most methods check this before querying.
	/// </summary>
	private readonly string _TableName;
	/// <summary>
	/// Detail (page) table name; GetDetailTableByHeaderId links its rows to a header through the
	/// IDMAT column.
	/// </summary>
	private readonly string _TablaPaginas;
	private string _connectionString;

	#region Constructor

	/// <summary>
	/// Uses the global system connection string. If that string is null or empty, nothing is set,
	/// and maestra and both table names stay null.
	/// </summary>
	public PermittedUrlRepository()
	{
		if (!string.IsNullOrEmpty(GLOBAL.CONFIG.SystemConnectionString))
		{
			this.SetConnectionString(GLOBAL.CONFIG.SystemConnectionString);
			maestra = new CLS_MAESTRA() { ConnectionString = GetConnectionString() };
			_TableName = maestra.GetHeaderTableName("NvgURLPermitida");
			_TablaPaginas = maestra.GetDetailTableName("NvgURLPermitida");
		}
	}

	/// <summary>
	/// Same as the parameterless constructor, but with an explicit connection string.
	/// </summary>
	public PermittedUrlRepository(string connString)
	{
		if (!string.IsNullOrEmpty(connString))
		{
			this.SetConnectionString(connString);
			maestra = new CLS_MAESTRA() { ConnectionString = GetConnectionString() };
			_TableName = maestra.GetHeaderTableName("NvgURLPermitida");
			_TablaPaginas = maestra.GetDetailTableName("NvgURLPermitida");
		}
	}
	#endregion

	#region Propiedades
	public string GetConnectionString()
	{
		return _connectionString;
	}
	public void SetConnectionString(string value)
	{
		_connectionString = value;
	}
	#endregion

	#region Metodos
	/// <summary>
	/// Returns InsertinBook's result, or 0 when Stock is null or the header table name is missing.
	/// Seccion is converted to text and trimmed; a null Seccion throws and surfaces as the wrapped
	/// exception.
	/// </summary>
	public int InsertPermittedUrl(CLS_URLPermitida_Info Stock)
	{
		try
		{
			if (Stock != null)
			{
				List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
				campos.Add(new CLS_FieldValues("ACTIVIDAD", Stock.ACTIVIDAD, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_PRINCIPAL", Stock.URL_PRINCIPAL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_FINAL", Stock.URL_FINAL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_CIEC", Stock.URL_CIEC, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_FIEL", Stock.URL_FIEL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("Seccion", Stock.Seccion.ToString().Trim(), ModEnums.FieldType.Text));

				// When Detalles is null this list stays empty, so only the header is inserted.
				List<List<CLS_FieldValues>> detalles = new List<List<CLS_FieldValues>>();
				if (Stock.Detalles != null)
					foreach (CLS_URLPermitidasDET_Info det in Stock.Detalles)
					{
						List<CLS_FieldValues> cDet = new List<CLS_FieldValues>();
						cDet.Add(new CLS_FieldValues("Pagina", det.Pagina, ModEnums.FieldType.Text));
						cDet.Add(new CLS_FieldValues("URL", det.URL, ModEnums.FieldType.Text));
						detalles.Add(cDet);
					}

				if (!string.IsNullOrEmpty(_TableName))
					return Functions.InsertinBook("NvgURLPermitida", campos, detalles, GetConnectionString());
			}
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> InsertindStockSetUp(): " + ex.Message);
		}

		return 0;
	}

	/// <summary>
	/// Rewrites the header by Stock.Id, then handles details one at a time. Rows with IdDet &gt; 0
	/// are updated in place, other rows are inserted, and each item in detDeleted goes to
	/// CountDetailRows by its IdDet. Only the header update's result is returned; the detail calls
	/// do not affect it.
	/// </summary>
	public int UpdatePermittedUrl(CLS_URLPermitida_Info Stock, List<CLS_URLPermitidasDET_Info> detDeleted)
	{
		try
		{
			int retVal = 0;
			if (Stock != null)
			{
				List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
				campos.Add(new CLS_FieldValues("ACTIVIDAD", Stock.ACTIVIDAD, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_PRINCIPAL", Stock.URL_PRINCIPAL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_FINAL", Stock.URL_FINAL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_CIEC", Stock.URL_CIEC, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("URL_FIEL", Stock.URL_FIEL, ModEnums.FieldType.Text));
				campos.Add(new CLS_FieldValues("Seccion", Stock.Seccion.ToString().Trim(), ModEnums.FieldType.Text));

				if (!string.IsNullOrEmpty(_TableName))
					retVal = Functions.UpdateinBook("NvgURLPermitida", campos, null, Stock.Id, GetConnectionString());

				if (Stock.Detalles != null)
					foreach (CLS_URLPermitidasDET_Info det in Stock.Detalles)
					{
						if (det.IdDet > 0)
							this.UpdateDetail(det);
						else
						{
							// InsertDetail uses det.Id as the parent key, so the header Id must be
							// copied in before the insert.
							det.Id = Stock.Id;
							InsertDetail(det);
						}
					}

				if (detDeleted != null && detDeleted.Count > 0)
				{
					foreach (CLS_URLPermitidasDET_Info details in detDeleted)
						CountDetailRows(details.IdDet);
				}

				return retVal;
			}
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> UpdateindStockSetUp(): " + ex.Message);
		}

		return 0;
	}

	/// <summary>
	/// Runs the Entrada_BW_DELETE procedure with the header table name and ID, then converts its
	/// scalar result to an int; a null scalar becomes 0.
	/// </summary>
	public int CountHeaderRows(int ID)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));

			return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format("Entrada_BW_DELETE @TableName={0}, @ID={1}",_TableName, ID), GetConnectionString()));
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("CLS_URLPermitidas -> DeleteindStockSetUp(): {0}", ex.Message));
		}
	}

	/// <summary>
	/// Returns the first mapped row for ID, or null when nothing matches. Because ID is an int, it
	/// is formatted straight into the query.
	/// </summary>
	public CLS_URLPermitida_Info GetPermittedUrlById(int ID)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));


			DataTable tbl = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE Id={1}",_TableName, ID), GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return GetStock(tbl.Rows[0]);
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUp(): " + ex.Message);
		}
	}

	public CLS_URLPermitida_Info GetFirstPermittedUrl()
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));


			// The query suffix comes from StringLookup and decides which row comes first; only row
			// 0 of the result is mapped.
			DataTable tbl = SqlHelper.ExecuteDatatable(" SELECT * FROM " + _TableName + StringLookup.du(1035933518), GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return GetStock(tbl.Rows[0]);
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetLastindStockSetUp(): " + ex.Message);
		}
	}

	/// <summary>
	/// sqlWhere is appended verbatim after WHERE, so callers must pass a complete, already-escaped
	/// condition. No matching rows gives null, not an empty table.
	/// </summary>
	public DataTable GetPermittedUrlTable(string sqlWhere)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));


			DataTable tbl = SqlHelper.ExecuteDatatable(" SELECT * FROM " + _TableName + " WHERE " + sqlWhere + " ", GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return tbl;
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUp(string sqlWhere): " + ex.Message);
		}
	}

	/// <summary>
	/// Unlike GetPermittedUrlTable, no matching rows gives an empty list. Each mapped row also runs
	/// its own detail query through GetStock.
	/// </summary>
	public List<CLS_URLPermitida_Info> ListPermittedUrlsWhere(string sqlWhere)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));


			DataTable tbl = SqlHelper.ExecuteDatatable(" SELECT * FROM " + _TableName + " WHERE " + sqlWhere + " ", GetConnectionString());
			List<CLS_URLPermitida_Info> colecComprasRecibidas = new List<CLS_URLPermitida_Info>();
			if (tbl != null && tbl.Rows.Count > 0)
			{
				foreach (DataRow dataRow in tbl.Rows)
				{
					colecComprasRecibidas.Add(GetStock(dataRow));
				}
			}

			return colecComprasRecibidas;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUpList(string sqlWhere): " + ex.Message);
		}

	}

	/// <summary>
	/// Maps one header row and leaves DBNull columns at their defaults; the row must contain every
	/// column read here, or the indexer throws. Details load only when Id &gt; 0 and stay null when
	/// GetDetailsByHeaderId finds none or fails. A null row throws ArgumentNullException.
	/// </summary>
	private CLS_URLPermitida_Info GetStock(DataRow oRowCompraRecibida)
	{
		if (oRowCompraRecibida != null)
		{
			CLS_URLPermitida_Info item = new CLS_URLPermitida_Info();

			if (oRowCompraRecibida["Id"] != DBNull.Value)
				item.Id = Convert.ToInt32(oRowCompraRecibida["Id"]);
			if (oRowCompraRecibida["ACTIVIDAD"] != DBNull.Value)
				item.ACTIVIDAD = (oRowCompraRecibida["ACTIVIDAD"]).ToString();
			if (oRowCompraRecibida["URL_PRINCIPAL"] != DBNull.Value)
				item.URL_PRINCIPAL = (oRowCompraRecibida["URL_PRINCIPAL"]).ToString();
			if (oRowCompraRecibida["URL_FINAL"] != DBNull.Value)
				item.URL_FINAL = (oRowCompraRecibida["URL_FINAL"]).ToString();
			if (oRowCompraRecibida["URL_CIEC"] != DBNull.Value)
				item.URL_CIEC = (oRowCompraRecibida["URL_CIEC"]).ToString();
			if (oRowCompraRecibida["URL_FIEL"] != DBNull.Value)
				item.URL_FIEL = (oRowCompraRecibida["URL_FIEL"]).ToString();
			if (oRowCompraRecibida["Seccion"] != DBNull.Value)
				item.Seccion = (oRowCompraRecibida["Seccion"]).ToString();

			if (item.Id > 0)
			{
				item.Detalles = GetDetailsByHeaderId(item.Id);
			}

			return item;
		}
		throw (new ArgumentNullException("The specified item resulted in a null object."));
	}

	/// <summary>
	/// Maps rows the same way as ListPermittedUrlsWhere, but the query text and messages come from
	/// StringLookup; an empty result gives an empty list.
	/// </summary>
	public List<CLS_URLPermitida_Info> ListPermittedUrls()
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(string.Format(StringLookup.du(1035985129), "NvgURLPermitida"));

			DataTable tbl = SqlHelper.ExecuteDatatable(string.Format(StringLookup.du(1035985058),_TableName), GetConnectionString());
			List<CLS_URLPermitida_Info> colecComprasRecibidas = new List<CLS_URLPermitida_Info>();
			if (tbl != null && tbl.Rows.Count > 0)
			{
				foreach (DataRow dataRow in tbl.Rows)
				{
					colecComprasRecibidas.Add(GetStock(dataRow));
				}
			}

			return colecComprasRecibidas;
		}
		catch (Exception ex)
		{
			throw new Exception(StringLookup.du(1035985749) + ex.Message);
		}

	}

	/// <summary>
	/// Highest IDs come first; no rows gives null rather than an empty table.
	/// </summary>
	public DataTable GetAllPermittedUrlTable()
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));

			DataTable tbl = SqlHelper.ExecuteDatatable("SELECT * FROM " + _TableName + " ORDER BY ID DESC ", GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return tbl;
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUp(): " + ex.Message);
		}

	}

	/// <summary>
	/// The ID is quoted and its quotes are doubled, so 5'1 is sent as '5''1'.
	/// </summary>
	public CLS_URLPermitida_Info GetPermittedUrlByCode(string ID)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));


			DataTable tbl = SqlHelper.ExecuteDatatable(" SELECT * FROM " + _TableName + " WHERE ID = '" + EscapeSql(ID) + "' ", GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return GetStock(tbl.Rows[0]);
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUp(ID): " + ex.Message);
		}
	}

	/// <summary>
	/// Builds a batch from StringLookup fragments around the header table name and sends it in a
	/// single ExecuteNonQuery call; does nothing when the header table name is missing.
	/// </summary>
	public void CreateTables()
	{
		try
		{
			if (!string.IsNullOrEmpty(_TableName))
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(StringLookup.du(1035927798) + _TableName + StringLookup.du(1035933262));
				sb.AppendLine(StringLookup.du(1035928360) + _TableName);
				sb.AppendLine(StringLookup.du(1035933233));
				sb.AppendLine(StringLookup.du(1035992669));
				sb.AppendLine();
				sb.AppendLine(StringLookup.du(1035927798) + _TableName + StringLookup.du(1035933414));
				sb.AppendLine(StringLookup.du(1035928360) + _TableName);
				sb.AppendLine(StringLookup.du(1035931989));
				sb.AppendLine(StringLookup.du(1035992669));
				sb.AppendLine(StringLookup.du(1035927798) + _TableName + StringLookup.du(1035931910));
				sb.AppendLine(StringLookup.du(1035928360) + _TableName);
				sb.AppendLine(StringLookup.du(1035932137));
				sb.AppendLine(StringLookup.du(1035992669));
				sb.AppendLine();
				sb.AppendLine(StringLookup.du(1035927798) + _TableName + StringLookup.du(1035932062));
				sb.AppendLine(StringLookup.du(1035928360) + _TableName);
				sb.AppendLine(StringLookup.du(1035931648));
				sb.AppendLine(StringLookup.du(1035992669));
				sb.AppendLine();
				sb.AppendLine(StringLookup.du(1035927798) + _TableName + StringLookup.du(1035931700));
				sb.AppendLine(StringLookup.du(1035928360) + _TableName);
				sb.AppendLine(StringLookup.du(1035931806));
				sb.AppendLine(StringLookup.du(1035992669));
				sb.AppendLine();

				SqlHelper.ExecuteNonQuery(sb.ToString(), GetConnectionString(), 999);
			}
		}
		catch (Exception ex)
		{
			throw new Exception(StringLookup.du(1035928191) + ex.Message);
		}
	}

	/// <summary>
	/// Reads this book's header name and a second book's header name fresh through maestra, then
	/// sends one batch built from them. Because it needs maestra, it only works when a connection
	/// string was given.
	/// </summary>
	public void CreateRelations()
	{
		try
		{
			string tablaMaestra = maestra.GetHeaderTableName("NvgURLPermitida");
			string tablaRelacionada = maestra.GetHeaderTableName(StringLookup.du(1035966691));
			StringBuilder sb = new StringBuilder(StringLookup.du(1035932482));
			sb.AppendLine();
			sb.AppendLine(StringLookup.du(1035932499));
			sb.AppendLine(StringLookup.du(1035989629) + tablaRelacionada + StringLookup.du(1035932541));
			sb.AppendLine(StringLookup.du(1035991497) + tablaMaestra + StringLookup.du(1035932416));
			sb.AppendLine(StringLookup.du(1035932457));

			SqlHelper.ExecuteNonQuery(sb.ToString(), GetConnectionString(), 999);
		}
		catch (Exception ex)
		{
			throw new Exception(StringLookup.du(1035932638) + ex.Message);
		}
	}

	/// <summary>
	/// Returns null both when there are no detail rows and when anything fails, because every
	/// exception is swallowed. Without a detail table name, the query text stays empty.
	/// </summary>
	public List<CLS_URLPermitidasDET_Info> GetDetailsByHeaderId(int ID)
	{
		DataTable tbl;
		string consulta = string.Empty;
		try
		{
			if (!string.IsNullOrEmpty(_TablaPaginas))
				consulta = string.Format(StringLookup.du(1035928091), _TablaPaginas, ID);

			tbl = SqlHelper.ExecuteDatatable(consulta, GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				List<CLS_URLPermitidasDET_Info> detalles = new List<CLS_URLPermitidasDET_Info>();
				foreach (DataRow dataRow in tbl.Rows)
				{
					detalles.Add(MapDetail(dataRow));
				}
				return detalles;
			}
		}
		catch
		{
			return null;
		}

		return null;
	}

	/// <summary>
	/// The names of the two id columns come from StringLookup. Any error, such as a missing column,
	/// is swallowed and null is returned, so GetDetailsByHeaderId's list can contain null entries.
	/// </summary>
	public CLS_URLPermitidasDET_Info MapDetail(DataRow oRowDetalle)
	{
		try
		{
			CLS_URLPermitidasDET_Info item = new CLS_URLPermitidasDET_Info();

			if (oRowDetalle[StringLookup.du(1035987368)] != DBNull.Value)
				item.Id = Convert.ToInt32(oRowDetalle[StringLookup.du(1035987368)]);
			if (oRowDetalle[StringLookup.du(1035928297)] != DBNull.Value)
				item.IdDet = Convert.ToInt32(oRowDetalle[StringLookup.du(1035928297)]);
			if (oRowDetalle["Pagina"] != DBNull.Value)
				item.Pagina = (oRowDetalle["Pagina"]).ToString();
			if (oRowDetalle["URL"] != DBNull.Value)
				item.URL = (oRowDetalle["URL"]).ToString();

			return item;
		}
		catch { }

		return null;
	}

	/// <summary>
	/// Checks the header table name but queries the detail table, highest IDs first; no rows gives
	/// null.
	/// </summary>
	public DataTable GetAllDetailTable()
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));

			DataTable tbl = SqlHelper.ExecuteDatatable(" SELECT * FROM " + _TablaPaginas + " ORDER BY ID DESC ", GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return tbl;
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception(StringLookup.du(1035932665) + ex.Message);
		}
	}

	/// <summary>
	/// Unlike the other table readers, this returns whatever SqlHelper gives, including an empty
	/// table.
	/// </summary>
	public DataTable GetDetailTableByHeaderId(int IDSTOCK)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));

			return SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} WHERE IDMAT = {1}", _TablaPaginas, IDSTOCK), GetConnectionString());
		}
		catch (Exception ex)
		{

			throw new Exception("CLS_URLPermitidas -> GetindStockSetUpDET(IDSTOCK): " + ex.Message);
		}
	}

	/// <summary>
	/// Matches the cod column against the escaped value; only the first match is mapped.
	/// </summary>
	public CLS_URLPermitida_Info FindPermittedUrl(string COD)
	{
		try
		{
			if (string.IsNullOrEmpty(_TableName))
				throw new Exception(StringLookup.du(1035932714));

			DataTable tbl = SqlHelper.ExecuteDatatable(StringLookup.du(1035932180) + _TableName + " WHERE cod = '" + EscapeSql(COD) + "' ", GetConnectionString());
			if (tbl != null && tbl.Rows.Count > 0)
			{
				return GetStock(tbl.Rows[0]);
			}
			else return null;
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> GetindStockSetUp(COD): " + ex.Message);
		}
	}

	/// <summary>
	/// Sets Pagina and URL on the detail row whose ID equals IdDet. A null value becomes an empty
	/// literal, because EscapeSql returns null and concatenation treats null as empty: null Pagina
	/// yields Pagina = ''.
	/// </summary>
	public void UpdateDetail(CLS_URLPermitidasDET_Info stockDetalle)
	{
		try
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("UPDATE " + _TablaPaginas + " SET Pagina = '" + EscapeSql(stockDetalle.Pagina) + "', URL = '" + EscapeSql(stockDetalle.URL) + "' ");
			sb.Append(string.Format(" WHERE ID = {0}", stockDetalle.IdDet));
			SqlHelper.ExecuteScalar(sb.ToString(), GetConnectionString(), 999);
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> UpdindStockSetUpDET(): " + ex.Message);
		}
	}

	/// <summary>
	/// Loads the book record on every call, then sends a two-part batch. The first part is
	/// formatted with the header table and stockDetalle.Id. The second inserts into the detail
	/// table with the book Id, that header Id, the current user's login, Pagina and URL.
	/// stockDetalle.Id must already hold the parent header Id.
	/// </summary>
	public void InsertDetail(CLS_URLPermitidasDET_Info stockDetalle)
	{
		try
		{
			CLS_BookInfo book = new CLS_Book().GetBook("NvgURLPermitida");

			StringBuilder sb = new StringBuilder(StringLookup.du(1035935126));
			sb.AppendLine();
			sb.AppendLine(string.Format(StringLookup.du(1035935165), _TableName, stockDetalle.Id));
			sb.AppendLine();
			sb.AppendLine(StringLookup.du(1035934845) + _TablaPaginas + StringLookup.du(1035934728));
			sb.Append(string.Format(StringLookup.du(1035934923), book.Id, stockDetalle.Id, EscapeSql(GLOBAL.gUsuario.Login), EscapeSql(stockDetalle.Pagina), EscapeSql(stockDetalle.URL)));
			SqlHelper.ExecuteScalar(sb.ToString(), GetConnectionString(), 999);
		}
		catch (Exception ex)
		{
			throw new Exception("CLS_URLPermitidas -> InsertindStockSetUpDET(): " + ex.Message);
		}
	}

	/// <summary>
	/// Runs Entrada_BW_DELETE_DETALLE for one detail row and converts its scalar result to an int;
	/// UpdatePermittedUrl calls it for each removed detail.
	/// </summary>
	public int CountDetailRows(int IdDet)
	{
		try
		{
			if (string.IsNullOrEmpty(_TablaPaginas))
				throw new Exception(StringLookup.du(1035932714));

			return Convert.ToInt32(SqlHelper.ExecuteScalar(string.Format("Entrada_BW_DELETE_DETALLE @TableName={0}, @ID={1}", _TablaPaginas, IdDet), GetConnectionString()));
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("CLS_URLPermitidas -> DeleteindStockSetUpDET(): {0}", ex.Message));
		}
	}

	/// <summary>
	/// Doubles single quotes so the value can sit inside a quoted SQL literal: it's becomes it''s,
	/// and null stays null.
	/// </summary>
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}

	#endregion
}
