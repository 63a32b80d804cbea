using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Drawing;
using System.Collections.Generic;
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
        /// <summary>
        /// Set while the program was started in autostart mode (none here).
        /// </summary>
        public string startup;

        MenuStrip menuStrip = new MenuStrip();
        NotifyIcon trayIcon = new NotifyIcon { Icon = SystemIcons.Application };
        ToolStripMenuItem pLUItem, barcodeItem, salesmanItem, faceItem;

        public MainForm()
        {
            Text = Program.GetLang("pw_TM_xAManagementProgram") + Properties.Resources.Version;
            IsMdiContainer = true;
            // Placed by the program: Mono's default place is offset, and the window would reach past the screen.
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            ToolStripMenuItem data = new ToolStripMenuItem(Program.GetLang("pw_Data"));
            pLUItem = (ToolStripMenuItem)data.DropDownItems.Add(Program.GetLang("pw_PLU"), null, new EventHandler(pLUItem_Click));
            barcodeItem = (ToolStripMenuItem)data.DropDownItems.Add(Program.GetLang("pw_Barcode"), null, new EventHandler(barcodeItem_Click));
            salesmanItem = (ToolStripMenuItem)data.DropDownItems.Add(Program.GetLang("pw_Salesman"), null, new EventHandler(salesmanItem_Click));
            faceItem = (ToolStripMenuItem)data.DropDownItems.Add(Program.GetLang("pw_ShortcutKey"), null, new EventHandler(faceItem_Click));
            menuStrip.Items.Add(data);
            UpdateRight();
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            Load += new EventHandler(MainForm_Load);
            trayIcon.Text = Text;
            trayIcon.DoubleClick += new EventHandler(trayIcon_DoubleClick);
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            FormClosed += new FormClosedEventHandler(MainForm_FormClosed);
            MdiChildActivate += new EventHandler(MainForm_MdiChildActivate);
        }

        private void pLUItem_Click(object sender, EventArgs e)
        {
            ShowChild<PluForm>();
        }

        private void barcodeItem_Click(object sender, EventArgs e)
        {
            ShowChild<BarcodeForm>();
        }

        private void salesmanItem_Click(object sender, EventArgs e)
        {
            ShowChild<SalesmanForm>();
        }

        private void faceItem_Click(object sender, EventArgs e)
        {
            ShowChild<FaceForm>();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            mf_Dock_Guider_Judge();
        }

        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            Show();
            trayIcon.Visible = Properties.Settings.Default.gen_AlwaysTray;
        }

        /// <summary>
        /// Closing hides the window to the tray when the setting asks for it, and always while
        /// the program was started in autostart mode.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && (Properties.Settings.Default.gen_CloseTray || startup != null))
            {
                e.Cancel = true;
                Hide();
                trayIcon.Visible = true;
                if (Properties.Settings.Default.gen_TipOfTray)
                {
                    trayIcon.ShowBalloonTip(3000, Text, Program.GetLang("pw_HideToSystemTrayWhenClose"), ToolTipIcon.Info);
                }
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            trayIcon.Dispose();
        }

        /// <summary>
        /// The window that was active last; it hears Leave when another one is activated or it closes.
        /// </summary>
        Form activeChild;

        /// <summary>
        /// Mono raises no Leave on a window of the main window, where .NET does when the user
        /// switches to another window (from the menu or by a click) or closes it: the windows save
        /// and tell the others then.
        /// </summary>
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (activeChild != null && activeChild != ActiveMdiChild && !activeChild.IsDisposed)
            {
                RaiseLeave(activeChild);
            }
            activeChild = ActiveMdiChild;
            if (activeChild != null)
            {
                activeChild.FormClosed -= new FormClosedEventHandler(Child_FormClosed);
                activeChild.FormClosed += new FormClosedEventHandler(Child_FormClosed);
                // A click on a window that is already open raises only its Activated under Mono.
                activeChild.Activated -= new EventHandler(MainForm_MdiChildActivate);
                activeChild.Activated += new EventHandler(MainForm_MdiChildActivate);
            }
        }

        private void Child_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == activeChild)
            {
                activeChild = null;
                RaiseLeave((Form)sender);
            }
        }

        private static void RaiseLeave(Form f)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Shows the windows' menu items that the settings make available and enable.
        /// </summary>
        public void UpdateRight()
        {
            Properties.Settings set = Properties.Settings.Default;
            pLUItem.Visible = set.Visible_PLU && set.Enable_PLU;
            barcodeItem.Visible = set.Visible_Barcode && set.Enable_Barcode;
            salesmanItem.Visible = set.Visible_Salesman && set.Enable_Salesman;
            faceItem.Visible = set.Visible_SCP && set.Enable_SCP;
            trayIcon.Visible = set.gen_AlwaysTray;
        }

        /// <summary>
        /// Brings the open window of that kind to the front, or opens one.
        /// </summary>
        public T ShowChild<T>() where T : Form, new()
        {
            foreach (Form f in MdiChildren)
            {
                T open = f as T;
                if (open != null)
                {
                    open.Activate();
                    return open;
                }
            }
            T child = new T();
            FitBindings(child);
            child.MdiParent = this;
            child.Show();
            return child;
        }

        /// <summary>
        /// Differences of Mono's data binding, evened out for a window before it opens. Mono
        /// does not write the bound controls' values into the row before the position moves, as
        /// .NET does, and a control bound "on property changed" writes the value that the binding
        /// has just shown back into the row while the row changes. So a bound control writes its
        /// value as soon as it differs from the row's, and only then: Mono validates every control
        /// of a closing window, and a value that the row refuses would keep it open. A combo box
        /// listing a BindingSource does not take up its current row when the list is filled, so it
        /// is set to it. BindingSource.AddNew
        /// leaves the position where it was, so the window's lists move to the row just added, as
        /// in .NET.
        /// </summary>
        internal static void FitBindings(Control c)
        {
            foreach (Control child in c.Controls)
                FitBindings(child);
            ToolStrip strip = c as ToolStrip;
            if (strip != null)
            {
                // Mono sizes a tool strip's text box by its text alone: an empty one has no width.
                foreach (ToolStripItem item in strip.Items)
                {
                    ToolStripTextBox textBox = item as ToolStripTextBox;
                    if (textBox != null && !textBox.AutoSize)
                    {
                        textBox.Control.MinimumSize = new Size(textBox.Width, 0);
                    }
                }
            }
            if (c is UpDownBase)
            {
                c.Leave += new EventHandler(UpDown_Leave);
                c.Validating += new CancelEventHandler(UpDown_Leave);
            }
            ComboBox box = c as ComboBox;
            if (box != null && box.DataSource is BindingSource)
            {
                ((BindingSource)box.DataSource).ListChanged += new ListChangedEventHandler(new ComboShowsCurrent(box).List_ListChanged);
            }
            foreach (Binding binding in c.DataBindings)
            {
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(c)[binding.PropertyName];
                if (pd != null)
                {
                    pd.AddValueChanged(c, new EventHandler(new BoundControl(binding, pd, c).Control_ValueChanged));
                }
            }
            Form f = c as Form;
            if (f == null)
            {
                return;
            }
            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (fi.FieldType != typeof(BindingSource))
                {
                    continue;
                }
                BindingSource bs = (BindingSource)fi.GetValue(f);
                bs.ListChanged += new ListChangedEventHandler(BindingSource_ListChanged);
                DataView view = bs.List as DataView;
                if (view != null)
                {
                    view.Table.ColumnChanged += new DataColumnChangeEventHandler(new CurrentRowShown(bs).Table_ColumnChanged);
                }
            }
        }

        /// <summary>
        /// A combo box listing a BindingSource takes up the list's current row once it is filled.
        /// </summary>
        private class ComboShowsCurrent
        {
            private ComboBox box;

            public ComboShowsCurrent(ComboBox box)
            {
                this.box = box;
            }

            public void List_ListChanged(object sender, ListChangedEventArgs e)
            {
                BindingSource list = (BindingSource)sender;
                if (box.SelectedIndex == -1 && list.Position >= 0 && list.Position < box.Items.Count)
                {
                    box.SelectedIndex = list.Position;
                }
            }
        }

        /// <summary>
        /// A bound control writes its value into the row as soon as it differs from the row's, and
        /// only then.
        /// </summary>
        private class BoundControl
        {
            private Binding binding;
            private PropertyDescriptor pd;
            private Control c;

            public BoundControl(Binding binding, PropertyDescriptor pd, Control c)
            {
                this.binding = binding;
                this.pd = pd;
                this.c = c;
            }

            public void Control_ValueChanged(object sender, EventArgs e)
            {
                BindingManagerBase m = binding.BindingManagerBase;
                object shown = pd.GetValue(c);
                if (shown == null || m == null || m.Position < 0 || m.Position >= m.Count || !(m.Current is DataRowView))
                {
                    return;
                }
                DataRowView row = (DataRowView)m.Current;
                if (AsText(shown) == AsText(row[binding.BindingMemberInfo.BindingField]) || Pushing())
                {
                    return;
                }
                // Mono writes nothing from a control that has no handle yet (one never shown),
                // and making the handle shows the row's value in it again: the value is set once
                // more, and that change writes it.
                if (!c.IsHandleCreated)
                {
                    IntPtr handle = c.Handle;
                    pd.SetValue(c, shown);
                    return;
                }
                writing = binding;
                try
                {
                    binding.WriteValue();
                }
                finally
                {
                    writing = null;
                }
            }
        }

        /// <summary>
        /// BindingSource.AddNew leaves the position where it was: the list moves to the row just added.
        /// </summary>
        private static void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            BindingSource bs = (BindingSource)sender;
            if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < bs.Count
                && bs[e.NewIndex] is DataRowView && ((DataRowView)bs[e.NewIndex]).IsNew && bs.Position != e.NewIndex)
            {
                bs.Position = e.NewIndex;
            }
        }

        /// <summary>
        /// Set while a binding shows its row's value: a control that cannot show it (a list
        /// without that value) picks another under Mono, which must not be written back.
        /// </summary>
        private static bool Pushing()
        {
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                MethodBase method = frame.GetMethod();
                if (method != null && method.DeclaringType == typeof(Binding) && method.Name == "PushData")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mono leaves a number typed into a number box unentered on most ways out of it.
        /// </summary>
        private static void UpDown_Leave(object sender, EventArgs e)
        {
            typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sender, null);
        }

        /// <summary>
        /// The binding that writes its control's value into its row just now.
        /// </summary>
        private static Binding writing;

        /// <summary>
        /// A value of a list's current row changed by the window's own code: Mono does not show
        /// it in the bound controls, as .NET does, so each other control that shows another value
        /// reads it again.
        /// </summary>
        private class CurrentRowShown
        {
            private BindingSource bs;

            public CurrentRowShown(BindingSource bs)
            {
                this.bs = bs;
            }

            public void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
            {
                DataRowView row = bs.Current as DataRowView;
                if (row == null || row.Row != e.Row)
                {
                    return;
                }
                foreach (Binding binding in bs.CurrencyManager.Bindings)
                {
                    PropertyDescriptor pd = TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName];
                    if (binding != writing && string.Equals(binding.BindingMemberInfo.BindingField, e.Column.ColumnName, StringComparison.OrdinalIgnoreCase) && pd != null
                        && AsText(pd.GetValue(binding.Control)) != AsText(row[e.Column.ColumnName]))
                    {
                        // A value that the control cannot take (out of its range) is refused by the window.
                        try
                        {
                            binding.ReadValue();
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                }
            }
        }

        static string AsText(object value)
        {
            return value is decimal ? ((decimal)value).ToString("G29", System.Globalization.CultureInfo.InvariantCulture)
                : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A window changed a table: every other open window reloads what it shows of it
        /// (DataSet_Refresh).
        /// </summary>
        public void DataSet_Update(string table, string senderForm)
        {
            List<Form> windows = new List<Form>(MdiChildren);
            foreach (Form docked in new Form[] { m_netForm, m_cloudServerForm, m_reportForm })
            {
                if (!windows.Contains(docked))
                {
                    windows.Add(docked);
                }
            }
            foreach (Form f in windows)
            {
                if (f == null || f.IsDisposed || string.Equals(f.GetType().Name, senderForm, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                MethodInfo refresh = f.GetType().GetMethod("DataSet_Refresh");
                if (refresh != null)
                {
                    refresh.Invoke(f, new object[] { table });
                }
            }
        }

        /// <summary>
        /// The Ethernet window, made when there is none.
        /// </summary>
        NetForm NetWindow()
        {
            if (m_netForm == null || m_netForm.IsDisposed)
            {
                m_netForm = new NetForm();
                FitBindings(m_netForm);
            }
            return m_netForm;
        }

        /// <summary>
        /// Shows the Ethernet window as a window of its own inside the main window.
        /// </summary>
        void ShowNetWindow(NetForm f)
        {
            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Opens or brings forward the Ethernet window with the data items of the flags chosen
        /// (their order: NetForm.HoldItems); docked when the setting always docks it.
        /// </summary>
        public void PopMdiChild_Ethernet_Hold(bool spec, bool strings, bool plu, bool barcode, bool label, bool face, bool scPageDisplay, bool dept, bool classes, bool unit, bool salesman, bool bitmap, bool font, bool vip, bool qch, bool custom, bool wizard, bool clear)
        {
            OpenNetWindow().Hold(new bool[] { spec, strings, plu, barcode, label, face, scPageDisplay, dept, classes, unit, salesman, bitmap, font, vip, qch, custom, wizard, clear });
        }

        /// <summary>
        /// Opens or brings forward the Ethernet window; docked when the setting always docks it.
        /// </summary>
        NetForm OpenNetWindow()
        {
            NetForm f = NetWindow();
            if (!f.Visible)
            {
                if (Properties.Settings.Default.gen_DockingEthernet && m_guiderForm != null && !m_guiderForm.IsDisposed)
                    Guider_Click_Ethernet();
                else
                    ShowNetWindow(f);
            }
            // Docked, the window is in sight once the window that asked for it closes.
            if (!f.mf_Docked)
                f.BringToFront();
            return f;
        }

        /// <summary>
        /// The TMS file dialog with the data items of the flags chosen (their order: NetForm.HoldItems).
        /// </summary>
        public void ShowDialog_TMSfile_Hold(bool spec, bool strings, bool plu, bool barcode, bool label, bool face, bool scPageDisplay, bool dept, bool classes, bool unit, bool salesman, bool bitmap, bool font, bool vip, bool qch, bool custom, bool wizard, bool clear)
        {
            using (NetForm f = new NetForm { TMSFileDialog = true })
            {
                FitBindings(f);
                f.Load += new EventHandler(new HoldOnLoad(f, new bool[] { spec, strings, plu, barcode, label, face, scPageDisplay, dept, classes, unit, salesman, bitmap, font, vip, qch, custom, wizard, clear }).Form_Load);
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Chooses the data items of an Ethernet window once it has loaded.
        /// </summary>
        private class HoldOnLoad
        {
            private NetForm f;
            private bool[] flags;

            public HoldOnLoad(NetForm f, bool[] flags)
            {
                this.f = f;
                this.flags = flags;
            }

            public void Form_Load(object sender, EventArgs e)
            {
                f.Hold(flags);
            }
        }

        /// <summary>
        /// Opens or closes the start page as the setting gen_OpenGuider says.
        /// </summary>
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
                if (Properties.Settings.Default.gen_DockingEthernet && !NetWindow().mf_Docked)
                    Guider_Click_Ethernet();
                if (Properties.Settings.Default.gen_DockingCloudServer && (m_cloudServerForm == null || m_cloudServerForm.IsDisposed || !m_cloudServerForm.mf_Docked))
                    Guider_Click_CloudServer();
                if (Properties.Settings.Default.gen_DockingReport && (m_reportForm == null || m_reportForm.IsDisposed || !m_reportForm.mf_Docked))
                {
                    Guider_Click_Report();
                }
            }
            else if (m_guiderForm != null && !m_guiderForm.IsDisposed)
            {
                m_guiderForm.mf_Dock_End();
                m_guiderForm = null;
            }
        }

        /// <summary>
        /// The configuration wizard; its text is what the Ethernet window's wizard item sends.
        /// </summary>
        public void Guider_Click_Wizard()
        {
            using (WizardForm f = new WizardForm())
            {
                FitBindings(f);
                f.ShowDialog(this);
            }
        }
        /// <summary>
        /// The start page's Ethernet tile: docks the window into its top-right panel, or undocks it.
        /// </summary>
        public void Guider_Click_Ethernet()
        {
            NetForm f = NetWindow();
            if (f.mf_Docked)
                f.mf_Dock_Out();
            else if (m_guiderForm != null && !m_guiderForm.IsDisposed)
                f.mf_Dock_Start(m_guiderForm.ur_Panel, m_guiderForm.expanding, "ur");
            else
                ShowNetWindow(f);
            if (m_guiderForm != null)
            {
                m_guiderForm.Ethernet_Docked(f.mf_Docked);
            }
        }
        /// <summary>
        /// The start page's cloud server tile: docks the window into its bottom-right panel, or undocks it.
        /// </summary>
        public void Guider_Click_CloudServer()
        {
            if (m_cloudServerForm == null || m_cloudServerForm.IsDisposed)
            {
                m_cloudServerForm = new CloudServerForm();
                FitBindings(m_cloudServerForm);
            }
            CloudServerForm f = m_cloudServerForm;
            if (f.mf_Docked)
                f.mf_Dock_Out();
            else if (m_guiderForm != null && !m_guiderForm.IsDisposed)
                f.mf_Dock_Start(m_guiderForm.dr_Panel, m_guiderForm.expanding, "dr");
            else
            {
                f.MdiParent = this;
                f.Show();
            }
            if (m_guiderForm != null)
            {
                m_guiderForm.CloudServer_Docked(f.mf_Docked);
            }
        }
        /// <summary>
        /// The start page's Report tile: docks the report window into its bottom-left panel, or undocks it.
        /// </summary>
        public void Guider_Click_Report()
        {
            if (m_reportForm == null || m_reportForm.IsDisposed)
                m_reportForm = new ReportForm();
            if (m_reportForm.mf_Docked)
                m_reportForm.mf_Dock_Out();
            else if (m_guiderForm != null && !m_guiderForm.IsDisposed)
                m_reportForm.mf_Dock_Start(m_guiderForm.dl_Panel, m_guiderForm.expanding, "dl");
            else
                ShowReport();
            if (m_guiderForm != null)
            {
                m_guiderForm.Report_Docked(m_reportForm.mf_Docked);
            }
        }

        /// <summary>
        /// Shows the report window with the records collected so far.
        /// </summary>
        public void ShowReport()
        {
            if (m_reportForm == null || m_reportForm.IsDisposed)
                m_reportForm = new ReportForm { MdiParent = this };
            m_reportForm.Show();
            m_reportForm.DataSet_Refresh("Report");
            m_reportForm.BringToFront();
        }
        public void Guider_Click_Setting()
        {
            using (MenuParameterForm f = new MenuParameterForm())
            {
                FitBindings(f);
                f.ShowDialog(this);
            }
        }
        public void Guider_Click_TXT()
        {
            using (TXTForm f = new TXTForm())
            {
                FitBindings(f);
                f.ShowDialog(this);
            }
        }
        public void Guider_Click_USB()
        {
            ShowDialog_TMSfile_Hold(false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
        }
        /// <summary>
        /// The start page's Excel/CSV tile: the Ethernet window at its Excel/CSV page.
        /// </summary>
        public void Guider_Click_Excel()
        {
            OpenNetWindow().ShowExcelPage();
        }
    }
}
