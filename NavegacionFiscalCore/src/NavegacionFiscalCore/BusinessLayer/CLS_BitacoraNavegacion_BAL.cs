using System;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegacionFiscalCore.BusinessLayer
{
    /// <summary>
    /// Business layer de la bitácora de navegación de los portales (CLS_WebBrowserBase.SaveBitacora).
    /// </summary>
    public class CLS_BitacoraNavegacion_BAL
    {
        private CLS_BitacoraNavegacion_DAL _oDAL;

        public CLS_BitacoraNavegacion_BAL()
        {
            _oDAL = new CLS_BitacoraNavegacion_DAL();
        }

        /// <summary>
        /// Guarda una fila de la bitácora. Un registro nulo no escribe nada y regresa 0.
        /// </summary>
        /// <returns>Número de registro (NUM_DOC) insertado.</returns>
        public int Save(CLS_BitacoraNavegacion_Info Info)
        {
            return (Info != null) ? _oDAL.Insert(Info) : 0;
        }
    }
}
