/*
 * Opens the main window and checks its start page. Every visible picture box below the guider form
 * counts as a tile, named by its localized text. The number of tiles follows the docking and
 * wizard settings. The last test calls the private Main through reflection with one argument to
 * see which role it sets.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORDANOR;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Walks all descendant controls depth first, each control before its children.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    [Fact]
    public void MainWindowShowsStartPageWithTiles()
    {
        TestEnv.Init();
        Program.mf = new MainForm();
        Program.mf.Show();
        Application.DoEvents();
        Assert.True(Program.mf.IsMdiContainer);
        Assert.NotNull(Program.mf.m_guiderForm);
        string[] tiles = All(Program.mf.m_guiderForm).OfType<PictureBox>().Where(p => p.Visible).Select(p => p.Name).ToArray();
        Assert.Contains(Program.GetLang("pw_ConfigWizard"), tiles);
        Assert.Contains(Program.GetLang("pw_AdvancedSetting"), tiles);
        Assert.Contains(string.Format(Program.GetLang("pw_Dock_X"), Program.GetLang("pw_Ethernet")), tiles);
        Assert.Equal(8, tiles.Length);
        Program.mf.Close();
    }

    static string[] Tiles() => All(Program.mf.m_guiderForm).OfType<PictureBox>().Where(p => p.Visible).Select(p => p.Name).ToArray();

    [Fact]
    public void TilesFollowTheSettingsAndAnySizeOfTheStartPage()
    {
        TestEnv.Init();
        // Settings are reset at start and end because Settings.Default is shared by every test in
        // the process.
        DORDANOR.Properties.Settings.Default.Reset();
        Program.mf = new MainForm();
        Program.mf.Show();
        // A start page too low for the hints and tiles to have a font of their size.
        Program.mf.m_guiderForm.Controls.Find("ul_Panel", true)[0].Size = new System.Drawing.Size(300, 32);
        DORDANOR.Properties.Settings.Default.gen_DockingEthernet = true;
        // Ethernet docking is expected to take one tile away, 8 to 7, once mf_Dock_Guider_Judge
        // reapplies the settings.
        Program.mf.mf_Dock_Guider_Judge();
        Assert.Equal(7, Tiles().Length);
        DORDANOR.Properties.Settings.Default.gen_DockingEthernet = false;
        Program.mf.mf_Dock_Guider_Judge();
        Assert.Equal(8, Tiles().Length);

        DORDANOR.Properties.Settings.Default.Visible_Wizard = false;
        Program.mf.mf_Dock_Guider_Judge();
        Assert.DoesNotContain(Program.GetLang("pw_ConfigWizard"), Tiles());

        DORDANOR.Properties.Settings.Default.Reset();
        Program.mf.Close();
    }

    [Fact]
    public void OnlyTheNameOfARoleIsTakenAtStart()
    {
        TestEnv.Init();
        MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        // An unknown name, a number, and two names joined by a comma are each refused. The message
        // box is answered, no main window is made, and the role stays StandardUser. Only
        // superadmin alone opens the main window, which is closed at once. The role is reset
        // afterwards because it is static.
        foreach (string arg in new[] { "Foo", "5", "guest,superadmin" })
        {
            Program.mf = null;
            MessageBoxes.AnswerOk(() => main.Invoke(null, new object[] { new[] { arg } }));
            Assert.Null(Program.mf);
            Assert.Equal(Program.Right.StandardUser, Program.right);
        }
        MessageBoxes.Answer<MainForm>(f => f.Close(), () => main.Invoke(null, new object[] { new[] { "superadmin" } }));
        Assert.Equal(Program.Right.SuperAdmin, Program.right);
        Program.right = Program.Right.StandardUser;
    }
}
