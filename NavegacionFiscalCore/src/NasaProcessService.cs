/*
 * Wraps a process data-access object to load, save and delete CLS_NasaProcess_Info records, and
 * builds the book definition for the process parameter form. The connection string is read from
 * and written to the data-access object itself. CreateBookStructure assembles a book header and a
 * template whose fields come from BuildTemplateFields. BuildTemplateFields turns a fixed list of
 * comma-separated descriptors into positioned, typed template fields. Failures in GetProcess,
 * SaveProcess and CreateBookStructure are rethrown as plain Exception objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EntityObject = NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info;
using DataAccess = NavegacionFiscalCore.DataLayer.Procesos.CLS_LorvavexProcess_DAL;
using NasaBooks = LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using NasaBookEntities = LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using NasaBookCollections = LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer;

sealed class NasaProcessService
{
    /// <summary>
    /// One data-access instance per service; every data call and the connection string go through
    /// it.
    /// </summary>
    private DataAccess myDataAccess = new DataAccess();
    /// <summary>
    /// Fixed version text that is stamped onto each template built by CreateBookStructure.
    /// </summary>
    private string NastemplateVersion = Encoding.ASCII.GetString(new byte[] { 49, 46, 48, 46, 48 });

    public string GetConnectionString()
    {
        return myDataAccess.ConnectionString;
    }

    public void SetConnectionString(string value)
    {
        myDataAccess.ConnectionString = value;
    }

    /// <summary>
    /// Returns the record only when it is non-null and its Id is positive, so a record with a zero
    /// or negative Id counts as not found.
    /// </summary>
    public EntityObject GetProcess(int Id)
    {
        try
        {
            EntityObject item = myDataAccess.GetEntityObject(Id);
            if (item != null && item.Id > 0)
            {
                return item;
            }
            else
            {
                return null;
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Id 0 marks a new record and goes to Insert; any other Id, including a negative one, goes to
    /// Update. The method returns the data layer's result, or 0 for a null item.
    /// </summary>
    public int SaveProcess(EntityObject item)
    {
        try
        {
            if (item != null)
            {
                if (item.Id == 0)
                {
                    return myDataAccess.Insert(item);
                }
                else
                {
                    return myDataAccess.Update(item);
                }
            }
        }
        catch (Exception exc)
        {
            throw new Exception(exc.Message);
        }

        return 0;
    }

    /// <summary>
    /// There is no try/catch here, so exceptions from the data layer reach the caller unchanged.
    /// </summary>
    public int DeleteProcess(int Id)
    {
        return myDataAccess.Delete(Id);
    }

    /// <summary>
    /// The book's Name and HeaderTableName take the same looked-up string. NasaTable is used only
    /// as the first argument of the CLS_BookStructure constructor.
    /// </summary>
    public NasaBooks.CLS_BookStructure CreateBookStructure(string NasaTable)
    {

        try
        {
            NasaBookEntities.CLS_BookInfo Book = new NasaBookEntities.CLS_BookInfo();
            Book.Description = "Parámetros de Procesos Nasa";
            Book.IsForModule = true;
            Book.Name = StringLookup.du(1035983400);
            Book.HeaderTableName = StringLookup.du(1035983400);

            var nastemplate = new NasaBooks.CLS_Template();
            nastemplate.Description = "Parámetros de Procesos Nasa";
            nastemplate.Fields = BuildTemplateFields();
            nastemplate.Version = NastemplateVersion;

            return new NasaBooks.CLS_BookStructure(NasaTable, Book, StringLookup.du(1035983418), nastemplate);
        }
        catch (Exception ex)
        {
            throw new Exception(string.Format(StringLookup.du(1035962260), ex.Message));
        }
    }

    /// <summary>
    /// Each descriptor has twelve comma-separated columns, read as follows: 0 name, 1 description,
    /// 2 type code, 3 length, 4 hide, 5 mandatory, 6 base field, 7 multiline, 8 read-only, 9 email,
    /// 10 default value, 11 section code.
    /// </summary>
    public NasaBookCollections.CLS_Template_Field_Collection BuildTemplateFields()
    {
        NasaBooks.CLS_Template_Fields NastemplateField;

        List<string> Fields;
        Fields = new List<string>();
        {
            // Every descriptor repeats its name as its description. Because entries are split on
            // ',', no looked-up value may contain a comma, or the column indexes shift.
            Fields.Add($"{StringLookup.du(1035983501)},{StringLookup.du(1035983501)}," +
                $"{StringLookup.du(1035960824)},{StringLookup.du(1035983517)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{string.Empty},{StringLookup.du(1035961808)}");
            Fields.Add($"{StringLookup.du(1035983535)},{StringLookup.du(1035983535)}," +
                $"{StringLookup.du(1035960824)},{StringLookup.du(1035983517)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{string.Empty},{StringLookup.du(1035961808)}");
            Fields.Add($"{StringLookup.du(1035983548)},{StringLookup.du(1035983548)}," +
                $"{StringLookup.du(1035960824)},{StringLookup.du(1035983517)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{string.Empty},{StringLookup.du(1035961808)}");
            Fields.Add($"{StringLookup.du(1035986247)},{StringLookup.du(1035986247)}," +
                $"{StringLookup.du(1035960824)},{StringLookup.du(1035986257)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{string.Empty},{StringLookup.du(1035961808)}");
            // The last two descriptors use a different type code. Their length column holds the
            // value the Length check treats as absent, so they get no Length and the default
            // width.
            Fields.Add($"{StringLookup.du(1035986267)},{StringLookup.du(1035986267)}," +
                $"{StringLookup.du(1035960767)},{StringLookup.du(1035960420)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035961808)}");
            Fields.Add($"{StringLookup.du(1035986280)},{StringLookup.du(1035986280)}," +
                $"{StringLookup.du(1035960767)},{StringLookup.du(1035960420)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035960428)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035983526)},{StringLookup.du(1035983526)}," +
                $"{StringLookup.du(1035960420)},{StringLookup.du(1035961808)}");
        }

        // X stays at 5, while Y and the tab index grow before each field is placed. The first
        // field lands at Y=25 with tab 5, the second at Y=45 with tab 10, and the sixth at Y=125
        // with tab 30.
        int currentX = 5;
        int currentY = 5;
        int currentTabIndex = 0;

        int widthX = 112;
        int widthY = 20;
        int widthTab = 5;

        var fieldCollectionz = new NasaBookCollections.CLS_Template_Field_Collection();
        foreach (var i in Fields)
        {
            NastemplateField = new NasaBooks.CLS_Template_Fields();
            string[] columns = i.Split(',');
            currentY = currentY + widthY;
            currentTabIndex = currentTabIndex + widthTab;

            NastemplateField.Coord_X = currentX;
            NastemplateField.Coord_Y = currentY;
            NastemplateField.TabIndex = currentTabIndex;
            // Each flag column is compared with one looked-up value; any other text gives false.
            NastemplateField.Hide = columns[4] == StringLookup.du(1035960428) ? true : false;
            NastemplateField.isMandatory = columns[5] == StringLookup.du(1035960428) ? true : false;
            NastemplateField.FieldName = columns[0];
            NastemplateField.Description = columns[1];

            string fieldType = columns[2];
            // A type code that matches no branch leaves FieldType unset. The last branch copies
            // its code through unchanged.
            if (fieldType == StringLookup.du(1035960824))
            {
                NastemplateField.FieldType = StringLookup.du(1035961816);
            }
            else if (fieldType == StringLookup.du(1035960716))
            {
                NastemplateField.FieldType = StringLookup.du(1035960386);
            }
            else if (fieldType == StringLookup.du(1035960720))
            {
                NastemplateField.FieldType = StringLookup.du(1035961501);
                NastemplateField.Letter = string.Empty;
            }
            else if (fieldType == StringLookup.du(1035960741))
            {
                NastemplateField.FieldType = StringLookup.du(1035961731);
            }
            else if (fieldType == StringLookup.du(1035960745))
            {
                NastemplateField.FieldType = StringLookup.du(1035960406);
            }
            else if (fieldType == StringLookup.du(1035960767))
            {
                NastemplateField.FieldType = StringLookup.du(1035960767);
            }

            // Length and BaseField are parsed only when the column is not the absent marker. Other
            // non-numeric text makes Convert.ToInt32 throw, and CreateBookStructure rethrows that
            // exception.
            if (columns[3] != StringLookup.du(1035960420))
            {
                NastemplateField.Length = Convert.ToInt32(columns[3]);
            }

            if (columns[6] != StringLookup.du(1035960420))
            {
                NastemplateField.BaseField = Convert.ToInt32(columns[6]);
            }
            NastemplateField.MultiLine = columns[7] == StringLookup.du(1035960428) ? true : false;
            NastemplateField.IsEmail = columns[9] == StringLookup.du(1035960428) ? true : false;
            // Width is the length when it is numeric and above 112, capped at 500; otherwise it is
            // 112. For example, 80 gives 112, 300 gives 300 and 800 gives 500.
            NastemplateField.Width = columns[3] != StringLookup.du(1035960420) && Convert.ToInt32(columns[3]) > widthX ? Convert.ToInt32(columns[3]) > 500 ? 500 : Convert.ToInt32(columns[3]) : widthX;
            NastemplateField.Read_Only = columns[8] == StringLookup.du(1035960428) ? true : false;
            NastemplateField.DefaultValue = columns[10];

            // The section code picks 'E' or 'D', and both set ActualizaChecka. Any other code
            // leaves SectionType and ActualizaChecka at their defaults. All six descriptors carry
            // the same section code.
            if (columns[11] == StringLookup.du(1035961808))
            {
                NastemplateField.SectionType = 'E';
                NastemplateField.ActualizaChecka = true;
            }
            else if (columns[11] == StringLookup.du(1035960437))
            {
                NastemplateField.SectionType = 'D';
                NastemplateField.ActualizaChecka = true;

            }
            fieldCollectionz.Add(NastemplateField);
        }
        return fieldCollectionz;
    }
}
