// Stand-in for the vendor framework LORVAVEX.MINETRA eBook file attachments (not served by any
// registry here): a file attached to one field of one book row, kept in LV_ARCHIVO_ADJUNTO.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using LORVAVEX.EVRERA;
using LORVAVEX.EVRERA.DataAccess;
using LORVAVEX.MINETRA.CoreFoundation.eBook.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects
{
    public class CLS_FileFieldAttachInfo
    {
        public int BookId { get; set; }
        public string SectionType { get; set; }
        public int RowId { get; set; }
        public string FieldName { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public byte[] FileData { get; set; }
        public int FileSize { get; set; }
        public DateTime UploadDate { get; set; }
        public string UserInitials { get; set; }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.DataLayer
{
    public class CLS_FileFieldAttachmentDAO
    {
        private const string Key = " WHERE ID_LIBRO = @book AND SECCION = @section AND NUM_DOC = @row AND CAMPO = @field";

        public int Insert(CLS_FileFieldAttachInfo info)
        {
            return SqlHelper.ExecuteNonQuery("INSERT INTO LV_ARCHIVO_ADJUNTO (ID_LIBRO, SECCION, NUM_DOC, CAMPO, NOMBRE_ARCHIVO, TIPO_CONTENIDO, DATOS, TAMANO, FHA_CARGA, INICIALES) " +
                "VALUES (@book, @section, @row, @field, @name, @type, @data, @size, @date, @user)", GLOBAL.CONFIG.SystemConnectionString, Parameters(info));
        }

        public int Update(CLS_FileFieldAttachInfo info)
        {
            return SqlHelper.ExecuteNonQuery("UPDATE LV_ARCHIVO_ADJUNTO SET NOMBRE_ARCHIVO = @name, TIPO_CONTENIDO = @type, DATOS = @data, TAMANO = @size, FHA_CARGA = @date, INICIALES = @user" + Key,
                GLOBAL.CONFIG.SystemConnectionString, Parameters(info));
        }

        public int Delete(int bookId, string sectionType, int rowId, string fieldName)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM LV_ARCHIVO_ADJUNTO" + Key, GLOBAL.CONFIG.SystemConnectionString, KeyParameters(bookId, sectionType, rowId, fieldName));
        }

        internal static DataRow Get(int bookId, string sectionType, int rowId, string fieldName)
        {
            DataTable table = SqlHelper.ExecuteDatatable("SELECT NOMBRE_ARCHIVO, DATOS FROM LV_ARCHIVO_ADJUNTO" + Key,
                GLOBAL.CONFIG.SystemConnectionString, KeyParameters(bookId, sectionType, rowId, fieldName));
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        private static SqlParameter[] KeyParameters(int bookId, string sectionType, int rowId, string fieldName)
        {
            return new[] { new SqlParameter("@book", bookId), new SqlParameter("@section", sectionType ?? string.Empty),
                new SqlParameter("@row", rowId), new SqlParameter("@field", fieldName ?? string.Empty) };
        }

        private static SqlParameter[] Parameters(CLS_FileFieldAttachInfo info)
        {
            SqlParameter[] key = KeyParameters(info.BookId, info.SectionType, info.RowId, info.FieldName);
            return new[] { key[0], key[1], key[2], key[3], new SqlParameter("@name", info.FileName),
                new SqlParameter("@type", (object)info.ContentType ?? DBNull.Value), new SqlParameter("@data", info.FileData),
                new SqlParameter("@size", info.FileSize), new SqlParameter("@date", info.UploadDate),
                new SqlParameter("@user", (object)info.UserInitials ?? DBNull.Value) };
        }
    }
}

namespace LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer
{
    public class CLS_FileFieldAttachmentBAL
    {
        /// <summary>Largest file taken (20 MB).</summary>
        private const int MaxFileSize = 20 * 1024 * 1024;

        /// <summary>Name of the file attached to that field, or null.</summary>
        public string GetFileName(int bookId, string sectionType, int rowId, string fieldName)
        {
            return CLS_FileFieldAttachmentDAO.Get(bookId, sectionType, rowId, fieldName)?["NOMBRE_ARCHIVO"].ToString();
        }

        /// <summary>Bytes of the file attached to that field, or null.</summary>
        public byte[] GetFileData(int bookId, string sectionType, int rowId, string fieldName)
        {
            return CLS_FileFieldAttachmentDAO.Get(bookId, sectionType, rowId, fieldName)?["DATOS"] as byte[];
        }

        /// <summary>True when the field names an existing book, a row, a section and a field.</summary>
        public bool FieldConfigurationIsValid(int bookId, string sectionType, int rowId, string fieldName)
        {
            return rowId > 0 && !string.IsNullOrEmpty(sectionType) && !string.IsNullOrEmpty(fieldName)
                && Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM LV_LIBRO WHERE ID = @book",
                    GLOBAL.CONFIG.SystemConnectionString, new SqlParameter("@book", bookId))) > 0;
        }

        /// <summary>True when the file has a name and data no larger than 20 MB.</summary>
        public bool FileConfigurationIsValid(CLS_FileFieldAttachInfo info)
        {
            return info != null && !string.IsNullOrEmpty(info.FileName) && info.FileData != null
                && info.FileData.Length > 0 && info.FileData.Length <= MaxFileSize;
        }

        /// <summary>Attaches the file at that path to the field (replacing the one there); false when it cannot.</summary>
        public bool UploadFile(int bookId, string sectionType, int rowId, string fieldName, string userInitials, string fileFullName)
        {
            if (!FieldConfigurationIsValid(bookId, sectionType, rowId, fieldName) || !File.Exists(fileFullName)) return false;
            byte[] data = File.ReadAllBytes(fileFullName);
            CLS_FileFieldAttachInfo info = new CLS_FileFieldAttachInfo
            {
                BookId = bookId, SectionType = sectionType, RowId = rowId, FieldName = fieldName,
                FileName = Path.GetFileName(fileFullName), ContentType = Path.GetExtension(fileFullName),
                FileData = data, FileSize = data.Length, UploadDate = DateTime.Now, UserInitials = userInitials
            };
            if (!FileConfigurationIsValid(info)) return false;
            CLS_FileFieldAttachmentDAO dao = new CLS_FileFieldAttachmentDAO();
            if (GetFileName(bookId, sectionType, rowId, fieldName) == null) dao.Insert(info); else dao.Update(info);
            return true;
        }
    }
}
