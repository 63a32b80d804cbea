/*
 * Checks that the menu parameter dialog saves its choices to Settings and that the program then
 * follows them. The constructor gives each test a fresh start: Settings are reset and a new
 * MainForm is shown as Program.mf. Dispose puts back the StandardUser right, resets Settings,
 * reloads the RDS import-keep values from the reset setting and closes the form. Ok shows a
 * dialog, lets the test set its controls, then runs the OK handler directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DORDANOR;
using Xunit;
using Settings = DORDANOR.Properties.Settings;

public class MenuParameterFormTests : IDisposable
{
    public MenuParameterFormTests()
    {
        TestEnv.Init();
        Settings.Default.Reset();
        Program.mf = new MainForm();
        Program.mf.Show();
    }

    public void Dispose()
    {
        Program.right = Program.Right.StandardUser;
        Settings.Default.Reset();
        RDS.PLUImportKeep_Get();
        Program.mf.Close();
    }

    static void Ok(Action<MenuParameterForm> set)
    {
        using (MenuParameterForm f = new MenuParameterForm())
        {
            f.Show();
            set(f);
            // The handler runs synchronously through reflection, so the saved results can be
            // asserted as soon as Ok returns.
            f.Call("okButton_Click", null, EventArgs.Empty);
        }
    }

    [Fact]
    public void ChoicesAreSavedAndWhatUsesThemFollows()
    {
        Ok(f =>
        {
            f.Field<CheckBox>("barcodeCheckBox").Checked = false;
            f.Field<RadioButton>("DT_MMzDDzYY_RadioButton").Checked = true;
            f.Field<CheckBox>("Payment1_CheckBox").Checked = true;
            // The padded text is expected back trimmed, both as the pw_Payment1 language text and
            // in the setting.
            f.Field<TextBox>("Payment1_TextBox").Text = " Coupon ";
            CheckBox[] keep = f.Field<CheckBox[]>("cb_PLUImportKeep");
            foreach (CheckBox c in keep) c.Checked = false;
            // Only boxes 0 and 9 stay checked. The assertion below expects 2 for them and 0 for
            // box 1 in RDS.PLUImportKeep_Para, so a checked box is saved as 2.
            keep[0].Checked = keep[9].Checked = true;
        });
        // Clearing the barcode box is expected to hide the second drop-down item of the first
        // menu.
        Assert.False(Program.mf.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems[1].Visible);
        Assert.Equal("MM/dd/yy", Settings.Default.gen_dtType_Date);
        Assert.Equal("Coupon", Program.GetLang_Plus("pw_Payment1"));
        Assert.Equal(new[] { 2, 0, 2 }, new[] { RDS.PLUImportKeep_Para[0], RDS.PLUImportKeep_Para[1], RDS.PLUImportKeep_Para[9] });
        Ok(f => f.Field<TextBox>("Payment1_TextBox").Text = "Voucher");
        Assert.Equal("Voucher", Settings.Default.Text_Payment1);
    }

    [Fact]
    public void AlwaysDockReportDocksTheReportWindow()
    {
        Ok(f => f.Field<CheckBox>("dockingReport_CheckBox").Checked = true);
        Assert.True(Program.mf.m_reportForm.mf_Docked);
        Assert.True(Program.mf.m_reportForm.Visible);
    }

    [Fact]
    public void UntouchedSettingsKeepTheirDefaultsThroughASave()
    {
        // The first save, with no settings file yet.
        foreach (string file in System.IO.Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", System.IO.SearchOption.AllDirectories))
            if (file.Contains("DORDANOR.Tests"))
                System.IO.File.Delete(file);
        // Deleting each user.config under the test's folder makes this Save the first one. The new
        // Settings instances below then read back what was written, and the untouched values must
        // still be their defaults.
        Settings fresh = new Settings();
        fresh.gen_OpenGuider = true;
        fresh.Save();
        Assert.Equal("Keys60", new Settings().defaultSCP);
        Assert.Equal(999999, new Settings().maxUserPLUID);
    }

    [Fact]
    public void ImportKeepFieldsAreShownFromTheSetting()
    {
        Settings.Default.PLUImportKeep = "0200";
        RDS.PLUImportKeep_Get();
        using (MenuParameterForm f = new MenuParameterForm())
        {
            f.Show();
            CheckBox[] keep = f.Field<CheckBox[]>("cb_PLUImportKeep");
            // A setting of "0200" is expected to leave only the second of the first three boxes
            // checked.
            Assert.Equal(new[] { false, true, false }, keep.Take(3).Select(c => c.Checked).ToArray());
        }
    }

    [Fact]
    public void AGuestCannotChangeMenus()
    {
        Program.right = Program.Right.Guest;
        // With the Guest right, pressing OK is expected to leave Enable_Barcode true.
        Ok(f => f.Field<CheckBox>("barcodeCheckBox").Checked = false);
        Assert.True(Settings.Default.Enable_Barcode);
    }
}
