/*
 * Handles credential-editor actions and routes background-task steps to the form's UI. InitData
 * loads a table for a given type and reports progress by firing CLS_BackgroundResponseInfo steps
 * through backgroundCallBack. OnBackgroundResponse switches on each step's StepCustom string to
 * show or hide loadingSplash, bind one of three grids, show an error, or clear and reload a data
 * set. The bEnableEvents flag is cleared while loading or deleting and set again when that work
 * ends. Refresh steps call InitData again, so the loader and the handler are linked only through
 * these step names.
 */
namespace NavegadorFiscalWinForms.Forms.Navegador
{
   using LORVAVEX.MINETRA.WinForms;
   using DevExpress.XtraLayout.Utils;
   using NavegacionFiscalCore.BusinessLayer;
   using NavegacionFiscalCore.BackgroundTask;
   using System;
   using System.Data;
   using System.Windows.Forms;

   public partial class FiscalNavigatorForm : eBookGeneralRibbonForm
   {
      /// <summary>
      /// Empties the user name and password editors, disables the edit and cancel buttons and
      /// forces the credentials layout item to be shown.
      /// </summary>
      private void ResetCredentialsEditors(object sender, EventArgs e)
      {
         editButton.Enabled = false;
         cancelButton.Enabled = false;
         userNameEdit.Text = string.Empty;
         passwordEdit.Text = string.Empty;
         credentialsLayoutItem.Visibility = LayoutVisibility.Always;
      }

      /// <summary>
      /// Removes the focused credential after the user confirms. The id comes from idColumn as a
      /// string, and the grid row is deleted only when Delete returns more than zero, so a failed
      /// delete leaves the grid unchanged. Nothing happens when the view has no rows or the focused
      /// handle is negative.
      /// </summary>
      private void DeleteSelectedCredential(object sender, EventArgs e)
      {
         try
         {
            if (credentialsView.RowCount > 0)
            {
               CLS_CredencialesPEMEX_BAL CLCredencialesPEMEX = new CLS_CredencialesPEMEX_BAL();
               int position = credentialsView.FocusedRowHandle;

               if (position >= 0)
               {
                  // bEnableEvents and the cursor are restored both after this block and in the
                  // catch, so an exception from the dialog or the delete still resets them.
                  bEnableEvents = false;
                  Cursor = Cursors.WaitCursor;
                  string dato = Convert.ToString(credentialsView.GetFocusedRowCellValue(idColumn.FieldName));

                  DialogResult dg = MessageBox.Show("¿Está seguro que desea eliminar la sesión " + dato + "?", "Eliminar sesión", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                  if (dg == DialogResult.OK)
                  {
                     if (CLCredencialesPEMEX.Delete(dato) > 0)
                     {
                        credentialsView.DeleteRow(position);
                        MessageBox.Show("La sesión " + dato + " ha sido eliminada", "Eliminar sesión", MessageBoxButtons.OK, MessageBoxIcon.Information);
                     }
                     else
                     {
                        MessageBox.Show("No se pudo eliminar la sesión " + dato, "Eliminar sesión", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     }
                  }

                  bEnableEvents = true;
                  Cursor = Cursors.Default;
               }
            }
         }
         catch (Exception)
         {
            MessageBox.Show("No se puede eliminar el certificado.", "Eliminar sesión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            bEnableEvents = true;
            Cursor = Cursors.Default;
         }
      }

      /// <summary>
      /// When showPasswordCheck is unchecked, PasswordChar '\0' shows the text in plain form; when
      /// it is checked, the text is masked with '*'.
      /// </summary>
      private void TogglePasswordMask2(object sender, EventArgs e)
      {
         if (!showPasswordCheck.Checked)
         {
            passwordEdit.Properties.PasswordChar = '\0';
         }
         else
         {
            passwordEdit.Properties.PasswordChar = '*';
         }
      }

      /// <summary>
      /// Tipo selects the data set GetData returns and also builds the step name "FillDataList_" +
      /// Tipo. Only SAT, DGE and IMSS have matching cases in OnBackgroundResponse, so any other
      /// value loads data but binds no grid.
      /// </summary>
      public void InitData(string Tipo)
      {
         backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "BeginTimer" });

         backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "InitLoadingScreen", MssgGral = "Buscando información..." });
         try
         {
            DataTable Dt_DatosConexion = new DataTable();
            Dt_DatosConexion = dataLayer.GetData(Tipo);

            bool primera = false;

            // A null or empty table leaves primera false, but it is still passed on in the
            // FillDataList step.
            if (Dt_DatosConexion != null && Dt_DatosConexion.Rows.Count > 0)
            {
               foreach (DataRow it in Dt_DatosConexion.Rows)
               {
                  // Any row whose Mnemonico is empty or whitespace sets primera, which enables
                  // fileMenuItem; nothing here disables it again.
                  if (string.IsNullOrEmpty(it["Mnemonico"].ToString().Trim()))
                  {
                     primera = true;
                  }
               }
            }

            if (primera)
            {
               fileMenuItem.Enabled = true;
            }

            backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "FillDataList_" + Tipo, TableValue = Dt_DatosConexion });
            backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "StopLoadingScreen" });
         }
         catch (Exception ex)
         {
            // StopLoadingScreen is not fired on failure; the MessageError case hides the splash
            // and sets bEnableEvents instead.
            backgroundCallBack.FireEvent(new CLS_BackgroundResponseInfo() { StepCustom = "MessageError", MssgError = string.Format(@"(@InitData) {0}", ex.Message) });
         }
      }

      private void OnBackgroundResponse(object sender, CLS_BackgroundResponse e)
      {
         try
         {
            switch (e.Response.StepCustom)
            {
               case "BeginTimer":
                  this.bEnableEvents = false;
                  this.loadingSplash.Show();
                  break;

               case "InitLoadingScreen":
                  this.loadingSplash.SetCaption(e.Response.MssgGral);
                  this.loadingSplash.SetDescription(e.Response.MssgDet);
                  break;

               // These error steps share one branch; the splash is hidden only if it is still
               // visible, then MssgError is shown.
               case "Step - ": case "UploadError": case "LoadTransactionGridCompletedError":
               case "MessageError":
                  this.bEnableEvents = true;
                  if (this.loadingSplash.Visible == true)
                  {
                     this.loadingSplash.Hide();
                  }
                  MessageBox.Show(string.Format("{0}", e.Response.MssgError), "Consulta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                  break;

               case "FillDataList_SAT":
                  firstGrid.DataSource = e.Response.TableValue;
                  firstGridView.RefreshData();
                  break;

               // LoadTransactionGridCompleted binds its table to the second grid, the same grid as
               // the DGE data.
               case "LoadTransactionGridCompleted":
               case "FillDataList_DGE":
                  secondGrid.DataSource = e.Response.TableValue;
                  secondGridView.RefreshData();
                  break;

               case "FillDataList_IMSS":
                  thirdGrid.DataSource = e.Response.TableValue;
                  thirdGridView.RefreshData();
                  break;

               case "StopLoadingScreen":
                  this.bEnableEvents = true;
                  this.loadingSplash.Hide();
                  break;

               case "tbl_SetProgramMessage":
                  base.SetProgramMessage(e.Response.MssgGral);
                  break;

               // Each refresh step clears its data set and calls InitData again, which fires
               // BeginTimer and shows the splash anew; the DGE refresh pairs with CleanCOFEPRIS.
               case "UploadFielCompleted":
               case "RefreshDataSAT":
                  CleanSAT();
                  InitData("SAT");
                  break;

               case "RefreshDataIMSS":
                  CleanIMSS();
                  InitData("IMSS");
                  break;

               case "RefreshDataDGE":
                  CleanCOFEPRIS();
                  InitData("DGE");
                  break;
            }
         }
         catch (Exception ex)
         {
            // Any exception while handling a step is shown with the "(@Eliminar)" prefix, whatever
            // the step was.
            MessageBox.Show(string.Format(@"(@Eliminar) {0}", ex.Message), "Consulta", MessageBoxButtons.OK, MessageBoxIcon.Hand);
         }
      }

      /// <summary>
      /// The components container is released only when disposing is true; the base class is always
      /// called after it.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
