/*
 * Runs Program > Read From Radio and Write To Radio against the pty radio that Radio sets up,
 * whose memory file starts as the init image with the test's own bytes patched in. The UI tests
 * start FormMain through Ui with an ini that names the pty, queue a btnOk click for the dialog the
 * command opens, and then compare ShareData.DataList with radio.Memory. The password tests skip
 * the forms and run ProgramThread's read on a thread of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Q1;
using Xunit;

/// <summary>Program > Read From Radio and Write To Radio against the radio stand-in.</summary>
public class RadioTests
{
    [Fact]
    public void ReadFromRadioFillsTheImageAndTheWindowsFollow()
    {
        // The setUp action changes the image before it is written to the memory file, so the stub
        // serves these bytes.
        using (Radio radio = new Radio(m =>
        {
            // Byte 441 and byte 445 get the values that the model test in SetupTests finds after a
            // switch to VHF, which matches the VHF title expected below.
            m[441] = 0x32;
            m[445] = 0x01;
            new byte[] { 0x00, 0x20, 0x65, 0x14, 0x00, 0x20, 0x65, 0x14, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xB0, 0xFF, 0x00 }.CopyTo(m, 16);
        }))
        {
            Ui.Start("[Setup]\nComPort=" + Radio.Port + "\n");
            try
            {
                // The answer is queued before the click because PerformClick blocks while the
                // dialog is modal, and only Ui's timer, which keeps running in the modal loop, can
                // press btnOk.
                Ui.Answer(Ui.Click("btnOk"));
                Ui.Menu("toolProgramRead").PerformClick();
                // An empty list means no message box opened during the read.
                Assert.Empty(Ui.Messages);
                Assert.Equal(radio.Memory, ShareData.DataList);
                Assert.Equal("Lorbevia[VHF: 137 - 176 MHz] [FileName:new.rdat]", Ui.Main.Text);
                Assert.Equal("146.52000", ((DataGridView)Ui.Find(Ui.Child<FormChannel>(), "dataGridView"))[1, 0].Value);
            }
            finally
            {
                Ui.Stop();
            }
        }
    }

    [Fact]
    public void WriteToRadioStoresTheEditedImage()
    {
        using (Radio radio = new Radio())
        {
            Ui.Start("[Setup]\nComPort=" + Radio.Port + "\n");
            try
            {
                // The edits go into the image before the write, so the radio's memory can only
                // match if the write sends them.
                new byte[] { 0x00, 0x00, 0x00, 0x44, 0x00, 0x00, 0x00, 0x44, 0xFF, 0xFF, 0xFF, 0xFF, 0x00, 0xB0, 0xFF, 0x00 }.CopyTo(ShareData.DataList, 32);
                ShareData.DataList[767] = 0x5A;
                Ui.Answer(Ui.Click("btnOk"));
                ((ToolStrip)Ui.Find(Ui.Main, "toolStrip")).Items["toolButtonWrite"].PerformClick();
                Assert.Empty(Ui.Messages);
                // Only the first 768 bytes are compared, so byte 767 is the last byte that is
                // checked.
                Assert.Equal(ShareData.DataList.Take(768), radio.Memory.Take(768));
            }
            finally
            {
                Ui.Stop();
            }
        }
    }

    [Fact]
    public void RadioPasswordIsChecked()
    {
        // Puts "1234" at offset 752, followed by two 0xFF bytes, as the radio's password.
        using (Radio radio = new Radio(m => new byte[] { (byte)'1', (byte)'2', (byte)'3', (byte)'4', 0xFF, 0xFF }.CopyTo(m, 752)))
        {
            // English is set so the failure text is the English one.
            ShareData.English = true;
            Assert.Equal(new[] { "3:Password Failure!" }, Run("9999").ToArray());
            Assert.Equal(new[] { "4:" }, Run("1234").ToArray());
            Assert.Equal(radio.Memory, ShareData.DataList);
        }
    }

    [Fact]
    public void ReplyArrivingAfterThePortClosedIsDropped()
    {
        // The port raises DataReceived on its own thread, so the handler can run after CloseComm.
        ProgramThread reader = new ProgramThread(null, "");
        // The handler is private, so it is called through reflection with a null sender and null
        // args, on a ProgramThread that never opened a port.
        MethodInfo received = typeof(ProgramThread).GetMethod("serialPort_DataReceived", BindingFlags.NonPublic | BindingFlags.Instance);
        // A throw inside Invoke would come out wrapped, and Record.Exception would return it
        // instead of null.
        Assert.Null(Record.Exception(() => received.Invoke(reader, new object[] { null, null })));
    }

    /// <summary>Reads through a ProgramThread as FormRead runs it; returns the completion events.</summary>
    private static List<string> Run(string password)
    {
        List<string> events = new List<string>();
        // This is built the same way as in the test above, so the password is the only input that
        // changes.
        ProgramThread reader = new ProgramThread(null, password);
        reader.OnInfoEvent += (s, e) => events.Add(e.InfoType + ":" + e.Info);
        Thread thread = new Thread(reader.ProgramReadThread);
        thread.Start();
        // Join waits until ProgramReadThread returns, so the list holds every event before it is
        // read.
        thread.Join();
        return events;
    }
}
