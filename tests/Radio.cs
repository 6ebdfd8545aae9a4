using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Q1;

/// <summary>
/// The radio stand-in on a pty, as stubs/radio-port.sh puts it, with the serial mend installed.
/// The port is /dev/ttyUSB7, so that it does not meet the README's /dev/ttyUSB0.
/// </summary>
public sealed class Radio : IDisposable
{
    public const string Port = "/dev/ttyUSB7";
    public readonly string MemoryFile = Path.GetTempFileName();
    private Process socat;

    public Radio(Action<byte[]> setUp = null)
    {
        byte[] memory = File.ReadAllBytes(ShareData.GetInitPath());
        if (setUp != null)
        {
            setUp(memory);
        }
        File.WriteAllBytes(MemoryFile, memory);
        Launcher.SerialMend.Install();
        File.Delete(Port);
        string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RadioStub.exe");
        socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 \"EXEC:mono " + stub + " " + MemoryFile + "\"") { UseShellExecute = false });
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
        {
            Thread.Sleep(50);
        }
        ShareData.CommPort = Port;
    }

    public byte[] Memory
    {
        get { return File.ReadAllBytes(MemoryFile); }
    }

    public void Dispose()
    {
        socat.Kill();
        socat.WaitForExit();
        File.Delete(Port);
        File.Delete(MemoryFile);
    }
}
