/*
 * Serves as a middle layer over CLS_Documentos_SATDAL for SAT document catalog records, wrapping
 * each call with its own error message. The connection string set through SetConnectionString is
 * stored on the same DAL instance, so it applies to every later data call. SeedDocumentTypes fills
 * the catalog from the DocumentSAT enum by calling GetDocumentByKeys and SaveDocument for each
 * name. CreateBookStructure builds a "Documentos" book whose template fields come from
 * BuildTemplateFields.
 */
using NavegacionFiscalCore.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;
using NavegacionFiscalCore.DataLayer;
using System;
using System.Collections.Generic;

internal sealed class DocumentSatManager
{
    #region Properties y Variables.

    /// <summary>
    /// A single DAL instance serves every data method of this manager and also holds its connection
    /// string.
    /// </summary>
    private CLS_Documentos_SATDAL BLL = new CLS_Documentos_SATDAL();

    /// <summary>
    /// This version is stamped on every template that CreateBookStructure produces.
    /// </summary>
    private string _TemplateVersion = "V01";

    #endregion Properties y Variables.

    #region Constructor.

    public DocumentSatManager()
    { }

    #endregion Constructor.

    #region DataAccess.

    public string GetConnectionString()
    { return BLL.ConnectionString; }
    public void SetConnectionString(string ConectionString)
    { BLL.ConnectionString = ConectionString; }

    public CLS_Documentos_SATInfo GetDocumentById(int Folio)
    {
        try
        {
            CLS_Documentos_SATInfo o = BLL.GetEntityObject(Folio);
            // A record whose Id is 0 or less is treated as not found, so callers get null instead
            // of an empty object.
            if (o != null && o.Id > 0)
            { return o; }
            else
            { return null; }
        }
        catch (Exception ex) { throw new Exception(ex.Message); }
    }
    
    public CLS_Documentos_SATInfo GetDocumentByKeys(string Cve_Doc, string Documento)
    {
        try
        {
            return BLL.GetEntityObject(Cve_Doc, Documento);
        }
        catch (Exception ex) { throw new Exception("Error en Capa Intermedia: " + ex.Message); }
    }

    public List<CLS_Documentos_SATInfo> GetAllDocuments()
    {
        try
        {
            return BLL.GetEntityObject();
        }
        catch (Exception ex) { throw new Exception("Error en Capa Intermedia: " + ex.Message); }
    }

    public int SaveDocument(CLS_Documentos_SATInfo o)
    {
        try
        {
            if (o != null)
            {
                // Id 0 marks a new record, which is inserted; any other Id updates the existing
                // row. The DAL's return value is passed back as it is.
                if (o.Id == 0)
                    return BLL.Insert(o);
                else
                    return BLL.Update(o);
            }
        }
        catch (Exception ex) { throw new Exception(ex.Message); }
        // Reached only for a null input, which returns 0 without touching the database.
        return 0;
    }

    public int DeleteDocument(int Id)
    {
        return BLL.Delete(Id);
    }

    #endregion DataAccess.

    #region Categories.

    public void SeedDocumentTypes()
    {
        try
        {
            // Enum names come back in declaration order, and that order determines each key.
            string[] send = Enum.GetNames(typeof(CLS_Enums_Info.DocumentSAT));
            string Clave_Doc_SAT = "DC";
            int cont = 0;
            foreach (string item in send)
            {
                CLS_Documentos_SATInfo obj;
                cont = cont + 1;
                // The counter is padded to two digits: the first name gets DC01, the twelfth DC12,
                // and the hundredth DC100. Reordering or inserting enum members would therefore
                // shift the keys of later entries.
                string Claves = Clave_Doc_SAT + string.Format(@"{0:00}", cont);
                // Underscores become spaces, so a member named A_B is stored with the document
                // name "A B".
                string Nom = item.Replace('_', ' ');
                obj = GetDocumentByKeys(Claves, Nom);
                // The lookup uses both key and name, so an entry is skipped only when both already
                // match. Rerunning the seed then adds nothing new.
                if ( obj == null || obj.Id <= 0)
                {
                    obj = new CLS_Documentos_SATInfo();
                    obj.Cve_Doc = Clave_Doc_SAT + string.Format(@"{0:00}", cont);
                    obj.Documento = item.Replace('_', ' ');
                    SaveDocument(obj);
                }
            }
        }
        catch (Exception ex)
        { throw new Exception("Catálogo Documentos en la capa intermedia (BLL): " + ex.Message); }
    }

    #endregion Categories.

    #region BookStructure.

    public CLS_BookStructure CreateBookStructure(string Document)
    {
        try
        {
            CLS_BookInfo bookInfo = new CLS_BookInfo();
            bookInfo.Description = "Documentos";
            bookInfo.IsForModule = true;
            bookInfo.Name = "Documentos";
            CLS_Template template = new CLS_Template("Documentos");
            template.Description = "Documentos";
            template.Fields = BuildTemplateFields();
            template.Version = _TemplateVersion;
            // Document is passed through as the first constructor argument. The book info and
            // template both use the name "Documentos".
            return new CLS_BookStructure(Document, bookInfo, "Documentos", template);

        }
        catch (Exception ex)
        {
            throw new Exception(string.Format("Error capa Business: Plantilla 'Documentos' {0}", ex.Message));
        }
    }


    public CLS_Template_Field_Collection BuildTemplateFields()
    {
        CLS_Template_Field_Collection TemplateFiels = new CLS_Template_Field_Collection();

        CLS_Template_Fields item;

        List<string> DataFormat = new List<string>();

        // Each row is a comma-separated field description, split into columns and read by
        // position. Column 0 is X, 1 is Y, 2 is the field name, 3 is the description and 4 is the
        // type.
        DataFormat.Add(string.Format("{0},{1},{2},{3},{4}", 0, 6, CLS_Template_Fields.Label, 112, 50));
        DataFormat.Add(string.Format("{0},{1},{2},{3},{4}", 0, 33, CLS_Template_Fields.Label, 500, 500));
        var TabIndex = 0;
        int Incremento = 5;
        foreach (var fila in DataFormat)
        {
            item = new CLS_Template_Fields();

            string[] columna = fila.Split(new char[] { ',' });
            // TabIndex is raised before it is assigned, so the first field gets 5 and the second
            // gets 10, which leaves gaps for later fields.
            TabIndex += Incremento;

            item.Coord_X = Convert.ToInt32(columna[0]);
            item.Coord_Y = Convert.ToInt32(columna[1]);
            item.TabIndex = TabIndex;

            item.FieldName = columna[2];
            item.Description = columna[3];

            string Tipo = columna[4];

            // The type text is compared with the CLS_Template_Fields constants. An unmatched value
            // leaves FieldType unset.
            switch (Tipo)
            {
                case CLS_Template_Fields.CheckBox:
                    item.FieldType = CLS_Template_Fields.CheckBox;
                    break;
                case CLS_Template_Fields.Email:
                    item.FieldType = CLS_Template_Fields.Email;
                    break;
                case CLS_Template_Fields.Label:
                    item.FieldType = CLS_Template_Fields.Label;
                    item.Letter = columna[5];
                    break;
                case CLS_Template_Fields.Text:
                    item.FieldType = CLS_Template_Fields.Text;
                    break;
                case CLS_Template_Fields.Phone:
                    item.FieldType = CLS_Template_Fields.Phone;
                    break;
                default:
                    break;
            }

            item.Width = Convert.ToInt32(columna[6]);

            // The Nada marker means no value, so Length keeps its default. Column 9 follows the
            // same rule for BaseField.
            if (columna[7] != CLS_Template_Fields.Nada)
            {
                item.Length = Convert.ToInt32(columna[7]);
            }

            // A flag is true only on an exact match with Si. Any other text, including differently
            // cased text, gives false.
            item.isMandatory = columna[8] == CLS_Template_Fields.Si ? true : false;

            if (columna[9] != CLS_Template_Fields.Nada)
            {
                item.BaseField = Convert.ToInt32(columna[9]);
            }

            item.Hide = columna[10] == CLS_Template_Fields.Si ? true : false;

            item.MultiLine = columna[11] == CLS_Template_Fields.Si ? true : false;

            item.Read_Only = columna[12] == CLS_Template_Fields.Si ? true : false;

            item.IsEmail = columna[13] == CLS_Template_Fields.Si ? true : false;

            item.DefaultValue = columna[14];

            // Seccion_Empleado sets section 'E' and Seccion_Demandado sets 'D', and both set
            // ActualizaChecka. Any other value leaves both properties untouched.
            if (columna[15] == CLS_Template_Fields.Seccion_Empleado)
            {
                item.SectionType = 'E';
                item.ActualizaChecka = true;
            }
            else if (columna[15] == CLS_Template_Fields.Seccion_Demandado)
            {
                item.SectionType = 'D';
                item.ActualizaChecka = true;
            }

            TemplateFiels.Add(item);
        }
        return TemplateFiels;
    }

    #endregion BookStructure.
}
