using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>The report window: the sales reports and logs collected from the devices.</summary>
    public class ReportForm : Form
    {
        public bool mf_Docked;
        public string mf_Docked_Pos = "";

        public void mf_Expand() { throw new NotImplementedException("issue 13"); }
        public void mf_Shrink() { throw new NotImplementedException("issue 13"); }
    }
}
