/*
 * Drives the main window's serial port controls against a socat pty pair. The program opens
 * SerialDevice.PortName, while the test holds the peer end and plays the device: it reads what
 * arrived and writes bytes back. Each test gets a new Main window and an opened peer from the
 * constructor, and Dispose closes both. The "ui" collection shares one SerialDevice fixture, so
 * socat runs once for all these tests. Checks read the shared altevio.uart port, control texts,
 * and the dialog texts that Dialogs has collected and closed.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The collection's SerialDevice fixture starts socat and creates the peer link before the
    /// first constructor runs, so the Open call below has a path to open.
    /// </summary>
    [Collection("ui")]
    public sealed class SerialTests : IDisposable
    {
        /// <summary>
        /// Field initializers run for each test instance, and Main's constructor clears
        /// Dialogs.Seen, so tests can compare Seen against an exact array.
        /// </summary>
        readonly Main main = new Main();
        readonly SerialPort peer = new SerialPort("/tmp/ttyUSB9.peer", 115200);
        /// <summary>
        /// ReadExisting drains the peer's buffer, so everything read is kept here and Received
        /// compares against the whole history of the test.
        /// </summary>
        string received = "";

        public SerialTests()
        {
            peer.Open();
            // The port must be chosen before any open click, or the program would open whatever
            // the list selected first.
            main.Get<ComboBox>("uartPortName_comboBox").SelectedItem = SerialDevice.PortName;
        }

        public void Dispose()
        {
            // The window goes first so its Dispose can still click the port closed and detach the
            // receive handler while the peer end is open.
            main.Dispose();
            peer.Close();
        }

        void Open()
        {
            main.Click("openCloseUart_button");
            // Failing here stops the test early, instead of letting later sends fail with a dialog
            // that hides the cause.
            Assert.True(altevio.uart.IsOpen);
        }

        /// <summary>What the device end has received so far.</summary>
        string Received()
        {
            // Reading only what is buffered keeps this from blocking, so Ui.Pump can poll it every
            // 10 ms.
            if (peer.BytesToRead > 0)
            {
                received += peer.ReadExisting();
            }
            return received;
        }

        [Fact]
        public void J2_OpenLocksTheSettingsAndCloseUnlocksThem()
        {
            // A receive event that finds the port closed fails; the close below must not wait for it.
            Ui.Call(main.Form, "uart_DataReceived", altevio.uart, null);
            // Dialogs records the failure's text, and that text names the handler, so the
            // assertion shows the handler itself failed.
            Assert.Contains("uart_DataReceived", Dialogs.Seen.Last());
            Assert.False(Ui.Get<bool>(main.Form, "IsReceving"));
            Open();
            Button button = main.Get<Button>("openCloseUart_button");
            Assert.Equal("关闭串口", button.Text);
            Assert.Equal(System.Drawing.Color.Green, button.BackColor);
            Assert.Equal(System.Drawing.Color.Green, main.Get<PictureBox>("openClose_uart_pictureBox").BackColor);
            Assert.False(main.Get<ComboBox>("uartBaudRate_comboBox").Enabled);
            Assert.False(main.Get<CheckBox>("dtr_uart_checkBox").Enabled);
            // No baud rate is chosen in this test, so this checks that the combo box's starting
            // value reaches the port on open.
            Assert.Equal(115200, altevio.uart.BaudRate);

            // The same button toggles, so a second click closes the port and unlocks the settings.
            main.Click("openCloseUart_button");
            Assert.False(altevio.uart.IsOpen);
            Assert.Equal("打开串口", button.Text);
            Assert.True(main.Get<ComboBox>("uartBaudRate_comboBox").Enabled);
            Assert.True(main.Get<CheckBox>("dtr_uart_checkBox").Enabled);
        }

        [Fact]
        public void J2_SettingsReachThePort()
        {
            // These settings change while the port is closed and must reach altevio.uart at once,
            // without an open.
            main.Get<ComboBox>("uartParity_comboBox").SelectedItem = "Even";
            main.Get<ComboBox>("uartStopBits_comboBox").SelectedItem = "Two";
            main.Get<CheckBox>("dtr_uart_checkBox").Checked = true;
            Assert.Equal(Parity.Even, altevio.uart.Parity);
            Assert.Equal(StopBits.Two, altevio.uart.StopBits);
            Assert.True(altevio.uart.DtrEnable);
            // Clicking the port list reads the ports again and keeps what was chosen.
            main.Get<ComboBox>("uartBaudRate_comboBox").SelectedItem = "9600";
            // Ui.Call finds OnMouseDown by name and argument count and raises it as a real press
            // does, which triggers the port rescan.
            Ui.Call(main.Get<ComboBox>("uartPortName_comboBox"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(SerialDevice.PortName, main.Text("uartPortName_comboBox"));
            Assert.Equal("9600", main.Text("uartBaudRate_comboBox"));
            Assert.Equal(Parity.Even, altevio.uart.Parity);
            Assert.Equal("Two", main.Text("uartStopBits_comboBox"));
            // altevio.uart is static and outlives this window, so the defaults are put back;
            // otherwise later tests would open with even parity and two stop bits.
            main.Get<ComboBox>("uartParity_comboBox").SelectedItem = "None";
            main.Get<ComboBox>("uartStopBits_comboBox").SelectedItem = "One";
            main.Get<CheckBox>("dtr_uart_checkBox").Checked = false;
        }

        [Fact]
        public void J2_APortThatCannotOpenSaysSo()
        {
            ComboBox ports = main.Get<ComboBox>("uartPortName_comboBox");
            // Items.Add returns the new item's index, so the unknown name is added and selected in
            // one step.
            ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB_missing");
            main.Click("openCloseUart_button");
            Assert.False(altevio.uart.IsOpen);
            Assert.Equal("尝试打开串口失败！", Dialogs.Seen.Last());
            Assert.Equal("打开串口", main.Text("openCloseUart_button"));
        }

        [Fact]
        public void J3_TextAndSpacedHexReachTheDeviceAndAreCounted()
        {
            Open();
            main.SetText("sendSource_uart_richTextBox", "hello");
            main.Click("send_uart_button");
            // Received() is passed as the message, so a failure shows what did arrive within
            // Pump's 5 s.
            Assert.True(Ui.Pump(() => Received() == "hello"), Received());
            main.Get<CheckBox>("hexSend_uart_checkBox").Checked = true;
            // The double space between 42 and 43 checks that runs of spaces are skipped when the
            // hex text is parsed.
            main.SetText("sendSource_uart_richTextBox", "41 42  43");
            main.Click("send_uart_button");
            Assert.True(Ui.Pump(() => Received() == "helloABC"), Received());
            // The counter covers both modes: 5 text bytes plus 3 hex bytes gives 8.
            Assert.Equal("发送字节数=8", main.Text("sendCount_uart_groupBox"));
        }

        [Fact]
        public void J3_SendingNeedsAnOpenPortAndGoodHex()
        {
            main.SetText("sendSource_uart_richTextBox", "41");
            main.Click("send_uart_button");
            // With the port closed, both messages appear, in this order.
            Assert.Equal(new[] { "串口未打开", "发送数据失败！" }, Dialogs.Seen);

            Open();
            // Clearing the list makes index 0 the hex error rather than anything left over from
            // opening.
            Dialogs.Clear();
            main.Get<CheckBox>("hexSend_uart_checkBox").Checked = true;
            // "G" is not a hex digit, so the converter's dialog appears and nothing is counted.
            main.SetText("sendSource_uart_richTextBox", "4G");
            main.Click("send_uart_button");
            Assert.Contains("HexStringToByteArray_UART_ALTEVIO", Dialogs.Seen[0]);
            Assert.Equal("发送字节数=0", main.Text("sendCount_uart_groupBox"));
        }

        [Fact]
        public void J4_ReceivedBytesShowAsTextOrHexAndTheCountClears()
        {
            Open();
            peer.Write("Hi");
            Assert.True(Ui.Pump(() => main.Text("RxResult_uart_richTextBox") == "Hi"));
            Assert.Equal("接收字节数=2", main.Text("RxCount_uart_groupBox"));
            main.Get<CheckBox>("hexDisplay_uart_checkBox").Checked = true;
            peer.Write("AB");
            // Hex display appends each byte as two digits and a space: 'A' becomes "41 " and 'B'
            // becomes "42 ", after the earlier "Hi", and the count becomes 2 + 2 = 4.
            Assert.True(Ui.Pump(() => main.Text("RxResult_uart_richTextBox") == "Hi41 42 "));
            Assert.Equal("接收字节数=4", main.Text("RxCount_uart_groupBox"));

            // A single click empties the receive box and resets both counters.
            main.Click("clearCount_uart_button");
            Assert.Equal("", main.Text("RxResult_uart_richTextBox"));
            Assert.Equal("接收字节数=0", main.Text("RxCount_uart_groupBox"));
            Assert.Equal("发送字节数=0", main.Text("sendCount_uart_groupBox"));
        }

        [Fact]
        public void J5_AutoSendRepeatsAtTheIntervalUntilUnchecked()
        {
            Open();
            main.SetText("sendSource_uart_richTextBox", "x");
            main.SetText("autoSendInterval_uart_textBox", "100");
            CheckBox auto = main.Get<CheckBox>("autoSend_uart_checkBox");
            DateTime start = DateTime.Now;
            auto.Checked = true;
            Assert.True(Ui.Pump(() => Received().Length >= 5));
            // Five one-byte sends at 100 ms: the bounds accept the fifth arriving between 450 and
            // 1500 ms, so sends must be paced by the interval, not burst.
            Assert.InRange((DateTime.Now - start).TotalMilliseconds, 450, 1500);
            auto.Checked = false;
            // The 300 ms lets any send already under way reach the peer before the count is taken;
            // the next 500 ms, five intervals, must then add nothing.
            Ui.Pump(() => false, 300);
            int sent = Received().Length;
            Ui.Pump(() => false, 500);
            Assert.Equal(sent, Received().Length);
            // Each send is the one byte "x", so the send counter must equal the bytes the peer
            // received.
            Assert.Equal("发送字节数=" + sent, main.Text("sendCount_uart_groupBox"));
        }

        [Fact]
        public void J5_AutoSendNeedsAnOpenPort()
        {
            CheckBox auto = main.Get<CheckBox>("autoSend_uart_checkBox");
            auto.Checked = true;
            Assert.Equal(new[] { "串口未打开" }, Dialogs.Seen);
            // The refused check box is cleared again, so no timer keeps running with the port
            // closed.
            Assert.False(auto.Checked);
        }

        [Fact]
        public void J6_MultiSendSendsRowsAloneAndInItsCycle()
        {
            Open();
            main.Click("MutiSend_uart_button");
            // The multi-send window is a field of the form and is reused across clicks, which the
            // close and reopen at the end rely on.
            Muti_uart multi = main.Get<Muti_uart>("MultiUart_altevio");
            Assert.True(multi.Visible);
            TextBox[] rows = Ui.Get<TextBox[]>(multi, "send_tbox");
            CheckBox[] enabled = Ui.Get<CheckBox[]>(multi, "enable_cbox");
            CheckBox[] hex = Ui.Get<CheckBox[]>(multi, "hex_cbox");
            Button[] buttons = Ui.Get<Button[]>(multi, "send_button");
            Assert.Equal(20, rows.Length);
            rows[0].Text = "ab";
            rows[1].Text = "43 44";
            hex[1].Checked = true;

            // A row's own button sends just that row, here as hex: "43 44" arrives as "CD".
            Ui.Click(buttons[1]);
            Assert.True(Ui.Pump(() => Received() == "CD"), Received());

            // Checking and then unchecking the all-enable box leaves every row cleared, so only
            // rows 0 and 1 join the cycle.
            Ui.Get<CheckBox>(multi, "allEnable_uart_checkBox").Checked = true;
            Ui.Get<CheckBox>(multi, "allEnable_uart_checkBox").Checked = false;
            enabled[0].Checked = true;
            enabled[1].Checked = true;
            multi.Controls.Find("autoSendInterval_uart_textBox", false)[0].Text = "50";
            CheckBox auto = Ui.Get<CheckBox>(multi, "autoSend_uart_checkBox");
            auto.Checked = true;
            Assert.True(Ui.Pump(() => Received().Length >= 10));
            auto.Checked = false;
            // The first "CD" came from the single send; the cycle then goes through the enabled
            // rows in order, "ab" then "CD", giving "CDabCDabCD".
            Assert.StartsWith("CDabCDabCD", Received());

            // Closing only hides the window, so row text typed before is still there after the
            // button shows it again.
            multi.Close();
            Assert.False(multi.Visible);
            Assert.False(multi.IsDisposed);
            main.Click("MutiSend_uart_button");
            Assert.Equal("ab", rows[0].Text);
        }

        [Fact]
        public void J6_BadHexStopsTheCycleWithAMessage()
        {
            Open();
            main.Click("MutiSend_uart_button");
            Muti_uart multi = main.Get<Muti_uart>("MultiUart_altevio");
            Ui.Get<TextBox[]>(multi, "send_tbox")[0].Text = "4G";
            Ui.Get<CheckBox[]>(multi, "hex_cbox")[0].Checked = true;
            multi.Controls.Find("autoSendInterval_uart_textBox", false)[0].Text = "50";
            CheckBox auto = Ui.Get<CheckBox>(multi, "autoSend_uart_checkBox");
            auto.Checked = true;
            // The dialog comes from the cycle's timer rather than from this call, so the test
            // waits for it; the name it checks is the multi window's converter.
            Assert.True(Dialogs.Wait("HexStringToByteArray_altevio"));
            // A hex error also unchecks auto send, ending the cycle.
            Assert.False(auto.Checked);
            multi.Close();
        }

        [Fact]
        public void J7_ReceivedBytesBecomeTheCurvesPoints()
        {
            Open();
            curveUart curve = main.Get<curveUart>("curveUart_altevio");
            main.Click("displayCurve_uart_button");
            Assert.True(curve.Visible);
            // 200 is above 127, so this checks that bytes become points as raw values and in the
            // order received.
            peer.Write(new byte[] { 1, 200, 3 }, 0, 3);
            Assert.True(Ui.Pump(() => Ui.Get<System.Collections.Generic.List<byte>>(curve, "points").Count == 3));
            Assert.Equal(new byte[] { 1, 200, 3 }, Ui.Get<System.Collections.Generic.List<byte>>(curve, "points"));

            // Closing hides the curve window, and the button can show it again.
            curve.Close();
            Assert.False(curve.Visible);
            main.Click("displayCurve_uart_button");
            Assert.True(curve.Visible);
            curve.Close();
        }
    }
}
