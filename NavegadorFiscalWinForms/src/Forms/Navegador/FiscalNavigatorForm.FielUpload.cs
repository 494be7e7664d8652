/*
 * Uploads certificate and key file pairs for three backup kinds ("SAT", "PEMEX" and
 * "SAT_COLABORADORES"), loads a grid table of temporary FIEL records, resets several input groups,
 * and manages two stored credential sets (Función Pública and PEMEX). The upload methods share one
 * path: read file paths and a password from editors, fire a start event through
 * backgroundCallBack, look up a book by name, attach the files under a temporary id, then save a
 * temporary FIEL record carrying the company RFC. Upload and grid methods catch their own
 * exceptions and report them only as backgroundCallBack events keyed by StepCustom. The credential
 * handlers turn off bEnableEvents and show a wait cursor while they work, and report results with
 * MessageBox. The credential load methods rethrow failures wrapped in a new exception.
 */
namespace NavegadorFiscalWinForms.Forms.Navegador
{
    #region <Referencias>
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using static NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info;
    #endregion

    public partial class FiscalNavigatorForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region <FIEL.FIREL>

        /// <summary>
        /// Reads the certificate and key paths from infonavitCertificateEdit and infonavitKeyEdit
        /// and the password from imssPasswordEdit, attaches both files to the "SAT" book under a
        /// new temporary id, and saves a temporary FIEL record only when both uploads succeed in
        /// this call. The completion events fire even when no record was saved, so the listener
        /// can't tell a skipped save from a successful one by those events alone. No exception
        /// leaves the method; failures arrive as an "UploadError" event.
        /// </summary>
        public void UploadFiel()
        {
            #region <Variables>
            NavegacionFiscalCore.EntityObjects.CLS_Certificado_Navegador_Info loCLS_Certificado_Info;
            NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info loCLS_Fiel_Info;
            int li_idTemporal;
            NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL loCLS_FielTemporal_BAL;
            LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo loCLS_Book_Info;
            // The same value serves as the book name, the attachment category, the Tipo stored on
            // the record and the text in the final message, so changing it moves all four
            // together.
            string ls_Backup = "SAT";
            #endregion
            loCLS_Fiel_Info = null;

            NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info loCLS_FielTemporal_Info = null;

            bool lb_upload, lb_uploadKey;
            #region <Auxiliar>
            // This instance performs the final Save; the other business-layer calls create their
            // own instances.
            loCLS_FielTemporal_BAL = new NavegacionFiscalCore.BusinessLayer.
                                                            CLS_FielTemporal_Navegador_BAL();
            #endregion

            #region <Negocio>
            loCLS_Certificado_Info = new NavegacionFiscalCore.EntityObjects.CLS_Certificado_Navegador_Info();
            try
            {
                #region <Entidades>
                loCLS_Certificado_Info.KeyFile = infonavitKeyEdit.Text;
                loCLS_Certificado_Info.CetificateFile = infonavitCertificateEdit.Text;
                // The stored ClavePrivada is the Codifica_ result, while GetFIELInfoByTempFile
                // later receives the raw editor text, so the two calls see different forms of the
                // password.
                loCLS_Certificado_Info.Password = LORVAVEX.EVRERA.Funciones.Codifica_(imssPasswordEdit.Text);
                #endregion

                if (loCLS_Certificado_Info != null)
                {
                    #region <Subiendo Archivo>

                    // Marks the start of the upload for the listener; it is followed by either the
                    // completion pair or "UploadError".
                    backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "UploadFiel", MssgGral = "Cargando archivos" });

                    // One id keys both attachments and the record, which keeps the certificate and
                    // the key paired under the same temporary entry.
                    li_idTemporal = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL().
                                                                GetNexId();

                    LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book lo_BCLS_Book;
                    lo_BCLS_Book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.
                                            BusinessLayer.CLS_Book();
                    loCLS_Book_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                            EntityObjects.CLS_BookInfo();
                    loCLS_Book_Info = lo_BCLS_Book.GetBook(ls_Backup);

                    LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.
                        CLS_FileFieldAttachmentBAL loCLS_FileFieldAttachmentBAL = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                                                                BusinessLayer.CLS_FileFieldAttachmentBAL();

                    // A non-blank name means a file is already attached for this book, category,
                    // id and field, and the upload for that field is skipped.
                    var rutaCer = loCLS_FileFieldAttachmentBAL.GetFileName(loCLS_Book_Info.Id, "SAT", li_idTemporal, "Certificado");
                    var rutaKey = loCLS_FileFieldAttachmentBAL.GetFileName(loCLS_Book_Info.Id, "SAT", li_idTemporal, "Key");
                    // Both flags start false, so a skipped upload counts as not uploaded. For
                    // example, if only the certificate name comes back non-blank, only the key is
                    // uploaded, lb_upload stays false, and no record is saved.
                    lb_upload = false;
                    lb_uploadKey = false;
                    if (string.IsNullOrWhiteSpace(rutaCer))
                    {
                        // Uses the static CLS_File_BAL.UploadFile with the field name
                        // "Certificado" and "unit"; its boolean return feeds the save condition.
                        lb_upload = NavegacionFiscalCore.BusinessLayer.
                                                CLS_File_BAL.UploadFile
                                            (loCLS_Book_Info.Id, ls_Backup, li_idTemporal,
                                            "Certificado", "unit", loCLS_Certificado_Info.CetificateFile.ToString());
                    }
                    if (string.IsNullOrWhiteSpace(rutaKey))
                    {
                        lb_uploadKey = NavegacionFiscalCore.BusinessLayer.
                                                CLS_File_BAL.UploadFile
                                            (loCLS_Book_Info.Id, ls_Backup, li_idTemporal,
                                            "Key", "unit", loCLS_Certificado_Info.KeyFile.ToString());
                    }

                    // The record is built only when both files were uploaded in this same call.
                    if (lb_upload && lb_uploadKey)
                    {
                        LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo lo_CLS_Compania_Info;
                        lo_CLS_Compania_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                            BusinessLayer.DefaultBooks.CLS_CompaniaBAL().GetCompaniaInfo();

                        // The validity dates copied into the record come from this lookup, which
                        // receives the temporary id, both paths, the raw password and the backup
                        // name.
                        loCLS_Fiel_Info = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL().
                                GetFIELInfoByTempFile(li_idTemporal,loCLS_Certificado_Info.CetificateFile,
                                loCLS_Certificado_Info.KeyFile, imssPasswordEdit.Text, ls_Backup);

                        if (loCLS_FielTemporal_Info == null)
                        {
                            loCLS_FielTemporal_Info = new NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info();
                        }

                        loCLS_FielTemporal_Info.ValidoDe = loCLS_Fiel_Info.ValidoDe;
                        loCLS_FielTemporal_Info.ValidoHasta = loCLS_Fiel_Info.ValidoHasta;
                        loCLS_FielTemporal_Info.ClavePrivada = loCLS_Certificado_Info.Password;
                        loCLS_FielTemporal_Info.RutaCertificado = loCLS_Certificado_Info.CetificateFile;
                        loCLS_FielTemporal_Info.RutaKey = loCLS_Certificado_Info.KeyFile;
                        // The RFC is upper-cased before saving; a null Rfc would throw here and be
                        // reported as "UploadError".
                        loCLS_FielTemporal_Info.RFC = lo_CLS_Compania_Info.Rfc.ToUpper();
                        loCLS_FielTemporal_Info.Tipo = ls_Backup;

                        loCLS_FielTemporal_BAL.Save(loCLS_FielTemporal_Info);
                    }

                    //Datos guardados
                    backgroundCallBack.FireEvent(new
                        NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                        {
                            StepCustom = "UploadFielCompleted"
                        });
                    #region Mensaje de carga

                    // The success text travels in StepCustom rather than in MssgGral and names the
                    // backup kind. It is sent whether or not the record was saved.
                    backgroundCallBack.FireEvent(new
                        NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                        {
                            StepCustom = "Se cargo correctamente tu archivo .cer y .key de tu respaldo " + ls_Backup,
                        });

                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The exception message goes into MssgError, and nothing is rethrown, so callers
                // see failures only through this event.
                backgroundCallBack.FireEvent(new
                    NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "UploadError",
                    MssgError = string.Format("{0}", ex.Message)
                });
            }
            #endregion
        }

        #endregion

        #region < Clean COFEPRIS>
        /// <summary>
        /// Clears the three editors that UploadFiel reads, hides pemexOptionsLayoutGroup and
        /// re-enables clearSipredButton.
        /// </summary>
        public void CleanCOFEPRIS()
        {
            this.infonavitCertificateEdit.Text = string.Empty;
            this.infonavitKeyEdit.Text = string.Empty;
            this.imssPasswordEdit.Text = string.Empty;

            this.pemexOptionsLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.clearSipredButton.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Clears the certificate, key, password and number editors that UploadPFX reads, hides
        /// infonavitLayoutGroup and re-enables infonavitSetupButton.
        /// </summary>
        public void CleanIMSS()
        {
            this.certificateFileEdit.Text = string.Empty;
            this.keyFileEdit.Text = string.Empty;
            this.keyPasswordEdit.Text = string.Empty;
            this.numberEdit.Text = string.Empty;

            this.infonavitLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.infonavitSetupButton.Enabled = true;
        }

        #region <FIEL.PFX>

        /// <summary>
        /// Files a certificate, and with the ConUsuario login type also a key, under the "PEMEX"
        /// book, then saves a temporary FIEL record. The UploadFile results are not checked, so the
        /// record is saved whether or not the files attached. Validity dates are set to the current
        /// time instead of being read from the certificate, and the record also stores the user
        /// number and the login combo index.
        /// </summary>
        public void UploadPFX()
        {
            #region <Variables>
            NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info loCLS_Fiel_Info;
            NavegacionFiscalCore.EntityObjects.CLS_Certificado_Navegador_Info loCLS_Certificado_Info;
            LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo loCLS_Book_Info;
            int li_idTemporal;
            LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.CLS_FileFieldAttachmentBAL lo_CCLS_FileFieldAttachmentBAL;
            string ls_Backup = "PEMEX";
            #endregion
            loCLS_Fiel_Info = null;
            NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL lo_BCLS_FielTemporal;
            #region <Negocio>
            lo_BCLS_FielTemporal = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL();
            loCLS_Certificado_Info = new NavegacionFiscalCore.EntityObjects.CLS_Certificado_Navegador_Info();
            try
            {
                #region < Entidades >
                // With any other login type, KeyFile is not assigned here, and RutaKey later
                // receives whatever the new entity already holds.
                if (imssLoginType == NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss.ConUsuario)
                {
                    loCLS_Certificado_Info.KeyFile = this.keyFileEdit.Text;
                }
                loCLS_Certificado_Info.CetificateFile = this.certificateFileEdit.Text;
                // The password is stored in its Codifica_ form.
                loCLS_Certificado_Info.Password = LORVAVEX.EVRERA.Funciones.Codifica_(this.keyPasswordEdit.Text);
                #endregion

                if (loCLS_Certificado_Info != null)
                {
                    #region <Subiendo Archivo>
                    backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                    {
                        StepCustom = "UploadFiel",
                        MssgGral = "Cargando archivos"
                    });
                    #region Archivos
                    NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL lo_CLS_FielTemporal_BAL = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_Navegador_BAL();
                    li_idTemporal = (loCLS_Fiel_Info == null) ? lo_CLS_FielTemporal_BAL.GetNexId() : loCLS_Fiel_Info.Id;

                    LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book lo_BCLS_Book;
                    lo_BCLS_Book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.
                                            BusinessLayer.CLS_Book();
                    loCLS_Book_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                            EntityObjects.CLS_BookInfo();
                    loCLS_Book_Info = lo_BCLS_Book.GetBook(ls_Backup);

                    lo_CCLS_FileFieldAttachmentBAL = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                                                                BusinessLayer.CLS_FileFieldAttachmentBAL();

                    // This branch follows the same login-type rule as the entity step: ConUsuario
                    // attaches the "Certificado" and "Key" fields, and any other type attaches
                    // only "Certificado". No existing-file check is made first.
                    if (imssLoginType == NavegacionFiscalCore.EntityObjecs.CLS_CredencialesInfonavit_Info.TipoLogeoImss.ConUsuario)
                    {
                        // This uses the instance CLS_FileFieldAttachmentBAL.UploadFile rather than
                        // the static CLS_File_BAL.UploadFile that UploadFiel uses.
                        lo_CCLS_FileFieldAttachmentBAL.UploadFile(loCLS_Book_Info.Id, ls_Backup, li_idTemporal,
                                                        "Certificado", "unit", loCLS_Certificado_Info.CetificateFile.ToString());

                        lo_CCLS_FileFieldAttachmentBAL.UploadFile(loCLS_Book_Info.Id, ls_Backup, li_idTemporal,
                                                       "Key", "unit", loCLS_Certificado_Info.KeyFile.ToString());
                    }
                    else
                    {
                        lo_CCLS_FileFieldAttachmentBAL.UploadFile(loCLS_Book_Info.Id, ls_Backup, li_idTemporal,
                                                        "Certificado", "unit", loCLS_Certificado_Info.CetificateFile.ToString());
                    }

                    #endregion

                    #region <Guardado de Datos>
                    LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo lo_CLS_Compania_Info;
                    lo_CLS_Compania_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                        BusinessLayer.DefaultBooks.CLS_CompaniaBAL().GetCompaniaInfo();


                    if (loCLS_Fiel_Info == null)
                    {
                        loCLS_Fiel_Info = new NavegacionFiscalCore.EntityObjects.CLS_FielTemporal_Navegador_Info();
                    }
                    // Both validity dates take the same current time, so the record spans zero
                    // time.
                    loCLS_Fiel_Info.ValidoDe = DateTime.Now;
                    loCLS_Fiel_Info.ValidoHasta = DateTime.Now;
                    loCLS_Fiel_Info.ClavePrivada = loCLS_Certificado_Info.Password;
                    // The user value comes from numberEdit.
                    loCLS_Fiel_Info.User = this.numberEdit.Text.ToString();
                    loCLS_Fiel_Info.RutaCertificado = loCLS_Certificado_Info.CetificateFile;
                    loCLS_Fiel_Info.RutaKey = loCLS_Certificado_Info.KeyFile;
                    // Unlike UploadFiel, the RFC is stored as returned, without upper-casing.
                    loCLS_Fiel_Info.RFC = lo_CLS_Compania_Info.Rfc;
                    loCLS_Fiel_Info.Tipo = ls_Backup;
                    // Stores the combo's SelectedIndex, which is -1 when nothing is selected.
                    loCLS_Fiel_Info.TipoCer = this.imssLoginTypeCombo.SelectedIndex;

                    // Saves through the instance created at the start of the method.
                    lo_BCLS_FielTemporal.Save(loCLS_Fiel_Info);
                    #endregion

                    //Datos guardados
                    backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                    {
                        StepCustom = "UploadFielCompleted"
                    });
                    #region Mensaje de carga

                    // The confirmation text goes in StepCustom and names the backup kind, "PEMEX".
                    backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                    {

                        StepCustom = "" + "Se ha guardado correctamente tu archivo(s) de " + ls_Backup

                    });
                    #endregion

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Failures are reported only through this event, with the exception message in
                // MssgError.
                backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "UploadError",
                    MssgError = string.Format("{0}", ex.Message)
                });
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Muestra u oculta los controles según el tipo de login
        /// </summary>
        /// <param name="abTipologeoImss"></param>
        private void SetLoginModeVisibility(TipoLogeoImss abTipologeoImss)
        {
            // ConUsuario shows the public and private password items, the user item and the IMSS
            // files group, and hides loginWeb. Exactamente does the reverse. Any other value
            // matches no case and leaves the current visibility unchanged.
            switch (abTipologeoImss)
            {
                case TipoLogeoImss.ConUsuario:
                    this.lciLoginPwdPublico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciLoginPwdPrivado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lciUserImss.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.lcArchivosIMSS.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.loginWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    break;

                case TipoLogeoImss.Exactamente:
                    this.lciLoginPwdPublico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciLoginPwdPrivado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lciUserImss.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.lcArchivosIMSS.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.loginWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }
        }

        #region SAT
        #region <Clean SAT>
        /// <summary>
        /// Clears the three pemex editors that UploadFielSAT reads, hides pemexLayoutGroup and
        /// re-enables both pemex buttons through the chained assignment.
        /// </summary>
        public void CleanSAT()
        {
            this.pemexKeyEdit.Text = string.Empty;
            this.pemexCertificateEdit.Text = string.Empty;
            this.pemexPasswordEdit.Text = string.Empty;

            this.pemexLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            this.pemexSecondaryButton.Enabled = this.pemexTertiaryButton.Enabled = true;
        }
        #endregion       
        #region <Grid Data>
        /// <summary>
        /// Fires two start events, loads the temporary FIEL table, enables fileMenuItem when some
        /// row has a blank third column, and passes the table to the listener in a
        /// "LoadTransactionGridCompleted" event, followed by an end marker. Any exception becomes a
        /// "LoadTransactionGridCompletedError" event instead.
        /// </summary>
        public void InitData()
        {
            backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
            {
                StepCustom = "LoadBeginningTransactionGrid"
            });
            backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
            {
                StepCustom = "LoadTransactionGrid",
                MssgGral = "Cargando Informacion"
            });

            try
            {
                #region <Logica de Negocios>
                System.Data.DataTable ldtDatos = new System.Data.DataTable();
                ldtDatos = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_BAL().GetData();
                #region Boolean para bottton

                bool cerKey = false;

                // Column index 2 is read by position. A row whose value is empty or whitespace
                // after Trim, including DBNull, which ToString turns into "", sets cerKey. For
                // example, values "a", " ", "b" give true. A table with fewer than three columns
                // throws here and ends up in the error event.
                if (ldtDatos != null && ldtDatos.Rows.Count > 0)                {
                    foreach (DataRow fila in ldtDatos.Rows)
                    {
                        // Verificar si el valor de la columna 
                        // es un string vacío 
                        if (String.IsNullOrEmpty(fila[2].ToString().Trim()))                        {
                            cerKey = true;
                        }
                    }
                }

                // The menu item is only ever enabled here; if no blank value is found, its current
                // state is left as it was.
                if (cerKey)
                {
                    fileMenuItem.Enabled = true;
                }
                #endregion

                // The table, which may be null or empty, reaches the listener through TableValue.
                backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "LoadTransactionGridCompleted",
                    TableValue = ldtDatos
                });

                //Finalizo la operacion
                backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "LoadTransactionGridCompletedEnded"

                });
                #endregion
            }
            catch (Exception ex)
            {
                backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "LoadTransactionGridCompletedError",
                    MssgError = string.Format("{0}", ex.Message)
                });
            }

        }
        #endregion
        #region <Logica para el upload de la FIEL en el SAT>
        /// <summary>
        /// Reads the pemex editors, attaches the certificate and key to the "SAT_COLABORADORES"
        /// book, and saves through CLS_FielTemporal_BAL, a different business class and entity than
        /// the other two uploads use. Both files are uploaded on every call, and the record is
        /// saved only when both uploads return true. The password is stored as typed, with no
        /// Codifica_ step, and no Tipo is set on the record.
        /// </summary>
        public void UploadFielSAT()
        {
            #region <Variables>
            NavegacionFiscalCore.EntityObjects.CLS_FielTemporalInfo loCLS_Fiel_Info = null;
            LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo loCLS_Certificado_Info ;
            int li_idTemporal;
            NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_BAL loCLS_FielTemporal_BAL = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_BAL();
            NavegacionFiscalCore.EntityObjects.CLS_FielTemporalInfo loCLS_FielTemporal_Info = null;
            LORVAVEX.MINETRA.Satelites.Guardata.Core.BusinessLayer.CLS_CertificadoBAL loCLS_CertificadoBAL = new LORVAVEX.MINETRA.Satelites.Guardata.Core.BusinessLayer.CLS_CertificadoBAL();
            loCLS_Certificado_Info = new LORVAVEX.MINETRA.Satelites.Guardata.Core.EntityObjects.CLS_CertificadoInfo();
            #endregion

            #region <Negocio>
            try
            {
                #region <Entidades>
                loCLS_Certificado_Info.KeyFile = pemexKeyEdit.Text;
                loCLS_Certificado_Info.CetificateFile = pemexCertificateEdit.Text;
                loCLS_Certificado_Info.Password = pemexPasswordEdit.Text;
                #endregion

                if (loCLS_Certificado_Info != null)
                {
                    #region <Subiendo Archivo>

                    backgroundCallBack.FireEvent(new NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo { StepCustom = "UploadFiel", MssgGral = "Cargando archivos" });
                    #region Archivos
                    // The existing FIEL record, if any, supplies the id. For example, a record
                    // with Id 7 sends both files to id 7, and that same object is updated and
                    // saved below. With no record, the id is 1.
                    loCLS_Fiel_Info = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_BAL().GetFIELInfo();
                    li_idTemporal = (loCLS_Fiel_Info == null) ? 1 : loCLS_Fiel_Info.Id;

                    LORVAVEX.MINETRA.CoreFoundation.eBOOK.BusinessLayer.CLS_Book lo_BCLS_Book;
                    lo_BCLS_Book = new LORVAVEX.MINETRA.CoreFoundation.eBOOK.
                                            BusinessLayer.CLS_Book();
                    LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.CLS_BookInfo loCLS_Book_Info;
                    loCLS_Book_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                            EntityObjects.CLS_BookInfo();
                    loCLS_Book_Info = lo_BCLS_Book.GetBook("SAT_COLABORADORES");

                    LORVAVEX.MINETRA.CoreFoundation.eBook.BusinessLayer.
                        CLS_FileFieldAttachmentBAL loCLS_FileFieldAttachmentBAL = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                                                                                BusinessLayer.CLS_FileFieldAttachmentBAL();

                    var rutaCer = loCLS_FileFieldAttachmentBAL.GetFileName(loCLS_Book_Info.Id, "SAT_COLABORADORES", li_idTemporal, "Certificado");
                    var rutaKey = loCLS_FileFieldAttachmentBAL.GetFileName(loCLS_Book_Info.Id, "SAT_COLABORADORES", li_idTemporal, "Key");
                    // Both uploads run whatever GetFileName returned, and their two results
                    // together decide whether the record is saved.
                    bool lbUpload = loCLS_FileFieldAttachmentBAL.
                                                UploadFile
                                            (loCLS_Book_Info.Id, "SAT_COLABORADORES", li_idTemporal,
                                            "Certificado", "unit", loCLS_Certificado_Info.CetificateFile.ToString());
                    bool lbUploadKey = loCLS_FileFieldAttachmentBAL.
                                                UploadFile
                                            (loCLS_Book_Info.Id, "SAT_COLABORADORES", li_idTemporal,
                                            "Key", "unit", loCLS_Certificado_Info.KeyFile.ToString());

                    #endregion

                    if(lbUpload && lbUploadKey)
                    {
                        LORVAVEX.MINETRA.CoreFoundation.eBook.EntityObjects.DefaultBooks.CLS_CompaniaInfo lo_CLS_Compania_Info;
                        lo_CLS_Compania_Info = new LORVAVEX.MINETRA.CoreFoundation.eBook.
                            BusinessLayer.DefaultBooks.CLS_CompaniaBAL().GetCompaniaInfo();

                        // This overload takes no backup name; it supplies the validity dates
                        // copied below.
                        loCLS_FielTemporal_Info = new NavegacionFiscalCore.BusinessLayer.CLS_FielTemporal_BAL().
                                GetFIELInfoByTempFile(li_idTemporal,loCLS_Certificado_Info.CetificateFile,
                                loCLS_Certificado_Info.KeyFile, loCLS_Certificado_Info.Password);

                        // When no record existed, a new entity is created and filled instead of
                        // updating the one returned by GetFIELInfo.
                        if (loCLS_Fiel_Info == null)
                        {
                            loCLS_Fiel_Info = new NavegacionFiscalCore.EntityObjects.CLS_FielTemporalInfo();
                        }

                        // Unlike UploadPFX, the validity dates here come from the certificate
                        // lookup.
                        loCLS_Fiel_Info.ValidoDe = loCLS_FielTemporal_Info.ValidoDe;
                        loCLS_Fiel_Info.ValidoHasta = loCLS_FielTemporal_Info.ValidoHasta;
                        loCLS_Fiel_Info.ClavePrivada = loCLS_Certificado_Info.Password;
                        loCLS_Fiel_Info.RutaCertificado = loCLS_Certificado_Info.CetificateFile;
                        loCLS_Fiel_Info.RutaKey = loCLS_Certificado_Info.KeyFile;
                        loCLS_Fiel_Info.RFC = lo_CLS_Compania_Info.Rfc;

                        // Saves through the instance created among the variables.
                        loCLS_FielTemporal_BAL.Save(loCLS_Fiel_Info);
                    }
                    //Datos guardados
                    backgroundCallBack.FireEvent(new
                        NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                        {
                            StepCustom = "UploadFielCompleted"
                        });
                    #region Mensaje de carga

                    backgroundCallBack.FireEvent(new
                        NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                        {
                            StepCustom = "",
                        });

                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors surface only as this event; the method never throws.
                backgroundCallBack.FireEvent(new
                    NavegacionFiscalCore.BackgroundTask.CLS_BackgroundResponseInfo
                {
                    StepCustom = "UploadError",
                    MssgError = string.Format("{0}", ex.Message)
                });
            }
            #endregion
        }
        #endregion

        #endregion

        #region <Credenciales FUNCION PÚBLICA>
        /// <summary>
        /// Stores the general configuration in publicFunctionCredentials and fills the RFC,
        /// homoclave and decrypted password editors, then binds the credentials grid. Any failure
        /// is rethrown as a new exception whose message prefixes the original one, so callers must
        /// handle it.
        /// </summary>
        private void LoadPublicFunctionCredentials()
        {
            #region Credenciales FUNCION PÚBLICA
            try
            {
                NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL loBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL();
                publicFunctionCredentials = loBAL.GetConfiguracionGeneral();

                if (publicFunctionCredentials != null)
                {
                    medtRFCFP.Text = publicFunctionCredentials.RFC;
                    medtHomoclavePrivadaFP.Text = publicFunctionCredentials.Homoclave;
                    // The password is held encrypted and decrypted only for display; the save path
                    // encrypts it again with AES256_Encrypt.
                    medtPasswordFP.Text = LORVAVEX.EVRERA.BusinessLayer.CLS_Encryption.AES256_Decrypt(publicFunctionCredentials.Password);
                }
                DataTable ldtDatos = loBAL.GetCredFuncionPublica();

                // When the table is null or empty, the grid keeps its previous data source instead
                // of being cleared.
                if (ldtDatos != null && ldtDatos.Rows.Count > 0)
                {
                    grcCredencialesFuncionPublica.DataSource = ldtDatos;
                    grvCredencialesFuncionPublica.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error al cargar las Credenciales \n" + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Checks the RFC, the homoclave and the password in that order. The first missing one
        /// shows its message and returns false, so at most one message appears per call. Only then
        /// is the pattern check run.
        /// </summary>
        private bool ValidatePublicFunctionInput()
        {
            if (this.medtRFCFP.EditValue == null || string.IsNullOrWhiteSpace(this.medtRFCFP.EditValue.ToString()))
            {
                MessageBox.Show("El RFC es obligatorio.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (this.medtHomoclavePrivadaFP.EditValue == null || string.IsNullOrWhiteSpace(this.medtHomoclavePrivadaFP.EditValue.ToString()))
            {
                MessageBox.Show("La Homoclave Privada es obligatoria.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (this.medtPasswordFP.EditValue == null || string.IsNullOrWhiteSpace(this.medtPasswordFP.EditValue.ToString()))
            {
                MessageBox.Show("El Password es obligatorio.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // RFC and homoclave are validated joined, so the pattern applies to the full string.
            // For example, "ABC010101" and "XY1" are checked as "ABC010101XY1".
            string lsRFC = this.medtRFCFP.EditValue.ToString() + this.medtHomoclavePrivadaFP.EditValue.ToString();
            if (!LORVAVEX.EVRERA.BusinessLayer.CLS_RegEx.IsRFCValid(lsRFC))
            {
                MessageBox.Show("El RFC " + lsRFC + " es incorrecto.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns off bEnableEvents and shows the wait cursor, validates, then trims the inputs,
        /// encrypts the password, saves, reloads the grid and confirms. Both the success and the
        /// validation-failure branch restore events and cursor; the catch block restores them too
        /// and shows a generic error.
        /// </summary>
        private void SavePublicFunctionCredentials(object sender, EventArgs e)
        {
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                if (ValidatePublicFunctionInput())
                {
                    this.SetProgramMessage("Guardando ...");
                    NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL loBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL();
                    NavegacionFiscalCore.EntityObjects.CLS_CredencialesFuncionPublica_Info loCredencial = new NavegacionFiscalCore.EntityObjects.CLS_CredencialesFuncionPublica_Info();

                    loCredencial.RFC = this.medtRFCFP.EditValue.ToString().Trim();
                    loCredencial.Homoclave = this.medtHomoclavePrivadaFP.EditValue.ToString().Trim();
                    // Trim runs before encryption, so leading and trailing spaces are never part
                    // of the stored password.
                    loCredencial.Password = LORVAVEX.EVRERA.BusinessLayer.CLS_Encryption.AES256_Encrypt(this.medtPasswordFP.EditValue.ToString().Trim());

                    loBAL.Save(loCredencial);
                    // Clears the "Guardando ..." status once Save returns.
                    this.SetProgramMessage(string.Empty);

                    DataTable ldtDatos = loBAL.GetCredFuncionPublica();
                    // If the reloaded table is empty, the grid keeps its old rows.
                    if (ldtDatos != null && ldtDatos.Rows.Count > 0)
                    {
                        grcCredencialesFuncionPublica.DataSource = ldtDatos;
                        grvCredencialesFuncionPublica.BestFitColumns();
                    }

                    MessageBox.Show(@"Se guardo correctamente", "Credenciales FUNCIÓN PÚBLICA",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;

                    // Leaves the panel in the same state EnableEditingControls produces: edit and
                    // new buttons on, the private-user item hidden.
                    xbtnEditarFP.Enabled = true;
                    xbtnNuevoFP.Enabled = true;
                    lciUsuarioPrivadoFP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception)
            {
                this.SetProgramMessage(string.Empty);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("No se pudo completar la operación",
                        "Credenciales FUNCIÓN PÚBLICA",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the panel to its non-entry state without touching the editor values.
        /// </summary>
        private void EnableEditingControls(object sender, EventArgs e)
        {
            xbtnEditarFP.Enabled = true;
            xbtnNuevoFP.Enabled = true;
            lciUsuarioPrivadoFP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Prepares for a new entry by clearing the three editors, disabling the edit and new
        /// buttons and showing the private-user item; SavePublicFunctionCredentials later reverses
        /// this.
        /// </summary>
        private void DisableAndClearCredentials(object sender, EventArgs e)
        {
            xbtnEditarFP.Enabled = false;
            xbtnNuevoFP.Enabled = false;
            medtRFCFP.Text = string.Empty;
            medtHomoclavePrivadaFP.Text = string.Empty;
            medtPasswordFP.Text = string.Empty;
            lciUsuarioPrivadoFP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Deletes the focused credential after confirmation. It acts only when the grid has rows
        /// and the focused handle is zero or more, since negative handles do not point at data
        /// rows.
        /// </summary>
        private void DeletePublicFunctionCredential(object sender, EventArgs e)
        {
            try
            {
                if (this.grvCredencialesFuncionPublica.RowCount > 0)
                {
                    NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL loBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesFuncionPublica_BAL();

                    int li_fila = this.grvCredencialesFuncionPublica.FocusedRowHandle;

                    if (li_fila >= 0)
                    {
                        // Events and cursor are restored after both the OK and the Cancel answer.
                        this.bEnableEvents = false;
                        this.Cursor = Cursors.WaitCursor;

                        // The RFC is read by field name and the homoclave by column object.
                        // Convert.ToString turns a null cell into "", which is then passed to
                        // Delete.
                        var strRFC = Convert.ToString(this.grvCredencialesFuncionPublica.GetFocusedRowCellValue(this.grcRFCFP.FieldName));
                        var strHomoclave = Convert.ToString(this.grvCredencialesFuncionPublica.GetFocusedRowCellValue(this.grcHomoclaveFP));

                        if (MessageBox.Show(@"¿Está seguro de eliminar las credenciales con RFC: " + (strRFC) + " ?", "Credenciales FUNCIÓN PÚBLICA", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // A positive count means at least one row was removed; zero shows the
                            // failure message and leaves the grid unchanged.
                            if (loBAL.Delete(strRFC, strHomoclave) > 0)
                            {
                                // Removes the row from the view directly instead of reloading the
                                // table from the business layer.
                                this.grvCredencialesFuncionPublica.DeleteRow(li_fila);

                                MessageBox.Show(@"Se elimino correctamente las credenciales con RFC: " + (strRFC), "Credenciales FUNCIÓN PÚBLICA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(@"No se puedo eliminar las credenciales de la empresa: " + (strRFC),
                                "Credenciales FUNCIÓN PÚBLICA",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            }
                        }

                        this.bEnableEvents = true;
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                // In this catch, the message box is shown before events and cursor are restored.
                MessageBox.Show("No se pudo completar la operación",
                        "Credenciales FUNCIÓN PÚBLICA",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An unchecked box sets PasswordChar to '\0', which shows the password as plain text, and
        /// a checked box masks it with '*'.
        /// </summary>
        private void TogglePasswordMask(object sender, EventArgs e)
        {
            if (this.chkVerSerieFuncionPublica.Checked == false)
                this.medtPasswordFP.Properties.PasswordChar = '\0';
            else
                this.medtPasswordFP.Properties.PasswordChar = '*';
        }
        #endregion

        #region <Credenciales PEMEX>

        /// <summary>
        /// Follows the same pattern as the Función Pública load: it stores pemexCredentials, fills
        /// the user and decrypted password, binds the grid only when rows exist, and rethrows
        /// failures as a wrapped exception.
        /// </summary>
        private void LoadPemexCredentials()
        {
            #region Credenciales PEMEX
            try
            {
                NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPEMEX_BAL loBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPEMEX_BAL();
                pemexCredentials = loBAL.GetConfiguracionGeneral();

                if (pemexCredentials != null)
                {
                    userNameEdit.Text = pemexCredentials.User;
                    passwordEdit.Text = LORVAVEX.EVRERA.BusinessLayer.CLS_Encryption.AES256_Decrypt(pemexCredentials.Password);
                }
                DataTable ldtDatos = loBAL.getCredPEMEX();

                if (ldtDatos != null && ldtDatos.Rows.Count > 0)
                {
                    grcCredencialesPEMEX.DataSource = ldtDatos;
                    credentialsView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error al cargar las Credenciales \n" + ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// Requires a non-blank user and then a non-blank password, showing one message for the
        /// first that is missing. No format check follows.
        /// </summary>
        private bool ValidatePemexInput()
        {
            if (this.userNameEdit.EditValue == null || string.IsNullOrWhiteSpace(this.userNameEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Usuario es obligatorio.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (this.passwordEdit.EditValue == null || string.IsNullOrWhiteSpace(this.passwordEdit.EditValue.ToString()))
            {
                MessageBox.Show("El Password es obligatorio.", string.Empty,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same flow as the Función Pública save but with only the user and the encrypted, trimmed
        /// password. On success it re-enables editButton and cancelButton and hides
        /// credentialsLayoutItem; every path restores bEnableEvents and the default cursor.
        /// </summary>
        private void SavePemexCredentials(object sender, EventArgs e)
        {
            try
            {
                this.bEnableEvents = false;
                this.Cursor = Cursors.WaitCursor;

                if (ValidatePemexInput())
                {
                    this.SetProgramMessage("Guardando ...");
                    NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPEMEX_BAL loBAL = new NavegacionFiscalCore.BusinessLayer.CLS_CredencialesPEMEX_BAL();
                    var loCredencial = new NavegacionFiscalCore.EntityObjects.CLS_CredencialesPEMEX_Info();

                    loCredencial.User = this.userNameEdit.EditValue.ToString().Trim();
                    loCredencial.Password = LORVAVEX.EVRERA.BusinessLayer.CLS_Encryption.AES256_Encrypt(this.passwordEdit.EditValue.ToString().Trim());

                    loBAL.Save(loCredencial);
                    this.SetProgramMessage(string.Empty);

                    // The grid is rebound only when the reloaded table has rows.
                    DataTable ldtDatos = loBAL.getCredPEMEX();
                    if (ldtDatos != null && ldtDatos.Rows.Count > 0)
                    {
                        grcCredencialesPEMEX.DataSource = ldtDatos;
                        credentialsView.BestFitColumns();
                    }

                    MessageBox.Show(@"Se guardo correctamente", "Credenciales PEMEX",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);

                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;

                    editButton.Enabled = true;
                    cancelButton.Enabled = true;
                    credentialsLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.bEnableEvents = true;
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception)
            {
                this.SetProgramMessage(string.Empty);
                this.bEnableEvents = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("No se pudo completar la operación",
                        "Credenciales PEMEX",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the PEMEX panel in the same state a successful save leaves: both buttons enabled
        /// and the credentials item hidden.
        /// </summary>
        private void EnablePemexEditingControls(object sender, EventArgs e)
        {
            editButton.Enabled = true;
            cancelButton.Enabled = true;
            credentialsLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion
    }
}
