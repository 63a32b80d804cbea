using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>The members of the cloud server window that its designer and code use and do not declare.</summary>
    public partial class CloudServerForm : Form
    {
        public bool mf_Docked;
        public string mf_Docked_Pos = "";
        bool mf_Docking;
        Panel mf_Docking_Panel;

        public void mf_Expand() { throw new NotImplementedException("issue 16"); }
        public void mf_Shrink() { throw new NotImplementedException("issue 16"); }
    }
}
