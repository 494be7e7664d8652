using System;
using System.Windows.Forms;

namespace NavegadorFiscalWinForms.Forms
{
    public partial class UserPermissionsForm
    {
        /// <summary>
        /// Al elegir una URL, carga sus páginas secundarias.
        /// </summary>
        private void lke_URL_EditValueChanged(object sender, EventArgs e)
        {
            if (lke_URL.EditValue == null || lke_URL.EditValue == DBNull.Value)
                return;
            try
            {
                IdURL = Convert.ToInt32(lke_URL.EditValue);
                LoadURLsSecundarias();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
