/*
 * Brings PLU records and custom text files into the database and moves the database or log file to
 * and from an address. A spreadsheet or CSV import runs in Excel_Import, where the Excel table
 * maps file columns to PLU fields; text files go through TXTForm, one file or every file of a
 * folder. Every import ends in Imported, which logs the result, tells the other windows and may
 * send the PLUs to the checked devices. Watch keeps one FileSystemWatcher per auto check box in
 * watchers and runs the page's import after the file stays quiet for the chosen delay.
 * FilePages_Load must run before the handlers, since it fills the lists and mapping tables they
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DORDANOR.DORDANORDataSetTableAdapters;
using DORDANOR.Properties;
using ExcelDataReader;

namespace DORDANOR
{
    /// <summary>
    /// The Ethernet window's file pages: PLUs from an Excel or CSV file, custom text files one by
    /// one or a folder of them, each watched for changes if asked and sent on after an import, and
    /// the database file sent to an address and fetched back.
    /// </summary>
    public partial class NetForm
    {
        /// <summary>
        /// One watcher per page, keyed by that page's auto check box; Watch disposes the old entry
        /// before adding a new one, so a page never has two watchers on it.
        /// </summary>
        readonly Dictionary<CheckBox, FileSystemWatcher> watchers = new Dictionary<CheckBox, FileSystemWatcher>();

        /// <summary>
        /// Shows the Excel/CSV page, expanded when docked.
        /// </summary>
        public void ShowExcelPage()
        {
            // Names are used as they stand: this control holds the pages. When docked, the main
            // window's guider form is asked to expand at the docked position.
            MonitorDelay_E3_Label.SelectedTab = excelPage;
            if (mf_Docked)
                Program.mf.m_guiderForm.expand_type(mf_Docked_Pos);
        }

        /// <summary>
        /// The lists and mapping tables are filled first; the text page is then restored from the
        /// settings, and the change handlers are called directly so the run buttons and the
        /// folder's file labels match the restored values.
        /// </summary>
        private void FilePages_Load()
        {
            // The three lists are read from the same file beside the program, each into its own
            // table.
            uiDataSet.PLU_Col.ReadXml(Application.StartupPath + "\\Combo.xml");
            uiDataSet.TXTForm_Type.ReadXml(Application.StartupPath + "\\Combo.xml");
            uiDataSet.TXTPlusForm_Type.ReadXml(Application.StartupPath + "\\Combo.xml");
            excelTableAdapter.Fill(dordanorDataSet.Excel);
            excelDefaultTableAdapter.Fill(dordanorDataSet.ExcelDefault);
            TXT_Update();
            // Called by hand because setting the text in TXT_Update may leave the button state
            // stale when the text did not change.
            filenameTextBox_TextChanged(this, EventArgs.Empty);
            txtPlusfileTextBox_TextChanged(this, EventArgs.Empty);
            // Setting the box raises its CheckedChanged handler, which writes the same value back
            // to the setting.
            logCheckBox.Checked = Settings.Default.FXP_Logs_DORDANOR;
            // Index 0 is the choice whose download also refreshes the PLU, barcode, salesman, face
            // and class tables.
            if (fileComboBox.Items.Count > 0)
                fileComboBox.SelectedIndex = 0;
        }

        // ---- Excel/CSV ----

        /// <summary>
        /// Imports the PLUs of an .xls, .xlsx or .csv file: the Excel table maps the file's columns
        /// (1 the first) to PLU fields, ExcelDefault gives the other fields of new PLUs; a row
        /// without a PLU number (a heading) is passed over, a row with a value its field cannot take
        /// is refused and named in errors. A PLU that the database holds keeps its protected fields.
        /// </summary>
        internal static int Excel_Import(string path, DORDANORDataSet.ExcelDataTable map, DORDANORDataSet.ExcelDefaultDataTable defaults, bool clear, List<string> errors)
        {
            // Only the first map row with the field PLUID gives the column of the PLU number; any
            // later PLUID row is treated like the other mapped fields.
            DORDANORDataSet.ExcelRow number = null;
            foreach (DORDANORDataSet.ExcelRow m in map)
                if (number == null && m.Field == "PLUID")
                    number = m;
            // Without a number column no row can be matched, so nothing is read or changed and
            // "PLUID" is the only error.
            if (number == null)
            {
                errors.Add("PLUID");
                return 0;
            }
            DORDANORDataSet ds = new DORDANORDataSet();
            PLUTableAdapter adapter = new PLUTableAdapter();
            // count is the rows written; line counts every row read, headings and refused rows
            // too, so an error names the row's place in the file, 1 the first.
            int count = 0, line = 0;
            // One transaction: a file that cannot be read leaves the PLUs as they were, even when
            // they were to be cleared first.
            using (DatabaseTransaction transaction = new DatabaseTransaction())
            {
                // Deleting before Fill leaves the filled table empty, so after a clear every file
                // row is new and takes the ExcelDefault values.
                if (clear)
                    adapter.DeleteQuery();
                adapter.Fill(ds.PLU);
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing, as a watched file may be.
                using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (IExcelDataReader reader = path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? ExcelReaderFactory.CreateCsvReader(fs) : ExcelReaderFactory.CreateReader(fs))
                    while (reader.Read())
                    {
                        line++;
                        int id;
                        // A row whose number cell is not an integer, a heading such as "PLU No" or
                        // a blank cell, is skipped: not counted and not an error, though line
                        // still grows.
                        if (!int.TryParse(Cell(reader, number.ID), out id))
                            continue;
                        DORDANORDataSet.PLURow row = ds.PLU.FindByPLUID(id);
                        bool held = row != null;
                        // The values are layered: defaults first, for new PLUs only, then every
                        // mapped cell over them. A map row with an empty field is ignored; a
                        // mapped cell that is blank gives "" and so overrides a default.
                        Dictionary<string, string> values = new Dictionary<string, string>();
                        if (!held)
                            foreach (DORDANORDataSet.ExcelDefaultRow d in defaults)
                                values[d.Field] = d.Default;
                        foreach (DORDANORDataSet.ExcelRow m in map)
                            if (m.Field != "")
                                values[m.Field] = Cell(reader, m.ID);
                        // A new row is added to the table only after all its fields took their
                        // values, so a refused new row never reaches the table.
                        if (!held)
                            row = ds.PLU.NewPLURow();
                        try
                        {
                            foreach (KeyValuePair<string, string> v in values)
                            {
                                // The protected fields are passed over only for a PLU already
                                // held; a new PLU takes all of them.
                                if (held && RDS.PLUImportKeep_Is(v.Key))
                                    continue;
                                DataColumn col = ds.PLU.Columns[v.Key];
                                // A string column takes the text as is; a bool column is true for
                                // "1" or "true" in any case and false for anything else; other
                                // types read "" as "0" and parse the rest with the invariant
                                // culture, so "abc" for an integer column throws FormatException.
                                row[col] = col.DataType == typeof(string) ? v.Value
                                    : col.DataType == typeof(bool) ? (object)(v.Value == "1" || v.Value.Equals("true", StringComparison.OrdinalIgnoreCase))
                                    : Convert.ChangeType(v.Value == "" ? "0" : v.Value, col.DataType, CultureInfo.InvariantCulture);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only a conversion failure refuses the row; any other exception
                            // leaves the import before Commit is reached.
                            if (!(ex is FormatException || ex is OverflowException || ex is InvalidCastException))
                                throw;
                            errors.Add(string.Format("{0} {1}: {2}", Program.GetLang("pw_Line"), line, ex.Message));
                            // A held row may have had some fields set before the failure, so its
                            // changes are rejected; a new row is just dropped, as it was never
                            // added.
                            if (held)
                                row.RejectChanges();
                            continue;
                        }
                        // ALPHA is made from the name only when the setting asks, no value for
                        // ALPHA came from the file or the defaults, and the field is not protected
                        // on a held PLU.
                        if (Settings.Default.PLUImportAlphaAG && !values.ContainsKey("ALPHA") && !(held && RDS.PLUImportKeep_Is("ALPHA")))
                            row.ALPHA = PluForm.Alpha_Generate(row.Name);
                        if (!held)
                            ds.PLU.AddPLURow(row);
                        count++;
                    }
                // All rows are written in one Update, then committed; the count returned is the
                // rows that took their values.
                adapter.Update(ds.PLU);
                transaction.Commit();
            }
            return count;
        }

        /// <summary>
        /// The text of a column of the row read (1 the first), "" for a column that the row lacks.
        /// </summary>
        private static string Cell(IExcelDataReader reader, int column)
        {
            // Columns count from 1: 0, a negative number, or 5 in a row of 3 fields gives "".
            if (column < 1 || column > reader.FieldCount)
                return "";
            // The invariant culture turns a numeric cell of 2.5 into "2.5" whatever the computer's
            // settings, which matches the invariant parse in Excel_Import.
            string text = Convert.ToString(reader.GetValue(column - 1), CultureInfo.InvariantCulture);
            return text == null ? "" : text.Trim();
        }

        private void excelbrowseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel/CSV|*.xls;*.xlsx;*.csv|*.*|*.*" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    excelfileTextBox.Text = dialog.FileName;
        }

        private void ExcelImport(bool clear)
        {
            // Pending grid edits are pushed into the tables first, or the last edited cell would
            // be missing from the map saved and used.
            excelBindingSource.EndEdit();
            excelDefaultBindingSource.EndEdit();
            // Mono's grid writes the shown name of a chosen field, not the field: it is put right.
            foreach (DataTable mapping in new DataTable[] { dordanorDataSet.Excel, dordanorDataSet.ExcelDefault })
                foreach (DataRow m in mapping.Rows)
                {
                    // Reading a field of a deleted row throws, so deleted rows are skipped.
                    if (m.RowState == DataRowState.Deleted)
                        continue;
                    // Quotes are doubled for the Select expression, so a shown name with an
                    // apostrophe matches instead of breaking the filter.
                    DataRow[] col = uiDataSet.PLU_Col.Select("[Display] = '" + Convert.ToString(m["Field"]).Replace("'", "''") + "'");
                    if (col.Length > 0)
                        m["Field"] = ((UIDataSet.PLU_ColRow)col[0]).Field;
                }
            // The map is saved before the import, so it is kept even when the import fails.
            excelTableAdapter.Update(dordanorDataSet.Excel);
            excelDefaultTableAdapter.Update(dordanorDataSet.ExcelDefault);
            List<string> errors = new List<string>();
            int n = 0;
            try
            {
                n = Excel_Import(excelfileTextBox.Text, dordanorDataSet.Excel, dordanorDataSet.ExcelDefault, clear, errors);
            }
            catch (Exception ex)
            {
                // File problems (missing or locked file, bad path, unreadable header) become one
                // error line; n stays 0, so Imported logs the failure and sends nothing.
                if (!(ex is IOException || ex is ArgumentException || ex is ExcelDataReader.Exceptions.HeaderException))
                    throw;
                errors.Add(excelfileTextBox.Text + ": " + ex.Message);
            }
            Imported(n, errors, excelPage_update_checkbox.Checked);
        }

        private void excelExebutton_Click(object sender, EventArgs e)
        {
            ExcelImport(excelPage_clear_checkbox.Checked);
        }

        /// <summary>
        /// Tells the import in the log and the other windows, and sends the PLUs to the checked devices if asked.
        /// </summary>
        private void Imported(int count, List<string> errors, bool send)
        {
            // Each error is logged on its own line before the total.
            foreach (string error in errors)
                dordanorData_Log_Info(Program.GetLang("pw_Error_OperationFailed") + " " + error);
            dordanorData_Log_Info(string.Format("{0}: {1} {2}", Program.GetLang("pw_PLUImport"), count, Program.GetLang("pw_PLU")));
            Program.mf.DataSet_Update("PLU", "NetForm");
            // Sending needs the page's box ticked and at least one PLU imported.
            if (send && count > 0)
            {
                LoadData();
                RunOnDevices(listView.CheckedItems.Cast<ListViewItem>().ToList(), delegate (MyTag tag)
                {
                    // The job's first argument is replaced by a choice of PLUs (bpLU 1, with bAIF)
                    // before the download, whatever the job carried.
                    tag.Args[0] = new RDS.CheckPara { bpLU = 1, bAIF = true };
                    DownloadDORDANOR(tag);
                }, "pw_Finish", dordanorData_TextBox);
            }
        }

        /// <summary>
        /// A watched file (or the files of a watched folder) is imported again the delay's seconds
        /// after it last changed.
        /// </summary>
        private void Watch(CheckBox auto, string path, NumericUpDown delay, Action import)
        {
            FileSystemWatcher old;
            if (watchers.TryGetValue(auto, out old))
            {
                old.Dispose();
                watchers.Remove(auto);
            }
            // Unticking the box, an empty path or a missing folder ends here, after the old
            // watcher is gone, so the page is simply not watched.
            if (!auto.Checked || path == "" || !Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
                return;
            // The delay is at least one second: 0 gives 1000 ms, 5 gives 5000 ms.
            Timer wait = new Timer { Interval = Math.Max(1, (int)delay.Value) * 1000 };
            wait.Tick += delegate (object s, EventArgs e)
            {
                // Stopping first makes the timer fire once per quiet period instead of repeating.
                wait.Stop();
                import();
            };
            // The filter is the file name, so only that file in its folder is watched, the trigger
            // file for the folder page; SynchronizingObject brings the events onto the window's
            // thread, where the timer and controls may be used.
            FileSystemWatcher w = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileName(path)) { SynchronizingObject = this };
            // Each change restarts the wait: with a delay of 3 and writes at 0, 1 and 2 seconds,
            // the import runs at 5 seconds.
            FileSystemEventHandler changed = delegate (object s, FileSystemEventArgs e)
            {
                wait.Stop();
                wait.Start();
            };
            w.Changed += changed;
            // A file created anew, or replaced by delete and create, also counts as changed; a
            // rename does not.
            w.Created += changed;
            w.EnableRaisingEvents = true;
            watchers[auto] = w;
        }

        private void excelPage_auto_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            // The path is taken when the box changes; a later change of the file box does not move
            // the watcher until the box is ticked again.
            Watch(excelPage_auto_checkbox, excelfileTextBox.Text, excelPage_MonitorDelay_NumericUpDown, delegate
            {
                ExcelImport(excelPage_autoclear_checkbox.Checked);
            });
        }

        /// <summary>
        /// Sending after an import goes to the checked devices: one at least.
        /// </summary>
        private void excelPage_update_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box with no device checked checks every device.
            if (excelPage_update_checkbox.Checked && listView.CheckedItems.Count == 0)
                txtSelAllbutton_Click(sender, e);
        }

        private void txtPage_update_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPage_update_checkbox.Checked && listView.CheckedItems.Count == 0)
                txtSelAllbutton_Click(sender, e);
        }

        private void txtPagePlus_update_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            if (txtPagePlus_update_checkbox.Checked && listView.CheckedItems.Count == 0)
                txtSelAllbutton_Click(sender, e);
        }

        /// <summary>
        /// Checks all devices, for the sending after an import.
        /// </summary>
        private void txtSelAllbutton_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView.Items)
                item.Checked = true;
        }

        /// <summary>
        /// The program keeps running in the tray when its window is closed, so that it keeps watching.
        /// </summary>
        private void Startup_Click(object sender, EventArgs e)
        {
            // The main window's startup field gets the Name of the clicked button.
            Program.mf.startup = ((Control)sender).Name;
        }

        /// <summary>
        /// Hides the main window to the tray now; the watching goes on.
        /// </summary>
        private void Tray_Click(object sender, EventArgs e)
        {
            // A value already set is kept; the main window is then closed.
            if (Program.mf.startup == null)
                Program.mf.startup = ((Control)sender).Name;
            Program.mf.Close();
        }

        /// <summary>
        /// The six page buttons share the two handlers above.
        /// </summary>
        private void excelPage_startup_Button_Click(object sender, EventArgs e) { Startup_Click(sender, e); }
        private void txtPage_startup_Button_Click(object sender, EventArgs e) { Startup_Click(sender, e); }
        private void txtPagePlus_startup_Button_Click(object sender, EventArgs e) { Startup_Click(sender, e); }
        private void excelPage_systemtray_Button_Click(object sender, EventArgs e) { Tray_Click(sender, e); }
        private void txtPage_systemtray_Button_Click(object sender, EventArgs e) { Tray_Click(sender, e); }
        private void txtPagePlus_systemtray_Button_Click(object sender, EventArgs e) { Tray_Click(sender, e); }

        // ---- Custom text files ----

        /// <summary>
        /// The text-file page as the custom text file window left it (path, format, clear first).
        /// </summary>
        public void TXT_Update()
        {
            txtfileTextBox.Text = Settings.Default.txtfilePath;
            typeTextBox.Text = Settings.Default.txtfileFormat;
            txtPage_clear_checkbox.Checked = Settings.Default.txtfileClear;
            // The list takes the saved format only when it holds it; a custom format stays in the
            // box with the list left as it is.
            if (uiDataSet.TXTForm_Type.Select("[Format] = '" + Settings.Default.txtfileFormat.Replace("'", "''") + "'").Length > 0)
                formtypeComboBox.SelectedValue = Settings.Default.txtfileFormat;
        }

        /// <summary>
        /// A format chosen from the list stands in the format box; the first one ("custom") leaves the box as it is.
        /// </summary>
        private void formtypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first entry has an empty value, so picking it keeps a typed format.
            string format = formtypeComboBox.SelectedValue as string;
            if (format != null && format != "")
            {
                typeTextBox.Text = format;
            }
        }

        private void formtypePlusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string format = formtypePlusComboBox.SelectedValue as string;
            if (format != null && format != "")
            {
                typePlusTextBox.Text = format;
            }
        }

        private void typeTextBox_TextChanged(object sender, EventArgs e) { filenameTextBox_TextChanged(sender, e); }

        private void filenameTextBox_TextChanged(object sender, EventArgs e)
        {
            // Both a path and a format are needed; whether the file exists is not checked here.
            txtExebutton.Enabled = txtfileTextBox.Text != "" && typeTextBox.Text != "";
        }

        private void txtbrowseButton_Click(object sender, EventArgs e)
        {
            BrowseInto(txtfileTextBox);
        }

        /// <summary>
        /// Imports a custom text file through the custom text file window's own import, with no
        /// box: the PLUs imported; a failure is added to the errors.
        /// </summary>
        private int TxtImport(string file, string format, bool clear, List<string> errors)
        {
            // A fresh TXTForm is made and disposed for each file; a failure comes back through
            // error rather than as an exception.
            int count;
            Exception error;
            using (TXTForm f = new TXTForm())
            {
                count = f.OpenFromFile(file, format, clear, out error);
            }
            // The file is logged whether or not its import failed.
            dordanorData_Log_Info(Program.GetLang("pw_CustomFile") + ": " + file);
            if (error != null)
            {
                errors.Add(file + ": " + error.Message);
            }
            return count;
        }

        private void txtExebutton_Click(object sender, EventArgs e)
        {
            // The page's values are saved first, so TXT_Update and the custom text file window see
            // the same path, format and clear choice.
            Settings.Default.txtfilePath = txtfileTextBox.Text;
            Settings.Default.txtfileFormat = typeTextBox.Text;
            Settings.Default.txtfileClear = txtPage_clear_checkbox.Checked;
            Settings.Default.Save();
            List<string> errors = new List<string>();
            Imported(TxtImport(txtfileTextBox.Text, typeTextBox.Text, txtPage_clear_checkbox.Checked, errors), errors, txtPage_update_checkbox.Checked);
        }

        private void txtPage_auto_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            // An automatic import clears by the autoclear box, not the clear box of a button
            // press.
            Watch(txtPage_auto_checkbox, txtfileTextBox.Text, txtPage_MonitorDelay_NumericUpDown, delegate
            {
                List<string> errors = new List<string>();
                Imported(TxtImport(txtfileTextBox.Text, typeTextBox.Text, txtPage_autoclear_checkbox.Checked, errors), errors, txtPage_update_checkbox.Checked);
            });
        }

        // ---- A folder of custom text files ----

        private Label[] FileNameLabels()
        {
            // The 18 labels in page order; FolderFiles fills them from the first.
            return new Label[] { FileName01_Label, FileName02_Label, FileName03_Label, FileName04_Label, FileName05_Label, FileName06_Label,
                FileName07_Label, FileName08_Label, FileName09_Label, FileName10_Label, FileName11_Label, FileName12_Label,
                FileName13_Label, FileName14_Label, FileName15_Label, FileName16_Label, FileName17_Label, FileName18_Label };
        }

        /// <summary>
        /// The files of the folder, the first 18 named on the page.
        /// </summary>
        private string[] FolderFiles()
        {
            List<string> files = new List<string>();
            // A missing folder gives no files; the trigger file is left out, so changing it does
            // not import it.
            if (Directory.Exists(txtPlusfileTextBox.Text))
                foreach (string f in Directory.GetFiles(txtPlusfileTextBox.Text))
                    if (Path.GetFileName(f) != txtPlusMonitorfile_TextBox.Text)
                        files.Add(f);
            // Sorted by full path with the default string comparer, which sets the import order
            // and the labels.
            files.Sort();
            return files.ToArray();
        }

        private void txtFileExistFlush_button_Click(object sender, EventArgs e)
        {
            string[] files = FolderFiles();
            Label[] labels = FileNameLabels();
            // Label i shows file i or is blank; a folder of more than 18 files shows 18 but
            // imports all.
            for (int i = 0; i < labels.Length; i++)
                labels[i].Text = i < files.Length ? Path.GetFileName(files[i]) : "";
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = txtPlusfileTextBox.Text })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPlusfileTextBox.Text = dialog.SelectedPath;
        }

        private void txtPlusfileTextBox_TextChanged(object sender, EventArgs e)
        {
            // The folder must exist and a format be given; the labels are refreshed at once.
            txtPlusExebutton.Enabled = Directory.Exists(txtPlusfileTextBox.Text) && typePlusTextBox.Text != "";
            txtFileExistFlush_button_Click(sender, e);
        }

        private void typePlusTextBox_TextChanged(object sender, EventArgs e) { txtPlusfileTextBox_TextChanged(sender, e); }

        /// <summary>
        /// Watched, the folder is imported when its trigger file changes.
        /// </summary>
        private void txtPlusMonitorfile_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Changing the trigger file's name rebuilds the watcher on the new name.
            txtPagePlus_auto_checkbox_CheckedChanged(sender, e);
        }

        private void TxtPlusImport(bool clear)
        {
            string[] files = FolderFiles();
            int count = 0;
            List<string> errors = new List<string>();
            // Only the first file clears: with three files and clear, the first empties the PLUs
            // and the other two add to them; counts are summed and errors gathered for one
            // Imported.
            for (int i = 0; i < files.Length; i++)
                count += TxtImport(files[i], typePlusTextBox.Text, clear && i == 0, errors);
            Imported(count, errors, txtPagePlus_update_checkbox.Checked);
        }

        private void txtPlusExebutton_Click(object sender, EventArgs e)
        {
            TxtPlusImport(txtPagePlus_clear_checkbox.Checked);
        }

        private void txtPagePlus_auto_checkbox_CheckedChanged(object sender, EventArgs e)
        {
            Watch(txtPagePlus_auto_checkbox, Path.Combine(txtPlusfileTextBox.Text, txtPlusMonitorfile_TextBox.Text), txtPagePlus_MonitorDelay_NumericUpDown,
                delegate
                {
                    TxtPlusImport(txtPagePlus_autoclear_checkbox.Checked);
                });
        }

        // ---- The database file ----

        /// <summary>
        /// The file chosen: the database or the log, beside the program.
        /// </summary>
        private string TransferFile
        {
            get
            {
                // The chosen name is looked for in the folder of the database file, not in the
                // current folder.
                return Path.Combine(Path.GetDirectoryName(Database.FileName), fileComboBox.Text);
            }
        }

        private Uri TransferUri
        {
            get
            {
                // Trailing slashes of the address are trimmed, so exactly one slash comes before
                // the file name.
                return new Uri(uriTextBox.Text.TrimEnd('/') + "/" + fileComboBox.Text);
            }
        }

        private void Transfer(bool running)
        {
            // The buttons allow one transfer at a time; an empty user name sends no credentials.
            uploadButton.Enabled = downloadButton.Enabled = !running;
            cancelButton.Enabled = running;
            webClient.Credentials = usernameTextBox.Text == "" ? null : new NetworkCredential(usernameTextBox.Text, passwordTextBox.Text);
        }

        private void uploadButton_Click(object sender, EventArgs e)
        {
            Transfer(true);
            // Runs in the background; the completed handler gives the buttons back.
            webClient.UploadFileAsync(TransferUri, TransferFile);
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            Transfer(true);
            // The download goes to a ".new" file, so a failed or cancelled one leaves the current
            // file as it was.
            webClient.DownloadFileAsync(TransferUri, TransferFile + ".new");
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The transfer then completes with Cancelled set, through the usual completed handler.
            webClient.CancelAsync();
        }

        private void Transferred(Exception error, bool cancelled, string what)
        {
            Transfer(false);
            // An error is reported before a cancel, and success only when neither happened.
            progressLabel.Text = error != null ? Program.GetLang("pw_Error_OperationFailed") : cancelled ? Program.GetLang("pw_Cancel") : Program.GetLang("pw_OperationSuccess");
            dordanorData_Log_Info(what + " " + TransferUri + ": " + progressLabel.Text + (error != null ? " " + error.Message : ""));
        }

        private void webClient_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            Transferred(e.Error, e.Cancelled, Program.GetLang("pw_Upload_ToSoftware_"));
        }

        /// <summary>
        /// A file fetched whole takes the place of the one beside the program.
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                // Copied over the current file, then the temporary one removed.
                File.Copy(TransferFile + ".new", TransferFile, true);
                File.Delete(TransferFile + ".new");
                if (fileComboBox.SelectedIndex == 0)
                    foreach (string table in new string[] { "PLU", "Barcode", "Salesman", "Face", "Class" })
                        Program.mf.DataSet_Update(table, "NetForm");
            }
            Transferred(e.Error, e.Cancelled, Program.GetLang("pw_DownloadToDevice"));
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The download percentage is shown as it comes.
            progressBar.Value = e.ProgressPercentage;
        }

        private void webClient_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            // Kept between 0 and 100, since ProgressBar.Value throws for a value outside its
            // range.
            progressBar.Value = Math.Min(100, Math.Max(0, e.ProgressPercentage));
        }

        /// <summary>
        /// Saves a copy of the database file.
        /// </summary>
        private void MDBsave_Button_Click(object sender, EventArgs e)
        {
            // The dialog proposes the database's own name; an existing file of the chosen name is
            // overwritten.
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = Path.GetFileName(Database.FileName) })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.Copy(Database.FileName, dialog.FileName, true);
        }

        /// <summary>
        /// The log file that the second choice sends is written while this is ticked.
        /// </summary>
        private void logCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.FXP_Logs_DORDANOR = logCheckBox.Checked;
        }
    }
}
