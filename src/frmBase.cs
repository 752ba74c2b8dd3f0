/*
 * Base forms: a dialog with one text field submitted through its OK button, and a window showing a
 * read-only grid.
 */
using System.Windows.Forms;

namespace Taurus
{
    public class frmBaseDialog : Form
    {
        /// <summary>
        /// Added first, so it is Controls[0], which callers use to set the value.
        /// </summary>
        protected TextBox txtValue = new TextBox { Dock = DockStyle.Top };
        protected Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom };
        protected string CurrentOprt, SysID;
        public string Title { set { Text = value; } }

        public frmBaseDialog()
        {
            Controls.Add(txtValue);
            Controls.Add(btnOK);
            // Enter, or PerformClick on AcceptButton, triggers OK.
            AcceptButton = btnOK;
        }
    }

    public class frmBaseMDIChildGrid : Form
    {
        /// <summary>
        /// With no blank new-row line, the grid's row count equals the count of data rows shown.
        /// </summary>
        protected DataGridView dgvData = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public frmBaseMDIChildGrid()
        {
            Controls.Add(dgvData);
        }
    }
}
