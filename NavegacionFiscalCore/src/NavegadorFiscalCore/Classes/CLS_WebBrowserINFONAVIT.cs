using System;
using System.Data;
using EO.WebBrowser;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal del INFONAVIT: URL del catálogo (sección INFONAVIT) y credencial por número de registro patronal (CLS_CredencialesInfonavit_BAL).
    /// </summary>
    public class CLS_WebBrowserINFONAVIT : CLS_WebBrowserPortal
    {
        /// <summary>
        /// Credenciales (ID_NumeroRepatronal, NumeroDeRegistro, CorreoElectronico, Password) para la ayuda de BrowserForm2.
        /// </summary>
        public DataTable dtCredInfonavit;
        /// <summary>
        /// Credencial elegida; 0 = la primera registrada.
        /// </summary>
        public int IdNRP;
        /// <summary>
        /// Con una sola credencial no se pregunta: queda elegida.
        /// </summary>
        public bool Showhelp;

        public CLS_WebBrowserINFONAVIT(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack, CLS_Enums_Info.TypeBrowser.INFONAVIT)
        {
            dtCredInfonavit = new CLS_CredencialesInfonavit_BAL().getCredInfonavitwId();
            Showhelp = dtCredInfonavit.Rows.Count != 1;
            if (!Showhelp)
                IdNRP = Convert.ToInt32(dtCredInfonavit.Rows[0][0]);
        }

        /// <summary>
        /// Credencial elegida (IdNRP, o la primera); la contraseña se guarda con AES256.
        /// </summary>
        public override void LoadData()
        {
            DataRow[] filas = dtCredInfonavit.Select(IdNRP > 0 ? "ID_NumeroRepatronal = " + IdNRP : string.Empty);
            if (filas.Length == 0)
                throw new Exception("No se ha creado una Credencial de INFONAVIT.");
            RFC = filas[0]["NumeroDeRegistro"].ToString();
            Password = CLS_Encryption.AES256_Decrypt(filas[0]["Password"].ToString());
        }

        public override bool ValidConfiguration() => dtCredInfonavit.Rows.Count > 0;
    }
}
