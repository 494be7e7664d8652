/*
 * Manages the navigator form's credential panels for IMSS/INFONAVIT, SIPREDI and PROCURA, plus the
 * IMSS certificate check. Each panel runs the same cycle: a Load method fills the edit fields from
 * the stored general configuration and binds a grid to the stored credential table; New clears and
 * shows the edit area; Save validates, passes the password through CLS_Encryption.AES256_Encrypt,
 * persists through a business-layer object, rebinds the grid and hides the edit area; Delete
 * removes the focused row after confirmation. While saving or deleting, the shared bEnableEvents
 * flag is set false and the wait cursor shown, and both are reset on the normal and the exception
 * path. The IMSS validate button checks the certificate inputs required by imssLoginType, then
 * hands ClickUploadPfx to backgroundCallBack on a new thread.
 */
using NavegacionFiscalCore.BusinessLayer;
using NavegacionFiscalCore.EntityObjecs;
using NavegacionFiscalCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms.Common.Classes;
using NavegacionFiscalCore.BackgroundTask;
using LORVAVEX.EVRERA.BusinessLayer;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class FiscalNavigatorForm : LORVAVEX.MINETRA.WinForms.eBookGeneralRibbonForm
    {
        #region Función limpiar contraseñas
        /// <summary>
        /// Only forwards to CleanCOFEPRIS and has no logic of its own, so any change to what is
        /// cleared belongs in that method.
        /// </summary>
        private void OnCofeprisCleanClick(object sender, EventArgs e)
        {
            CleanCOFEPRIS();
        }

        /// <summary>
        /// Only forwards to CleanIMSS and has no logic of its own.
        /// </summary>
        private void OnImssCleanClick(object sender, EventArgs e)
        {
            CleanIMSS();
        }
        #endregion

        #region show hide contraseñas
        /// <summary>
        /// Masks imssPasswordEdit with '*' while infonavitShowPasswordCheck is checked, and sets
        /// the default char ('\0') to turn masking off when it is unchecked. The handler reads that
        /// check box and not one named for IMSS.
        /// </summary>
        private void OnShowImssPasswordChanged(object sender, EventArgs e)
        {
            if (!infonavitShowPasswordCheck.Checked)
            {
                imssPasswordEdit.Properties.PasswordChar = default;
            }
            else
            {
                imssPasswordEdit.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Same toggle as above: procuraShowPasswordCheck controls the masking of keyPasswordEdit,
        /// with checked meaning masked.
        /// </summary>
        private void OnShowKeyPasswordChanged(object sender, EventArgs e)
        {
            if (!procuraShowPasswordCheck.Checked)
            {
                keyPasswordEdit.Properties.PasswordChar = default;
            }
            else
            {
                keyPasswordEdit.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Same toggle: showSiprediPassword controls siprediPasswordEdit, with checked meaning
        /// masked and unchecked showing plain text.
        /// </summary>
        private void OnShowSipredPasswordChanged(object sender, EventArgs e)
        {
            if (!showSiprediPassword.Checked)
            {
                siprediPasswordEdit.Properties.PasswordChar = default;
            }
            else
            {
                siprediPasswordEdit.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Same toggle: showProcuraPassword controls procuraPasswordEdit, with checked meaning
        /// masked and unchecked showing plain text.
        /// </summary>
        private void OnShowProcuraPasswordChanged(object sender, EventArgs e)
        {
            if (!showProcuraPassword.Checked)
            {
                procuraPasswordEdit.Properties.PasswordChar = default;
            }
            else
            {
                procuraPasswordEdit.Properties.PasswordChar = '*';
            }
        }
        #endregion

        #region IMSS / INFONAVIT

        /// <summary>
        /// Gatekeeper for the certificate upload. Only when ValidateInfonavitInput passes are the
        /// two progress events fired and the background work started. Otherwise a single event
        /// carrying MssgError is fired and no thread is created.
        /// </summary>
        private void OnInfonavitValidateClick(object sender, EventArgs e)
        {
            if (ValidateInfonavitInput())
            {
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.dy(-2073119710) });

                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo { StepCustom = StringLookup.dy(-2073119948), MssgGral = StringLookup.dy(-2073125723) });
                // ClickUploadPfx is wrapped in a Thread and given to backgroundCallBack.RunMethod
                // after both progress events above, so those steps are reported before the upload
                // work is handed off.
                backgroundCallBack.RunMethod(new Thread(ClickUploadPfx));
            }
            else
            {
                backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo
                {
                    StepCustom = StringLookup.dy(-2073120379),
                    MssgError = StringLookup.dy(-2073125564)
                });

            }
        }

        /// <summary>
        /// Checks the fields required by the current imssLoginType. USER_PASS needs
        /// certificateFileEdit, numberEdit and keyPasswordEdit. FIEL_PASS also needs keyFileEdit.
        /// Whitespace-only text counts as empty, and any other login type falls through to false.
        /// Example: FIEL_PASS with all fields filled except keyFileEdit returns false.
        /// </summary>
        private bool ValidateInfonavitInput()
        {
            switch (imssLoginType)
            {
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.USER_PASS:
                    {
                        if (!string.IsNullOrWhiteSpace(this.certificateFileEdit.Text) && !string.IsNullOrWhiteSpace(this.numberEdit.Text) && !string.IsNullOrWhiteSpace(this.keyPasswordEdit.Text))
                        {
                            return true;
                        }

                        break;
                    }
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.FIEL_PASS:
                    {
                        if (
                            !string.IsNullOrWhiteSpace(this.certificateFileEdit.Text) &&
                            !string.IsNullOrWhiteSpace(this.keyFileEdit.Text) &&
                            !string.IsNullOrWhiteSpace(this.keyPasswordEdit.Text) &&
                            !string.IsNullOrWhiteSpace(this.numberEdit.Text)
                            )
                        {
                            return true;
                        }

                        break;
                    }

            }



            return false;
        }

        /// <summary>
        /// Shows the INFONAVIT layout group permanently and disables infonavitSetupButton, so the
        /// button cannot be used again while the group is visible.
        /// </summary>
        private void ShowInfonavitPanel(object sender, EventArgs e)
        {
            infonavitLayoutGroup.Visibility = LayoutVisibility.Always;
            infonavitSetupButton.Enabled = false;
        }

        /// <summary>
        /// The file filter passed to the dialog depends on imssLoginType. If the type matches
        /// neither case, filePath stays empty and the certificate field is left unchanged.
        /// </summary>
        private void OnSelectCertificateFileClick(object sender, ButtonPressedEventArgs e)
        {
            string filePath = string.Empty;

            switch (imssLoginType)
            {
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.USER_PASS:
                    {
                        filePath = CLS_FileAccess.PerformOpenFileDialog(StringLookup.dy(-2073125687), StringLookup.dy(-2073125415), StringLookup.dy(-2073125383));
                        break;
                    }
                case CLS_CredencialesInfonavit_Info.TipoLogeoImss.FIEL_PASS:
                    {
                        filePath = CLS_FileAccess.PerformOpenFileDialog(StringLookup.dy(-2073125687), StringLookup.dy(-2073125633), StringLookup.dy(-2073125729));
                        break;
                    }
            }

            // An empty or whitespace result leaves the path already in certificateFileEdit
            // untouched.
            if (!string.IsNullOrWhiteSpace(filePath) && filePath.Length > 0)
            {
                this.certificateFileEdit.Text = filePath;
            }
        }

        /// <summary>
        /// Casts the combo's SelectedIndex straight to the enum, so the order of the combo items
        /// must match the enum values. An index with no matching case makes ValidateInfonavitInput
        /// return false and makes the certificate picker do nothing.
        /// </summary>
        private void OnLoginTypeChanged(object sender, EventArgs e)
        {
            imssLoginType = (CLS_CredencialesInfonavit_Info.TipoLogeoImss)imssLoginTypeCombo.SelectedIndex;
            SetLoginModeVisibility(imssLoginType);
        }

        /// <summary>
        /// Unlike the certificate picker, the key file dialog uses the same filter whatever the
        /// login type.
        /// </summary>
        private void OnSelectKeyFileClick(object sender, ButtonPressedEventArgs e)
        {
            string filePath = CLS_FileAccess.PerformOpenFileDialog(StringLookup.dy(-2073125687), StringLookup.dy(-2073125750), StringLookup.dy(-2073125718));

            if (!string.IsNullOrWhiteSpace(filePath) && filePath.Length > 0)
            {
                this.keyFileEdit.Text = filePath;
            }

        }

        /// <summary>
        /// Loads the stored INFONAVIT configuration into the edit fields, decrypting the password,
        /// and sets both the combo and imssLoginType from TipoLoginIMSS. It then binds the grid to
        /// the stored credential table.
        /// </summary>
        private void LoadInfonavitSettings()
        {
            try
            {
                CLS_CredencialesInfonavit_BAL infonavitBAL = new CLS_CredencialesInfonavit_BAL();
                infonavitCredentials = infonavitBAL.GetConfiguracionGeneral();
                if (infonavitCredentials != null)
                {
                    infonavitRegistryNumberEdit.Text = infonavitCredentials.NumeroDeRegistro;
                    emailEdit.Text = infonavitCredentials.CorreoElectronico;
                    infonavitPasswordEdit.Text = CLS_Encryption.AES256_Decrypt(infonavitCredentials.Password);
                    imssLoginTypeCombo.SelectedIndex = infonavitCredentials.TipoLoginIMSS;
                    // Assigning imssLoginType here keeps the field equal to the stored login type,
                    // independent of any handler run by setting the combo index.
                    imssLoginType = (CLS_CredencialesInfonavit_Info.TipoLogeoImss)infonavitCredentials.TipoLoginIMSS;
                }

                DataTable dtInfonavit = infonavitBAL.getCredInfonavit();
                // The grid is rebound only when the table has rows. A null or empty table leaves
                // the previous DataSource in place.
                if (dtInfonavit != null && dtInfonavit.Rows.Count > 0)
                {
                    infonavitGrid.DataSource = dtInfonavit;
                    infonavitGridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a new Exception whose message ends with the original
                // message. The inner exception is not attached, so the caller sees only the text.
                throw new Exception(StringLookup.dy(-2073119826) + ex.Message);
            }
        }

        /// <summary>
        /// Runs its checks in order: registry number, e-mail pattern, password. The first failure
        /// shows one message box and returns false, so the user sees one problem at a time.
        /// </summary>
        private bool ValidateInfonavitCredentials()
        {
            // EditValue is tested for null before ToString is called on it, because calling
            // ToString on null would throw.
            if (infonavitRegistryNumberEdit.EditValue == null || string.IsNullOrWhiteSpace(infonavitRegistryNumberEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073125388), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // A match running longer than 250 ms throws RegexMatchTimeoutException instead of
            // returning false. In the save handler that exception ends in its catch, which
            // restores the cursor and events and shows the error message.
            if (emailEdit.EditValue == null || !Regex.IsMatch(emailEdit.EditValue.ToString(), StringLookup.dy(-2073125445), RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250d)))
            {
                MessageBox.Show(StringLookup.dy(-2073125284), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (infonavitPasswordEdit.EditValue == null || string.IsNullOrWhiteSpace(infonavitPasswordEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073125263), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the three fields and shows the edit item, and disables New and Cancel while it is
        /// open. Those buttons are enabled again only by a successful save or by
        /// OnInfonavitEditEnded.
        /// </summary>
        private void OnInfonavitNewClick(object sender, EventArgs e)
        {
            infonavitNewButton.Enabled = false;
            infonavitCancelButton.Enabled = false;
            infonavitRegistryNumberEdit.Text = string.Empty;
            emailEdit.Text = string.Empty;
            infonavitPasswordEdit.Text = string.Empty;
            this.infonavitLayoutItem.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Deletes the focused INFONAVIT credential after an OK/Cancel confirmation. It does
        /// nothing when the grid is empty or the focus is not on a data row.
        /// </summary>
        private void OnInfonavitDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (infonavitGridView.RowCount > 0)
                {
                    CLS_CredencialesInfonavit_BAL infonavitBAL = new CLS_CredencialesInfonavit_BAL();
                    int rowIndex = infonavitGridView.FocusedRowHandle;

                    // Negative row handles mark rows that are not data rows in the grid, so they
                    // are skipped before the flag and cursor are changed.
                    if (rowIndex >= 0)
                    {
                        bEnableEvents = false;

                        Cursor = Cursors.WaitCursor;

                        // The registry value is read by field name and the user by column object.
                        // Both are passed to Delete as the key of the stored record.
                        string registry = Convert.ToString(infonavitGridView.GetFocusedRowCellValue(infonavitRegisterColumn.FieldName));
                        string user = Convert.ToString(infonavitGridView.GetFocusedRowCellValue(infonavitUserColumn));

                        if (MessageBox.Show(StringLookup.dy(-2073125353) + registry + StringLookup.dy(-2073125184), StringLookup.dy(-2073120493), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Delete returns a count. Only a positive count removes the row, and
                            // it is removed from the view alone, without reloading the table.
                            if (infonavitBAL.Delete(registry, user) > 0)
                            {
                                infonavitGridView.DeleteRow(rowIndex);

                                MessageBox.Show(StringLookup.dy(-2073125127) + registry + StringLookup.dy(-2073125149), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(StringLookup.dy(-2073125226) + registry + StringLookup.dy(-2073125197), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }

                        // Reached whether the user confirmed or cancelled, so the flag and cursor
                        // are reset in both cases.
                        bEnableEvents = true;

                        Cursor = Cursors.Default;
                    }

                }
            }
            catch (Exception)
            {
                // The exception is discarded and a fixed message is shown. The flag and cursor are
                // then reset because the normal reset lines were skipped.
                MessageBox.Show(StringLookup.dy(-2073125027), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                bEnableEvents = true;

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves one INFONAVIT credential. Events are suspended and the wait cursor shown before
        /// validation, so all three outcomes (invalid input, success, exception) must reset both,
        /// and each branch below does.
        /// </summary>
        private void OnInfonavitSaveClick(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                if (ValidateInfonavitCredentials())
                {
                    SetProgramMessage(StringLookup.dy(-2073125116));

                    CLS_CredencialesInfonavit_BAL credencialesInfonavit_BAL = new CLS_CredencialesInfonavit_BAL();
                    CLS_CredencialesInfonavit_Info credencialesInfonavit_Info = new CLS_CredencialesInfonavit_Info();
                    // EditValue is known to be non-null here because ValidateInfonavitCredentials
                    // returned true. The registry number and e-mail are trimmed before storage.
                    credencialesInfonavit_Info.NumeroDeRegistro = infonavitRegistryNumberEdit.EditValue.ToString().Trim();
                    credencialesInfonavit_Info.CorreoElectronico = emailEdit.EditValue.ToString().Trim();
                    // TipoLoginIMSS stores the combo's index as an int, the same number
                    // LoadInfonavitSettings writes back to SelectedIndex.
                    credencialesInfonavit_Info.TipoLoginIMSS = imssLoginTypeCombo.SelectedIndex;
                    // The password is trimmed before encryption, so leading or trailing spaces
                    // typed by the user are not stored.
                    credencialesInfonavit_Info.Password = CLS_Encryption.AES256_Encrypt(infonavitPasswordEdit.EditValue.ToString().Trim());
                    // The result of Save is not checked. A failure reaches the user only if it
                    // throws, through the catch below, which shows ex.Message.
                    credencialesInfonavit_BAL.Save(credencialesInfonavit_Info);

                    SetProgramMessage(string.Empty);

                    // The table is read again after saving, so the grid shows the stored rows
                    // rather than the values just typed.
                    DataTable dtInfonavit = credencialesInfonavit_BAL.getCredInfonavit();
                    if (dtInfonavit != null && dtInfonavit.Rows.Count > 0)
                    {
                        infonavitGrid.DataSource = dtInfonavit;
                        infonavitGridView.BestFitColumns();
                    }

                    MessageBox.Show(StringLookup.dy(-2073125087), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                    infonavitNewButton.Enabled = true;
                    infonavitCancelButton.Enabled = true;
                    // The edit area is hidden only after a successful save. After a validation
                    // failure it stays open so the input can be corrected.
                    infonavitLayoutItem.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Closes the edit area without saving. The typed values stay in the fields and the New and
        /// Cancel buttons are enabled again.
        /// </summary>
        private void OnInfonavitEditEnded(object sender, EventArgs e)
        {
            infonavitNewButton.Enabled = true;
            infonavitCancelButton.Enabled = true;
            infonavitLayoutItem.Visibility = LayoutVisibility.Never;
        }

        #endregion IMSS / INFONAVIT

        #region SIPREDI

        /// <summary>
        /// Mirrors LoadInfonavitSettings for SIPREDI: it fills the user and the decrypted password,
        /// and binds siprediGrid only when the table has rows.
        /// </summary>
        private void LoadSiprediSettings()
        {
            try
            {
                CLS_CredencialesSIPREDI_BAL siprediBAL = new CLS_CredencialesSIPREDI_BAL();
                siprediCredentials = siprediBAL.GetConfiguracionGeneral();
                if (siprediCredentials != null)
                {
                    sipredUserEdit.Text = siprediCredentials.User;
                    siprediPasswordEdit.Text = CLS_Encryption.AES256_Decrypt(siprediCredentials.Password);
                }

                DataTable dtSIPREDI = siprediBAL.getCredSIPREDI();
                if (dtSIPREDI != null && dtSIPREDI.Rows.Count > 0)
                {
                    siprediGrid.DataSource = dtSIPREDI;
                    siprediGridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Uses the same message prefix and rethrow pattern as the INFONAVIT loader,
                // dropping the inner exception.
                throw new Exception(StringLookup.dy(-2073119826) + ex.Message);
            }
        }

        /// <summary>
        /// Requires a non-blank user, then a non-blank password. The first failure shows its
        /// message box and returns false.
        /// </summary>
        private bool ValidateSiprediCredentials()
        {
            if (sipredUserEdit.EditValue == null || string.IsNullOrWhiteSpace(sipredUserEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073124925), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (siprediPasswordEdit.EditValue == null || string.IsNullOrWhiteSpace(siprediPasswordEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073125263), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Follows the same save cycle as the INFONAVIT handler: suspend events, validate, encrypt,
        /// save, reload the grid, reset the UI. Every path resets bEnableEvents and the cursor.
        /// </summary>
        private void OnSiprediSaveClick(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                if (ValidateSiprediCredentials())
                {
                    SetProgramMessage(StringLookup.dy(-2073125116));

                    CLS_CredencialesSIPREDI_BAL CredencialesSIPREDI_BAL = new CLS_CredencialesSIPREDI_BAL();
                    CLS_CredencialesSIPREDI_info credencialesSIPREDI_Info = new CLS_CredencialesSIPREDI_info();
                    credencialesSIPREDI_Info.User = sipredUserEdit.EditValue.ToString().Trim();
                    // TipoLoginIMSS is taken from imssLoginTypeCombo, so the saved SIPREDI record
                    // carries whichever IMSS login type is selected at that moment.
                    credencialesSIPREDI_Info.TipoLoginIMSS = imssLoginTypeCombo.SelectedIndex;
                    // The password is trimmed and passed through AES256_Encrypt, the counterpart
                    // of the AES256_Decrypt call in LoadSiprediSettings.
                    credencialesSIPREDI_Info.Password = CLS_Encryption.AES256_Encrypt(siprediPasswordEdit.EditValue.ToString().Trim());
                    CredencialesSIPREDI_BAL.Save(credencialesSIPREDI_Info);

                    SetProgramMessage(string.Empty);

                    DataTable dtSIPREDI = CredencialesSIPREDI_BAL.getCredSIPREDI();
                    if (dtSIPREDI != null && dtSIPREDI.Rows.Count > 0)
                    {
                        siprediGrid.DataSource = dtSIPREDI;
                        siprediGridView.BestFitColumns();
                    }

                    MessageBox.Show(StringLookup.dy(-2073124896), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                    siprediCancelButton.Enabled = true;
                    siprediNewButton.Enabled = true;
                    // Hides the edit area only on success, as in the INFONAVIT save.
                    siprediLayoutItem.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Ends editing without saving, enabling Cancel and New again and hiding the edit item.
        /// </summary>
        private void OnSiprediEditEnded(object sender, EventArgs e)
        {
            siprediCancelButton.Enabled = true;
            siprediNewButton.Enabled = true;
            siprediLayoutItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Clears both fields, shows the edit item, and disables Cancel and New until a save or
        /// OnSiprediEditEnded enables them again.
        /// </summary>
        private void OnSiprediNewClick(object sender, EventArgs e)
        {
            siprediCancelButton.Enabled = false;
            siprediNewButton.Enabled = false;
            sipredUserEdit.Text = string.Empty;
            siprediPasswordEdit.Text = string.Empty;
            siprediLayoutItem.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Deletes the focused SIPREDI row after confirmation, with the same guards as the
        /// INFONAVIT delete: a non-empty grid and a non-negative focused handle.
        /// </summary>
        private void OnSiprediDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (siprediGridView.RowCount > 0)
                {
                    CLS_CredencialesSIPREDI_BAL SIPREDI_BAL = new CLS_CredencialesSIPREDI_BAL();
                    int rowIndex = siprediGridView.FocusedRowHandle;

                    if (rowIndex >= 0)
                    {
                        bEnableEvents = false;

                        Cursor = Cursors.WaitCursor;

                        // The user value is the only key passed to Delete. If two rows share a
                        // user, what Delete does with them is decided by the business layer.
                        string user = Convert.ToString(siprediGridView.GetFocusedRowCellValue(siprediUserColumn.FieldName));

                        if (MessageBox.Show(StringLookup.dy(-2073124987) + user + StringLookup.dy(-2073125184), StringLookup.dy(-2073120493), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            if (SIPREDI_BAL.Delete(user) > 0)
                            {
                                // The row is removed from the view only when Delete reports at
                                // least one affected record. The table is not reloaded.
                                siprediGridView.DeleteRow(rowIndex);

                                MessageBox.Show(StringLookup.dy(-2073128887) + user + StringLookup.dy(-2073125149), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(StringLookup.dy(-2073128838) + user + StringLookup.dy(-2073125197), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }

                        bEnableEvents = true;

                        Cursor = Cursors.Default;
                    }

                }
            }
            catch (Exception)
            {
                // Shows a fixed error message without the exception text, then resets the flag and
                // cursor, because the normal reset lines were skipped.
                MessageBox.Show(StringLookup.dy(-2073128850), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                bEnableEvents = true;

                Cursor = Cursors.Default;
            }
        }

        #endregion SIPREDI

        #region PROCURA

        /// <summary>
        /// Mirrors the other loaders for PROCURA. Note that procuraGrid is shown through
        /// credentialsGridView, the view used by every PROCURA grid operation here.
        /// </summary>
        private void LoadProcuraSettings()
        {
            try
            {
                CLS_CredencialesPROCURA_BAL procuraBAL = new CLS_CredencialesPROCURA_BAL();
                procuraCredentials = procuraBAL.GetConfiguracionGeneral();
                if (procuraCredentials != null)
                {
                    procuraUserEdit.Text = procuraCredentials.User;
                    procuraPasswordEdit.Text = CLS_Encryption.AES256_Decrypt(procuraCredentials.Password);
                }

                DataTable dtPROCURA = procuraBAL.getCredPROCURA();
                if (dtPROCURA != null && dtPROCURA.Rows.Count > 0)
                {
                    procuraGrid.DataSource = dtPROCURA;
                    credentialsGridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(StringLookup.dy(-2073119826) + ex.Message);
            }
        }

        /// <summary>
        /// Same two checks as ValidateSiprediCredentials, in the same order, applied to the PROCURA
        /// fields.
        /// </summary>
        private bool ValidateProcuraCredentials()
        {
            if (procuraUserEdit.EditValue == null || string.IsNullOrWhiteSpace(procuraUserEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073124925), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (procuraPasswordEdit.EditValue == null || string.IsNullOrWhiteSpace(procuraPasswordEdit.EditValue.ToString()))
            {
                MessageBox.Show(StringLookup.dy(-2073125263), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same save cycle as the other two panels. Every path resets bEnableEvents and the cursor,
        /// and a thrown exception shows ex.Message.
        /// </summary>
        private void OnProcuraSaveClick(object sender, EventArgs e)
        {
            try
            {
                bEnableEvents = false;
                Cursor = Cursors.WaitCursor;
                if (ValidateProcuraCredentials())
                {
                    SetProgramMessage(StringLookup.dy(-2073125116));

                    CLS_CredencialesPROCURA_BAL CredencialesPROCURA_BAL = new CLS_CredencialesPROCURA_BAL();
                    CLS_CredencialesPROCURA_Info credencialesPROCURA_Info = new CLS_CredencialesPROCURA_Info();
                    credencialesPROCURA_Info.User = procuraUserEdit.EditValue.ToString().Trim();
                    // As in the SIPREDI save, TipoLoginIMSS comes from the IMSS login-type combo
                    // and not from a PROCURA control.
                    credencialesPROCURA_Info.TipoLoginIMSS = imssLoginTypeCombo.SelectedIndex;
                    // The trimmed password is stored encrypted, and LoadProcuraSettings reverses
                    // this with AES256_Decrypt.
                    credencialesPROCURA_Info.Password = CLS_Encryption.AES256_Encrypt(procuraPasswordEdit.EditValue.ToString().Trim());
                    CredencialesPROCURA_BAL.Save(credencialesPROCURA_Info);

                    SetProgramMessage(string.Empty);

                    DataTable dtPROCURA = CredencialesPROCURA_BAL.getCredPROCURA();
                    if (dtPROCURA != null && dtPROCURA.Rows.Count > 0)
                    {
                        procuraGrid.DataSource = dtPROCURA;
                        credentialsGridView.BestFitColumns();
                    }

                    MessageBox.Show(StringLookup.dy(-2073128739), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                    // On success, procuraCancelButton2 and procuraNewButton are enabled again and
                    // the edit item is hidden. A failed validation leaves them as they are.
                    procuraCancelButton2.Enabled = true;
                    procuraNewButton.Enabled = true;
                    procuraLayoutItem.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    bEnableEvents = true;
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                bEnableEvents = true;
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Ends editing without saving. It enables procuraCancelButton2 and procuraNewButton and
        /// hides the edit item.
        /// </summary>
        private void OnProcuraEditEnded(object sender, EventArgs e)
        {
            procuraCancelButton2.Enabled = true;
            procuraNewButton.Enabled = true;
            procuraLayoutItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Clears the PROCURA fields, shows the edit item, and disables Cancel and New until a save
        /// or OnProcuraEditEnded.
        /// </summary>
        private void OnProcuraNewClick(object sender, EventArgs e)
        {
            procuraCancelButton2.Enabled = false;
            procuraNewButton.Enabled = false;
            procuraUserEdit.Text = string.Empty;
            procuraPasswordEdit.Text = string.Empty;
            procuraLayoutItem.Visibility = LayoutVisibility.Always;
        }

        /// <summary>
        /// Deletes the focused PROCURA row through credentialsGridView after confirmation. It does
        /// nothing for an empty grid or a negative focused handle.
        /// </summary>
        private void OnProcuraDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (credentialsGridView.RowCount > 0)
                {
                    // Despite the variable name INFONAVIT_BAL, the object is a
                    // CLS_CredencialesPROCURA_BAL, so the delete acts on PROCURA records keyed by
                    // user.
                    CLS_CredencialesPROCURA_BAL INFONAVIT_BAL = new CLS_CredencialesPROCURA_BAL();
                    int rowIndex = credentialsGridView.FocusedRowHandle;

                    if (rowIndex >= 0)
                    {
                        bEnableEvents = false;

                        Cursor = Cursors.WaitCursor;

                        string user = Convert.ToString(credentialsGridView.GetFocusedRowCellValue(procuraUserColumn.FieldName));

                        if (MessageBox.Show(StringLookup.dy(-2073124987) + user + StringLookup.dy(-2073125184), StringLookup.dy(-2073120493), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // A positive count from Delete removes the row from the view.
                            // Otherwise the user is told the delete did not happen, and the grid
                            // is unchanged.
                            if (INFONAVIT_BAL.Delete(user) > 0)
                            {
                                credentialsGridView.DeleteRow(rowIndex);

                                MessageBox.Show(StringLookup.dy(-2073128887) + user + StringLookup.dy(-2073125149), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(StringLookup.dy(-2073128838) + user + StringLookup.dy(-2073125197), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }

                        bEnableEvents = true;

                        Cursor = Cursors.Default;
                    }

                }
            }
            catch (Exception)
            {
                // Shows a fixed message without the exception text, then resets the flag and
                // cursor, because the normal reset lines were skipped.
                MessageBox.Show(StringLookup.dy(-2073128764), StringLookup.dy(-2073120493), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                bEnableEvents = true;

                Cursor = Cursors.Default;
            }
        }

        #endregion PROCURA
    }

}
