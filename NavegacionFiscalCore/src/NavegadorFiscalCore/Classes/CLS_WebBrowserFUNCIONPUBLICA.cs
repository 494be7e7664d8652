using System;
using System.Data;
using EO.WebBrowser;
using LORVAVEX.EVRERA.BusinessLayer;
using NavegacionFiscalCore.BackgroundTask;
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.DataLayer;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalCore.Classes
{
    /// <summary>
    /// Portal de la Función Pública: URL del catálogo (sección FUNCIONPUBLICA) y credencial por RFC (CLS_CredencialesFuncionPublica_BAL).
    /// </summary>
    public class CLS_WebBrowserFUNCIONPUBLICA : CLS_WebBrowserPortal
    {
        /// <summary>
        /// Credenciales (NUM_DOC, RFC, Homoclave) para la ayuda de BrowserForm2.
        /// </summary>
        public DataTable dtCredFuncionPublica;
        /// <summary>
        /// Credencial elegida; 0 = la primera registrada.
        /// </summary>
        public int IdRFC;
        /// <summary>
        /// Con una sola credencial no se pregunta: queda elegida.
        /// </summary>
        public bool Showhelp;

        public CLS_WebBrowserFUNCIONPUBLICA(WebView EOWebViewBase, CLS_BackgroundCallBack callBack) : base(EOWebViewBase, callBack, CLS_Enums_Info.TypeBrowser.FUNCIONPUBLICA)
        {
            dtCredFuncionPublica = new CLS_CredencialesFuncionPublica_BAL().GetCredFuncionPublica();
            Showhelp = dtCredFuncionPublica.Rows.Count != 1;
            if (!Showhelp)
                IdRFC = Convert.ToInt32(dtCredFuncionPublica.Rows[0][0]);
        }

        /// <summary>
        /// Credencial elegida (IdRFC, o la primera); la contraseña se guarda con AES256. La lista de
        /// la ayuda no trae la contraseña, así que se lee el registro del book.
        /// </summary>
        public override void LoadData()
        {
            DataRow cred = new CLS_Credenciales_DAL(CLS_CredencialesFuncionPublica_BAL.BookName).GetEntityObject(IdRFC);
            if (cred == null)
                throw new Exception("No se ha creado una Credencial de Función Pública.");
            RFC = cred[CLS_CredencialesFuncionPublica_Info.FieldNames.RFC].ToString();
            Password = CLS_Encryption.AES256_Decrypt(cred[CLS_CredencialesFuncionPublica_Info.FieldNames.Password].ToString());
        }

        public override bool ValidConfiguration() => dtCredFuncionPublica.Rows.Count > 0;
    }
}
