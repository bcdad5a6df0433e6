using System.IO.Ports;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The one serial port shared by the main window and the multi-send window.
    /// </summary>
    public class altevio
    {
        public static SerialPort uart = new SerialPort();
    }
}
