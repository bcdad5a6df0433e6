/*
 * Drives the USB tab against a HID device that counts as plugged in while a file exists: Plug
 * writes the VID and PID into it, and deleting the file pulls it out. Reports set on the device
 * come back through Get Report and through the input-report reader. The constructor resets the
 * device with a search while it is unplugged, plugs it in, and opens a new Main on the USB tab;
 * Dispose stops the reader, unplugs the device and closes the window. Tests check the log text,
 * Dialogs.Seen and report lines, using Find, GetReport, Sent and ReportBoxes so a device is found
 * before any report and the boxes are built before they are filled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The USB jobs with the stand-in HID device: plugged in while its file exists (VID 0483,
    /// PID 5750, what the VID and PID boxes start with), a loopback for reports.
    /// </summary>
    [Collection("ui")]
    public sealed class UsbTests : IDisposable
    {
        /// <summary>
        /// Tests and device must agree on one path, so the environment variable can override it for
        /// both.
        /// </summary>
        static readonly string DeviceFile = Environment.GetEnvironmentVariable("HID_STANDIN") ?? "/tmp/hid-standin";
        readonly Main main;

        public UsbTests()
        {
            // A search while the file is gone makes the device drop what earlier tests left.
            File.Delete(DeviceFile);
            int handle = 0;
            // The result and handle are ignored; only the search's side effect matters, and it
            // runs before Plug so the file is absent.
            MyUsbAPI.findDevice(0, 0, ref handle);
            Plug();
            main = new Main();
            main.Get<TabControl>("Main_tabControl").SelectedTab = main.Get<TabPage>("USB_tabPage");
        }

        public void Dispose()
        {
            // J12 and J13 start the input-report reader, so it is stopped before its device file
            // is deleted and its window closed.
            Ui.Call(main.Form, "UsbExampleReadFile_ThreadStop_ALTEVIO");
            File.Delete(DeviceFile);
            main.Dispose();
        }

        static void Plug()
        {
            // The contents are the VID and PID as hex text, matching what the window's VID and PID
            // boxes start with.
            File.WriteAllText(DeviceFile, "0483 5750");
        }

        int Count(string text)
        {
            // Regex.Escape makes characters such as "!" literal; callers compare the count before
            // and after an action, because the log keeps earlier lines.
            return Regex.Matches(main.Log, Regex.Escape(text)).Count;
        }

        void Find()
        {
            main.Click("button_Find");
            // A successful search logs this line; J13 expects it a second time after replugging.
            Assert.Contains("Find device required!", main.Log);
        }

        /// <summary>Get Report with this ID and length; returns the line it shows.</summary>
        string GetReport(string id, string length)
        {
            Func<string[]> lines = () => main.Text("richTextBox_GetReportData").Split('\n');
            int before = lines().Length;
            main.SetText("textBox_getReportID", id);
            main.SetText("textBox_GetReportDataLen", length);
            main.Click("button_GetReport");
            Assert.True(Ui.Pump(() => lines().Length > before));
            // Each reply adds a line ending in '\n'. From an empty box, the split goes from [""]
            // (length 1) to ["5 31 160 0 ", ""] (length 2), so index before - 1 = 0 is the new
            // line.
            return lines()[before - 1];
        }

        /// <summary>Runs an action that sets a report and waits for its success line.</summary>
        void Sent(Action send)
        {
            // The log keeps every earlier success line, so only a rise in the count shows that
            // this action's report went out.
            int before = Count("Set Report Success");
            send();
            Assert.True(Ui.Pump(() => Count("Set Report Success") > before), main.Log);
        }

        TextBox[] ReportBoxes()
        {
            main.Get<TabControl>("UsbExample_tabControl").SelectedTab = main.Get<TabPage>("UsbExampleSetReport_tabPage");
            // Raising Click on the tab builds the report boxes; J10 calls this twice to check that
            // they are built only once.
            Ui.Click(main.Get<TabPage>("UsbExampleSetReport_tabPage"));
            return main.Get<TextBox[]>("myTextBox");
        }

        static Color Pixel(PictureBox box)
        {
            // The top-left pixel is enough to tell the green found image from the red not-found
            // one.
            return ((Bitmap)box.Image).GetPixel(0, 0);
        }

        [Fact]
        public void J9_FindShowsTheDeviceOrItsAbsence()
        {
            PictureBox picture = main.Get<PictureBox>("pictureBox1");
            // The report tabs stay disabled until a search finds the device.
            Assert.False(main.Get<TabControl>("Usb_tabControl").Enabled);
            Find();
            Assert.True(main.Get<TabControl>("Usb_tabControl").Enabled);
            Assert.True(Pixel(picture).G > Pixel(picture).R);

            File.Delete(DeviceFile);
            main.Click("button_Find");
            Assert.Contains("not Find device!", main.Log);
            Assert.True(Pixel(picture).R > Pixel(picture).G);
        }

        [Fact]
        public void J9_VidAndPidTakeHexDigitsOnlyAndTurnUppercase()
        {
            TextBox vid = main.Get<TextBox>("textBox_Vid");
            vid.Text = "";
            foreach (char c in "04ab")
            {
                // SelectedText inserts as typed text does, so each lowercase hex digit comes out
                // uppercase.
                vid.SelectedText = c.ToString();
            }
            Assert.Equal("04AB", vid.Text);
            Func<char, bool> refused = c =>
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Ui.Call(vid, "OnKeyPress", e);
                // Handled set to true means the key was refused; backspace must pass so the box
                // can still be edited.
                return e.Handled;
            };
            Assert.False(refused('a'));
            Assert.False(refused('7'));
            Assert.False(refused('\b'));
            Assert.True(refused('g'));
            Assert.True(refused(' '));
        }

        [Fact]
        public void J10_J11_SetReportSendsTheBoxesOnceBuiltAndGetReportReturnsThem()
        {
            Find();
            TextBox[] boxes = ReportBoxes();
            ReportBoxes();
            // Two ReportBoxes calls still leave 2048 boxes, so a second build would show up here
            // as 4096.
            Assert.Equal(2048, main.Get<TabPage>("UsbExampleSetReport_tabPage").Controls.OfType<TextBox>().Count());
            main.Get<CheckBox>("checkBox_send_hex").Checked = true;
            boxes[0].Text = "05";
            boxes[1].Text = "1F";
            boxes[2].Text = "A0";
            Sent(() => main.Click("button_SetReport"));
            // Hex boxes "05", "1F" and "A0" come back in decimal as 5 31 160, and the fourth
            // asked-for byte is an unset box, so 0.
            Assert.Equal("5 31 160 0 ", GetReport("5", "4"));
        }

        [Fact]
        public void J10_GetReportRefusesWhatItCannotAsk()
        {
            Find();
            main.SetText("textBox_GetReportDataLen", "4");
            main.Click("button_GetReport");
            main.SetText("textBox_getReportID", "9");
            main.SetText("textBox_GetReportDataLen", "");
            main.Click("button_GetReport");
            main.SetText("textBox_GetReportDataLen", "2049");
            main.Click("button_GetReport");
            // In order: no report ID, then ID 9 with no length, then 2049, one more than the limit
            // of 2048.
            Assert.Equal(new[] { "Please input ReportID", "Please input packet length", "packet length is too large, The maximum length is2048" }, Dialogs.Seen);

            main.SetText("textBox_GetReportDataLen", "4");
            main.Click("button_GetReport");
            // ID 9 with length 4 passes every check, so the failure comes from the device through
            // the report thread, and Wait polls for it.
            Assert.True(Dialogs.Wait("Get Report Fail ErrorNumber=31 "));
            // As a user closes the box before clicking again: the next click aborts the thread,
            // which under Mono can stop it inside the box's X11 calls and hang the display.
            Assert.True(Ui.Pump(() => !Ui.Get<Thread>(main.Form, "getReportThread").IsAlive));

            File.Delete(DeviceFile);
            main.Click("button_GetReport");
            // Without the device file, the click is refused before any report thread runs.
            Assert.Equal("The device was not found！", Dialogs.Seen.Last());
        }

        [Fact]
        public void J11_SetReportRefusesABadValueAndAMissingDevice()
        {
            Find();
            TextBox[] boxes = ReportBoxes();
            boxes[0].Text = "1F";
            // With hex send off, "1F" is refused with a single dialog and nothing is sent; "12"
            // passes, so the next failure can only be the missing device.
            main.Click("button_SetReport");
            Assert.Single(Dialogs.Seen);
            Assert.DoesNotContain("set report", main.Log);

            boxes[0].Text = "12";
            File.Delete(DeviceFile);
            main.Click("button_SetReport");
            Assert.Equal("The device was not found！", Dialogs.Seen.Last());
        }

        [Fact]
        public void J12_InputReportsShowAsLinesUntilDisabled()
        {
            Find();
            TextBox[] boxes = ReportBoxes();
            Button enable = main.Get<Button>("UsbExampleReadFileEnable_button");
            RichTextBox lines = main.Get<RichTextBox>("UsbExampleReadFile_richTextBox");
            Ui.Click(enable);
            Assert.Equal("Disable", enable.Text);
            boxes[0].Text = "7";
            boxes[1].Text = "20";
            Sent(() => main.Click("button_SetReport"));
            Assert.True(Ui.Pump(() => lines.Text.EndsWith("\n")));
            Assert.StartsWith("7 20 0 0 ", lines.Text);
            // Each input report is one line of 2048 space-separated values; "7" and "20" come
            // first, and the unset boxes are 0.
            Assert.Equal(2048, lines.Text.Trim().Split(' ').Length);

            Ui.Click(enable);
            Assert.Equal("Enable", enable.Text);
            string shown = lines.Text;
            Sent(() => main.Click("button_SetReport"));
            Ui.Pump(() => false, 500);
            // After Disable the reader shows nothing more, even though the report still goes out,
            // and no dialog is raised.
            Assert.Equal(shown, lines.Text);
            Assert.Empty(Dialogs.Seen);
        }

        [Fact]
        public void J13_PullingOutAndPluggingInAreSeen()
        {
            Find();
            File.Delete(DeviceFile);
            // No click precedes these lines; the program notices the unplug and the replug by
            // itself, so the waits are longer.
            Assert.True(main.WaitLog("USb Pull out", 8000));
            Assert.True(main.WaitLog("not Find device!"));

            Plug();
            Assert.True(main.WaitLog("USB Insert", 8000));
            Assert.True(main.WaitLog("Read File start"));
            // One line comes from Find and one from the search the program makes after the insert.
            Assert.Equal(2, Count("Find device required!"));
        }

        [Fact]
        public void J14_LightCommandsReachTheDevice()
        {
            Find();
            int start = Ui.Get<int>(main.Form, "start_position");
            Button red = main.Get<Button>("lightRed_button");
            main.SetText("lightRedValue_textBox", "10");
            // A knob's Left is start_position plus its value, so typing 10 moves it 10 pixels.
            Assert.Equal(start + 10, red.Left);
            Sent(() =>
            {
                // Dragging from x=5 to x=25 moves the knob 20 pixels, so the value goes from 10 to
                // 30, and the release sends the report.
                Ui.Call(red, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Ui.Call(red, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 5, 0));
                Ui.Call(red, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 25, 5, 0));
            });
            Assert.Equal("30", main.Text("lightRedValue_textBox"));
            // The red value 30 follows the leading 2 7 1, and green and blue are 0.
            Assert.Equal("2 7 1 30 0 0 170 ", GetReport("2", "7"));

            main.SetText("lightBreathSpeed_textBox", "25");
            Sent(() => main.Click("ligthBreath_button"));
            // The breath speed 25 is the fourth value of this five-byte report.
            Assert.Equal("2 5 2 25 170 ", GetReport("2", "5"));

            main.Get<CheckBox>("blueBlink_checkBox").Checked = true;
            main.SetText("lightBlinkSpeed_textBox", "60");
            Sent(() => main.Click("lightBlink_button"));
            // Blue blink is added to the blink colors, and the speed 60 is the fifth value.
            Assert.Equal("2 6 3 80 60 170 ", GetReport("2", "6"));
        }

        [Fact]
        public void J14_OutOfRangeLightValuesAreRefused()
        {
            Find();
            main.SetText("lightGreenValue_textBox", "300");
            // An out-of-range value empties the box, and the knob stays at start_position.
            Assert.Equal("", main.Text("lightGreenValue_textBox"));
            Assert.Equal(Ui.Get<int>(main.Form, "start_position"), main.Get<Button>("lightGreen_button").Left);
            main.SetText("lightBlueValue_textBox", "-5");
            Assert.Equal("", main.Text("lightBlueValue_textBox"));

            main.SetText("lightBreathSpeed_textBox", "0");
            main.Click("ligthBreath_button");
            main.SetText("lightBreathSpeed_textBox", "");
            main.Click("ligthBreath_button");
            main.SetText("lightBlinkSpeed_textBox", "61");
            main.Click("lightBlink_button");
            main.SetText("lightBlinkSpeed_textBox", "");
            main.Click("lightBlink_button");
            main.SetText("lightBlinkSpeed_textBox", "10");
            main.Get<CheckBox>("redBlink_checkBox").Checked = false;
            main.Click("lightBlink_button");
            // The dialogs, in order, are for 300, -5, breath speed 0, breath speed empty, blink
            // speed 61, blink speed empty, and no blink color checked.
            Assert.Equal(new[] { "输入错误的数据", "输入错误的数据", "max speed =25,speed!=0 ", "max speed =25,speed!=0 ", "max speed =6 s,speed!=0 ",
                "max speed =6 s,speed!=0 ", "请至少选择一种颜色灯闪烁 " }, Dialogs.Seen);
            // None of the refusals sent a report.
            Assert.DoesNotContain("set report", main.Log);

            // The emptied boxes stand at 0, and releasing a knob sends them as 0.
            Sent(() => Ui.Call(main.Get<Button>("lightGreen_button"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            // Report 2 with length 7 then reads back red, green and blue as 0 0 0.
            Assert.Equal("2 7 1 0 0 0 170 ", GetReport("2", "7"));
        }
    }
}
