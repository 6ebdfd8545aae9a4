// Stand-in for the serial driver that Mono 6.8 lacks: it mends two gaps in Mono's SerialPort,
// then runs Lorbevia.exe's own entry point. Opening a pty fails because Mono's SerialPortStream
// sets RTS and DTR, which a pty lacks, so SetSignal is skipped; and Mono never raises
// SerialPort.DataReceived, so after Open a background thread raises it whenever bytes wait,
// until the port closes.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using HarmonyLib;

namespace Launcher
{
    public static class SerialMend
    {
        private static Harmony harmony;

        public static void Install()
        {
            if (harmony != null)
            {
                return;
            }
            harmony = new Harmony("Lorbevia.SerialMend");
            Type stream = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
            harmony.Patch(AccessTools.Method(stream, "SetSignal"), prefix: new HarmonyMethod(typeof(SerialMend), "SkipSignal"));
            harmony.Patch(AccessTools.Method(typeof(SerialPort), "Open"), postfix: new HarmonyMethod(typeof(SerialMend), "StartPump"));
        }

        private static bool SkipSignal()
        {
            return false;
        }

        private static void StartPump(SerialPort __instance)
        {
            SerialPort port = __instance;
            MethodInfo raise = AccessTools.Method(typeof(SerialPort), "OnDataReceived", new Type[] { typeof(SerialDataReceivedEventArgs) });
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            Thread pump = new Thread(() =>
            {
                while (port.IsOpen)
                {
                    try
                    {
                        if (port.BytesToRead > 0)
                        {
                            raise.Invoke(port, args);
                        }
                    }
                    catch (Exception)
                    {
                        // The program closed the port between IsOpen and BytesToRead.
                    }
                    Thread.Sleep(10);
                }
            });
            pump.IsBackground = true;
            pump.Start();
        }
    }

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            SerialMend.Install();
            typeof(Q1.FormMain).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
