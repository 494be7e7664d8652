using EO.WebBrowser;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal de la VUCEM: URL del catálogo (sección VUCEM); se entra con la e.firma del SAT,
    /// por lo que carga sus datos como el portal del SAT.
    /// </summary>
    public class CLS_WebBrowserVUCEM : CLS_WebBrowserSAT
    {
        public CLS_WebBrowserVUCEM(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack)
        {
            Portal = CLS_Enums_Info.TypeBrowser.VUCEM.ToString();
        }
    }
}
