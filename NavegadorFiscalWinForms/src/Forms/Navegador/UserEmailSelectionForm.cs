/*
 * A dialog that lists users in a checkbox grid and collects the ticked users' addresses into
 * Emails, which the caller reads once the form has closed. Load builds the table from CLS_User and
 * adds an Email column, filling it by looking up each user. Load also creates the selector and a
 * fresh Emails list. Accept checks the two text fields and the selection before it copies the
 * addresses. TypeEmail and UsersInfo are only stored by this class and are never read by it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.BusinessLayer;
using LORVAVEX.MINETRA.CoreFoundation.ABCP.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.MINETRA.WinForms.Common;
using NavegacionFiscalCore.EntityObjects;


namespace NavegadorFiscalWinForms.Forms.Navegador
{
    public partial class UserEmailSelectionForm : eBookGeneralRibbonForm
    {
        #region Constructors

        public UserEmailSelectionForm()
        {
            InitializeComponent();
        }
   
        #endregion Constructors
        #region Private Fields

        /// <summary>
        /// Created in Load on gridViewD. Accept reads its ticked rows through SelectedCount and
        /// GetSelectedRow.
        /// </summary>
        GridCheckBoxRowSelector _selector;
        CLS_Enums_Info.TypeEmail _typeEmail;
        List<CLS_UserInfo> _usersInfo;
        /// <summary>
        /// Null until Load reaches its last step. After that, only Accept adds to it, so Cancel
        /// leaves it empty.
        /// </summary>
        List<string> _emails;
        #endregion Private Fields

        #region Public Properties

        public CLS_Enums_Info.TypeEmail TypeEmail
        {
            get { return _typeEmail; }
            set { _typeEmail = value; }
        }
        public List<CLS_UserInfo> UsersInfo
        {
            get { return _usersInfo; }
            set { _usersInfo = value; }
        }
        public List<string> Emails
        {
            get { return _emails; }
            set { _emails = value; }
        }
        #endregion Public Properties

        #region Private Methods
        void UserEmailSelectionForm_Load(object sender, EventArgs e)
        {
            try
            {
                FormNameBarStaticItem.Caption = Name;
             
                _selector = new GridCheckBoxRowSelector(gridViewD);
                
                CLS_User _user = new CLS_User();
                // When this is null the grid is bound to null and shows no rows, but Emails is
                // still created below.
                DataTable _dt = _user.GetSimpleHelpTable();

                if (_dt != null)
                {
                   // The added column matches EmailColumn's FieldName. A row whose GetUser result
                   // is null keeps DBNull here, and Accept later turns that into an empty string.
                   _dt.Columns.Add("Email");
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        // Makes one lookup per row, keyed on the table's User column.
                        CLS_UserInfo _ui = _user.GetUser(_dr["User"].ToString());
                        if (_ui != null)
                        {
                            _dr["Email"] = _ui.Email;
                        }
                    }
                }
                gridControlD.DataSource = _dt;
                Emails = new List<string>();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Load: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void BtnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Stops with a message when both text fields are empty and no row is ticked, or when only one of them is filled.
        /// Otherwise it appends the ticked rows' Email values to Emails and closes.
        /// </summary>
        void BtnAccept_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // For example, both fields empty with no ticked row stops here. Both fields filled
                // with no ticked row passes every check and closes, and the typed text is not
                // stored anywhere in this class.
                if (string.IsNullOrEmpty(txt_Email.Text) && string.IsNullOrEmpty(txt_Mail.Text) && _selector.SelectedCount==0)
                {
                    MessageBox.Show("Debe seleccionar un pre-destinatario o indicar el o los Email`s destinatarios", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // txt_Mail is the field captioned Asunto in the layout, so this asks for the
                // subject.
                if (!string.IsNullOrEmpty(txt_Email.Text) && string.IsNullOrEmpty(txt_Mail.Text))
                {
                    MessageBox.Show("Debe especificar el Asunto del mensaje a enviar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (string.IsNullOrEmpty(txt_Email.Text) && !string.IsNullOrEmpty(txt_Mail.Text))
                {
                    MessageBox.Show("Debe especificar el Email destinatario", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_selector!=null && _selector.SelectedCount >0)
                {
                    // Each selected row is a DataRowView because the grid is bound to a DataTable,
                    // which is why the Email column can be read by name.
                    for (int _i = 0; _i <= _selector.SelectedCount - 1; _i++ )
                    {
                        Emails.Add( Convert.ToString((_selector.GetSelectedRow(_i) as DataRowView)["Email"]));
                    }
                    // Clears the ticks after copying them. Emails keeps the appended addresses for
                    // the caller.
                    _selector.ClearSelection();
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("BtnAccept_ItemClick: " + ex.Message,  "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Private Methods

    }// Class UserEmailSelectionForm
}// NavegadorFiscalWinForms.Forms.Navegador
