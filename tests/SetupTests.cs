/*
 * Drives the editing windows of FormMain and checks their effect on ShareData.DataList. The
 * Function Setup child window reads and writes the block of settings that starts at offset 272.
 * Model Information changes the band and reloads the init image. The View menu items toggle the
 * toolbar and the status bar.
 */
using System.Windows.Forms;
using Q1;
using Xunit;

/// <summary>Function Setup, Model Information and the View menu, through FormMain.</summary>
public class SetupTests
{
    [Fact]
    public void FunctionSetupWritesChoicesAndShowsFallbacks()
    {
        Ui.Start();
        try
        {
            // Both values are out of range: 99 goes into the TOT byte at 272 + 32 and 50 into the
            // SQ byte at 272 + 36.
            ShareData.DataList[272 + 32] = 99;
            ShareData.DataList[272 + 36] = 50;
            Ui.Menu("toolEditFunction").PerformClick();
            // Pumps messages so the new MDI child can load before it is looked up.
            Ui.Pump(100);
            FormFunction function = Ui.Child<FormFunction>();
            // On load the form shows TOT as "165" and puts index 3 on SQ, and it writes 11 back
            // into the TOT byte. The SQ byte is not checked here.
            Assert.Equal("165", Ui.Find(function, "cmbTOT").Text);
            Assert.Equal(3, ((ComboBox)Ui.Find(function, "cmbSQ")).SelectedIndex);
            Assert.Equal(11, ShareData.DataList[272 + 32]);

            ((ComboBox)Ui.Find(function, "cmbSQ")).SelectedIndex = 7;
            ((ComboBox)Ui.Find(function, "cmbTOT")).SelectedIndex = 4;
            ((CheckBox)Ui.Find(function, "chkVox")).Checked = true;
            ((ComboBox)Ui.Find(function, "cmbVoxLevel")).SelectedIndex = 9;
            // Each control writes straight into the image: SQ goes to +36, TOT to +32, the VOX box
            // to +41 as 1, and the VOX level to +42.
            Assert.Equal(new byte[] { 7, 4, 1, 9 }, new[] { ShareData.DataList[272 + 36], ShareData.DataList[272 + 32], ShareData.DataList[272 + 41], ShareData.DataList[272 + 42] });
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void ModelChangeToVhfReloadsInitAndMovesTheBand()
    {
        string type = "", frequency = "";
        Ui.Start();
        try
        {
            // Byte 16 is set to 0x00 so the image holds frequency data, and the change then asks
            // before it clears that data.
            ShareData.DataList[16] = 0x00;
            // The first answer goes to the Model Information dialog and Reply answers the
            // confirmation box that follows. The box's text is still recorded in Messages.
            Ui.Answer(f =>
            {
                type = Ui.Find(f, "cmbType").Text;
                frequency = Ui.Find(f, "cmbFrequency").Text;
                ((ComboBox)Ui.Find(f, "cmbType")).SelectedIndex = 0;
                ((Button)Ui.Find(f, "btnOk")).PerformClick();
            }, Ui.Reply(DialogResult.OK));
            Ui.Menu("toolModelInformation").PerformClick();
            // The dialog opened showing UHF at 400-470MHz, so the change to index 0 is a real
            // switch.
            Assert.Equal("UHF", type);
            Assert.Equal("400-470MHz", frequency);
            Assert.Equal(new[] { "Frequency data will be cleared?" }, Ui.Messages);
            Assert.Equal(0x32, ShareData.DataList[441]);
            Assert.Equal(0x01, ShareData.DataList[445]);
            // Byte 16 is back to 0xFF, because the image was reloaded from the init data.
            Assert.Equal(0xFF, ShareData.DataList[16]);
            Assert.Equal(137, ShareData.RadioFreqLow);
            Assert.Equal(176, ShareData.RadioFreqHigh);
            Assert.Equal("Lorbevia[VHF: 137 - 176 MHz] [FileName:new.rdat]", Ui.Main.Text);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void ViewHidesAndShowsTheBars()
    {
        Ui.Start();
        try
        {
            Control toolStrip = Ui.Find(Ui.Main, "toolStrip");
            Control statusStrip = Ui.Find(Ui.Main, "statusStrip");
            // Each item hides its bar on the first click and shows it again on the second.
            Ui.Menu("toolViewToolbar").PerformClick();
            Ui.Menu("toolViewStatusbar").PerformClick();
            Assert.False(toolStrip.Visible);
            Assert.False(statusStrip.Visible);
            Ui.Menu("toolViewToolbar").PerformClick();
            Ui.Menu("toolViewStatusbar").PerformClick();
            Assert.True(toolStrip.Visible);
            Assert.True(statusStrip.Visible);
        }
        finally
        {
            Ui.Stop();
        }
    }
}
