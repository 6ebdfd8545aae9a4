/*
 * Checks that settings go through Lorbevia.ini, using the Set Com dialog, a restart of FormMain,
 * and the About box in English and Chinese. Each test sets the ini through Ui.Start: none at all,
 * a given text, or the one already kept. The status-strip COM label and the menu texts are then
 * read off the main form.
 */
using System.Windows.Forms;
using Q1;
using Xunit;

/// <summary>Lorbevia.ini through Set Com, the start and Help > About, in both languages.</summary>
public class SettingTests
{
    private static string StatusCom()
    {
        return ((StatusStrip)Ui.Find(Ui.Main, "statusStrip")).Items["toolStatusCom"].Text;
    }

    [Fact]
    public void SetComIsKeptInTheIniAcrossARestart()
    {
        using (new Radio())
        {
            // Start with no ini deletes the file. Even though the Radio constructor set
            // ShareData.CommPort, the asserts below expect it to be empty after the start.
            Ui.Start();
            try
            {
                Assert.True(ShareData.English);
                Assert.Equal("", ShareData.CommPort);
                Assert.Equal("", StatusCom());
                // The answer picks the pty in the combo and presses OK, so the Set Com menu click
                // stores it.
                Ui.Answer(f =>
                {
                    ((ComboBox)Ui.Find(f, "cmbSelect")).SelectedItem = Radio.Port;
                    ((Button)Ui.Find(f, "btnOk")).PerformClick();
                });
                Ui.Menu("toolSettingCom").PerformClick();
                // The port is cleared after the stop, so after the restart it can only come from
                // the ini.
                Ui.Stop();
                ShareData.CommPort = "";

                // keepIni keeps the ini that Set Com wrote.
                Ui.Start(null, true);
                Assert.Equal(Radio.Port, ShareData.CommPort);
                Assert.Equal(Radio.Port, StatusCom());
                object selected = null;
                // The dialog is only read and then closed without OK, so nothing is written again.
                Ui.Answer(f =>
                {
                    selected = ((ComboBox)Ui.Find(f, "cmbSelect")).SelectedItem;
                    f.Close();
                });
                Ui.Menu("toolSettingCom").PerformClick();
                Assert.Equal(Radio.Port, selected);
            }
            finally
            {
                Ui.Stop();
            }
        }
    }

    [Fact]
    public void LanguageOneStartsInChineseAndAboutFollows()
    {
        string name = "", version = "";
        // Language=1 is the only setting in this ini, and it switches the menus and dialogs to
        // Chinese.
        Ui.Start("[Setup]\nLanguage=1\n");
        try
        {
            Assert.False(ShareData.English);
            Assert.Equal("文件(&F)", Ui.Menu("toolFile").Text);
            Ui.Answer(f =>
            {
                name = Ui.Find(f, "lblName").Text;
                version = Ui.Find(f, "lblVersion").Text;
                ((Button)Ui.Find(f, "btnOk")).PerformClick();
            });
            // The menu field is named toolHelpAboue, and Ui.Menu looks it up by that exact name.
            Ui.Menu("toolHelpAboue").PerformClick();
            Assert.Equal("Lorbevia", name);
            Assert.Equal("版本: Ver1.1.1", version);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void AboutShowsNameAndVersionInEnglish()
    {
        string version = "";
        // With no ini the program starts in English, and the toolbar help button opens the same
        // About box.
        Ui.Start();
        try
        {
            Assert.Equal("&File", Ui.Menu("toolFile").Text);
            Ui.Answer(f =>
            {
                version = Ui.Find(f, "lblVersion").Text;
                ((Button)Ui.Find(f, "btnOk")).PerformClick();
            });
            ((ToolStrip)Ui.Find(Ui.Main, "toolStrip")).Items["toolButtonHelp"].PerformClick();
            Assert.Equal("Version: Ver1.1.1", version);
        }
        finally
        {
            Ui.Stop();
        }
    }
}
