using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EO.WebBrowser;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.EntityObjects;
using NavegadorFiscalCore.Classes;
using Xunit;

namespace NavegacionFiscal.Tests
{
    /// <summary>
    /// The URL rules of the portal classes, each built on an EO stand-in view as BrowserForm2
    /// builds it. The view is never shown, so its navigation events run at once.
    /// </summary>
    [Collection("Database")]
    public class PortalBrowserTests
    {
        /// <summary>The portal's callback, made as BrowserForm2 makes it: on the UI thread's context.</summary>
        private static CLS_BackgroundCallBack CallBack()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            return new CLS_BackgroundCallBack();
        }

        private static CLS_URLNavegador_Info Catalogo(string seccion) => new CLS_URLNavegador_Info
        {
            Nombre = "URLPRUEBA", Seccion = seccion, URLPrincipal = "https://portal.example/inicio", URLFinal = "https://portal.example/fin"
        };

        [Fact]
        public void Procura_permite_una_pagina_bajo_la_URL_permitida_y_niega_otra()
        {
            CLS_WebBrowserProcura procura = new CLS_WebBrowserProcura(new WebView(), CallBack()) { URLNavegadorInfo = Catalogo("PROCURA") };
            procura.dtURLSPermitidas = new DataTable();
            procura.dtURLSPermitidas.Columns.Add("URL");
            procura.dtURLSPermitidas.Rows.Add("https://portal.example/inicio");

            procura.CheckPermition("https://portal.example/inicio/detalle?id=1");
            Assert.False(procura.IsError);
            procura.CheckPermition("https://otro.example/inicio");
            Assert.True(procura.IsError);
        }

        [Fact]
        public void IMSS_no_da_la_sesion_por_iniciada_por_una_URL_final_vacia_del_catalogo()
        {
            WebView vista = new WebView();
            CLS_WebBrowserIMSS imss = new CLS_WebBrowserIMSS(vista, CallBack()) { URLNavegadorInfo = Catalogo("IMSS") };
            typeof(CLS_WebBrowserIMSS).GetField("lstURLs", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(imss, new List<CLS_URLNavegador_Info> { new CLS_URLNavegador_Info { URLFinal = string.Empty } });
            vista.LoadUrl("https://portal.example/acceso");
            Assert.False(imss.IsSesionIniciada);
        }

        [Fact]
        public void IMSS_pasa_al_paso_4_en_la_pagina_de_confirmacion_tras_el_login()
        {
            WebView vista = new WebView();
            vista.Create(System.IntPtr.Zero);
            CLS_WebBrowserIMSS imss = new CLS_WebBrowserIMSS(vista, CallBack()) { URLNavegadorInfo = Catalogo("IMSS"), IsLogin = true };
            vista.LoadUrl("https://wwwmat.siat.sat.gob.mx/PRESENTAR/OPCIONCONFIRMAR");
            Assert.Equal(4, imss.StepNumber);
        }
    }
}
