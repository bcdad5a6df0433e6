using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Reaches into forms as the program joins them: private controls and handlers by name.
    /// </summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>Raises Click on a control, tab page or menu item, as a mouse click does.</summary>
        public static void Click(object target)
        {
            target.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(target, new object[] { EventArgs.Empty });
        }

        /// <summary>Pumps the UI thread's messages until done() or the time is up.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }
    }

    /// <summary>
    /// Closes every modal dialog, on whatever thread it runs, and keeps what it said: a message
    /// box's text, or a dialog's type name and the texts of its controls.
    /// </summary>
    public static class Dialogs
    {
        static readonly List<string> seen = new List<string>();
        static readonly HashSet<Form> closing = new HashSet<Form>();
        static readonly System.Threading.Timer timer = new System.Threading.Timer(Tick, null, 100, 100);

        public static string[] Seen
        {
            get { lock (seen) return seen.ToArray(); }
        }

        public static void Clear()
        {
            lock (seen) seen.Clear();
        }

        /// <summary>Waits until a dialog that contains text has been closed.</summary>
        public static bool Wait(string text, int milliseconds = 5000)
        {
            return Ui.Pump(() => Seen.Any(s => s.Contains(text)), milliseconds);
        }

        static void Tick(object state)
        {
            try
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.Modal || !form.IsHandleCreated || closing.Contains(form))
                    {
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    string said = text != null ? (string)text.GetValue(form)
                        : form.GetType().Name + ": " + string.Join(" | ", form.Controls.Cast<Control>().Select(c => c.Text));
                    closing.Add(form);
                    form.BeginInvoke(new Action(form.Close));
                    lock (seen) seen.Add(said);
                }
            }
            catch (InvalidOperationException)
            {
                // The list of forms changed while it was read; the next tick reads it again.
            }
        }
    }

    /// <summary>
    /// The serial device for the tests: a socat pty pair, /dev/ttyUSB9 for the program (listed by
    /// GetPortNames) and a peer end that plays the device. DataReceived is raised as the
    /// stand-in start program does.
    /// </summary>
    public sealed class SerialDevice : IDisposable
    {
        public const string PortName = "/dev/ttyUSB9";
        readonly Process socat;

        public SerialDevice()
        {
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=/tmp/ttyUSB9.peer");
            Ui.Pump(() => File.Exists("/tmp/ttyUSB9.peer"));
            SerialEvents.Program.Watch(altevio.uart);
        }

        public void Dispose()
        {
            socat.Kill();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<SerialDevice>
    {
    }

    /// <summary>
    /// The main window as the program starts it, shown and loaded; closed as the user closes it.
    /// </summary>
    public sealed class Main : IDisposable
    {
        public readonly Form1 Form;

        public Main()
        {
            Dialogs.Clear();
            Form = new Form1();
            Form.Show();
            Ui.Pump(() => Log.Contains("Add USB monitor"));
        }

        public T Get<T>(string name)
        {
            return Ui.Get<T>(Form, name);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void SetText(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Click(string name)
        {
            Ui.Click(Get<object>(name));
        }

        public string Log
        {
            get { return Text("richTextBoxPrintCtrl_log"); }
        }

        public bool WaitLog(string text, int milliseconds = 5000)
        {
            return Ui.Pump(() => Log.Contains(text), milliseconds);
        }

        public void Dispose()
        {
            if (altevio.uart.IsOpen)
            {
                Click("openCloseUart_button");
            }
            // A failed open leaves its receive handler on the shared port; the next window's
            // handler would find the bytes taken.
            altevio.uart.DataReceived -= (SerialDataReceivedEventHandler)Delegate.CreateDelegate(typeof(SerialDataReceivedEventHandler), Form,
                typeof(Form1).GetMethod("uart_DataReceived", BindingFlags.Instance | BindingFlags.NonPublic));
            Form.Close();
            Ui.Pump(() => false, 100);
        }
    }
}
