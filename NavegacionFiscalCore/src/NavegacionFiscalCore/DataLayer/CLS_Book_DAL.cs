using System;
using System.Collections.Generic;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos común de los books del navegador: conexión, tabla de encabezado del
    /// book, alta y cambio de un registro. Cada DAL indica su book y sus campos.
    /// </summary>
    internal class CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Conexión a la base de datos
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Nombre del book
        /// </summary>
        protected readonly string bookName;

        /// <summary>
        /// Nombre de la tabla de encabezado
        /// </summary>
        protected readonly string headerTableName;

        #endregion

        #region Constructores y Destructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="bookName">Nombre del book</param>
        public CLS_Book_DAL(string bookName)
        {
            this.bookName = bookName;
            // Si ya se cargó la configuración
            if (!string.IsNullOrEmpty(LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString))
            {
                ConnectionString = LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString;
                this.headerTableName = new CLS_MAESTRA { ConnectionString = this.ConnectionString }.GetHeaderTableName(bookName);
            }
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Insertar un registro en el book.
        /// </summary>
        /// <returns>Número de registro (NUM_DOC) que se ha insertado.</returns>
        public int Insert(List<CLS_FieldValues> fieldValues)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", bookName));
                }
                return Functions.InsertinBook(bookName, fieldValues, null, this.ConnectionString);
            }
            catch (Exception ex)
            {
                throw new Exception("Insert: " + ex.Message);
            }
        }

        /// <summary>
        /// Actualizar un registro del book.
        /// </summary>
        /// <returns>Registros afectados.</returns>
        public int Update(List<CLS_FieldValues> fieldValues, int Id)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception(string.Format("No se encontró el book [{0}]", bookName));
                }
                return Functions.UpdateinBook(bookName, fieldValues, null, Id, this.ConnectionString);
            }
            catch (Exception ex)
            {
                throw new Exception("Update: " + ex.Message);
            }
        }

        #endregion
    }
}
