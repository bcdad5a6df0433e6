// Stand-in start program for Mono, which never raises SerialPort.DataReceived on Linux. It loads
// WindowsFormsApplication1.exe, watches the program's one port (altevio.uart) on its own thread
// and raises DataReceived there whenever the open port has bytes to read, as the Windows serial
// driver does; then it runs the exe's entry point. It never reads the port itself.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace SerialEvents
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Assembly program = Assembly.LoadFrom(args[0]);
            // What the program names by assembly name (its resource reader) is found beside it.
            AppDomain.CurrentDomain.AssemblyResolve += delegate (object sender, ResolveEventArgs e)
            {
                string path = Path.Combine(Path.GetDirectoryName(program.Location), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            SerialPort uart = (SerialPort)program.GetType("WindowsFormsApplication1.altevio").GetField("uart").GetValue(null);
            Watch(uart);
            program.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Starts the background thread that raises the port's DataReceived while it has bytes.
        /// </summary>
        public static void Watch(SerialPort port)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialData) }, null);
            Thread watcher = new Thread(delegate ()
            {
                while (true)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, new object[] { args.Invoke(new object[] { SerialData.Chars }) });
                        }
                    }
                    catch (Exception)
                    {
                        // The port was closed between the check and the call; look again.
                    }
                    Thread.Sleep(10);
                }
            });
            watcher.IsBackground = true;
            watcher.Start();
        }
    }
}
