using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    /// <summary>
    /// The main window: an MDI container whose start page (GuiderForm) fills it behind the other
    /// windows, with a menu that opens them.
    /// </summary>
    public class MainForm : Form
    {
        public GuiderForm m_guiderForm;
        public NetForm m_netForm;
        public CloudServerForm m_cloudServerForm;
        public ReportForm m_reportForm;
        /// <summary>Set while the program was started in autostart mode (none here).</summary>
        public string startup;

        MenuStrip menuStrip = new MenuStrip();

        public MainForm()
        {
            Text = Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version;
            IsMdiContainer = true;
            Size = new Size(1024, 720);
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            Load += (s, e) => mf_Dock_Guider_Judge();
        }

        /// <summary>Opens or closes the start page as the setting gen_OpenGuider says.</summary>
        public void mf_Dock_Guider_Judge()
        {
            if (Properties.Settings.Default.gen_OpenGuider)
            {
                if (m_guiderForm == null || m_guiderForm.IsDisposed)
                {
                    m_guiderForm = new GuiderForm();
                    m_guiderForm.MdiParent = this;
                    m_guiderForm.mf_Dock_Start();
                    m_guiderForm.Show();
                }
                m_guiderForm.ReItems();
                m_guiderForm.mf_Dock_Resize();
            }
            else if (m_guiderForm != null && !m_guiderForm.IsDisposed)
            {
                m_guiderForm.mf_Dock_End();
                m_guiderForm = null;
            }
        }

        public void Guider_Click_Wizard() { throw new NotImplementedException("issue 11"); }
        public void Guider_Click_Ethernet() { throw new NotImplementedException("issue 12"); }
        public void Guider_Click_CloudServer() { throw new NotImplementedException("issue 16"); }
        public void Guider_Click_Report() { throw new NotImplementedException("issue 13"); }
        public void Guider_Click_Setting() { throw new NotImplementedException("issue 9"); }
        public void Guider_Click_TXT() { throw new NotImplementedException("issue 8"); }
        public void Guider_Click_USB() { throw new NotImplementedException("issue 15"); }
        public void Guider_Click_Excel() { throw new NotImplementedException("issue 14"); }
    }
}
