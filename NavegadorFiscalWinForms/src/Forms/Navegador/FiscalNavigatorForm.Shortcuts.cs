/*
 * Parameterless wrappers over the form's InitData and upload methods. Two pass InitData a string
 * fetched from StringLookup.dy, one calls InitData with no argument, and each Click method
 * forwards to a single upload method without changing anything.
 */
using System.Windows.Forms;

using LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common;
using NavegacionFiscalCore.EntityObjects;

namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class FiscalNavigatorForm : eBookGeneralRibbonForm
    {
        #region Private Methods
        void InitDataSat()
        {
            InitData(StringLookup.dy(-2073117858));
        }
        void InitDataFiel()
        {
            InitData(StringLookup.dy(-2073118045));
        }

        /// <summary>
        /// Uses InitData's no-argument form, unlike the two keyed calls above.
        /// </summary>
        private void InitDataDefault()
        {
            InitData();
        }
        void ClickUploadFielSat()
        {
            UploadFielSAT();
        }
        void ClickUploadFiel()
        {
            UploadFiel();
        }
        void ClickUploadPfx()
        {
            UploadPFX();
        }
        #endregion Private Methods
    }// FiscalNavigatorForm
}// namespace NavegadorFiscalWinForms.Forms.Navegador
