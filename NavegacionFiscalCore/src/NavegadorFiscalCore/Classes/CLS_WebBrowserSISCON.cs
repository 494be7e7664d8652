using EO.WebBrowser;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal SISCON: URL del catálogo (sección SISCON); no guarda credenciales.
    /// </summary>
    public class CLS_WebBrowserSISCON : CLS_WebBrowserPortal
    {
        public CLS_WebBrowserSISCON(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack, CLS_Enums_Info.TypeBrowser.SISCON)
        {
        }

        /// <summary>
        /// SISCON no tiene credenciales guardadas.
        /// </summary>
        public override void LoadData() { }

        public override bool ValidConfiguration() => true;
    }
}
