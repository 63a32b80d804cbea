/*
 * Drives the setup wizard opened from the main window's start page and checks what it builds. That
 * covers the simulated cash register barcode, the QR size label, the WIZ lines left in
 * Program.sWizard, the static summary code builders, and the Face and LabelItem rows written by
 * the key and label steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORDANOR;
using DORDANOR.DORDANORDataSetTableAdapters;
using Xunit;

public class WizardFormTests
{
    /// <summary>
    /// The steps run on the WizardForm that Guider_Click_Wizard opens, after pending messages are
    /// pumped. The main window is closed afterwards.
    /// </summary>
    static void Wizard(Action<WizardForm> steps)
    {
        TestEnv.Init();
        Program.mf = new MainForm();
        Program.mf.Show();
        MessageBoxes.Answer<WizardForm>(w =>
        {
            FormHelper.Pump();
            steps(w);
        }, Program.mf.Guider_Click_Wizard);
        Program.mf.Close();
    }

    [Fact]
    public void SimulatedBarcodeFollowsTheStepsAndFinishingMakesTheText()
    {
        File.Delete(Database.FileName);
        // sWizard is cleared so the checks see only this run's text. That text must start with DWL
        // and hold a tab-ended WIZ line for each setting checked.
        Program.sWizard = "";
        Wizard(w =>
        {
            Label info = w.Field<Label>("barcode_CashRegister_Info_Label");
            w.Field<RadioButton>("P1_P3Total_radioButton").Checked = true;
            w.Field<NumericUpDown>("P1_Part6_MoneyDecimal_NumericUpDown").Value = 3;
            w.Field<TextBox>("P2_Prefix_textBox").Text = "A";
            w.Field<Button>("button1").PerformClick();
            Assert.Equal("A000001012340", info.Text);
            // QR version 3 is expected to show a minimum of 11.0 mm per side.
            w.Field<NumericUpDown>("P1_P7_QRVersion_NumericUpDown").Value = 3;
            Assert.Equal("≥11.0mm * 11.0mm", w.Field<Label>("QRSize_Label").Text);
            w.Field<Button>("finishButton").PerformClick();
        });
        Assert.Contains("WIZ\tBarcode_CR_Prefix\tA\t", Program.sWizard);
        Assert.Contains("WIZ\tBarcode_CR_Decimal_Money\t3\t", Program.sWizard);
        Assert.StartsWith("DWL\tWIZ\t", Program.sWizard);
    }

    [Fact]
    public void SummaryCodesFollowTheirRules()
    {
        ScaleConfig sc = new ScaleConfig { Barcode_CR_Type = 1, Barcode_CR_Suffix = "#" };
        // With the default ScaleConfig, the code is expected as three zero-padded number fields
        // plus the suffix. Turning weight decimals off with 2 piece decimals changes only the
        // middle field, from 00255 to 00100. SumQR ends the text in a carriage return unless
        // Barcode_CR_QR_Para is 2.
        Assert.Equal("000001" + "00255" + "001234" + "#", WizardForm.Barcode_Single(sc));
        sc.Barcode_CR_Decimal_Weight_Use = false;
        sc.Barcode_CR_Decimal_Pcs = 2;
        Assert.Equal("000001" + "00100" + "001234" + "#", WizardForm.Barcode_Single(sc));
        Assert.Equal("X\r", WizardForm.SumQR(sc, "X"));
        sc.Barcode_CR_QR_Para = 2;
        Assert.Equal("X", WizardForm.SumQR(sc, "X"));
        Assert.Equal("2900000012349", WizardForm.SumEAN(sc));
    }

    [Fact]
    public void WizardFillsKeysAndAddsAndClonesLabelItems()
    {
        File.Delete(Database.FileName);
        DORDANORDataSet ds = new DORDANORDataSet();
        foreach (int id in new[] { 1, 2, 3 })
        {
            DORDANORDataSet.PLURow p = ds.PLU.NewPLURow();
            (p.PLUID, p.Name) = (id, "P" + id);
            ds.PLU.AddPLURow(p);
        }
        new PLUTableAdapter().Update(ds.PLU);
        // The label row copies a new row's defaults, with only its first column set to 1.
        ds.Label.Rows.Add(ds.Label.NewRow().ItemArray.Select((v, i) => i == 0 ? (object)1 : v).ToArray());
        new LabelTableAdapter().Update(ds.Label);
        Wizard(w =>
        {
            // Step 3's auto button is expected to give PLUs 1 to 3 a Face row each; rows with
            // PLUID 0 are left out of the check. In step 4, the add button and the clone give
            // label items with SubID 0 and 1.
            w.Field<TabControl>("stepTabControl").SelectedIndex = 3;
            FormHelper.Pump();
            w.Field<Button>("autoButton").PerformClick();
            w.Field<TabControl>("stepTabControl").SelectedIndex = 4;
            FormHelper.Pump();
            w.Field<ToolStripButton>("toolStripButton1").PerformClick();
            w.Field<ToolStripButton>("cloneToolStripButton").PerformClick();
            w.Close();
        });
        new FaceTableAdapter().Fill(ds.Face);
        Assert.Equal(new[] { 1, 2, 3 }, ds.Face.Cast<DORDANORDataSet.FaceRow>().Where(f => f.PLUID != 0).Select(f => f.PLUID).OrderBy(i => i));
        new LabelItemTableAdapter().Fill(ds.LabelItem);
        Assert.Equal(new[] { 0, 1 }, ds.LabelItem.Cast<DORDANORDataSet.LabelItemRow>().Select(r => r.SubID).OrderBy(i => i));
    }
}
