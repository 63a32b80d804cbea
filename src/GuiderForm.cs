/*
 * Builds a guide screen split into four quadrants by nested splitters, with a grid of clickable
 * picture tiles in the upper-left panel and the other three panels left public for docked forms.
 * Load reads Combo.xml, creates the eight tiles, then calls ReItems, which picks the tiles to show
 * and their order in the shared cb list. mf_Dock_Resize lays that list out again on every resize
 * of the upper-left panel, but only after mf_Dock_Start has set mf_Docking. Tile clicks go to
 * Program.mf, and the Docked methods swap a tile's Dock/Undock wording. expand_normal and
 * expand_type resize the quadrants and tell each docked form to expand or shrink.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR
{
    public partial class GuiderForm : Form
    {
        /// <summary>
        /// One tile: a square PictureBox with a caption Label inside it, plus a hint Label placed
        /// on the parent panel. Hovering swaps to the second image, turns the caption red and shows
        /// the hint. enabled decides whether mf_Dock_Resize gives the tile a grid cell.
        /// </summary>
        class CustomButton
        {
            public PictureBox pb;
            public Label ll;
            public Label info;
            /// <summary>
            /// im1 is the idle image and im2 the hover image, loaded once in the constructor and
            /// reused on every hover.
            /// </summary>
            Image im1, im2;
            /// <summary>
            /// Size of the band that Resize_Info centres the hint in. The band starts at the
            /// panel's top-left corner, and Resize sets it to the panel width by 15% of its height.
            /// </summary>
            public int infox, infoy;
            private void MouseEnter(object sender,EventArgs e)
            {
                pb.Image = im2;
                ll.ForeColor = Color.Red;
                info.Visible = true;
            }
            private void MouseLeave(object sender, EventArgs e)
            {
                pb.Image = im1;
                ll.ForeColor = SystemColors.ControlText;
                info.Visible = false;
            }
            public bool enabled = true;
            /// <summary>
            /// If either image file is missing, Image.FromFile throws, so the tile is never built.
            /// The click handler is wired to both the picture and the caption, so a click on either
            /// counts. The caption is a child of the picture and moves with it, while the hint
            /// belongs to the panel.
            /// </summary>
            public CustomButton(Panel pl,string name,string iname,EventHandler MouseClick,string fim1,string fim2)
            {
                im1 = Image.FromFile(fim1);
                im2 = Image.FromFile(fim2);
                pb = new PictureBox();
                pb.BackColor = Color.Transparent;
                pb.Location = new Point(0, 0);
                pb.Name = name;
                pb.Size = new Size(100, 100);
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                pb.TabStop = false;
                pb.Tag = "";
                pb.Click += new EventHandler(MouseClick);
                pb.MouseEnter += MouseEnter;
                pb.MouseLeave += MouseLeave;

                ll = new Label();
                ll.AutoSize = false;
                ll.BackColor = Color.Transparent;
                ll.Location = new Point(0, 0);
                ll.Name = name;
                ll.Size = new Size(100, 100);
                ll.Text = name;
                ll.Click += new EventHandler(MouseClick);
                ll.MouseEnter += MouseEnter;
                ll.MouseLeave += MouseLeave;
                ll.TextAlign = ContentAlignment.BottomCenter;

                info = new Label();
                info.AutoSize = true;
                info.BackColor = Color.Transparent;
                info.Location = new Point(0, 0);
                info.Name = iname;
                info.Text = iname;
                info.TextAlign = ContentAlignment.MiddleCenter;

                pl.Controls.Add(pb);
                pl.Controls.Add(info);
                pb.Controls.Add(ll);
                // Applies the idle look: first image, default text colour, hint hidden.
                MouseLeave(null, null);
                // The tile stays invisible until Resize gives it a position.
                pb.Visible = ll.Visible = false;
            }

            /// <summary>
            /// Fits the hint into the band infox by infoy. It starts at 30pt and steps down 0.2pt
            /// until the auto-sized label is strictly smaller than the band on both sides, or is
            /// down to 1pt, then centres it. This is skipped while the tile is hidden, because the
            /// band size is only known after Resize.
            /// </summary>
            public void Resize_Info()
            {
                if (!pb.Visible)
                    return;
                info.Font = new Font(info.Font.FontFamily, (float)30, FontStyle.Bold);
                // Each step builds a new bold Font 0.2pt smaller, and the auto-sized label takes
                // its new size from that font. From 30pt this takes at most about 145 steps.
                while ((infox <= info.Width || infoy <= info.Height) && info.Font.Size > 1)
                    info.Font = new Font(info.Font.FontFamily, (float)(info.Font.Size - 0.2), FontStyle.Bold);
                info.Location = new Point((infox - info.Width) / 2, (infoy - info.Height) / 2);

            }
            /// <summary>
            /// Places the tile as a square of side sxy at (x, y) and insets the caption by 5% on
            /// each side. Example: sxy 96 gives d 4, a 88×88 caption at (4,4) and a font of 96/12 =
            /// 8pt (integer division, never below 1). It then refits the hint to the new band.
            /// </summary>
            public void Resize(int x, int y, int sxy, int infox, int infoy)
            {
                this.infox = infox;
                this.infoy = infoy;
                pb.Visible = ll.Visible = true;
                pb.Location = new Point(x, y);
                pb.Size = new Size(sxy, sxy);
                int d = (int) (sxy * 0.05);
                ll.Location = new Point(d,d);
                ll.Size = new Size(sxy-d*2, sxy-d*2); 
                ll.Font = new Font(ll.Font.FontFamily, (float)Math.Max(sxy / 12, 1));
                Resize_Info();
            }
            /// <summary>
            /// Clearing enabled as well makes mf_Dock_Resize keep the tile hidden and fill its cell
            /// with the next tile.
            /// </summary>
            public void Hide()
            {
                pb.Visible = ll.Visible = info.Visible = enabled = false;
            }
            /// <summary>
            /// Also shows the hint label, which otherwise appears only on hover.
            /// </summary>
            public void Show()
            {
                pb.Visible = ll.Visible = info.Visible = enabled = true;
            }
        }

        /// <summary>
        /// Tiles in layout order. The first entry takes a 2×2 block at the top-left of the grid,
        /// and each later entry takes one cell.
        /// </summary>
        List<CustomButton> cb = new List<CustomButton>();
        CustomButton cb_wizard, cb_ethernet, cb_cloudserver, cb_setting, cb_txt, cb_usb, cb_report, cb_excel;

        /// <summary>
        /// Fraction of the panel height kept free at the top for the hint band.
        /// </summary>
        private const double ud_line = 0.15;
        public bool mf_Docking = false;
        /// <summary>
        /// Ratio of cell height to cell width. At 1.0 the cells are square.
        /// </summary>
        private double ud_YdivX = 1.0;
        /// <summary>
        /// Height in pixels of the top hint band, worked out again on each layout.
        /// </summary>
        private int ud_dot;

        /// <summary>
        /// Last quadrant passed to expand_type, or "" after expand_normal.
        /// </summary>
        public string expanding = "";

        public GuiderForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same relabelling as Tile_Docked, but it also removes the tile from the grid while
        /// its panel is docked and restores it when undocked.
        /// </summary>
        private void Tile_DockHidden(bool docked,CustomButton cb, string name)
        {
            if (docked)
            {

                cb.ll.Text = string.Format(Program.GetLang("pw_Undock_X"), name);
                cb.info.Text = string.Format(Program.GetLang("pw_Undock_X_wInfo"), name);
                cb.Resize_Info();
                cb.Hide();
            }
            else
            {
                cb.ll.Text = string.Format(Program.GetLang("pw_Dock_X"), name);
                cb.info.Text = string.Format(Program.GetLang("pw_Dock_X_wInfo"), name);
                // If the tile was hidden, Resize_Info returns at once here, so the hint is fitted
                // the next time mf_Dock_Resize lays the tile out.
                cb.Resize_Info();
                cb.Show();
            }           
        }
        /// <summary>
        /// Swaps the caption and hint between the Dock and Undock wordings for a tile whose panel
        /// can dock. It refits the hint because the new text has a different length. The tile stays
        /// in the grid either way.
        /// </summary>
        private void Tile_Docked(bool docked, CustomButton cb, string name)
        {
            if (docked)
            {

                cb.ll.Text = string.Format(Program.GetLang("pw_Undock_X"), name);
                cb.info.Text = string.Format(Program.GetLang("pw_Undock_X_wInfo"), name);
                cb.Resize_Info();
            }
            else
            {
                cb.ll.Text = string.Format(Program.GetLang("pw_Dock_X"), name);
                cb.info.Text = string.Format(Program.GetLang("pw_Dock_X_wInfo"), name);
                cb.Resize_Info();
            }
        }
        public void Ethernet_Docked(bool docked)
        {
            Tile_Docked(docked, cb_ethernet, Program.GetLang("pw_Ethernet"));
        }
        public void CloudServer_Docked(bool docked)
        {
            Tile_Docked(docked, cb_cloudserver, Program.GetLang("pw_CloudServer"));
        }
        public void Report_Docked(bool docked)
        {
            Tile_Docked(docked, cb_report, Program.GetLang("pw_Report"));
        }

        /// <summary>
        /// Rebuilds cb from the saved settings. A tile whose panel is docked, or the wizard when it
        /// is switched off, is hidden and left out. This list fixes the order, so the wizard, when
        /// listed, is the large first tile. ReItems does not lay the tiles out.
        /// </summary>
        public void ReItems()
        {
            cb.Clear();
            if (Properties.Settings.Default.Visible_Wizard)
                cb.Add(cb_wizard);
            else
                cb_wizard.Hide();
            if (!Properties.Settings.Default.gen_DockingEthernet)
                cb.Add(cb_ethernet);
            else
                cb_ethernet.Hide();
            if (!Properties.Settings.Default.gen_DockingCloudServer)
                cb.Add(cb_cloudserver);
            else
                cb_cloudserver.Hide();
            if (!Properties.Settings.Default.gen_DockingReport)
                cb.Add(cb_report);
            else
                cb_report.Hide();
            cb.Add(cb_usb);
            cb.Add(cb_excel);
            // The TXT tile is listed only if Combo.xml gave TXTForm_Type any rows, or the saved
            // format string is longer than four characters. Otherwise it is hidden.
            if (uiDataSet.TXTForm_Type.Count > 0 || Properties.Settings.Default.txtfileFormat.Length > 4)
                cb.Add(cb_txt);
            else
                cb_txt.Hide();
            cb.Add(cb_setting);
            // A tile hidden before takes a cell again once it is listed.
            foreach (CustomButton c in cb)
            {
                c.enabled = true;
            }
        }
        private void GuiderForm_Load(object sender, EventArgs e)
        {
            // 4 is the default SplitContainer splitter width, so each side gets half of what
            // remains. Example: 772 wide gives a distance of 384, and 520 high gives 258.
            u_lr_SplitContainer.SplitterDistance = (u_lr_SplitContainer.Size.Width - 4) / 2;
            ud_SplitContainer.SplitterDistance = (ud_SplitContainer.Size.Height - 4) / 2;
            // A missing background image is ignored here.
            try
            {
                ul_Panel.BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Guider.jpg");
            }
            catch (Exception)
            {
                
            }
            // The combo rows must be read before ReItems, which checks TXTForm_Type.Count to
            // decide on the TXT tile.
            string fn = Application.StartupPath + @"\Combo.xml";
          	uiDataSet.TXTForm_Type.ReadXml(fn);
            ul_Panel.BackgroundImage = Image.FromFile(Application.StartupPath + @"/Resources/Guider.jpg");


            cb_wizard = new CustomButton(ul_Panel, Program.GetLang("pw_ConfigWizard"), Program.GetLang("pw_ConfigWizard_wInfo"), wizard_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_Wizard_1.png", Application.StartupPath + @"/Resources/Guider_Wizard_2.png");
            cb_ethernet = new CustomButton(ul_Panel, string.Format(Program.GetLang("pw_Dock_X"), Program.GetLang("pw_Ethernet")), string.Format(Program.GetLang("pw_Dock_X_wInfo"), Program.GetLang("pw_Ethernet")), ethernet_Ethernet_Click, Application.StartupPath + @"/Resources/Guider_Ethernet_1.png", Application.StartupPath + @"/Resources/Guider_Ethernet_2.png");
            cb_cloudserver = new CustomButton(ul_Panel, string.Format(Program.GetLang("pw_Dock_X"), Program.GetLang("pw_CloudServer")), string.Format(Program.GetLang("pw_Dock_X_wInfo"), Program.GetLang("pw_CloudServer")), ethernet_CloudServer_Click, Application.StartupPath + @"/Resources/Guider_CloudServer_1.png", Application.StartupPath + @"/Resources/Guider_CloudServer_2.png");
            cb_report = new CustomButton(ul_Panel, string.Format(Program.GetLang("pw_Dock_X"), Program.GetLang("pw_Report")), string.Format(Program.GetLang("pw_Dock_X_wInfo"), Program.GetLang("pw_Report")), report_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_Report_1.png", Application.StartupPath + @"/Resources/Guider_Report_2.png");
            cb_setting = new CustomButton(ul_Panel, Program.GetLang("pw_AdvancedSetting"), Program.GetLang("pw_AdvancedSetting_wInfo"), setting_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_Setting_1.png", Application.StartupPath + @"/Resources/Guider_Setting_2.png");
            cb_txt = new CustomButton(ul_Panel, Program.GetLang("pw_CustomFile"), Program.GetLang("pw_CustomFile_wInfo"), txt_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_TXT_1.png", Application.StartupPath + @"/Resources/Guider_TXT_2.png");
            cb_usb = new CustomButton(ul_Panel, Program.GetLang("pw_TMSFile"), Program.GetLang("pw_TMSFile_wInfo"), usb_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_USB_1.png", Application.StartupPath + @"/Resources/Guider_USB_2.png");
            cb_excel = new CustomButton(ul_Panel, Program.GetLang("pw_ExcelCSVFile"), Program.GetLang("pw_ExcelCSVFile_wInfo"), excel_PictureBox_Click, Application.StartupPath + @"/Resources/Guider_Excel_1.png", Application.StartupPath + @"/Resources/Guider_Excel_2.png");

            ReItems();
        }
        /// <summary>
        /// Lays out the enabled tiles in cb below the hint band, choosing the grid with the largest
        /// cell. It does nothing unless docking is on and the panel is visible and at least 32
        /// pixels each way.
        /// </summary>
        public void mf_Dock_Resize()
        {
            if (!mf_Docking)
                return;
            if (!ul_Panel.Visible)
                return;
            if (ul_Panel.Size.Width < 32)
                return;
            if (ul_Panel.Size.Height < 32)
                return;
            int cbs = 0;
            foreach (CustomButton c in cb)
                if (c.enabled)
                    cbs++;

            int mcolumn = 0, mrow = 0;
            int msizex = 0, msizey = 0;
            // The first tile covers four cells, so the grid needs the count plus three cells.
            int cy = cbs + 3;
            ud_dot = (int)(ud_line * ul_Panel.Size.Height);
            // Tries i = 2, 3, … rows, with enough columns (the row variable) to hold cy cells. It
            // clips each cell to the height/width ratio and stops at the first i whose cell is no
            // wider than the best so far. Example: a 384×431 panel with 8 tiles gives cy 11 and
            // ud_dot 64. i=2 gives a 64px cell, i=3 gives 4 columns of 96px, and i=4 gives only
            // 91px, so the grid is 4×3 at 96px.
            for (int i = 2; ; i++)
            {
                int row = (cy + i - 1) / i;
                int sizex = ul_Panel.Size.Width / row;
                int sizey = (ul_Panel.Size.Height - ud_dot) / i;
                if (sizex * ud_YdivX > sizey)
                    sizex = (int)(sizey / ud_YdivX);
                else
                    sizey = (int)(sizex * ud_YdivX);
                if (sizex <= msizex)
                    break;
                msizex = sizex;
                msizey = sizey;
                mcolumn = row;
                mrow = i;
            }
            // Centres the grid horizontally and, below the band, vertically. In the example above
            // ox is 0 and oy is (367−288)/2+64 = 103.
            int ox = (ul_Panel.Size.Width - mcolumn * msizex) / 2;
            int oy = (ul_Panel.Size.Height - ud_dot - mrow * msizey) / 2 + ud_dot;

            int content = 0;
            for (int y = 0; y < mrow; y++)
            {
                if (content >= cb.Count)
                    break;
                for (int x = 0; x < mcolumn; x++)
                {
                    if (content >= cb.Count)
                        break;
                    // The first tile spans 2×2 cells, less a 2px margin on each side. The other
                    // three cells of that block (x<2 and y<2) are then skipped.
                    if (content == 0)
                    {
                        cb[content].Resize(ox + 2, oy + 2, msizex * 2 - 4, ul_Panel.Width, (int)(ul_Panel.Height * ud_line));
                        content++;
                    }
                    else
                        if (x >= 2 || y >= 2)
                            do
                            {
                                cb[content].Resize(ox + 2 + msizex * x, oy + 2 + msizey * y, msizex - 4, ul_Panel.Width, (int)(ul_Panel.Height * ud_line));
                                if (cb[content].enabled)
                                    cb[content].pb.Visible = cb[content].ll.Visible = true;
                                else
                                    cb[content].pb.Visible = cb[content].ll.Visible = false;
                                content++;
                            } while (content < cb.Count && !cb[content - 1].enabled);
                }
            }
        }
        /// <summary>
        /// Turns layout on and makes the form a borderless, fill-docked child without minimize or
        /// maximize boxes.
        /// </summary>
        public void mf_Dock_Start()
        {
            mf_Docking = true;
            MinimizeBox = false;
            MaximizeBox = false;
            mf_Dock_In();
        }
        /// <summary>
        /// mf_Docking is still true while mf_Dock_Out runs, so a panel resize it causes still lays
        /// out the tiles. The form closes afterwards.
        /// </summary>
        public void mf_Dock_End()
        {
            mf_Dock_Out();
            mf_Docking = false;
            MinimizeBox = true;
            MaximizeBox = true;
            Close();
        }
        public void mf_Dock_In()
        {
            FormBorderStyle = FormBorderStyle.None;
            WindowState = FormWindowState.Normal;
            Dock = DockStyle.Fill;
        }
        public void mf_Dock_Out()
        {

            FormBorderStyle = FormBorderStyle.Sizable;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Keeps this form at the back of the z-order each time it is activated.
        /// </summary>
        private void GuiderForm_Activated(object sender, EventArgs e)
        {
            SendToBack();
        }

        /// <summary>
        /// Each tile click handler passes the click to the matching Guider_Click method on
        /// Program.mf.
        /// </summary>
        private void usb_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_USB();
        }
        private void wizard_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_Wizard();
        }
        private void ethernet_Ethernet_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_Ethernet();
        }
        private void ethernet_CloudServer_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_CloudServer();
        }
        private void report_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_Report();
        }

        private void setting_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_Setting();

        }

        private void txt_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_TXT();
        }

        private void excel_PictureBox_Click(object sender, EventArgs e)
        {
            Program.mf.Guider_Click_Excel();
        }

        /// <summary>
        /// The size checks skip the whole method when the container is too small to split. It
        /// returns all four quadrants to equal size and shrinks each docked form that exists and is
        /// not disposed. The upper and lower left/right splitters share one distance so the
        /// quadrants stay aligned.
        /// </summary>
        public void expand_normal()
        {
            if (ud_SplitContainer.Size.Height < 20) return;
            if (ud_SplitContainer.Size.Width < 20) return;
            expanding = "";
            ud_SplitContainer.SplitterDistance = (ud_SplitContainer.Size.Height - 4) / 2;
            d_lr_SplitContainer.SplitterDistance = u_lr_SplitContainer.SplitterDistance = (u_lr_SplitContainer.Size.Width - 4) / 2;
            if (Program.mf.m_netForm != null && !Program.mf.m_netForm.IsDisposed && Program.mf.m_netForm.mf_Docked)
                Program.mf.m_netForm.mf_Shrink();
            if (Program.mf.m_cloudServerForm != null && !Program.mf.m_cloudServerForm.IsDisposed && Program.mf.m_cloudServerForm.mf_Docked)
                Program.mf.m_cloudServerForm.mf_Shrink();
            if (Program.mf.m_reportForm != null && !Program.mf.m_reportForm.IsDisposed && Program.mf.m_reportForm.mf_Docked)
                Program.mf.m_reportForm.mf_Shrink();
        }
        /// <summary>
        /// Makes the named quadrant take three quarters of each axis. Example: with a 772×520
        /// container, "ur" gives an upper height of 387 and a left width of 192. Other strings,
        /// "ul" included, are stored but move no splitter. Each docked form whose mf_Docked_Pos
        /// equals type then expands, and every other docked form shrinks.
        /// </summary>
        public void expand_type(string type)
        {
            if (ud_SplitContainer.Size.Height < 20) return;
            if (ud_SplitContainer.Size.Width < 20) return;
            expanding = type;
            if (expanding == "ur")
            {
                ud_SplitContainer.SplitterDistance = (ud_SplitContainer.Size.Height - 4) * 3 / 4;
                d_lr_SplitContainer.SplitterDistance = u_lr_SplitContainer.SplitterDistance = (u_lr_SplitContainer.Size.Width - 4) / 4;
            }
            else if (expanding == "dr")
            {
                ud_SplitContainer.SplitterDistance = (ud_SplitContainer.Size.Height - 4) / 4;
                d_lr_SplitContainer.SplitterDistance = u_lr_SplitContainer.SplitterDistance = (u_lr_SplitContainer.Size.Width - 4) / 4;
            }
            else if (expanding == "dl")
            {
                ud_SplitContainer.SplitterDistance = (ud_SplitContainer.Size.Height - 4) / 4;
                d_lr_SplitContainer.SplitterDistance = u_lr_SplitContainer.SplitterDistance = (u_lr_SplitContainer.Size.Width - 4) * 3 / 4;
            }
            if (Program.mf.m_netForm != null && !Program.mf.m_netForm.IsDisposed && Program.mf.m_netForm.mf_Docked)
            {
                if (Program.mf.m_netForm.mf_Docked_Pos == type)
                    Program.mf.m_netForm.mf_Expand();
                else
                    Program.mf.m_netForm.mf_Shrink();
            }
            if (Program.mf.m_cloudServerForm != null && !Program.mf.m_cloudServerForm.IsDisposed && Program.mf.m_cloudServerForm.mf_Docked)
            {
                if (Program.mf.m_cloudServerForm.mf_Docked_Pos == type)
                    Program.mf.m_cloudServerForm.mf_Expand();
                else
                    Program.mf.m_cloudServerForm.mf_Shrink();
            }
            if (Program.mf.m_reportForm != null && !Program.mf.m_reportForm.IsDisposed && Program.mf.m_reportForm.mf_Docked)
            {
                if (Program.mf.m_reportForm.mf_Docked_Pos == type)
                    Program.mf.m_reportForm.mf_Expand();
                else
                    Program.mf.m_reportForm.mf_Shrink();
            }
        }

        /// <summary>
        /// Runs on every size change, including those caused by splitter moves. mf_Dock_Resize
        /// decides whether anything is laid out.
        /// </summary>
        private void ul_Panel_SizeChanged(object sender, EventArgs e)
        {
            mf_Dock_Resize();
        }

    }
}
