/*
 * Part of the PLU editing form. It sets up the four SSP slots from Custom.xml and builds the row
 * filter for the PLU binding source. It also reloads single dataset tables on request and
 * rearranges the layout for the Syrilia language socket. The filter is assembled in stages:
 * FilterRemove resets lastFilter and lastFilterLevel, FilterAdd appends clauses, and FilterUpdate
 * applies the result. TextSep and TextAdd keep a long text box and three text fields in step, with
 * TextAddSeping stopping each from re-triggering the other. DataSet_Refresh moves itself onto the
 * UI thread and keeps NoCTRowChanged true while a table reloads.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using DORDANOR.Properties;
using SimComboVD_No = DORDANOR.FaceForm.SimComboVD_No;

#endregion

namespace DORDANOR {
	public partial class PluForm : Form {

		#region Custom Vars

		/// <summary>
		/// Current filter expression, where empty means no filter. FilterRemove seeds it with the
		/// class clause or empty, and FilterAdd joins further clauses with " AND ".
		/// </summary>
		private string lastFilter = "";

		#endregion

		public PluForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Slot index i1 (0–3) maps to Custom row Ssp = i1+1 and to PLU column SspValue{i1+1}. That
		/// is why the six arrays below must keep the same slot order.
		/// </summary>
		private void FindCustom() {
			string setPath = Application.StartupPath + @"\Custom.xml";
			uiDataSet.Custom.ReadXml(setPath);

			Panel[] panels = new Panel[] { Basic_SSP1_Panel, Basic_SSP2_Panel, Basic_SSP3_Panel, Basic_SSP4_Panel };
			ComboBox[] comboBoxs = new ComboBox[] { sspComboBox1, sspComboBox2, sspComboBox3, sspComboBox4 };
			BindingSource[] bindingSources = new BindingSource[] { ssp1BindingSource, ssp2BindingSource, ssp3BindingSource, ssp4BindingSource };
			NumericUpDown[] numericUpDowns = new NumericUpDown[] { sspValue1NumericUpDown, sspValue2NumericUpDown, sspValue3NumericUpDown, sspValue4NumericUpDown };
			Label[] labelNames = new Label[] { sspValue1Label, sspValue2Label, sspValue3Label, sspValue4Label };
			DataGridViewTextBoxColumn[] sspColumns = new DataGridViewTextBoxColumn[] { this.sspValue1Column, this.sspValue2Column, this.sspValue3Column, this.sspValue4Column };

			for (int i1 = 0; i1 < 4; i1++) {
				// For i1 = 0 this selects "[Ssp] = 1". Only the first matching row is used if
				// several match.
				DataRow[] _Customs = uiDataSet.Custom.Select(string.Format(@"[Ssp] = {0}", i1 + 1));
				if (_Customs.Length > 0) {
					UIDataSet.CustomRow _CustomRow = _Customs[0] as UIDataSet.CustomRow;
					// The row's _Table names the dataset table the combo lists, using its ID
					// column as the value and Text1 as the text.
					bindingSources[i1].DataMember = _CustomRow._Table;
					comboBoxs[i1].ValueMember = "ID";
					comboBoxs[i1].DisplayMember = "Text1";
					comboBoxs[i1].DataSource = bindingSources[i1];
					// The combo takes over the numeric box's place. Its SelectedValue is bound to
					// the slot's SspValue column and written back on every change.
					comboBoxs[i1].Bounds = numericUpDowns[i1].Bounds;
					comboBoxs[i1].Visible = true;
					comboBoxs[i1].DataBindings.Add("SelectedValue", pLUBindingSource, string.Format("SspValue{0}", i1 + 1), true, DataSourceUpdateMode.OnPropertyChanged);
					numericUpDowns[i1].Visible = false;
					labelNames[i1].Text = _CustomRow.Display + ":";
					sspColumns[i1].HeaderText = _CustomRow.Display;
					panels[i1].Visible = true;
				} else {
					// With no Custom.xml entry for slot 4 under the Syrilia socket, the slot
					// becomes a fixed two-choice "Forma" list: 0 = Sólido, 1 = Líquido.
					if (Program.LangSocket.Contains(@"Syrilia") && i1 == 3) {
						//Forma
						CustomSpeical_1 = new SimComboVD_No[2];
						CustomSpeical_1[0] = new SimComboVD_No();
						CustomSpeical_1[1] = new SimComboVD_No();
						CustomSpeical_1[0].Value = 0;
						CustomSpeical_1[0].Display = @"Sólido";
						CustomSpeical_1[1].Value = 1;
						CustomSpeical_1[1].Display = @"Líquido";

						comboBoxs[i1].ValueMember = "Value";
						comboBoxs[i1].DisplayMember = "Display";
						comboBoxs[i1].DataSource = CustomSpeical_1;
						comboBoxs[i1].Bounds = numericUpDowns[i1].Bounds;
						comboBoxs[i1].Visible = true;
						comboBoxs[i1].DataBindings.Add("SelectedValue", pLUBindingSource, string.Format("SspValue{0}", i1 + 1), true, DataSourceUpdateMode.OnPropertyChanged);
						numericUpDowns[i1].Visible = false;
						labelNames[i1].Text = @"Forma:";
						sspColumns[i1].HeaderText = @"Forma";
						panels[i1].Visible = true;
					} else {
						// A slot with no Custom entry and no special list keeps the plain numeric
						// box. Its panel and grid column show only when Enable_PLU_UselessSSP is
						// set.
						comboBoxs[i1].Visible = false;
						numericUpDowns[i1].Visible = true;
						sspColumns[i1].Visible = Settings.Default.Enable_PLU_UselessSSP;
						panels[i1].Visible = Settings.Default.Enable_PLU_UselessSSP;
					}
				}
			}
		}

		/// <summary>
		/// Display text for the SSP combos: a data row with ID 3 and Text1 "Red" shows as "3 -
		/// Red". A SimComboVD_No item with Value 1 shows as "1 - Líquido". Other item types keep
		/// their default text.
		/// </summary>
		private void sspComboBox_Format(object sender, ListControlConvertEventArgs e) {
			if (e.ListItem is DataRowView) {
				DataRowView view1 = (DataRowView)e.ListItem;
				if (view1 != null) {
					e.Value = string.Format(@"{0} - {1}", view1[@"ID"], view1[@"Text1"]);
				}
			} else if (e.ListItem is SimComboVD_No) {
				SimComboVD_No simCommon = (SimComboVD_No)e.ListItem;
				if(simCommon != null) {
					e.Value = string.Format(@"{0} - {1}", simCommon.Value, simCommon.Display);
				}
			}
		}

		/// <summary>
		/// Resets the filter to the class clause alone. For example, classFilter_Result 5 gives
		/// "[ClassID] = 5", and 0 gives no filter. lastFilterLevel goes back to 0.
		/// </summary>
		private void FilterRemove() {
			if (classFilter_Result == 0) {
				lastFilter = "";
			} else {
				lastFilter = string.Format(@"[ClassID] = " + classFilter_Result.ToString());
			}
			lastFilterLevel = 0;
		}

		/// <summary>
		/// Appends one clause and counts it in lastFilterLevel. For example, "[ClassID] = 5" plus
		/// clause B becomes "[ClassID] = 5 AND B".
		/// </summary>
		private void FilterAdd(string nfilter) {
			if (lastFilter == "")
				lastFilter = nfilter;
			else
				lastFilter = lastFilter + " AND " + nfilter;
			lastFilterLevel++;
		}

		private void FilterUpdate() {
			// SaveData is called and the current row captured before the filter changes what the
			// binding source shows.
			SaveData();
			DORDANORDataSet.PLURow current = GetCurrentRow();
			// Mono keeps the position through the filter, past the end of a shorter list.
			pLUBindingSource.Position = 0;
			if (lastFilter == "")
				pLUBindingSource.RemoveFilter();
			else
				pLUBindingSource.Filter = lastFilter;
			// A filter that leaves the current row out shows the first row of its result.
			int pos = current == null ? -1 : pLUBindingSource.Find("PLUID", current.PLUID);
			// Find returns -1 when there was no current row or the row is filtered out. Both cases
			// fall back to position 0.
			pLUBindingSource.Position = pos < 0 ? 0 : pos;
		}

		private void ClassFilter_Update(object sender, EventArgs e) {
			try {
				// A null or non-int SelectedValue makes the cast throw, which falls back to 0, the
				// "All" entry, meaning no class filter.
				classFilter_Result = (int)classFilter_ToolStripComboBox.ComboBox.SelectedValue;
			} catch (Exception) {
				classFilter_Result = 0;
			}
			// Picking a class drops any added clauses. The filter toggle is then unchecked and the
			// add button hidden to match.
			FilterRemove();
			FilterUpdate();
			bindingNavigatorFilter.Checked = false;
			FilterAdd_ToolStripButton.Visible = false;
		}

		/// <summary>
		/// Type names the one table to reload, and an unknown name reloads nothing. Calls from
		/// another thread are re-sent through Invoke and run on the UI thread.
		/// </summary>
		public void DataSet_Refresh(string Type) {
			if (InvokeRequired) {
				DataSet_RefreshCallback stc1 = new DataSet_RefreshCallback(DataSet_Refresh);
				Invoke(stc1, new object[] { Type });
			} else {
				// Held true for the whole reload and cleared at the end.
				NoCTRowChanged = true;
				DORDANORDataSet.PLURow thisRow = GetCurrentRow();
				DataRow chooseRow = null;
				object[] chooseRow_items = null;
				if (thisRow != null) {
					try {
						// The current PLU row's values are snapshotted by primary key. If Find
						// returns null, reading ItemArray throws, the exception is swallowed, and
						// no snapshot is kept.
						chooseRow = dordaNorDataSet.PLU.Rows.Find(thisRow.PLUID);
						chooseRow_items = chooseRow.ItemArray;
					} catch (Exception) { }
				}

				if (Type == @"PLU") {
					dordaNorDataSet.PLU.Clear();
					pLUTableAdapter.Fill(dordaNorDataSet.PLU);
					pLUBindingSource.ResetBindings(false);
				} else if (Type == @"AIF") {
					dordaNorDataSet.AIF.Clear();
					aifTableAdapter.Fill(dordaNorDataSet.AIF);
				} else if (Type == @"Class") {
					RDS.DataSet_LoadClass_ByCategorySettings(ref dordaNorDataSet);
					classBindingSource.ResetBindings(false);
					// The class filter combo appears only under the ClassFilter socket. It lists a
					// value-0 "All" entry, then each class whose ClassID is at least minClassID.
					if (Program.LangSocket.Contains(@"ClassFilter")) {
						List<SimComboVD_No> ClassList = new List<SimComboVD_No>();

						SimComboVD_No simCommon = new SimComboVD_No();
						simCommon.Value = 0;
						simCommon.Display = string.Format(@"{0} - {1}", 0, @"[" + Program.GetLang(@"pw_All") + @"]");
						ClassList.Add(simCommon);

						foreach (DORDANORDataSet.ClassRow cRow in dordaNorDataSet.Class) {
							if (cRow.ClassID >= Settings.Default.minClassID) {
								simCommon = new SimComboVD_No();
								simCommon.Value = cRow.ClassID;
								simCommon.Display = string.Format(@"{0} - {1}", cRow.ClassID, cRow.Name);
								ClassList.Add(simCommon);
							}
						}

						classFilter_ToolStripComboBox.Visible = true;
						classFilter_ToolStripComboBox.ComboBox.DataSource = ClassList;
						classFilter_ToolStripComboBox.ComboBox.ValueMember = @"Value";
						classFilter_ToolStripComboBox.ComboBox.DisplayMember = @"Display";
						classFilter_ToolStripComboBox.ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
						classFilter_ToolStripComboBox.ComboBox.SelectedIndexChanged += new EventHandler(ClassFilter_Update);
					} else {
						classFilter_ToolStripComboBox.Visible = false;
					}
				} else if (Type == @"Barcode") {
					dordaNorDataSet.Barcode.Clear();
					barcodeTableAdapter.Fill(dordaNorDataSet.Barcode);
					barcodeBindingSource1.ResetBindings(false);
					barcodeBindingSource2.ResetBindings(false);
				} else if (Type == @"Label") {
					dordaNorDataSet.Label.Clear();
					labelTableAdapter.Fill(dordaNorDataSet.Label);
					labelBindingSource1.ResetBindings(false);
					labelBindingSource2.ResetBindings(false);
				} else if (Type == @"Custom1") {
					dordaNorDataSet.Custom1.Clear();
					custom1TableAdapter.Fill(dordaNorDataSet.Custom1);
				} else if (Type == @"Custom2") {
					dordaNorDataSet.Custom2.Clear();
					custom2TableAdapter.Fill(dordaNorDataSet.Custom2);
				} else if (Type == @"Custom3") {
					dordaNorDataSet.Custom3.Clear();
					custom3TableAdapter.Fill(dordaNorDataSet.Custom3);
				} else if (Type == @"Custom4") {
					dordaNorDataSet.Custom4.Clear();
					custom4TableAdapter.Fill(dordaNorDataSet.Custom4);
				} else if (Type == @"Bitmap") {
					BitmapFuc.DataSet_Bitmap_Load_Sim(ref dordaNorDataSet);
				}

				// For "PLU", Clear detaches the old row, so the snapshot is not written back. For
				// the other types the row stays attached and gets its snapshot values back.
				if (chooseRow != null && chooseRow_items != null && chooseRow.RowState != DataRowState.Detached)
					chooseRow.ItemArray = chooseRow_items;

				NoCTRowChanged = false;
			}
		}

		private void DataSet_Update(string Type) {
			// Forwards to the main form, tagging "PLUForm" as the source of the update.
			Program.mf.DataSet_Update(Type, @"PLUForm");
		}

		/// <summary>
		/// Inserts an auto-size row at index 1 of the basic layout and builds a Lot panel and label
		/// there. It moves text6TextBox into the new panel as a single-line, 12-character field
		/// placed like the remark input. The original Text_6 panel is hidden, and the Text6 grid
		/// column is renamed and moved to display index 3. The label is returned so the caller can
		/// align it.
		/// </summary>
		private void LangSocket_Lot(string lotname, out Label LangSocket_Lot_Label) {
			Basic_TableLayoutPanel.RowStyles.Insert(1, new RowStyle(SizeType.AutoSize));
			Panel LangSocket_Lot_Panel = new Panel();
			LangSocket_Lot_Panel.Name = @"LangSocket_Lot_Panel";
			LangSocket_Lot_Panel.Size = Basic_ALPHA_Panel.Size;
			Basic_TableLayoutPanel.Controls.Add(LangSocket_Lot_Panel, 0, 1);

			LangSocket_Lot_Label = new Label();
			LangSocket_Lot_Label.Name = @"LangSocket_Lot_Label";
			LangSocket_Lot_Label.Text = lotname + @":";
			LangSocket_Lot_Label.Bounds = remarkLabel.Bounds;
			LangSocket_Lot_Panel.Controls.Add(LangSocket_Lot_Label);

			text6TextBox.Parent = LangSocket_Lot_Panel;
			text6TextBox.Multiline = false;
			text6TextBox.MaxLength = 12;
			text6TextBox.Bounds = remarkNumericUpDown.Bounds;

			Text_6_Panel.Visible = false;
			Text6.HeaderText = lotname;
			Text6.DisplayIndex = 3;
		}

		/// <summary>
		/// Splits the long text into three fields, closing a field once its UTF-8 size passes 505
		/// bytes and never letting it exceed 511 bytes. Text past the third field is not copied.
		/// </summary>
		private void TextSep(object sender, EventArgs e) {
			if (TextAddSeping) return;
			TextAddSeping = true;

			string[] lines = new string[] { "", "", "" };
			Char[] arrs = SumText_TextBox.Text.ToCharArray();
			int sum = 0, arr_i = 0, arr_j = 0, blocks = 0;

			while (true) {
				if (blocks > 505) {
					lines[sum] = new string(arrs, arr_i, arr_j);
					sum++;
					if (sum >= 3) {
						break;
					} else {
						arr_i += arr_j; arr_j = 0; blocks = 0;
					}
				}
				int arr_k = arrs.Length - arr_i - arr_j;
				if (arr_k == 0) {
					lines[sum] = new string(arrs, arr_i, arr_j);
					break;
				} else {
					// Chunk size is half the bytes still free, halved again until the chunk's
					// bytes fit. With plain ASCII a field grows by 255, 128, 64, 32, 16, 8 and
					// then 4 characters to 507 bytes, which ends it.
					int arr_l = 511 - blocks;
					int arr_m, arr_n;
					do {
						arr_l = arr_l / 2;
						arr_m = Math.Min(arr_l, arr_k);
						arr_n = Encoding.UTF8.GetBytes(arrs, arr_i + arr_j, arr_m).Length;
					} while (arr_n + blocks > 511);
					blocks += arr_n;
					arr_j += arr_m;
				}
			}

			// These assignments fire TextAdd, which returns at once because TextAddSeping is still
			// set, so the long box is not rewritten.
			text1TextBox.Text = lines[0];
			text2TextBox.Text = lines[1];
			text3TextBox.Text = lines[2];

			TextAddSeping = false;
		}

		/// <summary>
		/// Joins the three fields into the long box. The guard stops TextSep from re-splitting the
		/// text in response.
		/// </summary>
		private void TextAdd(object sender, EventArgs e) {
			if(TextAddSeping) return;
			TextAddSeping = true;

			string t1 = text1TextBox.Text;
			string t2 = text2TextBox.Text;
			string t3 = text3TextBox.Text;
			SumText_TextBox.Text = t1 + t2 + t3;

			TextAddSeping = false;
		}

		/// <summary>
		/// Adds the Lot field and puts the AD4_Data box in the cost box's place under the label
		/// "Desconto". It then places a long-text box above the three text fields and wires the two
		/// directions of sync.
		/// </summary>
		private void LangSocket_Syrilia() {
			Label LangSocket_Lot_Label;
			LangSocket_Lot(@"Lot", out LangSocket_Lot_Label);

			AD4_Data_NumericUpDown.Bounds = costNumericUpDown.Bounds;
			AD4_Data_NumericUpDown.Parent = costNumericUpDown.Parent;
			costNumericUpDown.Visible = false;
			costLabel1.Text = @"Desconto";

			Text_TableLayoutPanel.RowStyles.Insert(0, new RowStyle(SizeType.AutoSize));
			Panel LangSocket_SumText = new Panel();
			LangSocket_SumText.Name = @"LangSocket_SumText";
			// The panel is five field-heights tall to hold the multi-line long-text box.
			LangSocket_SumText.Size = new Size(Text_1_Panel.Size.Width, Text_1_Panel.Size.Height * 5);
			Text_TableLayoutPanel.Controls.Add(LangSocket_SumText, 0, 0);

			Label LangSocket_SumText_Label = new Label();
			LangSocket_SumText_Label.Name = @"LangSocket_SumText_Label";
			LangSocket_SumText_Label.Text = @"Texto longo:";

			SumText_TextBox = new TextBox();
			SumText_TextBox.Name = @"LangSocket_SumText";
			SumText_TextBox.Multiline = true;
			LangSocket_SumText.Controls.Add(LangSocket_SumText_Label);
			LangSocket_SumText.Controls.Add(SumText_TextBox);

			LangSocket_SumText_Label.Location = text1Label.Location;
			SumText_TextBox.Location = text1TextBox.Location;
			SumText_TextBox.Size = new Size(text1TextBox.Size.Width, text1TextBox.Size.Height * 5);

			// The three text panels are shrunk to 1×1, so their boxes stay in the form but take no
			// visible space.
			Text_1_Panel.Size = new Size(1, 1);
			Text_2_Panel.Size = new Size(1, 1);
			Text_3_Panel.Size = new Size(1, 1);

			text1TextBox.TextChanged += new EventHandler(TextAdd);
			text2TextBox.TextChanged += new EventHandler(TextAdd);
			text3TextBox.TextChanged += new EventHandler(TextAdd);
			SumText_TextBox.TextChanged += new EventHandler(TextSep);

			Control[] Labels_Move2Right = new Control[] { pLUIDLabel, imEx_Label, nameLabel, alpha_label, remarkLabel, indexLabel, indexPlusLabel, classIDLabel, unitIDLabel,
			Measure_CheckBox, SaveAsWeight_CheckBox, tareLabel1, TarePencent_CheckBox, FixedWeight_CheckBox, priceLabel1, costLabel1, taxTypeLabel, taxLabel,
			sspValue1Label, sspValue2Label, sspValue3Label, sspValue4Label, SType_Label, LangSocket_Lot_Label, State_Label };

			Control[] Controls_Move2Right = new Control[] { pLUIDNumericUpDown, valid_checkBox, nameTextBox, Alpha_TextBox, remarkNumericUpDown, indexTextBox, indexPlusTextBox, classIDComboBox, unitIDComboBox,
			Measure_Pos_TextBox, Tare_Pos_NumericUpDown, TarePencent_Pos_NumericUpDown, TarePencent_Pos_Label, FixedWeight_Pos_NumericUpDown, priceNumericUpDown, costNumericUpDown, taxTypeComboBox, taxTextBox,
			sspValue1NumericUpDown, sspValue2NumericUpDown, sspValue3NumericUpDown, sspValue4NumericUpDown, SType_ComboBox, text6TextBox, State_ComboBox};

			// Runs after the Lot label and long-text controls are created so they are included in
			// the alignment.
			Program.LabelRight_SetXLocaltion(Labels_Move2Right, Controls_Move2Right);

			Label[] Labels_Move2Right_Pos = new Label[] { text1Label, text2Label, text3Label, text4Label, text5Label, text7Label, LangSocket_SumText_Label };

			Control[] Controls_Move2Right_Pos = new Control[] { text1TextBox, text2TextBox, text3TextBox, text4TextBox, text5TextBox, text7TextBox, text7_Pos_TextBox, SumText_TextBox };

			Program.LabelRight_SetXLocaltion(Labels_Move2Right_Pos, Controls_Move2Right_Pos);
		}

		public void Menu_VE() {
			// Column header and label switch between category and class wording according to
			// ADV_UseCategory.
			ClassID.HeaderText = Settings.Default.ADV_UseCategory ? Program.GetLang(@"pw_AffiliatedCategory") : Program.GetLang(@"pw_AffiliatedClass");
			classIDLabel.Text = (Settings.Default.ADV_UseCategory ? Program.GetLang(@"pw_AffiliatedCategory") : Program.GetLang(@"pw_AffiliatedClass")) + @":";
		}
	}
}
