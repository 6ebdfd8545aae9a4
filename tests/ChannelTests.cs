using System.Linq;
using System.Windows.Forms;
using Q1;
using Xunit;

/// <summary>Channel Information and Channel Edit, as MDI children of FormMain.</summary>
public class ChannelTests
{
    private static DataGridView Grid()
    {
        return (DataGridView)Ui.Find(Ui.Child<FormChannel>(), "dataGridView");
    }

    private static byte[] Record(int channel)
    {
        return ShareData.DataList.Skip(16 + channel * 16).Take(16).ToArray();
    }

    [Fact]
    public void RxIsRoundedTo10HzAndReadsBackAfterReopening()
    {
        Ui.Start();
        try
        {
            ShareData.RadioFreqLow = 137;
            ShareData.RadioFreqHigh = 176;
            Ui.Type(Grid(), 1, 0, "137.2");
            Assert.Equal(new byte[] { 0x00, 0x00, 0x72, 0x13, 0x00, 0x00, 0x72, 0x13 }, Record(0).Take(8));
            Ui.Child<FormChannel>().Close();
            Ui.Pump(100);
            Ui.Menu("toolEditChannel").PerformClick();
            Ui.Pump(100);
            Assert.Equal("137.20000", Grid()[1, 0].Value);
            Assert.Equal("137.20000", Grid()[2, 0].Value);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void NewRxFillsDefaultsAndClearingItEmptiesTheChannel()
    {
        Ui.Start();
        try
        {
            Ui.Type(Grid(), 1, 2, "446.00625");
            Assert.Equal(new object[] { "446.00625", "446.00625", "None", "None", "High", "Add", "25K(Wide)" },
                Enumerable.Range(1, 7).Select(c => Grid()[c, 2].Value).ToArray());
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44, 0x25, 0x06, 0x60, 0x44, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xB0, 0xFF, 0x00 }, Record(2));
            Assert.Equal(0x04, ShareData.DataList[382]);

            Ui.Type(Grid(), 1, 2, "");
            Assert.Equal(Enumerable.Repeat((byte)0xFF, 16), Record(2));
            Assert.Equal(0x00, ShareData.DataList[382]);
            Assert.Equal("", Grid()[5, 2].Value);
            Assert.Empty(Ui.Messages);
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void RxOutsideTheBandIsPulledToTheEdgeWithAMessage()
    {
        Ui.Start();
        try
        {
            Ui.Type(Grid(), 1, 0, "480");
            Ui.Type(Grid(), 1, 1, "300");
            Assert.Equal(new[] { "Frequency is out of range.", "Frequency is out of range." }, Ui.Messages);
            Assert.Equal("470.00000", Grid()[1, 0].Value);
            Assert.Equal("400.00000", Grid()[1, 1].Value);
            Assert.Equal(new byte[] { 0x00, 0x00, 0x00, 0x47 }, Record(0).Take(4));
        }
        finally
        {
            Ui.Stop();
        }
    }

    [Fact]
    public void ChannelEditWritesBusyLockPowerAndScanIntoTheRecord()
    {
        Ui.Start();
        try
        {
            Ui.Type(Grid(), 1, 9, "450");
            Grid().CurrentCell = Grid()[8, 9];
            Ui.Pump(100);
            FormChannelEdit edit = Ui.Child<FormChannelEdit>();
            Assert.Equal(9, edit.CurrentChannel);
            ((ComboBox)Ui.Find(edit, "cmbBusyLock")).SelectedIndex = 2;
            ((ComboBox)Ui.Find(edit, "cmbTxPower")).SelectedIndex = 0;
            ((CheckBox)Ui.Find(edit, "chkScanAdd")).Checked = false;
            Assert.Equal(0x10, Record(9)[12]);
            Assert.Equal(0x90, Record(9)[13]);
            Assert.Equal(0x00, ShareData.DataList[383]);
        }
        finally
        {
            Ui.Stop();
        }
    }
}
