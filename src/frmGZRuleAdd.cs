/*
 * Modal dialog that edits the Rule text of one GZMember record, chosen by SysID. Setup finds that
 * row and shows its rule. On OK the text is split at arithmetic operators and each piece that
 * looks numeric is checked; the rule is written back and the table saved only if every such piece
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using grproLib;
using Taurus.Business;
using System.Text.RegularExpressions;
using System.Collections;
using Taurus.Power.Business;
using Taurus.Power;
namespace Taurus
{
    public partial class frmGZRuleAdd : frmBaseDialog
    {
        private IMember member = null;
        private IList lstOprtObj;
        private bool bIsDataChange = false;
        private List<object> userlist = new List<object>();
        /// <summary>
        /// Marks a piece as meant to be a number: it starts with a digit or ends with a dot.
        /// </summary>
        private Regex regD = new Regex(@"^\d|\.$");
        /// <summary>
        /// Accepted number form: digits, at most one dot, then optional digits, such as "12", "3."
        /// or "3.25".
        /// </summary>
        private Regex regB = new Regex(@"^\d+(\.)?\d*$");
        /// <summary>
        /// Matches a single + - * / ( or ) so that Split returns the operands between operators.
        /// </summary>
        private Regex regC = new Regex(@"[\+\-\*/\(\)]{1}");
        public frmGZRuleAdd(string title, string opt, string sysid)
        {
            InitializeComponent();
            this.Title = title;
            this.CurrentOprt = opt;
            this.SysID = sysid;
            InitVariableAndEvent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private System.Data.DataRow row;

        private void InitializeComponent()
        {
        }

        private void InitVariableAndEvent()
        {
            member = new GZMember();
            // If several rows share the SysID, the last match is kept.
            foreach (System.Data.DataRow r in member.GetData().Rows)
                if (r["SysID"].ToString() == SysID)
                    row = r;
            txtValue.Text = row["Rule"].ToString();
            btnOK.Click += btnOK_Click;
        }

        private void SaveData()
        {
            lstOprtObj = regC.Split(txtValue.Text);
            foreach (string piece in lstOprtObj)
                if (regD.IsMatch(piece.Trim()) && !regB.IsMatch(piece.Trim()))
                {
                    MessageBox.Show(piece.Trim() + " is not a number.");
                    return;
                }
            // The edit goes into the row found at setup, then the whole table is saved.
            row["Rule"] = txtValue.Text;
            member.Save(member.GetData());
            DialogResult = DialogResult.OK;
        }
    }
}
