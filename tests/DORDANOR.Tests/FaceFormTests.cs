/*
 * Drives the key layout window and its auto-fill dialog through their handlers and reads the Face
 * and FaceList tables back to check what was stored. Open deletes the database, stores PLUs P1 to
 * P4, adds layouts from 2 up to the count asked and opens the window as a child of a fresh main
 * window. ClickKey clicks the layout panel at a key's column and row and answers the product
 * chooser the click opens. Some changes are expected in the database at once, others only after
 * SaveData, which the tests call where they expect the second.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class FaceFormTests
{
    static FaceForm Open(int layouts = 1)
    {
        TestEnv.Init();
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        for (int i = 1; i <= 4; i++)
        {
            DORDANORDataSet.PLURow r = ds.PLU.NewPLURow();
            r.PLUID = i;
            r.Name = "P" + i;
            ds.PLU.AddPLURow(r);
        }
        new PLUTableAdapter().Update(ds.PLU);
        // The fill reads the layouts the new database already has, so added layouts are numbered
        // from 2 on; the key tests work on layout 1.
        new FaceListTableAdapter().Fill(ds.FaceList);
        for (int n = 2; n <= layouts; n++)
            ds.FaceList.AddFaceListRow(n, n.ToString(), "Keys60", "A");
        new FaceListTableAdapter().Update(ds.FaceList);
        Program.mf = new MainForm();
        Program.mf.Show();
        FaceForm f = Program.mf.ShowChild<FaceForm>();
        FormHelper.Pump();
        return f;
    }

    /// <summary>
    /// Fills a new data set with the stored layouts and keys, so assertions see only what the
    /// window has written.
    /// </summary>
    static DORDANORDataSet.FaceDataTable Keys()
    {
        DORDANORDataSet ds = new DORDANORDataSet();
        new FaceListTableAdapter().Fill(ds.FaceList);
        new FaceTableAdapter().Fill(ds.Face);
        return ds.Face;
    }

    static void ClickKey(FaceForm f, int x, int y, Action<SelForm> answer)
    {
        MyPanel panel = f.Field<MyPanel>("myPanel");
        // The point is column and row times 60 plus 28: for column 1, row 2 it is (88, 148), which
        // the first test expects to reach key 21 of page 1.
        MessageBoxes.Answer(answer, () => f.Call("pictureBox_MouseClick", panel, new MouseEventArgs(MouseButtons.Left, 1, 8 + x * 60 + 20, 8 + y * 60 + 20, 0)));
    }

    [Fact]
    public void ClickedKeyGetsTheChosenProductAtItsSectionOffset()
    {
        FaceForm f = Open();
        // Choosing the second entry of the chooser's list is expected to store P2 on the key at
        // once.
        ClickKey(f, 1, 2, s => { s.Field<ListBox>("list").SelectedIndex = 1; ((Button)s.AcceptButton).PerformClick(); });
        DORDANORDataSet.FaceRow key = Keys().FindByScaleNumPageIDKeyID(1, 1, 21);
        Assert.Equal(2, key.PLUID);

        // The chooser's Ignore button clears the key, which is expected in the database only after
        // SaveData.
        ClickKey(f, 1, 2, s => s.Controls[2].Controls.Cast<Button>().First(b => b.DialogResult == DialogResult.Ignore).PerformClick());
        f.SaveData();
        Assert.Equal(0, Keys().FindByScaleNumPageIDKeyID(1, 1, 21).PLUID);
        Program.mf.Close();
    }

    [Fact]
    public void KeysReloadedForAnotherWindowAreNotStoredAgain()
    {
        FaceForm f = Open();
        ClickKey(f, 0, 0, s => { s.Field<ListBox>("list").SelectedIndex = 1; ((Button)s.AcceptButton).PerformClick(); });
        bool refused = false;
        // The timer closes any message box that opens while the keys are reloaded for another
        // window and notes it; none is expected, and still one key with a product.
        using (Timer t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList()) { refused = true; box.Close(); } };
            t.Start();
            Program.mf.DataSet_Update("Face", "TXTForm");
            FormHelper.Pump();
        }
        Assert.False(refused);
        Assert.Single(Keys().Rows.Cast<DORDANORDataSet.FaceRow>(), k => k.PLUID != 0);
        Program.mf.Close();
    }

    [Fact]
    public void AutoFillPlacesTheChosenRangeAndClearAllEmptiesTheKeys()
    {
        FaceForm f = Open(layouts: 2);
        MessageBoxes.Answer<FaceAutoFilterForm>(a =>
        {
            a.Field<RadioButton>("PLUNumber_RadioButton").Checked = true;
            a.Field<NumericUpDown>("PLUNumber_Low_NumericUpDown").Value = 2;
            a.Field<NumericUpDown>("PLUNumber_High_NumericUpDown").Value = 3;
            a.Field<Button>("okButton").PerformClick();
        }, () => f.Call("autoButton_Click", null, EventArgs.Empty));
        // With PLU numbers 2 to 3 chosen, layout 1 is expected to hold P2 and P3 on its keys in
        // order, and a row for key 0 to exist.
        Assert.Equal(new[] { 2, 3 }, Keys().Rows.Cast<DORDANORDataSet.FaceRow>().Where(k => k.ScaleNum == 1 && k.PLUID != 0).OrderBy(k => k.KeyID).Select(k => k.PLUID).ToArray());
        Assert.Equal(0, Keys().FindByScaleNumPageIDKeyID(1, 1, 0).KeyID);

        // A class chosen from an empty list is no choice: the dialog stays, and Cancel changes nothing.
        bool stays = false;
        MessageBoxes.Answer<FaceAutoFilterForm>(a =>
        {
            a.Field<RadioButton>("Class_RadioButton").Checked = true;
            a.Field<Button>("okButton").PerformClick();
            stays = a.DialogResult == DialogResult.None;
            a.Field<Button>("cancelButton").PerformClick();
        }, () => f.Call("autoButton_Click", null, EventArgs.Empty));
        Assert.True(stays);
        Assert.Equal(2, Keys().Rows.Cast<DORDANORDataSet.FaceRow>().Count(k => k.ScaleNum == 1 && k.PLUID != 0));

        // Clear all is expected to empty every key of layout 1 once saved.
        f.Call("clearButton_Click", null, EventArgs.Empty);
        f.SaveData();
        Assert.DoesNotContain(Keys().Rows.Cast<DORDANORDataSet.FaceRow>(), k => k.ScaleNum == 1 && k.PLUID != 0);
        Program.mf.Close();
    }

    [Fact]
    public void LayoutsAreAddedRenamedAndDeleted()
    {
        FaceForm f = Open();
        // Adding asks a question answered Yes, then the layout editor, whose second control names
        // layout 2 Fruit; the add is expected stored at once, the rename only after SaveData.
        MessageBoxes.AnswerYes(() => MessageBoxes.Answer<ParaEditForm>(p =>
        {
            p.ctControl[1].Text = "Fruit";
            ((Button)p.AcceptButton).PerformClick();
        }, () => f.Call("addButton_Click", null, EventArgs.Empty)));
        DORDANORDataSet ds = new DORDANORDataSet();
        new FaceListTableAdapter().Fill(ds.FaceList);
        Assert.Equal("Fruit", ds.FaceList.FindByScaleNum(2).Name);

        f.Field<ComboBox>("faceListComboBox").SelectedValue = 2;
        MessageBoxes.Answer<ParaEditForm>(p =>
        {
            p.ctControl[1].Text = "Veg";
            ((Button)p.AcceptButton).PerformClick();
        }, () => f.Call("editButton_Click", null, EventArgs.Empty));
        f.SaveData();
        new FaceListTableAdapter().Fill(ds.FaceList);
        Assert.Equal("Veg", ds.FaceList.FindByScaleNum(2).Name);

        // A key is filled on layout 2 so deleting the layout is expected to remove its keys with
        // it.
        ClickKey(f, 0, 0, s => { s.Field<ListBox>("list").SelectedIndex = 1; ((Button)s.AcceptButton).PerformClick(); });
        Assert.Contains(Keys().Rows.Cast<DORDANORDataSet.FaceRow>(), k => k.ScaleNum == 2);
        MessageBoxes.AnswerYes(() => f.Call("delButton_Click", null, EventArgs.Empty));
        f.SaveData();
        new FaceListTableAdapter().Fill(ds.FaceList);
        Assert.Null(ds.FaceList.FindByScaleNum(2));
        Assert.DoesNotContain(Keys().Rows.Cast<DORDANORDataSet.FaceRow>(), k => k.ScaleNum == 2);
        Program.mf.Close();
    }

    [Fact]
    public void PictureIsSavedAsJpeg()
    {
        FaceForm f = Open();
        string file = Path.Combine(Path.GetTempPath(), "dordanor-face.jpg");
        // The face is drawn to a bitmap and written at quality 100, passed as a long; the saved
        // picture is expected to be 610 pixels wide.
        f.Call("SaveJPGWithCompressionSetting", f.Call("DrawFace_bmp"), file, 100L);
        using (System.Drawing.Image i = System.Drawing.Image.FromFile(file))
            Assert.Equal(610, i.Width);
        Program.mf.Close();
    }
}

/// <summary>
/// Checks the auto-fill dialog's answer for the item code, department and all-PLU choices, each
/// from a fresh dialog.
/// </summary>
public class FaceAutoFilterFormTests
{
    [Fact]
    public void EachChoiceGivesItsSortAndRange()
    {
        TestEnv.Init();
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        // One department, 7, so the department choice is expected to give 7 as its low end.
        ds.Dept.AddDeptRow(7, "Fruit");
        new DeptTableAdapter().Update(ds.Dept);
        // Item codes 5 to 9 are expected to give sort 2 with clear first; all PLUs gives zeros and
        // no clearing.
        Assert.Equal("2 5 9 True", Choose("ItemCode_RadioButton", f =>
        {
            f.Field<NumericUpDown>("ItemCode_Low_NumericUpDown").Value = 5;
            f.Field<NumericUpDown>("ItemCode_High_NumericUpDown").Value = 9;
        }));
        Assert.Equal("4 7 0 True", Choose("Dept_RadioButton", f => { }));
        Assert.Equal("0 0 0 False", Choose("AllPLU_RadioButton", f => { }));
    }

    /// <summary>The dialog's answer for a choice: sort, low and high ends, clear first.</summary>
    static string Choose(string choice, Action<FaceAutoFilterForm> set)
    {
        // The dialog is shown, not run modally, and okButton_Click is called directly, so its Get
        // properties are read before it is disposed.
        using (FaceAutoFilterForm a = new FaceAutoFilterForm(0))
        {
            a.Show();
            a.Field<RadioButton>(choice).Checked = true;
            set(a);
            a.Call("okButton_Click", null, EventArgs.Empty);
            return string.Join(" ", a.GetSort, a.GetP1, a.GetP2, a.GetClearAllFirst);
        }
    }
}
