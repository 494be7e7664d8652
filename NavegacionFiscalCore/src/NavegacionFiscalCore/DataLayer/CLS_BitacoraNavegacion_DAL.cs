using System;
using System.Collections.Generic;
using LORVAVEX.MINETRA.CoreFoundation.Common.DataLayer;
using LORVAVEX.MINETRA.CoreFoundation.eBOOK.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.DataLayer
{
    /// <summary>
    /// Capa de acceso a datos del book BitacoraNavegacion (una fila por paso de navegación).
    /// </summary>
    internal class CLS_BitacoraNavegacion_DAL
    {
        /// <summary>
        /// Nombre del book de la bitácora de navegación
        /// </summary>
        public const string BookName = "BitacoraNavegacion";

        /// <summary>
        /// Connection a la base de datos
        /// </summary>
        public string ConnectionString { get; set; }

        public CLS_BitacoraNavegacion_DAL()
        {
            ConnectionString = LORVAVEX.EVRERA.GLOBAL.CONFIG.SystemConnectionString;
        }

        /// <summary>
        /// Insertar un registro en la bitácora.
        /// </summary>
        /// <returns>Número de registro (NUM_DOC) que se ha insertado.</returns>
        public int Insert(CLS_BitacoraNavegacion_Info Info)
        {
            try
            {
                List<CLS_FieldValues> campos = new List<CLS_FieldValues>();
                campos.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.UserName, Info.UserName));
                campos.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.URL, Info.URL));
                campos.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.FechaRegistro, Info.FechaRegistro, ModEnums.FieldType.DATETIME));
                campos.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.Resultado, Info.Resultado));
                campos.Add(new CLS_FieldValues(CLS_BitacoraNavegacion_Info.FieldNames.MensajeError, Info.MensajeError));
                return Functions.InsertinBook(BookName, campos, null, this.ConnectionString);
            }
            catch (Exception ex)
            {
                throw new Exception("CLS_BitacoraNavegacion_DAL.Insert: " + ex.Message);
            }
        }
    }
}
