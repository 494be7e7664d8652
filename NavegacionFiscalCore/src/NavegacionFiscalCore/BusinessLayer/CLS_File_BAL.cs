using LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects;
using System;
using System.IO;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Attaches files to eBook records, identified by book, section, row and field.
    /// </summary>
    public class CLS_File_BAL
    {
        #region Contructors

        public CLS_File_BAL()
        {
        }

        #endregion



        /// <summary>
        /// Método que permite cargar archivos al repositorio de eBook
        /// </summary>
        /// <param name="BookId">Id del Libro en donde se quiere almacenar el archivo</param>
        /// <param name="RowId">Id de la fila a la cual se asocia el archivo</param>
        /// <param name="FieldName">Nombre del campo a la cual se asocia el archivo</param>
        /// <param name="UserInitials">Iniciales del usuario que carga el archivo</param>
        /// <param name="FileFullName">Ruta completa del archivo que se quiere almacenar. Si la ruta es nula o vacía, se procede a eliminar el archivo que esté relacionado con los parámetros</param>
        /// <returns></returns>
        public static bool UploadFile(int BookId, string SectionType, int RowId, string FieldName, string UserInitials, string FileFullName)
        {
            try
            {
                
                var oBAL = new CLS_FileFieldAttachmentBAL();

                var oDAO = new CLS_FileFieldAttachmentDAO();

                // Nothing is read, deleted or written unless the book, section, row and field form
                // a valid configuration; otherwise the method returns false.
                if (oBAL.FieldConfigurationIsValid(BookId, SectionType, RowId, FieldName))
                {
                    // A null or empty path removes the attachment for this cell instead of
                    // uploading.
                    if (string.IsNullOrEmpty(FileFullName))
                    {
                        oDAO.Delete(BookId, SectionType, RowId, FieldName);
                        return true;
                    }
                    // A path without an extension is rejected, since the extension is stored as
                    // the content type.
                    if (File.Exists(FileFullName) && Path.HasExtension(FileFullName))
                    {
                        var oFileInfo = new FileInfo(FileFullName);

                        if (oFileInfo.Exists)
                        {
                            // An existing stored file name means the cell already holds an
                            // attachment, so it is updated rather than inserted.
                            var sFileName = oBAL.GetFileName(BookId, SectionType, RowId, FieldName);

                            // The whole file is loaded into memory and its byte length becomes the
                            // stored size.
                            var aFileBytes = File.ReadAllBytes(oFileInfo.FullName);

                            CLS_FileFieldAttachInfo oFileInfo1 = new CLS_FileFieldAttachInfo()
                            {
                                BookId = BookId,
                                ContentType = oFileInfo.Extension,
                                FieldName = FieldName,
                                FileData = aFileBytes,
                                FileName = oFileInfo.Name,
                                FileSize = aFileBytes.Length,
                                RowId = RowId,
                                SectionType = SectionType,
                                UploadDate = DateTime.Now,
                                UserInitials = UserInitials
                            };

                            if (oBAL.FileConfigurationIsValid(oFileInfo1))
                            {
                                if (string.IsNullOrEmpty(sFileName))
                                {
                                    oDAO.Insert(oFileInfo1);
                                }
                                else
                                {
                                    oDAO.Update(oFileInfo1);
                                }
                            }

                            // Returns false when FileConfigurationIsValid rejects the file and
                            // nothing is saved.
                            return oBAL.FileConfigurationIsValid(oFileInfo1);
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Every failure is written to the console and rethrown with a new message, so only
                // the text of the cause reaches callers.
                string sError = $"Error al cargar el archivo complementario al PML: {ex.Message}";
                Console.WriteLine(sError);
                throw new Exception(sError);
            }
        }
    }
}
