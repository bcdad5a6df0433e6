using System;
using System.Management;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// One association of a USB controller with a device on it, from Win32_USBControllerDevice.
    /// </summary>
    public struct USBControllerDevice
    {
        public String Antecedent;
        public String Dependent;
    }

    /// <summary>
    /// Watches WMI for USB devices that come and go.
    /// </summary>
    public class MyUsbWatcher
    {
        private ManagementEventWatcher insertWatcher = null;
        private ManagementEventWatcher removeWatcher = null;

        /// <summary>
        /// Starts one watcher for creation and one for deletion of Win32_USBControllerDevice,
        /// polled by WMI within the given interval.
        /// </summary>
        public Boolean AddUSBEventWatcher(EventArrivedEventHandler usbInsertHandler, EventArrivedEventHandler usbRemoveHandler, TimeSpan withinInterval)
        {
            try
            {
                ManagementScope Scope = new ManagementScope("root\\CIMV2");

                insertWatcher = new ManagementEventWatcher(Scope, new WqlEventQuery("__InstanceCreationEvent", withinInterval, "TargetInstance isa 'Win32_USBControllerDevice'"));
                insertWatcher.EventArrived += usbInsertHandler;
                insertWatcher.Start();

                removeWatcher = new ManagementEventWatcher(Scope, new WqlEventQuery("__InstanceDeletionEvent", withinInterval, "TargetInstance isa 'Win32_USBControllerDevice'"));
                removeWatcher.EventArrived += usbRemoveHandler;
                removeWatcher.Start();
                return true;
            }
            catch (Exception)
            {
                RemoveUSBEventWatcher();
                return false;
            }
        }

        public void RemoveUSBEventWatcher()
        {
            if (insertWatcher != null)
            {
                insertWatcher.Stop();
                insertWatcher.Dispose();
                insertWatcher = null;
            }
            if (removeWatcher != null)
            {
                removeWatcher.Stop();
                removeWatcher.Dispose();
                removeWatcher = null;
            }
        }

        /// <summary>
        /// The controller and the device of the event's TargetInstance; none when the event is
        /// about something else.
        /// </summary>
        public static USBControllerDevice[] WhoUSBControllerDevice(EventArrivedEventArgs e)
        {
            ManagementBaseObject mbo = e.NewEvent["TargetInstance"] as ManagementBaseObject;
            if (mbo == null || mbo.ClassPath.ClassName != "Win32_USBControllerDevice")
            {
                return new USBControllerDevice[0];
            }
            USBControllerDevice device = new USBControllerDevice();
            device.Antecedent = mbo["Antecedent"] as String;
            device.Dependent = mbo["Dependent"] as String;
            return new USBControllerDevice[] { device };
        }
    }
}
