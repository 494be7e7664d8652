/*
 * Keeps a licence key for the EO_BROWSER WinForms component in the License property. It reads the
 * key from a locally stored third-party licence record and refreshes that record from the central
 * service at most once per calendar day. GetLicences reads the local record through
 * CLS_ThirdPartyLicensesBAL; when the record is missing or was not verified today, it runs
 * GetEOBrowserCRED on a task. GetEOBrowserCRED fetches a Base64 text from CLS_CentralConfig_BAL,
 * decodes it to JSON and maps the first object to a new record, which replaces the stored one. The
 * caller waits for the refresh only when no stored record exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using NavegacionFiscalCore.EntityObjects;
using NavegacionFiscalCore.BusinessLayer;
using NavegadorFiscalCore.Core;
using LORVAVEX.EVRERA.BusinessLayer;
using LORVAVEX.EVRERA;

namespace NavegadorFiscalWinForms.Classes
{
    public class CLS_EOBROWSERLICENSES
    {
        /// <summary>
        /// Decoded licence text; it stays null until GetLicences finds a stored record.
        /// </summary>
        private string _License;

        public CLS_EOBROWSERLICENSES()
        {
        }

        public string License
        {
            get
            {
                return _License;
            }
            set
            {
                _License = value;
            }
        }

        /// <summary>
        /// Exceptions from reading the record, and from the refresh when it is waited on, are
        /// caught and dropped, so after a failure License keeps its earlier value.
        /// </summary>
        public void GetLicences()
        {

            try
            {
                NavegacionFiscalCore.BusinessLayer.CLS_ThirdPartyLicensesBAL local1 = new NavegacionFiscalCore.BusinessLayer.CLS_ThirdPartyLicensesBAL();
                NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo tpLicenseLocal = local1.GetEntityObject("EO_BROWSER", "WinForms");
                // Holds the stored record's Id, or 0 when there is none, and decides below whether
                // the refresh is waited on.
                int contlic = 0;
                if (tpLicenseLocal != null)
                {
                    contlic = tpLicenseLocal.Id;
                    // License is set only from the record read here, so a record inserted by the
                    // refresh below is picked up on a later call.
                    License = LORVAVEX.EVRERA.Funciones.Decodifica_(tpLicenseLocal.LICENCIA);
                }

                // Example: a record verified yesterday has a date different from today, so a
                // refresh starts; a record verified earlier today skips it.
                if ((tpLicenseLocal == null) || (tpLicenseLocal.FHA_VERIFICACION.Date != DateTime.Now.Date))
                {
                    // The task captures local1 and tpLicenseLocal; when the service returns
                    // nothing, the stored record is left in place.
                    Task task = Task.Factory.StartNew(() =>
                    {
                        NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo tpLicenseWss = GetEOBrowserCRED();

                        if (tpLicenseWss != null)
                        {
                            if (tpLicenseLocal != null)
                            {
                                // The old record is removed only after a new one has been
                                // obtained, so a failed fetch keeps the old licence.
                                local1.Delete(tpLicenseLocal);
                            }

                            local1.InsertLicences(tpLicenseWss);

                        }
                    });

                    // With no stored record (Id 0) the call blocks until the fetch ends; otherwise
                    // the refresh runs in the background and its exceptions never reach the catch
                    // below.
                    if (contlic <= 0)
                        task.Wait();


                }




            }
            catch (Exception)
            {
            }
           
        }
        private string Decrypt(string data)
        {
            // This only decodes Base64 to UTF-8 text; input that is not valid Base64 throws
            // FormatException.
            byte[] b2 = Convert.FromBase64String(data);
            // convert data string to UTF8
            return Encoding.UTF8.GetString(b2);
        }

        private NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo GetEOBrowserCRED()
        {

            //------ OBTENIENDO AUTENTICACIONES-ACTIVACIÓN WEB SERVICE CENTRAL  ---------
            CentralServiceCredentials.Provider credentialsProvider = new CentralServiceCredentials.Provider();
            CLS_CentralConfig_BAL conf_bal = new CLS_CentralConfig_BAL(credentialsProvider.GetUser(), credentialsProvider.GetPassword());
            string OfflineUserAndPassword = conf_bal.GetThirdPartyLicenses("EO_BROWSER", "WinForms");
            // An empty or whitespace answer returns null, which leaves the stored record
            // untouched.
            if (string.IsNullOrWhiteSpace(OfflineUserAndPassword))
            {
                return null;
            }
            string JSOfflineUserAndPassword = Decrypt(OfflineUserAndPassword);
            return EOBrowserCRED_Mapping(JSOfflineUserAndPassword);
        }
        private CLS_ThirdPartyLicensesInfo EOBrowserCRED_Mapping(string JSString)
        {
            try
            {
                // The casts below require a JSON array whose first element is a string-keyed
                // dictionary, and each key read must exist, because a missing key makes the
                // indexer throw KeyNotFoundException.
                Object JSObjectItem = LORVAVEX.EVRERA.BusinessLayer.CLS_Json.DeserializeObject(JSString, typeof(Object));

                NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo credentials1 = new NavegacionFiscalCore.EntityObjects.CLS_ThirdPartyLicensesInfo();

                // ARTICULO is only null-checked, so a blank value is still copied.
                if (((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["ARTICULO"] != null)
                {
                    credentials1.ARTICULO = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["ARTICULO"].ToString();
                }
                // Stamping today's date makes the next GetLicences call on the same day skip the
                // refresh.
                credentials1.FHA_VERIFICACION = DateTime.Now.Date;

                // Date fields use DateTime.Parse with the current culture and are left unset when
                // null or blank.
                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_INICIOVIGENCIA"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_INICIOVIGENCIA"].ToString())))
                {
                    credentials1.FHA_INICIOVIGENCIA = DateTime.Parse(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_INICIOVIGENCIA"].ToString());
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_FINVIGENCIA"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_FINVIGENCIA"].ToString())))
                {
                    credentials1.FHA_FINVIGENCIA = DateTime.Parse(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_FINVIGENCIA"].ToString());
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_PEDIDO"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_PEDIDO"].ToString())))
                {
                    credentials1.FHA_PEDIDO = DateTime.Parse(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["FHA_PEDIDO"].ToString());
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["LICENCIA"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["LICENCIA"].ToString())))
                {
                    credentials1.LICENCIA = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["LICENCIA"].ToString();
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["NUM_ORDEN"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["NUM_ORDEN"].ToString())))
                {
                    credentials1.NUM_ORDEN = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["NUM_ORDEN"].ToString();
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["VERSION"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["VERSION"].ToString())))
                {
                    credentials1.VERSION = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["VERSION"].ToString();
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_USUARIO"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_USUARIO"].ToString())))
                {
                    credentials1._USUARIO = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_USUARIO"].ToString();
                }

                if ((((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_CONTRASENIA"] != null) && (!string.IsNullOrWhiteSpace(((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_CONTRASENIA"].ToString())))
                {
                    credentials1._CONTRASENIA = ((Dictionary<string, Object>)((Object[])JSObjectItem)[0])["_CONTRASENIA"].ToString();
                }

                return credentials1;
            }
            catch (Exception)
            {
                // The exception is rethrown; inside GetLicences it reaches the empty catch only
                // when the task is waited on.
                throw;
            }
        }

    }
}
