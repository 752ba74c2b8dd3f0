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
        /// <summary>
        /// Filter and sort texts start empty rather than null, so they can be used as strings
        /// before the user sets any.
        /// </summary>
        private DataTable mOrignalData;
        private string mFilterText = "";
        private string mSortText = "";
        public frmGZRule()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once the designer controls exist.
            InitVariable_and_Event();
        }
    }
}
