/*
 * Modal dialog that adds one record to the data held by a GZMember and saves it. The constructor
 * stores the title, operation and SysID, then wires the OK handler. On OK the typed value becomes
 * a new row keyed by a fresh GUID, the member's whole table is saved, and the dialog closes with
 * OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using grproLib;
using Taurus.Business;
using Taurus.Power;
using Taurus.Power.Business;
using Taurus.Power.Interface;

namespace Taurus
{
    public partial class frmGZItemAdd : frmBaseDialog
    {
        private IMember member = null;

        private bool bIsDataChange = false;
        private Dictionary<string, TIDAndName> userlist = new Dictionary<string, TIDAndName>();

        public frmGZItemAdd(string title, string opt, string sysid)
        {
            InitializeComponent();
            this.Title = title;
            this.CurrentOprt = opt;
            this.SysID = sysid;
            InitVariableAndEvent();
        }

        private void InitializeComponent()
        {
        }

        private void InitVariableAndEvent()
        {
            member = new GZMember();
            btnOK.Click += (s, e) =>
            {
                // The new row holds a fresh GUID, the typed text and an empty string, in that
                // order; the text is not checked first.
                member.GetData().Rows.Add(System.Guid.NewGuid().ToString(), txtValue.Text, "");
                member.Save(member.GetData());
                DialogResult = DialogResult.OK;
            };
        }
    }
}
