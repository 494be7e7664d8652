using System;
using System.Net;

namespace NavegacionFiscalCore.BusinessLayer.Classes
{
    public class CLS_WebUtils
    {
        #region Member Methods

        /// <summary>
        /// Devuelve el contenedor de cookies de la Url, que CLS_EOWebView.Create(Uri) copia al
        /// WebView. No hay aquí un almacén de cookies del sistema del que leerlas, así que el
        /// contenedor se entrega vacío.
        /// </summary>
        public static CookieContainer GetCookieContainer(Uri Url)
        {
            if (Url == null)
                throw new ArgumentNullException(nameof(Url));

            return new CookieContainer();
        }

        #endregion
    }
}
