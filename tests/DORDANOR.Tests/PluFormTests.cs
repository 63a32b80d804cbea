/*
 * Drives the PLU window end to end. Each test builds a new database through Open and seeds it with
 * table adapters. It then opens the window as a child of a new main window and works its controls
 * or private handlers through Field and Call. Finally it reads the rows back from the database
 * through TestEnv.StoredPLU. Each test that opens a window closes Program.mf at its end. The last
 * test calls only the static LevelInfo helpers and needs no window.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class PluFormTests
{
    /// <summary>
    /// Deleting the database file gives each call an empty database. Class 7 is always stored
    /// because the first test picks it in the class combo and filters on it. The seed writes into
    /// the same data set, but only the PLU table is saved after it, so a seed that fills another
    /// table must save that table itself, as the label test does.
    /// </summary>
    static PluForm Open(Action<DORDANORDataSet> seed = null)
    {
        TestEnv.Init();
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        DORDANORDataSet.ClassRow c = ds.Class.NewClassRow();
        (c.ClassID, c.Name) = (7, "Fruit");
        ds.Class.AddClassRow(c);
        new ClassTableAdapter().Update(ds.Class);
        if (seed != null)
        {
            seed(ds);
            new PLUTableAdapter().Update(ds.PLU);
        }
        // The window is opened only after the data is stored, so that its load sees the seeded
        // rows.
        Program.mf = new MainForm();
        Program.mf.Show();
        PluForm f = Program.mf.ShowChild<PluForm>();
        FormHelper.Pump();
        return f;
    }

    /// <summary>
    /// Only PLUID is set, and every other column keeps its default.
    /// </summary>
    static void Plu(DORDANORDataSet ds, int id)
    {
        DORDANORDataSet.PLURow r = ds.PLU.NewPLURow();
        r.PLUID = id;
        ds.PLU.AddPLURow(r);
    }

    /// <summary>
    /// Switches the tab control to the named page and pumps, so that the page's controls are used
    /// after the page has been shown.
    /// </summary>
    static void Show(PluForm f, string page)
    {
        f.Field<TabControl>("tabControl").SelectedTab = f.Field<TabPage>(page);
        FormHelper.Pump();
    }

    static void Click(PluForm f, string button) => f.Field<ToolStripButton>(button).PerformClick();

    [Fact]
    public void AddedPluWithDetailsIsClonedKeptAndFilteredByClass()
    {
        PluForm f = Open();
        BindingSource bs = f.Field<BindingSource>("pLUBindingSource");
        // Two adds leave the second new row current at position 1. With the clone below, PLUs 1, 2
        // and 3 exist before position 0 (PLU 1) is deleted, which is why only 2 and 3 are expected
        // back.
        Click(f, "bindingNavigatorAddNewItem");
        Click(f, "bindingNavigatorAddNewItem");
        Assert.Equal(1, bs.Position);
        f.Field<TextBox>("nameTextBox").Text = "Apple";
        f.Field<NumericUpDown>("priceNumericUpDown").Value = 2.5m;
        f.Field<ComboBox>("unitIDComboBox").SelectedValue = 4;
        f.Field<ComboBox>("classIDComboBox").SelectedValue = 7;
        Assert.Equal("4 - pcs", f.Field<ComboBox>("unitIDComboBox").Text);
        Show(f, "discountPage");
        // Sign button 1 is expected to store the amount as negative, so 10 comes back as -10.
        // Checking Day1 is expected as 2, bit 1 of DA_Day1.
        f.Field<ComboBox>("AD1_Sort_ComboBox").SelectedValue = 3;
        f.Field<NumericUpDown>("AD1_Data_NumericUpDown").Value = 10;
        f.Field<RadioButton>("AD1_Data_1_RadioButton").Checked = true;
        f.Field<CheckBox>("AD1_Day1_CheckBox").Checked = true;
        Show(f, "lvlPage");
        f.Field<RadioButton>("Lvl_2_RadioButton").Checked = true;
        f.Field<NumericUpDown>("Lvl_Price_NumericUpDown").Value = 2m;
        // The timer is stopped so that only the direct call below runs the save tick, at a known
        // point before the clone.
        f.Field<Timer>("timer_savetick").Stop();
        f.Call("timer_savetick_Tick", f, EventArgs.Empty);
        Click(f, "cloneToolStripButton");
        bs.Position = 0;
        Click(f, "bindingNavigatorDeleteItem");
        Program.mf.Close();

        // Both the edited row and its clone must carry the same name, price, unit, class, discount
        // and level 2 price.
        Assert.Equal(new[] { 2, 3 }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID));
        foreach (DORDANORDataSet.PLURow r in TestEnv.StoredPLU())
        {
            Assert.Equal(("Apple", 2.5m, 4, 7), (r.Name, r.Price, r.UnitID, r.ClassID));
            Assert.Equal((3, -10m, 2), (r.DA_Sort1, r.DA_Num1, r.DA_Day1));
            Assert.Equal(2m, PluForm.LevelInfo_Get(r.LevelInfo, 2)[0]);
        }

        // PLU 9 is seeded without a class, so the class 7 filter leaves the binding source empty
        // and removing the filter brings the row back. FilterUpdate applies each change.
        f = Open(ds => Plu(ds, 9));
        bs = f.Field<BindingSource>("pLUBindingSource");
        f.Call("FilterAdd", "[ClassID] = 7");
        f.Call("FilterUpdate");
        Assert.Empty(bs);
        f.Call("FilterRemove");
        f.Call("FilterUpdate");
        Assert.Single(bs);
        Program.mf.Close();
    }

    [Fact]
    public void PluNumberOutOfRangeOrTakenIsRefused()
    {
        PluForm f = Open(ds => { Plu(ds, 5); Plu(ds, 6); });
        NumericUpDown number = f.Field<NumericUpDown>("pLUIDNumericUpDown");
        // A number above maxUserPLUID and then 6, which is already taken, are both refused: the
        // box goes back to 5, and the debug label is expected to say something. The free number 8
        // is taken, so the stored numbers are 6 and 8, sorted because the read order isn't
        // assumed.
        number.Value = DORDANOR.Properties.Settings.Default.maxUserPLUID + 1;
        FormHelper.Pump();
        Assert.Equal(5m, number.Value);
        Assert.NotEqual("", f.Field<Label>("Debug_Label").Text);
        number.Value = 6;
        FormHelper.Pump();
        Assert.Equal(5m, number.Value);
        number.Value = 8;
        f.Call("SaveData");
        Assert.Equal(new[] { 6, 8 }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID).OrderBy(i => i));
        Program.mf.Close();
    }

    [Fact]
    public void GoToFindsByTheChosenColumn()
    {
        PluForm f = Open(ds =>
        {
            // Rows get Remark 101 to 103 and the names Item B to Item D, since 'A' + i is B for i
            // = 1.
            for (int i = 1; i <= 3; i++)
            {
                DORDANORDataSet.PLURow r = ds.PLU.NewPLURow();
                (r.PLUID, r.Name, r.Remark) = (i, "Item " + (char)('A' + i), 100 + i);
                ds.PLU.AddPLURow(r);
            }
        });
        BindingSource bs = f.Field<BindingSource>("pLUBindingSource");
        Assert.Equal(60, f.Field<ToolStripTextBox>("bindingNavigatorID").Bounds.Width);
        // With item code chosen, 102 is found on the second row. With name chosen, the lower-case
        // text item d still finds Item D on the third row, so the name search is expected to
        // ignore case.
        f.Field<ToolStripMenuItem>("itemCodeToolStripMenuItem").PerformClick();
        Assert.Equal(ToolStripItemDisplayStyle.Text, f.Field<ToolStripDropDownButton>("gotoType_ToolStripDropDownButton").DisplayStyle);
        f.Field<ToolStripTextBox>("bindingNavigatorID").Text = "102";
        f.Field<ToolStripButton>("bindingNavigatorGoto").PerformClick();
        Assert.Equal(1, bs.Position);
        f.Field<ToolStripMenuItem>("nameToolStripMenuItem").PerformClick();
        f.Field<ToolStripTextBox>("bindingNavigatorID").Text = "item d";
        f.Field<ToolStripButton>("bindingNavigatorGoto").PerformClick();
        Assert.Equal(2, bs.Position);
        Program.mf.Close();
    }

    [Fact]
    public void DeletingARowWhileItsCellIsEditedKeepsTheOthers()
    {
        PluForm f = Open(ds => { Plu(ds, 1); Plu(ds, 2); Plu(ds, 3); });
        DataGridView grid = f.Field<DataGridView>("pLUDataGridView");
        // An edit is left open in row 3's cell when that row is deleted. The later goto and the
        // stored PLUs 1 and 2 show that the pending edit neither blocks navigation nor brings row
        // 3 back.
        grid.CurrentCell = grid.Rows[2].Cells["dataGridViewTextBoxColumn36"];
        grid.BeginEdit(true);
        grid.EditingControl.Text = "Typed";
        Click(f, "bindingNavigatorDeleteItem");
        f.Field<ToolStripTextBox>("bindingNavigatorID").Text = "1";
        Click(f, "bindingNavigatorGoto");
        Assert.Equal(0, f.Field<BindingSource>("pLUBindingSource").Position);
        Program.mf.Close();
        Assert.Equal(new[] { 1, 2 }, TestEnv.StoredPLU().Cast<DORDANORDataSet.PLURow>().Select(r => r.PLUID));
    }

    [Fact]
    public void AFilterThatLeavesTheCurrentRowOutKeepsItsEdit()
    {
        PluForm f = Open(ds => { Plu(ds, 1); Plu(ds, 2); Plu(ds, 3); });
        BindingSource bs = f.Field<BindingSource>("pLUBindingSource");
        // Position 2 is PLU 3. After the filter leaves only PLU 1, the current row changes, yet
        // the save tick is expected to store the name typed into PLU 3.
        bs.Position = 2;
        f.Field<TextBox>("nameTextBox").Text = "Edited";
        f.Call("FilterAdd", "[PLUID] = 1");
        f.Call("FilterUpdate");
        f.Call("timer_savetick_Tick", f, EventArgs.Empty);
        Assert.Equal(1, ((DataRowView)bs.Current)["PLUID"]);
        Assert.Equal("Edited", TestEnv.StoredPLU().FindByPLUID(3).Name);
        Program.mf.Close();
    }

    [Fact]
    public void FlagsDaysAndSignsFollowTheirControls()
    {
        PluForm f = Open(ds => Plu(ds, 1));
        Show(f, "discountPage");
        CheckBox percent = f.Field<CheckBox>("TarePencent_CheckBox"), fixedWeight = f.Field<CheckBox>("FixedWeight_CheckBox");
        // Flag_Changed is called by hand after each check. Checking fixed weight is expected to
        // clear percent tare and set Flag to 4, and save-as-weight raises it to 12. Setting the
        // number to 3 works the other way: it checks measure and percent tare and clears fixed
        // weight.
        percent.Checked = true;
        f.Call("Flag_Changed", percent, EventArgs.Empty);
        fixedWeight.Checked = true;
        f.Call("Flag_Changed", fixedWeight, EventArgs.Empty);
        Assert.False(percent.Checked);
        Assert.Equal(4m, f.Field<NumericUpDown>("Flag_NumericUpDown").Value);
        f.Field<CheckBox>("SaveAsWeight_CheckBox").Checked = true;
        f.Call("SaveAsWeight_CheckBox_Click", f, EventArgs.Empty);
        Assert.Equal(12m, f.Field<NumericUpDown>("Flag_NumericUpDown").Value);
        f.Call("SaveData");
        Assert.Equal(12, TestEnv.StoredPLU()[0].Flag);
        f.Field<NumericUpDown>("Flag_NumericUpDown").Value = 3;
        Assert.True(f.Field<CheckBox>("Measure_CheckBox").Checked && percent.Checked && !fixedWeight.Checked);

        // 65 is 1 + 64, bits 0 and 6, so Day0 and Day6 are checked and Day1 is not. A negative
        // amount selects sign button 1, and choosing button 0 turns -5 into 5. A low limit of 9 is
        // expected to bring the high limit to 9.
        f.Field<NumericUpDown>("AD2_Day_NumericUpDown").Value = 65;
        Assert.True(f.Field<CheckBox>("AD2_Day0_CheckBox").Checked && f.Field<CheckBox>("AD2_Day6_CheckBox").Checked);
        Assert.False(f.Field<CheckBox>("AD2_Day1_CheckBox").Checked);
        f.Field<NumericUpDown>("AD2_Data_NumericUpDown").Value = -5;
        Assert.True(f.Field<RadioButton>("AD2_Data_1_RadioButton").Checked);
        f.Field<RadioButton>("AD2_Data_0_RadioButton").Checked = true;
        Assert.Equal(5m, f.Field<NumericUpDown>("AD2_Data_NumericUpDown").Value);
        f.Field<NumericUpDown>("AD2_VF_Low_NumericUpDown").Value = 9;
        Assert.Equal(9m, f.Field<NumericUpDown>("AD2_VF_High_NumericUpDown").Value);
        Program.mf.Close();
    }

    [Fact]
    public void MovingBetweenRowsChangesNoRow()
    {
        PluForm f = Open(ds =>
        {
            for (int i = 1; i <= 2; i++)
            {
                DORDANORDataSet.LabelRow label = ds.Label.NewLabelRow();
                (label.LabelID, label.Name) = (i, "L" + i);
                ds.Label.AddLabelRow(label);
            }
            new LabelTableAdapter().Update(ds.Label);
            Plu(ds, 1);
            Plu(ds, 2);
            ds.PLU[0].LabelID1 = 2;
        });
        // PLU 1 uses label 2 and PLU 2 none. Moving from PLU 1 to PLU 2 on the label page and
        // saving must not carry label 2 across, so PLU 2's LabelID1 must stay 0.
        Show(f, "labelPage");
        f.Field<BindingSource>("pLUBindingSource").Position = 1;
        f.Call("SaveData");
        Assert.Equal(0, TestEnv.StoredPLU().FindByPLUID(2).LabelID1);
        Program.mf.Close();
    }

    [Fact]
    public void LevelInfoKeepsEachLevelApart()
    {
        // Level 3 filled with 25 values gives 8 ';'-separated parts, and other levels read back as
        // zeros. Zeroing level 1 leaves level 3 intact; 1.0m equals 1m because decimal equality
        // ignores scale. A short entry such as 1.5,2 reads its missing values as 0.
        string info = PluForm.LevelInfo_Set("", 3, Enumerable.Range(1, 25).Select(i => (decimal)i).ToArray());
        Assert.Equal(8, info.Split(';').Length);
        Assert.Equal(25m, PluForm.LevelInfo_Get(info, 3)[24]);
        Assert.All(PluForm.LevelInfo_Get(info, 2), v => Assert.Equal(0m, v));
        info = PluForm.LevelInfo_Set(info, 1, new decimal[25]);
        Assert.Equal(1.0m, PluForm.LevelInfo_Get(info, 3)[0]);
        Assert.Equal(0m, PluForm.LevelInfo_Get("1.5,2", 1)[2]);
    }
}
