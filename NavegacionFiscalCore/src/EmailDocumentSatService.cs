/*
 * Reads and writes email document records that are split between a header table and a detail
 * table, and maps rows to CLS_Template_Email_DocumentSAT_Info objects whose Detalles list holds
 * the detail rows. The constructor resolves the connection string and both table names once,
 * through CLS_MAESTRA, from the global system connection string. If that string is empty, both
 * names stay empty: the header lookups then return null, and save and update return 0 without
 * calling the book layer. Mapping a header row with DataRowToEntityObject calls
 * GetDocumentDetails, so loading one header runs a second query for its details. Saves and updates
 * do not write SQL themselves; they build field lists and pass them to InsertinBook or
 * UpdateinBook.
 */
using System;
using System.Data;
using System.Text;
using ProcnasaDataAccess=LORVAVEX.EVRERA.DataAccess;
using NasaBooksEnum=LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using EntityObject=NavegacionFiscalCore.EntityObjects;

using NasaMaestra=LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;

using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;

sealed class EmailDocumentSatService
{

    /// <summary>
    /// Created only in the constructor, and only when a system connection string exists; otherwise
    /// it stays null.
    /// </summary>
    private NasaMaestra.CLS_MAESTRA _obj;
    /// <summary>
    /// Backing value returned by GetConnectionString for every query in this class.
    /// </summary>
    private string _conection;

    /// <summary>
    /// Both names stay empty unless the constructor resolves them. The header reads, save and
    /// update check HeaderTableName before doing any work, and GetDocumentDetails checks
    /// DetailTableName.
    /// </summary>
    public string HeaderTableName = string.Empty;
    public string DetailTableName = string.Empty;



    public EmailDocumentSatService()
    {
        if (!string.IsNullOrEmpty(LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString))
        {
            // The connection string must be stored first, because the CLS_MAESTRA instance on the
            // next line takes its ConnectionString from GetConnectionString.
            SetConnectionString(LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString);
            _obj = new NasaMaestra.CLS_MAESTRA() { ConnectionString = GetConnectionString() };
            // Both table names come from the same fixed book key. SaveDocument and UpdateDocument
            // pass that same key to InsertinBook and UpdateinBook, so every lookup and write
            // targets one book.
            HeaderTableName = _obj.GetHeaderTableName(Encoding.ASCII.GetString(new byte[] { 67, 76, 83, 95, 80, 82, 79, 70, 73, 76, 69, 83, 95 }));
            DetailTableName = _obj.GetDetailTableName(Encoding.ASCII.GetString(new byte[] { 67, 76, 83, 95, 80, 82, 79, 70, 73, 76, 69, 83, 95 }));

        }
        
    }

    public string GetConnectionString()
    {
        return _conection;
    }

    /// <summary>
    /// Replacing the value after construction changes the connection for later queries. It does not
    /// re-resolve HeaderTableName or DetailTableName, which were looked up through the earlier
    /// string.
    /// </summary>
    public void SetConnectionString(string value)
    {
        _conection = value;
    }


    /// <summary>
    /// Id is formatted straight into the query text, and only the first row returned is mapped. The
    /// method returns null when HeaderTableName is empty, the result is null or no row matches. A
    /// non-null result also has its detail rows loaded.
    /// </summary>
    public EntityObject.CLS_Template_Email_DocumentSAT_Info GetDocumentById(int Id)
    {
        if (!string.IsNullOrEmpty(HeaderTableName))
        {
            DataTable _body = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(string.Format("SELECT TOP 1 * FROM [{0}] WHERE Id = {1};", HeaderTableName, Id), GetConnectionString());
            if (_body != null && _body.Rows.Count > 0)
            {
                return DataRowToEntityObject(_body.Rows[0]);
            }
        }
        return null;
    }

    /// <summary>
    /// The two strings are inserted verbatim between fixed query fragments, so the caller must pass
    /// them already in the form the query expects. Only the first matching row is mapped, and the
    /// method returns null when nothing matches or HeaderTableName is empty.
    /// </summary>
    public EntityObject.CLS_Template_Email_DocumentSAT_Info GetDocumentByKeys(string inicio, string fin)
    {
        if (!string.IsNullOrEmpty(HeaderTableName))
        {
            DataTable _body = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(Encoding.ASCII.GetString(new byte[] { 83, 69, 76, 69, 67, 84, 32, 84, 79, 80, 32, 49, 32, 42, 32, 70, 82, 79, 77, 32, 91 }) + HeaderTableName + Encoding.ASCII.GetString(new byte[] { 93, 32, 87, 72, 69, 82, 69, 32, 123, 70, 101, 99, 104, 97, 61 }) + inicio + Encoding.ASCII.GetString(new byte[] { 125, 32, 65, 78, 68, 32, 123, 70, 101, 99, 104, 97, 61 }) + fin + Encoding.ASCII.GetString(new byte[] { 125, 59 }), GetConnectionString());
            if (_body != null && _body.Rows.Count > 0)
            {
                return DataRowToEntityObject(_body.Rows[0]);
            }
        }
        return null;
    }
    /// <summary>
    /// Works like GetDocumentByKeys but adds Cve as a third verbatim fragment. The same null and
    /// first-row rules apply.
    /// </summary>
    public EntityObject.CLS_Template_Email_DocumentSAT_Info GetDocumentByThreeKeys(string inicio, string fin, string Cve)
    {
        if (!string.IsNullOrEmpty(HeaderTableName))
        {
            DataTable _body = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(Encoding.ASCII.GetString(new byte[] { 83, 69, 76, 69, 67, 84, 32, 84, 79, 80, 32, 49, 32, 42, 32, 70, 82, 79, 77, 32, 91 }) + HeaderTableName + Encoding.ASCII.GetString(new byte[] { 93, 32, 87, 72, 69, 82, 69, 32, 123, 70, 101, 99, 104, 97, 61 }) + inicio + Encoding.ASCII.GetString(new byte[] { 125, 32, 65, 78, 68, 32, 123, 70, 101, 99, 104, 97, 61 }) + fin + Encoding.ASCII.GetString(new byte[] { 125, 32, 65, 78, 68, 32, 67, 118, 101, 95, 68, 111, 99, 61 }) + Cve + Encoding.ASCII.GetString(new byte[] { 125, 59 }), GetConnectionString());
            if (_body != null && _body.Rows.Count > 0)
            {
                return DataRowToEntityObject(_body.Rows[0]);
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the raw DataTable instead of mapped objects, so no detail rows are loaded. An empty
    /// result comes back as null rather than as an empty table.
    /// </summary>
    public DataTable GetAllDocuments()
    {
        if (!string.IsNullOrEmpty(HeaderTableName))
        {
            DataTable _body = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(Encoding.ASCII.GetString(new byte[] { 83, 69, 76, 69, 67, 84, 32, 84, 79, 80, 32, 49, 32, 42, 32, 70, 82, 79, 77, 32, 91 }) + HeaderTableName + Encoding.ASCII.GetString(new byte[] { 93 }), GetConnectionString());
            if (_body != null && _body.Rows.Count > 0)
            {
                return _body;
            }
        }
        return null;
    }

    /// <summary>
    /// Estatus is inserted verbatim between fixed query fragments. When no rows match, the result
    /// is an empty list, but when HeaderTableName is empty it is null, so callers must handle both.
    /// Each mapped row also runs its own detail query.
    /// </summary>
    public System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_Info> GetDocumentsByFilter(string Estatus)
    {
        if (!string.IsNullOrEmpty(HeaderTableName))
        {
            System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_Info> Lista = new System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_Info>();
            DataTable _body = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(Encoding.ASCII.GetString(new byte[] { 83, 69, 76, 69, 67, 84, 32, 84, 79, 80, 32, 49, 32, 42, 32, 70, 82, 79, 77, 32, 91 }) + HeaderTableName + Encoding.ASCII.GetString(new byte[] { 93, 32, 87, 72, 69, 82, 69, 32, 69, 115, 116, 97, 116, 117, 115, 32, 73, 78, 32, 40 }) + Estatus + Encoding.ASCII.GetString(new byte[] { 41, 59 }), GetConnectionString());
            if (_body != null && _body.Rows.Count > 0)
            {
                foreach (DataRow drbody in _body.Rows)
                {
                    Lista.Add(DataRowToEntityObject(drbody));
                }
            }
            return Lista;
        }
        return null;
    }
    
    /// <summary>
    /// Copies each column only when it is not DBNull, so a null column leaves the entity's default
    /// in place; a column missing from the row makes the DataRow indexer throw. A null row throws
    /// ArgumentNullException rather than returning null.
    /// </summary>
    private EntityObject.CLS_Template_Email_DocumentSAT_Info DataRowToEntityObject(DataRow row)
    {
        if (row != null)
        {
            EntityObject.CLS_Template_Email_DocumentSAT_Info item = new EntityObject.CLS_Template_Email_DocumentSAT_Info();

            if (row[Encoding.ASCII.GetString(new byte[] { 73, 100 })] != DBNull.Value)
            {
                item.Id = Convert.ToInt32(row[Encoding.ASCII.GetString(new byte[] { 73, 100 })]);
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 67, 118, 101, 95, 68, 111, 99 })] != DBNull.Value)
            {
                item.Cve_Doc = row[Encoding.ASCII.GetString(new byte[] { 67, 118, 101, 95, 68, 111, 99 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 65, 115, 117, 110, 116, 111 })] != DBNull.Value)
            {
                item.Asunto = row[Encoding.ASCII.GetString(new byte[] { 65, 115, 117, 110, 116, 111 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 68, 111, 99, 117, 109, 101, 110, 116, 111 })] != DBNull.Value)
            {
                item.Documento = row[Encoding.ASCII.GetString(new byte[] { 68, 111, 99, 117, 109, 101, 110, 116, 111 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 69, 115, 116, 97, 116, 117, 115 })] != DBNull.Value)
            {
                item.Estatus = row[Encoding.ASCII.GetString(new byte[] { 69, 115, 116, 97, 116, 117, 115 })].ToString();
            }
            // Details are fetched only for a positive Id, so a row whose Id is null, zero or
            // negative keeps whatever Detalles the entity was constructed with.
            if (item.Id > 0)
            {

                // GetDocumentDetails returns null, not an empty list, when no detail rows exist,
                // so Detalles can be null after mapping.
                item.Detalles = GetDocumentDetails(item.Id);
            }
            return item;



        }
        throw new ArgumentNullException(Encoding.ASCII.GetString(new byte[] { 114, 111, 119 }));
    }

    /// <summary>
    /// Builds one header field list and one field list per detail row, then passes both to
    /// InsertinBook and returns its result. It returns 0 when item is null or HeaderTableName is
    /// empty. Id is not sent. Any exception is rethrown as a plain Exception that carries only the
    /// original message.
    /// </summary>
    public int SaveDocument(EntityObject.CLS_Template_Email_DocumentSAT_Info item)
    {
        try
        {
            if (item != null)
            {
                System.Collections.Generic.List<CLS_FieldValues> _bodyInsert;

                _bodyInsert = new System.Collections.Generic.List<CLS_FieldValues>();

                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 118, 101, 95, 68, 111, 99 }), item.Cve_Doc, NasaBooksEnum.ModEnums.FieldType.TEXTO));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 65, 115, 117, 110, 116, 111 }), item.Asunto, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 68, 111, 99, 117, 109, 101, 110, 116, 111 }), item.Documento, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 69, 115, 116, 97, 116, 117, 115 }), item.Estatus, NasaBooksEnum.ModEnums.FieldType.MULTILINE));



                System.Collections.Generic.List<System.Collections.Generic.List<CLS_FieldValues>> _bodyDetails;
                _bodyDetails = new System.Collections.Generic.List<System.Collections.Generic.List<CLS_FieldValues>>();

                // A null Detalles is replaced on the caller's object, so the item is changed as a
                // side effect and the insert goes ahead with no detail rows.
                if (item.Detalles == null)
                {
                    item.Detalles = new System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_DETInfo>();
                }
                System.Collections.Generic.List<CLS_FieldValues> rowData;
                foreach (EntityObject.CLS_Template_Email_DocumentSAT_DETInfo _bodyDetail in item.Detalles)
                {
                    rowData = new System.Collections.Generic.List<CLS_FieldValues>();


                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 84, 105, 112, 111 }), _bodyDetail.Tipo, NasaBooksEnum.ModEnums.FieldType.TEXTO));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 85, 115, 117, 97, 114, 105, 111, 69, 110, 118, 105, 111 }), _bodyDetail.UsuarioEnvio, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 78, 111, 109, 98, 114, 101 }), _bodyDetail.Nombre, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 111, 114, 114, 101, 111 }), _bodyDetail.Correo, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    // CCO is turned into text with ToString and trimmed, then passed as a
                    // check-type field. MapDocumentDetail reads it back with Convert.ToBoolean, so
                    // the stored text must stay convertible.
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 67, 79 }), _bodyDetail.CCO.ToString().Trim(), NasaBooksEnum.ModEnums.FieldType.CHECK));
                    _bodyDetails.Add(rowData);
                }


                // The field lists are built before this check, so an empty HeaderTableName still
                // normalizes Detalles but skips the insert and returns 0.
                if (!string.IsNullOrEmpty(HeaderTableName))
                {
                    return NasaMaestra.Functions.InsertinBook(Encoding.ASCII.GetString(new byte[] { 67, 76, 83, 95, 80, 82, 79, 70, 73, 76, 69, 83, 95 }), _bodyInsert, _bodyDetails, GetConnectionString());
                }
            }

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

        return 0;
    }

    /// <summary>
    /// Uses the same header and detail field lists as SaveDocument and differs only in passing
    /// item.Id to UpdateinBook to pick the record. Column names are repeated here, in SaveDocument
    /// and in both mapping methods, so they must stay in step.
    /// </summary>
    public int UpdateDocument(EntityObject.CLS_Template_Email_DocumentSAT_Info item)
    {
        try
        {
            if (item != null)
            {
                System.Collections.Generic.List<CLS_FieldValues> _bodyInsert;

                _bodyInsert = new System.Collections.Generic.List<CLS_FieldValues>();

                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 118, 101, 95, 68, 111, 99 }), item.Cve_Doc, NasaBooksEnum.ModEnums.FieldType.TEXTO));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 65, 115, 117, 110, 116, 111 }), item.Asunto, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 68, 111, 99, 117, 109, 101, 110, 116, 111 }), item.Documento, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                _bodyInsert.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 69, 115, 116, 97, 116, 117, 115 }), item.Estatus, NasaBooksEnum.ModEnums.FieldType.MULTILINE));

                System.Collections.Generic.List<System.Collections.Generic.List<CLS_FieldValues>> _bodyDetails;
                _bodyDetails = new System.Collections.Generic.List<System.Collections.Generic.List<CLS_FieldValues>>();

                // As in SaveDocument, a null Detalles is replaced on the caller's object before
                // the detail loop.
                if (item.Detalles == null)
                {
                    item.Detalles = new System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_DETInfo>();
                }
                System.Collections.Generic.List<CLS_FieldValues> rowData;
                foreach (EntityObject.CLS_Template_Email_DocumentSAT_DETInfo _bodyDetail in item.Detalles)
                {
                    rowData = new System.Collections.Generic.List<CLS_FieldValues>();

                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 84, 105, 112, 111 }), _bodyDetail.Tipo, NasaBooksEnum.ModEnums.FieldType.TEXTO));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 85, 115, 117, 97, 114, 105, 111, 69, 110, 118, 105, 111 }), _bodyDetail.UsuarioEnvio, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 78, 111, 109, 98, 114, 101 }), _bodyDetail.Nombre, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 111, 114, 114, 101, 111 }), _bodyDetail.Correo, NasaBooksEnum.ModEnums.FieldType.MULTILINE));
                    rowData.Add(new CLS_FieldValues(Encoding.ASCII.GetString(new byte[] { 67, 67, 79 }), _bodyDetail.CCO.ToString().Trim(), NasaBooksEnum.ModEnums.FieldType.CHECK));
                    _bodyDetails.Add(rowData);
                }

                if (!string.IsNullOrEmpty(HeaderTableName))
                {
                    return NasaMaestra.Functions.UpdateinBook(Encoding.ASCII.GetString(new byte[] { 67, 76, 83, 95, 80, 82, 79, 70, 73, 76, 69, 83, 95 }), _bodyInsert, _bodyDetails, item.Id, GetConnectionString());
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        return 0;
    }

    /// <summary>
    /// Runs a non-query built from fixed fragments around HeaderTableName and Id, and returns the
    /// result of ExecuteNonQuery converted to int.
    /// </summary>
    public int DeleteDocument(int Id)
    {
        return Convert.ToInt32(ProcnasaDataAccess.SqlHelper.ExecuteNonQuery(string.Format(Encoding.ASCII.GetString(new byte[] { 68, 69, 76, 69, 84, 69, 32, 70, 82, 79, 77, 32, 91 }) + HeaderTableName + Encoding.ASCII.GetString(new byte[] { 93, 32, 87, 72, 69, 82, 69, 32, 73, 100, 32, 61, 32 }) + Id + Encoding.ASCII.GetString(new byte[] { 59 })), GetConnectionString()));
    }

    /// <summary>
    /// Queries DetailTableName for rows tied to the given header Id and maps each row with
    /// MapDocumentDetail. It returns null, not an empty list, when no rows come back. Any failure
    /// is rethrown with a fixed text prefix added to the original message.
    /// </summary>
    public System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_DETInfo> GetDocumentDetails(int Id)
    {
        string nameField = string.Empty;
        try
        {

            if (!string.IsNullOrEmpty(DetailTableName))
            {
                nameField = string.Format(Encoding.ASCII.GetString(new byte[] { 83, 69, 76, 69, 67, 84, 32, 42, 32, 70, 82, 79, 77, 32, 91 }) + DetailTableName + Encoding.ASCII.GetString(new byte[] { 93, 32, 87, 72, 69, 82, 69, 32, 73, 100, 80, 97, 100, 114, 101, 32, 61, 32, 39 }) + Id + Encoding.ASCII.GetString(new byte[] { 39, 32, 79, 82, 68, 69, 82, 32, 66, 89, 32, 73, 100 }));
            }
            var res = ProcnasaDataAccess.SqlHelper.ExecuteDatatable(nameField, GetConnectionString());
            if (res != null && res.Rows.Count > 0)
            {
                System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_DETInfo> listDetails;
                listDetails = new System.Collections.Generic.List<EntityObject.CLS_Template_Email_DocumentSAT_DETInfo>();
                foreach (DataRow item in res.Rows)
                {
                    listDetails.Add(MapDocumentDetail(item));
                }
                return listDetails;

            }
        }
        catch (Exception ex)
        {
            throw new Exception(Encoding.ASCII.GetString(new byte[] { 71, 101, 116, 68, 101, 116, 97, 105, 108, 100, 101, 116, 97, 105, 108, 115, 32, 69, 114, 114, 111, 114, 58, 32 }) + ex.Message);
        }

        return null;
    }

    /// <summary>
    /// Uses the same DBNull-guarded copy as DataRowToEntityObject and fills both the detail's own
    /// key IdDET and the parent key Id. A value that Convert.ToInt32 or Convert.ToBoolean cannot
    /// convert throws, and the exception is rethrown with a fixed prefix.
    /// </summary>
    public EntityObject.CLS_Template_Email_DocumentSAT_DETInfo MapDocumentDetail(DataRow row)
    {
        try
        {
            EntityObject.CLS_Template_Email_DocumentSAT_DETInfo item = new EntityObject.CLS_Template_Email_DocumentSAT_DETInfo();

            if (row[Encoding.ASCII.GetString(new byte[] { 73, 100, 68, 101, 116 })] != DBNull.Value)
            {
                item.IdDET = Convert.ToInt32(row[Encoding.ASCII.GetString(new byte[] { 73, 100, 68, 101, 116 })]);
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 73, 100, 80, 97, 100, 114, 101 })] != DBNull.Value)
            {
                item.Id = Convert.ToInt32(row[Encoding.ASCII.GetString(new byte[] { 73, 100, 80, 97, 100, 114, 101 })]);
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 84, 105, 112, 111 })] != DBNull.Value)
            {
                item.Tipo = row[Encoding.ASCII.GetString(new byte[] { 84, 105, 112, 111 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 85, 115, 117, 97, 114, 105, 111, 69, 110, 118, 105, 111 })] != DBNull.Value)
            {
                item.UsuarioEnvio = row[Encoding.ASCII.GetString(new byte[] { 85, 115, 117, 97, 114, 105, 111, 69, 110, 118, 105, 111 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 78, 111, 109, 98, 114, 101 })] != DBNull.Value)
            {
                item.Nombre = row[Encoding.ASCII.GetString(new byte[] { 78, 111, 109, 98, 114, 101 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 67, 111, 114, 114, 101, 111 })] != DBNull.Value)
            {
                item.Correo = row[Encoding.ASCII.GetString(new byte[] { 67, 111, 114, 114, 101, 111 })].ToString();
            }
            if (row[Encoding.ASCII.GetString(new byte[] { 67, 67, 79 })] != DBNull.Value)
            {
                item.CCO = Convert.ToBoolean(row[Encoding.ASCII.GetString(new byte[] { 67, 67, 79 })]);
            }

            return item;
        }
        catch (Exception ex)
        {
            throw new Exception(Encoding.ASCII.GetString(new byte[] { 68, 101, 116, 97, 105, 108, 115, 32, 69, 114, 114, 111, 114, 58, 32 }) + ex.Message);
        }
    }

    /// <summary>
    /// Runs a non-query against DetailTableName for the given header Id and discards the result.
    /// Failures are rethrown with the same prefix that MapDocumentDetail uses.
    /// </summary>
    public void DeleteDocumentDetails(int Id)
    {
        try
        {
            Convert.ToInt32(ProcnasaDataAccess.SqlHelper.ExecuteNonQuery(string.Format(Encoding.ASCII.GetString(new byte[] { 68, 69, 76, 69, 84, 69, 32, 70, 82, 79, 77, 32 }) + DetailTableName + Encoding.ASCII.GetString(new byte[] { 32, 87, 72, 69, 82, 69, 32, 73, 100, 80, 97, 100, 114, 101, 32, 61, 32 }) + Id), GetConnectionString()));
        }
        catch (Exception ex)
        {
            throw new Exception(Encoding.ASCII.GetString(new byte[] { 68, 101, 116, 97, 105, 108, 115, 32, 69, 114, 114, 111, 114, 58, 32 }) + ex.Message);

        }
    }
}
