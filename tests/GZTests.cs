/*
 * Tests drive the forms as a user would, filling the first control and pressing the accept button.
 * They then check the shared item table or the written XML file.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Taurus;
using Taurus.Power.Business;

[TestClass]
public class GZTests
{
    [TestMethod]
    public void ListShowsItems()
    {
        // The row goes into the static cached table, which the grid form also reads.
        new GZMember().GetData().Rows.Add("l1", "Base", "");
        var form = new frmGZRule();
        form.Show();
        Assert.AreEqual(new GZMember().GetData().Rows.Count, ((DataGridView)form.Controls[0]).Rows.Count);
    }

    [TestMethod]
    public void AddItemSavesIt()
    {
        // Removing the file ensures the text found below comes from this test's save.
        File.Delete("GZItem.xml");
        Submit(new frmGZItemAdd("Add item", "Add", ""), "Tax");
        StringAssert.Contains(File.ReadAllText("GZItem.xml"), "Tax");
    }

    [TestMethod]
    public void RuleThatPassesIsSaved()
    {
        var row = new GZMember().GetData().Rows.Add("r1", "Pay", "");
        Submit(new frmGZRuleAdd("Rule", "Edit", "r1"), "Base*1.5+(12.-B)/2");
        // The row is in the shared cached table, so an edit made through the form shows up here.
        Assert.AreEqual("Base*1.5+(12.-B)/2", row["Rule"]);
    }

    /// <summary>
    /// Relies on the value field being Controls[0] and AcceptButton being set, as frmBaseDialog
    /// arranges.
    /// </summary>
    static void Submit(Form form, string value)
    {
        form.Show();
        form.Controls[0].Text = value;
        form.AcceptButton.PerformClick();
    }
}
