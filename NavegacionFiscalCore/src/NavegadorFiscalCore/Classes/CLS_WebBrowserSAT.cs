using System;
using EO.WebBrowser;
using LORVAVEX.EVRERA;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal del SAT: URL del catálogo (sección SAT) y e.firma guardada para el SAT.
    /// </summary>
    public class CLS_WebBrowserSAT : CLS_WebBrowserPortal
    {
        public CLS_WebBrowserSAT(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack, CLS_Enums_Info.TypeBrowser.SAT)
        {
        }

        /// <summary>
        /// e.firma guardada para el SAT (la clave privada se guarda con Funciones.Codifica_).
        /// </summary>
        public override void LoadData()
        {
            CLS_FielTemporal_Navegador_Info fiel = new CLS_FielTemporal_Navegador_BAL().GetFIELInfo(CLS_Enums_Info.TypeBrowser.SAT.ToString());
            if (fiel == null)
                throw new Exception("No se encontró la e.firma del SAT.");
            Password = Funciones.Decodifica_(fiel.ClavePrivada);
            RFC = fiel.RFC;
        }

        public override bool ValidConfiguration() => new CLS_FielTemporal_Navegador_BAL().GetData(CLS_Enums_Info.TypeBrowser.SAT.ToString()).Rows.Count > 0;
    }
}
