// Stand-in for WMI (System.Management), which Mono does not implement. It has only the members
// that MyUsbWatcher and Form1 use. Its event watcher plays WMI's Win32_USBControllerDevice
// events for the stand-in HID device of stubs/native: the device is plugged in while the file
// named by HID_STANDIN (default /tmp/hid-standin) exists, and that file holds its VID and PID in
// hex ("0483 5750"). At the query's interval the watcher looks at the file and raises its
// creation event when the file appears and its deletion event when the file goes.
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace System.Management
{
    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementScope
    {
        public ManagementScope(string path)
        {
        }
    }

    public class WqlEventQuery
    {
        public WqlEventQuery(string eventClassName, TimeSpan withinInterval, string condition)
        {
            EventClassName = eventClassName;
            WithinInterval = withinInterval;
        }

        public string EventClassName { get; private set; }
        public TimeSpan WithinInterval { get; private set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; private set; }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementBaseObject(string className)
        {
            ClassPath = new ManagementPath(className);
        }

        public ManagementPath ClassPath { get; private set; }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            set { properties[propertyName] = value; }
        }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        public EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; private set; }
    }

    public class ManagementEventWatcher : IDisposable
    {
        private readonly WqlEventQuery query;
        private volatile bool running;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(ManagementScope scope, WqlEventQuery query)
        {
            this.query = query;
        }

        public void Start()
        {
            running = true;
            Thread poll = new Thread(Poll);
            poll.IsBackground = true;
            poll.Start();
        }

        public void Stop()
        {
            running = false;
        }

        public void Dispose()
        {
            Stop();
        }

        private static string DeviceText()
        {
            string path = Environment.GetEnvironmentVariable("HID_STANDIN") ?? "/tmp/hid-standin";
            try
            {
                return File.ReadAllText(path);
            }
            catch (IOException)
            {
                return null;
            }
        }

        private void Poll()
        {
            // A device already present at Start raises nothing, as with WMI.
            string was = DeviceText();
            while (running)
            {
                Thread.Sleep(query.WithinInterval);
                string now = DeviceText();
                if (running && (was == null) != (now == null))
                {
                    string eventClass = (now != null) ? "__InstanceCreationEvent" : "__InstanceDeletionEvent";
                    if (eventClass == query.EventClassName && EventArrived != null)
                    {
                        EventArrived(this, new EventArrivedEventArgs(NewEvent(eventClass, now ?? was)));
                    }
                }
                was = now;
            }
        }

        private static ManagementBaseObject NewEvent(string eventClass, string device)
        {
            string[] ids = device.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            ManagementBaseObject target = new ManagementBaseObject("Win32_USBControllerDevice");
            target["Antecedent"] = "\\\\.\\root\\cimv2:Win32_USBController.DeviceID=\"STANDIN\"";
            target["Dependent"] = "\\\\.\\root\\cimv2:Win32_PnPEntity.DeviceID=\"USB\\\\VID_" + (ids.Length > 0 ? ids[0] : "") + "&PID_" + (ids.Length > 1 ? ids[1] : "") + "\\\\STANDIN\"";
            ManagementBaseObject newEvent = new ManagementBaseObject(eventClass);
            newEvent["TargetInstance"] = target;
            return newEvent;
        }
    }
}
