using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.ReportDataSetTableAdapters;

namespace DORDANOR
{
    /// <summary>
    /// The report window: the sales reports, logs and stock records collected from the devices.
    /// </summary>
    public class ReportForm : Form
    {
        public bool mf_Docked;
        public string mf_Docked_Pos = "";
        Panel mf_Docking_Panel;
        readonly ReportDataSet reportDataSet = new ReportDataSet();
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };

        public ReportForm()
        {
            Text = Program.GetLang("pw_Report");
            grid.DataSource = reportDataSet.Report;
            Controls.Add(grid);
            Load += new EventHandler(ReportForm_Load);
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            DataSet_Refresh("Report");
        }

        /// <summary>
        /// Reads the collected records again when the Ethernet window has collected some.
        /// </summary>
        public void DataSet_Refresh(string Type)
        {
            if (Type == "Report")
                new ReportTableAdapter().Fill(reportDataSet.Report);
        }

        public void mf_Dock_Start(Panel pl, string expanding, string pos)
        {
            mf_Docked_Pos = pos;
            mf_Docking_Panel = pl;
            Docking.In(this, pl);
            mf_Docked = true;
            if (expanding == pos)
                mf_Expand();
            else
                mf_Shrink();
        }

        public void mf_Dock_Out()
        {
            Docking.Out(this, mf_Docking_Panel);
            mf_Docked = false;
            mf_Expand();
        }

        /// <summary>
        /// Expanded, all the columns; shrunk, the kind, time and record alone.
        /// </summary>
        public void mf_Expand()
        {
            foreach (DataGridViewColumn c in grid.Columns)
                c.Visible = true;
        }

        public void mf_Shrink()
        {
            foreach (DataGridViewColumn c in grid.Columns)
                c.Visible = c.DataPropertyName != "ID" && c.DataPropertyName != "IP";
        }
    }

    /// <summary>
    /// A docked window lies without a border exactly over its panel of the start page and follows
    /// the panel's size. It stays a window of the main window: under Mono a form put inside a panel
    /// takes the clicks meant for the windows above it.
    /// </summary>
    static class Docking
    {
        static readonly Dictionary<Form, Follower> follow = new Dictionary<Form, Follower>();

        /// <summary>
        /// Lays a docked window over its panel whenever the panel moves or changes its size.
        /// </summary>
        class Follower
        {
            public Form f;
            public Panel panel;
            public Control client;

            public void Panel_Changed(object sender, EventArgs e)
            {
                f.Bounds = new Rectangle(client.PointToClient(panel.PointToScreen(Point.Empty)), panel.Size);
            }
        }

        public static void In(Form f, Panel panel)
        {
            f.MdiParent = Program.mf;
            f.FormBorderStyle = FormBorderStyle.None;
            Follower follower = new Follower();
            follower.f = f;
            follower.panel = panel;
            foreach (Control c in Program.mf.Controls)
            {
                if (c is MdiClient)
                {
                    follower.client = c;
                }
            }
            follow[f] = follower;
            panel.SizeChanged += new EventHandler(follower.Panel_Changed);
            panel.LocationChanged += new EventHandler(follower.Panel_Changed);
            f.Show();
            follower.Panel_Changed(f, EventArgs.Empty);
            // Under Mono the start page can come over the windows docked before.
            foreach (Form docked in follow.Keys)
            {
                docked.BringToFront();
            }
        }

        /// <summary>
        /// Undocked, the window takes half the main window, 3/8 across and 1/8 down.
        /// </summary>
        public static void Out(Form f, Panel panel)
        {
            Follower follower;
            if (follow.TryGetValue(f, out follower))
            {
                panel.SizeChanged -= new EventHandler(follower.Panel_Changed);
                panel.LocationChanged -= new EventHandler(follower.Panel_Changed);
            }
            follow.Remove(f);
            f.FormBorderStyle = FormBorderStyle.Sizable;
            f.Bounds = new Rectangle(Program.mf.Size.Width * 3 / 8, Program.mf.Size.Height / 8, Program.mf.Size.Width / 2, Program.mf.Size.Height / 2);
            f.BringToFront();
        }
    }
}
