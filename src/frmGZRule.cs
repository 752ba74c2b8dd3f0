/*
 * Grid window that lists the records from a GZMember table, with a button that adds an item and a
 * double-click that edits a rule. The grid is bound to the table's DefaultView, so row indexes
 * from grid events point into the view, not into the table.
 */
using System.Data;
using System.Windows.Forms;
using Taurus;
using Taurus.Power;
using Taurus.Power.Menu;
using grproLib;
using Taurus.Power.Interface;
using Taurus.Power.Business;

namespace Taurus
{
    public partial class frmGZRule : frmBaseMDIChildGrid
    {
        private DataTable mOrignalData;
        private string mFilterText = "";
        private string mSortText = "";
        public frmGZRule()
        {
            InitializeComponent();
            InitVariable_and_Event();
        }

        private Button btnAdd = new Button { Text = "Add item", Dock = DockStyle.Top };

        [System.STAThread]
        static void Main()
        {
            // Entry point that runs this grid form as the main window on an STA thread, which
            // Windows Forms requires.
            Application.Run(new frmGZRule());
        }

        private void InitializeComponent()
        {
            Controls.Add(btnAdd);
        }

        private void InitVariable_and_Event()
        {
            mOrignalData = new GZMember().GetData();
            // The filter and sort are set on the view before binding, and both come from the
            // fields above.
            mOrignalData.DefaultView.RowFilter = mFilterText;
            mOrignalData.DefaultView.Sort = mSortText;
            dgvData.DataSource = mOrignalData.DefaultView;
            btnAdd.Click += (s, e) => new frmGZItemAdd("Add item", "Add", "").ShowDialog();
            dgvData.CellDoubleClick += (s, e) =>
            {
                // The header row has RowIndex -1, so double-clicking it opens nothing; reading
                // SysID through DefaultView means a sorted or filtered grid still edits the row
                // that was clicked.
                if (e.RowIndex >= 0)
                    new frmGZRuleAdd("Rule", "Edit", mOrignalData.DefaultView[e.RowIndex]["SysID"].ToString()).ShowDialog();
            };
        }
    }
}
