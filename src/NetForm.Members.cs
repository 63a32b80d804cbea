using System;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>The members of the Ethernet window that its designer and code use and do not declare.</summary>
    public partial class NetForm : Form
    {
        public bool mf_Docked;
        public string mf_Docked_Pos = "";

        public void mf_Expand() { throw new NotImplementedException("issue 12"); }
        public void mf_Shrink() { throw new NotImplementedException("issue 12"); }
        public void TXT_Update() { throw new NotImplementedException("issue 14"); }
        public void UpdateAskAll() { throw new NotImplementedException("issue 13"); }
    }
}
