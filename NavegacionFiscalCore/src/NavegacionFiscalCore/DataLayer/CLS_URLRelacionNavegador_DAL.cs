using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using LORVAVEX.EVRERA.DataAccess;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del book URLRelacionNavegador (URL hija de otra URL del catálogo)
    /// </summary>
    internal class CLS_URLRelacionNavegador_DAL : CLS_Book_DAL
    {
        #region Variables globales

        /// <summary>
        /// Nombre del book URLRelacionNavegador
        /// </summary>
        public const string BookName = "URLRelacionNavegador";

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public CLS_URLRelacionNavegador_DAL() : base(BookName)
        {
        }

        #endregion

        #region Métodos CRUD

        /// <summary>
        /// Campos del encabezado del book URLRelacionNavegador
        /// </summary>
        private List<CLS_FieldValues> GetFieldValues(CLS_URLRelacionNavegador_Info info)
        {
            List<CLS_FieldValues> fieldValues = new List<CLS_FieldValues>();
            fieldValues.Add(new CLS_FieldValues(CLS_URLRelacionNavegador_Info.FieldNames.idURL, info.idURL.ToString(CultureInfo.InvariantCulture)));
            fieldValues.Add(new CLS_FieldValues(CLS_URLRelacionNavegador_Info.FieldNames.idURLPadre, info.idURLPadre.ToString(CultureInfo.InvariantCulture)));
            return fieldValues;
        }

        /// <summary>
        /// Insertar un registro del book URLRelacionNavegador.
        /// </summary>
        public int Insert(CLS_URLRelacionNavegador_Info info)
        {
            return (info != null) ? Insert(GetFieldValues(info)) : 0;
        }

        /// <summary>
        /// Actualizar un registro del book URLRelacionNavegador.
        /// </summary>
        public int Update(CLS_URLRelacionNavegador_Info info)
        {
            return (info != null) ? Update(GetFieldValues(info), info.Id) : 0;
        }

        /// <summary>
        /// Eliminar (lógicamente) la relación de una URL con su URL padre.
        /// </summary>
        public int DeleteWithIdurl(int idURL, int idURLPadre)
        {
            try
            {
                if (string.IsNullOrEmpty(headerTableName))
                {
                    throw new Exception("No se encontró el book [URLRelacionNavegador]");
                }
                return SqlHelper.ExecuteNonQuery("UPDATE " + headerTableName + " SET NUM_DOC = (NUM_DOC * -1) WHERE NUM_DOC > 0 AND idURL = @idURL AND idURLPadre = @idURLPadre;",
                    this.ConnectionString, new SqlParameter("@idURL", idURL), new SqlParameter("@idURLPadre", idURLPadre));
            }
            catch (Exception ex)
            {
                throw new Exception("DeleteWithIdurl: " + ex.Message);
            }
        }

        #endregion
    }
}
