/*
 * Creates EO WebView objects on their own ThreadRunner with JavaScript, clipboard access and zoom
 * enabled, and uses them to download files. The Uri overload builds a plain view, then copies into
 * the engine's cookie manager the cookies that CLS_WebUtils.GetCookieContainer holds for that
 * address. DownloadFile uses such a view to save whatever the URL downloads as a .zip file in the
 * current directory, then waits for completion by pumping Windows Forms messages.
 */
using EO.WebBrowser;
using EO.WebEngine;
using System;
using System.Net;
using System.Windows.Forms;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    public class CLS_EOWebView
    {
        #region Member Methods

        /// <summary>
        /// Devuelve objeto EOWebView 
        /// </summary>
        public static WebView Create()
        {
            try
            {
                ThreadRunner oThreadRunner = new ThreadRunner();
                BrowserOptions oBrowserOptions = new BrowserOptions()
                {
                    AllowJavaScript = true,
                    AllowJavaScriptAccessClipboard = true,
                    AllowJavaScriptCloseWindow = true,
                    AllowJavaScriptDOMPaste = true,
                    AllowZooming = true
                };

                WebView oWebView = oThreadRunner.CreateWebView(oBrowserOptions);
                // Requests to open a new window are sent back into this same view instead of a
                // separate one.
                oWebView.NewWindow += (sender, e) =>
                {
                    e.TargetView = oWebView;
                };

                return oWebView;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose text is a looked-up format
                // string filled with the original message.
                throw new Exception(String.Format(StringLookup.du(1035974912), ex.Message));
            }
        }

        /// <summary>
        /// Devuelve objeto EOWebView y cargar las cookies
        /// </summary>
        public static WebView Create(Uri Url)
        {
            try
            {
                WebView oWebView = Create();

                CookieContainer cookies = CLS_WebUtils.GetCookieContainer(Url);

                // Only cookies the container returns for this exact Url are copied, and only their
                // name, value and domain carry over.
                foreach (System.Net.Cookie cookie in cookies.GetCookies(Url))
                {
                    EO.WebEngine.Cookie myCookie = new EO.WebEngine.Cookie(cookie.Name, cookie.Value)
                    {
                        Domain = cookie.Domain
                    };

                    oWebView.Engine.CookieManager.SetCookie(myCookie);
                }

                return oWebView;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format(StringLookup.du(1035974912), ex.Message));
            }
        }

        public static string DownloadFile(string url, string fileName)
        {
            try
            {
                // For example, fileName "report" with current directory C:\app gives
                // C:\app\report.zip.
                string FilePath = System.Environment.CurrentDirectory + @"\" + fileName + ".zip";
                WebView oView = (WebView)CLS_EOWebView.Create(new Uri(url));

                bool desacargaCompleta = false;
                oView.ShouldForceDownload += (sender, e) => { 
                    e.Ignore = true; 
                };

                oView.BeforeDownload += (sender, e) =>
                {
                    // Every download started in this view is saved to the same FilePath without a
                    // prompt.
                    e.DownloadFileName = FilePath;
                    e.Action = DownloadAction.Save;
                };

                oView.DownloadCompleted += (sender, e) =>
                {
                    desacargaCompleta = true;
                };

                oView.LoadUrlAndWait(url);

                // Waits in one-second steps for at most 120 steps; if DownloadCompleted never
                // fires, FilePath is still returned after about two minutes.
                for (int i = 0; !desacargaCompleta && i < 120; i++)
                    Sleep_SafelySeconds(1);

                oView.ThreadRunner.Dispose();
                oView.Dispose();
                oView.Destroy();

                return FilePath;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("{0}", ex.Message));
            }
        }

        private static void Sleep_SafelySeconds(int Seconds)
        {
            // Busy-waits while calling DoEvents so queued messages, such as the download event
            // handlers, can still run on this thread.
            DateTime wait = DateTime.Now.AddSeconds(Seconds);
            while (DateTime.Now < wait)
            {
                Application.DoEvents();
            }
        }
        #endregion
    }
}
