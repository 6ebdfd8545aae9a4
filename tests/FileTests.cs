using System;
using System.IO;
using System.Windows.Forms;
using Q1;
using Xunit;

/// <summary>Start, File > New, Save and Open, and the title they set, as the program shows them.</summary>
public class FileTests
{
    private static string TempFile(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), "lorbevia-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    [Fact]
    public void StartShowsInitImageTitleAndEmptyChannelWindow()
    {
        Ui.Start();
        try
        {
            Assert.Equal(File.ReadAllBytes(ShareData.GetInitPath()), ShareData.DataList);
            DataGridView grid = (DataGridView)Ui.Find(Ui.Child<FormChannel>(), "dataGridView");
            Assert.Equal(16, grid.RowCount);
            for (int row = 0; row < 16; row++)
            {
                Assert.Equal("", grid[1, row].Value);
            }
            Assert.Equal("Lorbevia[UHF: 400 - 470 MHz] [FileName:new.rdat]", Ui.Main.Text);
            Assert.Equal("UHF[400 - 470 MHz]", ((StatusStrip)Ui.Find(Ui.Main, "statusStrip")).Items["toolStatusModel"].Text);
            Assert.Empty(Ui.Messages);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void SaveThenOpenRoundTripsTheImageAndTheTitleFollows()
    {
        string path = TempFile("x.rdat");
        Ui.Start();
        try
        {
            ShareData.DataList[441] = 0x32;
            // Channel 1: Rx and Tx 146.52 MHz, no tones, high power, wide.
            new byte[] { 0x00, 0x20, 0x65, 0x14, 0x00, 0x20, 0x65, 0x14, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xB0, 0xFF, 0x00 }.CopyTo(ShareData.DataList, 16);
            Ui.Answer(Ui.FileDialog(Ui.Main, "saveFileDialog", path));
            Ui.Menu("toolFileSave").PerformClick();
            Assert.Equal(path, ShareData.FileName);
            byte[] saved = (byte[])ShareData.DataList.Clone();

            Ui.Menu("toolFileNew").PerformClick();
            Assert.Equal(File.ReadAllBytes(ShareData.GetInitPath()), ShareData.DataList);
            Assert.Equal("Lorbevia[UHF: 400 - 470 MHz] [FileName:new.rdat]", Ui.Main.Text);

            Ui.Answer(Ui.FileDialog(Ui.Main, "openFileDialog", path), Ui.Reply(DialogResult.OK));
            Ui.Menu("toolFileOpen").PerformClick();
            Assert.Equal(saved, ShareData.DataList);
            Assert.Equal("146.52000", ((DataGridView)Ui.Find(Ui.Child<FormChannel>(), "dataGridView"))[1, 0].Value);
            Assert.Equal("Lorbevia[VHF: 137 - 176 MHz] [FileName:" + path + "]", Ui.Main.Text);
            Assert.Equal("VHF[137 - 176 MHz]", ((StatusStrip)Ui.Find(Ui.Main, "statusStrip")).Items["toolStatusModel"].Text);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void OpenRefusesAFileWithoutTheHeader()
    {
        string path = TempFile("bad.rdat");
        File.WriteAllText(path, "Other Ver1.1.1     0011");
        Ui.Start();
        try
        {
            byte[] before = (byte[])ShareData.DataList.Clone();
            Ui.Answer(Ui.FileDialog(Ui.Main, "openFileDialog", path), Ui.Reply(DialogResult.OK));
            Ui.Menu("toolFileOpen").PerformClick();
            Assert.Equal(new[] { "Do you want to cover current data?", "File format error" }, Ui.Messages);
            Assert.Equal(before, ShareData.DataList);
            Assert.Equal("", ShareData.FileName);
        }
        finally
        {
            Ui.Stop();
        }
    }
}
