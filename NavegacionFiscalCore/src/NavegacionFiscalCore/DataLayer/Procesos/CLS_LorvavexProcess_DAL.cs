/*
 * Maps rows of the LorvavexProcess book to and from CLS_NasaProcess_Info objects. When
 * CONFIG.SystemConnectionString is set, the constructor takes it as the connection string and asks
 * CLS_MAESTRA for the header table name. Those two fields are shared state that all four public
 * methods read afterwards. GetEntityObject and Delete format SQL text against the table name and
 * run it through SqlHelper, with qf turning the first returned row into an entity. Insert and
 * Update pack the same six columns into a CLS_FieldValues list and pass it to Functions.
 */
namespace NavegacionFiscalCore.DataLayer.Procesos
{
    using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
    using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
    using static LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer.ModEnums;
    using static LORVAVEX.EVRERA.GLOBAL;
    using LORVAVEX.EVRERA.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Data access for the LorvavexProcess book. Reads go through a resolved header table name,
    /// while writes go through the book name.
    /// </summary>
    public class CLS_LorvavexProcess_DAL
    {
        /// <summary>
        /// Built in the constructor with the same connection string and used there to resolve the
        /// header table name into qd.
        /// </summary>
        private CLS_MAESTRA qc;
        public const string BookName = "LorvavexProcess";
        /// <summary>
        /// Backing field of ConnectionString; null when the constructor found no system connection
        /// string and nothing has assigned the property since.
        /// </summary>
        private string qe;
        /// <summary>
        /// Table name used by GetEntityObject and Delete, and tested for emptiness by Insert and
        /// Update; holds the book name unless GetHeaderTableName replaced it.
        /// </summary>
        private string qd;

        public CLS_LorvavexProcess_DAL()
        {
            // Seeded before the configuration check, so with no system connection string qd keeps
            // the book name instead of a resolved header table name.
            this.qd = "LorvavexProcess";
            if (!string.IsNullOrEmpty(CONFIG.SystemConnectionString))
            {
                this.ConnectionString = CONFIG.SystemConnectionString;
                this.qc = new CLS_MAESTRA { ConnectionString = this.ConnectionString };
                this.qd = this.qc.GetHeaderTableName("LorvavexProcess");
            }
        }

        /// <summary>
        /// Returns null when qd is empty, the query gives a null table or no row matches. With qd
        /// still "LorvavexProcess" and Id 42, the text run is SELECT * FROM LorvavexProcess where
        /// N_RCD = 42.
        /// </summary>
        public NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info GetEntityObject(int Id)
        {
            if (!string.IsNullOrEmpty(this.qd))
            {
                DataTable table = SqlHelper.ExecuteDatatable(string.Format("SELECT * FROM {0} where N_RCD = {1}", this.qd, Id), this.ConnectionString);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    // Any further matching rows are ignored; only the first is mapped.
                    return this.qf(table.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Copies each non-DBNull column into a new entity, so a DBNull column leaves that property
        /// at the new object's default. Id is read from NUM_DOC, not from the N_RCD column
        /// GetEntityObject filters on. Indexing by name throws if the row's table lacks any of the
        /// seven columns, and Convert throws on values it cannot convert.
        /// </summary>
        private NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info qf(DataRow drSource)
        {
            if (drSource == null)
            {
                throw new ArgumentNullException("drSource");
            }
            NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info info = new NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info();
            if (drSource["NUM_DOC"] != DBNull.Value)
            {
                info.Id = Convert.ToInt32(drSource["NUM_DOC"]);
            }
            if (drSource["PROCESSID"] != DBNull.Value)
            {
                info.PROCESSID = drSource["PROCESSID"].ToString();
            }
            if (drSource["MODULE"] != DBNull.Value)
            {
                info.MODULE = drSource["MODULE"].ToString();
            }
            if (drSource["NAME"] != DBNull.Value)
            {
                info.NAME = drSource["NAME"].ToString();
            }
            if (drSource["DESCRIPTION"] != DBNull.Value)
            {
                info.DESCRIPTION = drSource["DESCRIPTION"].ToString();
            }
            if (drSource["ISAUTO"] != DBNull.Value)
            {
                info.ISAUTO = Convert.ToBoolean(drSource["ISAUTO"]);
            }
            if (drSource["SERVER0"] != DBNull.Value)
            {
                info.SERVER0 = Convert.ToBoolean(drSource["SERVER0"]);
            }
            return info;
        }

        /// <summary>
        /// Sends six columns, without Id, under the book name and returns whatever InsertinBook
        /// returns; returns 0 without writing when the entity is null or qd is empty. Any exception
        /// reaches the caller as a plain Exception carrying only the original message, not its
        /// original type.
        /// </summary>
        public int Insert(NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info LorvavexProcess_)
        {
            try
            {
                if (LorvavexProcess_ != null)
                {
                    List<CLS_FieldValues> items = new List<CLS_FieldValues>();
                    items.Add(new CLS_FieldValues("PROCESSID", LorvavexProcess_.PROCESSID, FieldType.STRING));
                    items.Add(new CLS_FieldValues("MODULE", LorvavexProcess_.MODULE, FieldType.STRING));
                    items.Add(new CLS_FieldValues("NAME", LorvavexProcess_.NAME, FieldType.STRING));
                    items.Add(new CLS_FieldValues("DESCRIPTION", LorvavexProcess_.DESCRIPTION, FieldType.STRING));
                    // Booleans are passed as their ToString text, for example "True", tagged
                    // FieldType.BIT.
                    items.Add(new CLS_FieldValues("ISAUTO", LorvavexProcess_.ISAUTO.ToString(), FieldType.BIT));
                    items.Add(new CLS_FieldValues("SERVER0", LorvavexProcess_.SERVER0.ToString(), FieldType.BIT));
                    if (!string.IsNullOrEmpty(this.qd))
                    {
                        return Functions.InsertinBook("LorvavexProcess", items, null, this.ConnectionString);
                    }
                }
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            return 0;
        }

        /// <summary>
        /// Writes the same six columns as Insert to the record keyed by the entity's Id widened to
        /// long, returning UpdateinBook's result, or 0 when the entity is null or qd is empty.
        /// Exceptions are rethrown the same way as in Insert.
        /// </summary>
        public int Update(NavegacionFiscalCore.EntityObjects.Procesos.CLS_NasaProcess_Info LorvavexProcess_)
        {
            try
            {
                if (LorvavexProcess_ != null)
                {
                    List<CLS_FieldValues> items = new List<CLS_FieldValues>();
                    items.Add(new CLS_FieldValues("PROCESSID", LorvavexProcess_.PROCESSID, FieldType.STRING));
                    items.Add(new CLS_FieldValues("MODULE", LorvavexProcess_.MODULE, FieldType.STRING));
                    items.Add(new CLS_FieldValues("NAME", LorvavexProcess_.NAME, FieldType.STRING));
                    items.Add(new CLS_FieldValues("DESCRIPTION", LorvavexProcess_.DESCRIPTION, FieldType.STRING));
                    items.Add(new CLS_FieldValues("ISAUTO", LorvavexProcess_.ISAUTO.ToString(), FieldType.BIT));
                    items.Add(new CLS_FieldValues("SERVER0", LorvavexProcess_.SERVER0.ToString(), FieldType.BIT));
                    if (!string.IsNullOrEmpty(this.qd))
                    {
                        return Functions.UpdateinBook("LorvavexProcess", items, null, (long) LorvavexProcess_.Id, this.ConnectionString);
                    }
                }
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            return 0;
        }

        /// <summary>
        /// Filters on the N_RCD column with the numeric Id formatted into the SQL text. Returns the
        /// affected row count reported by ExecuteNonQuery.
        /// </summary>
        public int Delete(int Id)
        {
            // Unlike the other methods, qd is used without an emptiness check; Id 7 with no
            // matching row gives a count of 0.
            return Convert.ToInt32(SqlHelper.ExecuteNonQuery(string.Format("DELETE FROM {0} where N_RCD = {1}", this.qd, Id), this.ConnectionString));
        }

        /// <summary>
        /// Assigning it after construction changes the connection used by later SqlHelper and
        /// Functions calls, but neither qc nor the table name already held in qd.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return this.qe;
            }
            set
            {
                this.qe = value;
            }
        }
    }
}
