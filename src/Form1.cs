/*
 * Main window logic for a multi-page tool: a serial terminal, a HID page that finds a device by
 * VID and PID and exchanges feature reports and interrupt reads, an Intel HEX to BIN converter
 * with a hex dump, an RGB light panel that builds short command reports, and text to hex and hex
 * to text converters. Form1_Load starts a USB hot-plug watcher and fills the serial settings, and
 * FormClosing removes the watcher and ends auto-send. USB work runs on worker threads that share
 * HidDevHandle, findDev and fixed 2048-byte buffers with the UI, and they reach controls only
 * through Invoke, mostly via print_altevio. The light panel and the byte grid both fill
 * sendReportDataBuf and then start the same set-report thread.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using Microsoft.Win32;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Drawing.Printing;
using System.Runtime.InteropServices;



namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the about window as a modal dialog, so the main form waits until it is closed.
        /// </summary>
        private void about_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutfrm about_frm = new aboutfrm();
            about_frm.ShowDialog();
        }
        /// <summary>
        /// Shows a notice first, then the same modal about window as the About menu item.
        /// </summary>
        private void CheckUpdataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("请关注微信公众账号获取最新信息");
            aboutfrm about_frm = new aboutfrm();
            about_frm.ShowDialog();
        }
        /// <summary>
        /// Shared error reporter for the serial page: a modal box naming the failing method and the
        /// exception text. MessageBox.Show blocks whichever thread calls it, including the receive
        /// and auto-send threads, until the box is dismissed.
        /// </summary>
        void debug_output(string failReason, string function_name)
        {
            MessageBox.Show("可能参数设置设置错误或者误操作，在调用如下函数出错:\r\n" + function_name + "\r\n失败原因如下:\r\n" + failReason, "串口调试工具");
        }

        /// <summary>
        /// Size of each report buffer and of the byte grid, and the byte count passed to
        /// HidD_SetFeature and to ReadFile.
        /// </summary>
        private const int MAX_REPORT_DATA_NUM = 2048;

        //dynamic creat textbox.
        private Boolean creatTextboxFlag = true;
        /// <summary>
        /// Per-byte input boxes of the set-report grid. The entries stay null until the first click
        /// on the report tabs builds them in tabPage_setReport_Click.
        /// </summary>
        private TextBox[] myTextBox = new TextBox[MAX_REPORT_DATA_NUM];

        //find device or not.
        private MyUsbWatcher mUsbWatcher = new MyUsbWatcher(); 
        /// <summary>
        /// Result of the most recent USB_SearchDevice_altevio call. The reader thread reads it
        /// after each wait to tell whether the device is still there.
        /// </summary>
        private Boolean findDev = false;
        /// <summary>
        /// Presence seen at the previous hot-plug event. An insertion refreshes the UI and starts
        /// the reader only on a change from absent to present.
        /// </summary>
        private Boolean lastFindDev = false;
        /// <summary>
        /// Handle filled in by MyUsbAPI.findDevice, then passed unchanged to the feature-report
        /// calls and to ReadFile.
        /// </summary>
        private Int32 HidDevHandle;

        //get report description
        private Thread setReportThread = null;
        /// <summary>
        /// One thread of each kind at a time: each Start method aborts the previous thread before
        /// it creates a new one.
        /// </summary>
        private Thread getReportThread = null;
        private Thread readFileThread = null;
        /// <summary>
        /// Mirrors checkBox_send_hex. It decides whether grid entries are parsed as hex or as
        /// decimal, and which keys the grid accepts.
        /// </summary>
        private Boolean hexSendModeFlag = false;
        /// <summary>
        /// Outgoing feature report, with the report ID in byte 0. The grid and all three light
        /// commands write it, and the set-report thread sends it as it stands when the thread runs.
        /// </summary>
        private Byte[] sendReportDataBuf = new Byte[MAX_REPORT_DATA_NUM];
        /// <summary>
        /// Incoming feature report. Byte 0 is set to the requested report ID before HidD_GetFeature
        /// is called.
        /// </summary>
        private Byte[] getReportDataBuf = new Byte[MAX_REPORT_DATA_NUM];
        /// <summary>
        /// Target of every interrupt read. It is cleared before each read so short reports show no
        /// stale bytes.
        /// </summary>
        private Byte[] readFileDataBuf = new Byte[MAX_REPORT_DATA_NUM];

        /// <summary>
        /// Byte count requested from and shown for a get-report. The click handler checks it
        /// against MAX_REPORT_DATA_NUM.
        /// </summary>
        private Int32 getReportDataLength = 0;
        /// <summary>
        /// Bytes delivered by the last read, set through ReadFile or GetOverlappedResult and used
        /// by the display loop.
        /// </summary>
        private Int32 readFileDataLength = 0;
        /// <summary>
        /// One overlapped structure reused by every read. Its event is reset before each read and
        /// waited on after it.
        /// </summary>
        MyUsbAPI.OVERLAPPED lpOverLapped = new MyUsbAPI.OVERLAPPED();

        //from convert
        private string g_HexPath = "";
        /// <summary>
        /// BIN path: set to the HEX path with a .bin extension by saveBinFile_ALTEVIO, or to a file
        /// picked directly with the open button.
        /// </summary>
        private string g_BinPath = "";
        /// <summary>
        /// Image buffer sized to the 16-bit offsets the converter reads from HEX records. It is
        /// cleared before each conversion.
        /// </summary>
        private byte[] g_BinDataBuf = new byte[65536];
        /// <summary>
        /// Highest end offset written by the converter, then replaced by the length of the file
        /// read back for the dump.
        /// </summary>
        private int g_realBinDataLength;

        //light control
        private int mouse_down_x;
        /// <summary>
        /// Left edge that stands for value 0 on all three colour knobs. A knob at start_position +
        /// 255 means 255.
        /// </summary>
        private int start_position;
        /// <summary>
        /// Value last accepted by the matching TextChanged handler; it is set to 0 when typed input
        /// is rejected.
        /// </summary>
        private int red_value;
        private int green_value;
        private int blue_value;
        /// <summary>
        /// True from a left press on a knob until release. While it is set, the value TextChanged
        /// handlers leave the knob where the drag put it.
        /// </summary>
        private Boolean mouse_down_flag = false;

        //uart
        private Thread DelayThread;
        /// <summary>
        /// Curve window created once with the form. Every received chunk is passed to it, whether
        /// it is visible or not.
        /// </summary>
        private curveUart curveUart_altevio = new curveUart();
        private Muti_uart MultiUart_altevio = new Muti_uart();
        /// <summary>
        /// 64-bit byte counters, reset only by clearCount_uart_button_Click. Text sends count
        /// characters, and hex sends count bytes.
        /// </summary>
        private UInt64 send_count = 0;
        private UInt64 rx_count = 0;
        private Boolean IsReceving = false;
        /// <summary>
        /// DoingStr is true while the receive handler's display update runs on the UI thread. The
        /// handler waits on it and on DoingHex before it clears IsReceving.
        /// </summary>
        private Boolean DoingStr = false;
        private Boolean DoingHex = false;
        /// <summary>
        /// Stop request for the auto-send loop. Unchecking the box and StopAutoSend_altevio both
        /// clear it, and the loop reads it once per round.
        /// </summary>
        private Boolean autoSend_uart_start_flag = false;
        /// <summary>
        /// Set by Timer_irq_ALTEVIO while its loop runs and cleared when the loop ends normally.
        /// </summary>
        private Boolean autoSend_uart_thread_isRunning = false;



        /// <summary>
        /// light_ram_init_altevio must run after InitializeComponent because it reads the red
        /// knob's position, which the designer sets.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            light_ram_init_altevio();
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            this.Focus();                                   //make the form focus in all action.
            // print_altevio goes through Invoke, which needs the window handle, and by Load the
            // handle exists.
            print_altevio("Form load");
            // From here on, hot-plug events arrive on the watcher's thread and can start the USB
            // reader without a click.
            USB_PowerInit_ALTEVIO();                            //create and begin usb monitor.

            // Fills the port list and, on the first run, the default serial settings. A failure
            // only warns, and the rest of the form still works.
            if (!BindPort_altevio())
            {
                MessageBox.Show("加载串口失败！");
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The watcher is removed first because its callback writes to the log box. Then
            // auto-send is stopped.
            print_altevio("Form closing,release USB monitor!");
            USB_MonitorExit_ALTEVIO();
            UART_Exit_ALTEVIO();
        }

        /// <summary>
        /// Writes a line to the console and appends it to the log box. Invoke lets worker threads
        /// call it, and the caller waits until the UI thread has appended the line.
        /// </summary>
        private void print_altevio(string str)
        {
            Console.WriteLine(str);
            richTextBoxPrintCtrl_log.Invoke(new EventHandler(delegate
            {
                richTextBoxPrintCtrl_log.AppendText(str +"\r\n");

            }));
        }

        private void clearLog_button_Click(object sender, EventArgs e)
        {
            // Empties only the visible log. The console copy from print_altevio is not affected.
            richTextBoxPrintCtrl_log.Text = string.Empty;
        }



//page1

        private void button_Find_Click(object sender, EventArgs e)
        {
            // Manual search with the VID and PID now in the boxes. ushort.Parse inside the search
            // throws on empty or non-hex text, and the exception leaves this handler.
            print_altevio("Update new Device");
            USB_SearchDevice_altevio();
            outputFindDeviceInfo_altevio();
        }


        /// <summary>
        /// Shows the last search result. When the device is found it shows the right image and
        /// enables the USB sub-tabs. Otherwise it shows the wrong image and leaves Usb_tabControl
        /// as it was.
        /// </summary>
        private void outputFindDeviceInfo_altevio()
        {
            if (findDev == true)
            {
                print_altevio("Find device required!");

                pictureBox1.Invoke(new EventHandler(delegate
                {
                    pictureBox1.Image = WindowsFormsApplication1.Properties.Resources.right;
                    Usb_tabControl.Enabled = true;
                }));

            }
            else
            {
                print_altevio("not Find device!");
                pictureBox1.Invoke(new EventHandler(delegate
                {
                    pictureBox1.Image = WindowsFormsApplication1.Properties.Resources.wrong;
                }));

            }
        }

        //VID and PID keypressed event.
        private void VID_PID_KeyPressEvent_altevio(Object sender, KeyPressEventArgs e)
        {
            // Keeps only hex digits in either case, plus newline, backspace (8) and Enter.
            // Example: 'g' is checked as 'G', which is not found (-1), so the key is dropped. 'a'
            // is checked as 'A', found at index 10, so the key is kept.
            e.Handled = ("0123456789ABCDEF\n".IndexOf(Char.ToUpper(e.KeyChar)) < 0);
            if (e.Handled)
            {
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '\r')
                {
                    e.Handled = false;
                }
            }
        }

        private void textBox_Pid_TextChanged(object sender, EventArgs e)
        {
            // Uppercases in place. Rewriting Text moves the caret, so the saved position is put
            // back and typing continues where it was.
            int caret = textBox_Pid.SelectionStart;
            textBox_Pid.Text = textBox_Pid.Text.ToUpper();
            textBox_Pid.SelectionStart = caret;
        }

        private void textBox_Vid_TextChanged(object sender, EventArgs e)
        {
            int caret = textBox_Vid.SelectionStart;
            textBox_Vid.Text = textBox_Vid.Text.ToUpper();
            textBox_Vid.SelectionStart = caret;
        }


        /// <summary>
        /// Parses both boxes as hex, so "FFFF" gives 65535. An empty box or a value above FFFF
        /// throws. The device is then looked up, the result goes to findDev, and the search is
        /// closed with FindClose before returning.
        /// </summary>
        private Boolean USB_SearchDevice_altevio()
        {
            ushort xPid = ushort.Parse(textBox_Pid.Text, System.Globalization.NumberStyles.HexNumber);
            ushort xVid = ushort.Parse(textBox_Vid.Text, System.Globalization.NumberStyles.HexNumber);
            // findDev is written on whichever thread calls the search: the UI thread, the hot-plug
            // callback or a Start method.
            findDev = MyUsbAPI.findDevice(xVid, xPid, ref HidDevHandle);
            MyUsbAPI.FindClose(HidDevHandle);
            return findDev;
        }

        //USB热插拔状态检测回调函数
        private void USB_MonitorHandler_ALTEVIO(object sender, EventArrivedEventArgs e)
        {
            // Runs on the watcher's thread once for each controller device in the event, telling
            // insertion from removal by the WMI event class name. Both branches search again with
            // the VID and PID now in the boxes, so a device other than the one typed in changes
            // nothing.
            foreach (USBControllerDevice Device in MyUsbWatcher.WhoUSBControllerDevice(e))
            {
                if (e.NewEvent.ClassPath.ClassName == "__InstanceCreationEvent")
                {
                    print_altevio("USB Insert");
                    if (USB_SearchDevice_altevio() == true)
                    {
                        // A second insertion while the device is already known does nothing here,
                        // so the reader is not restarted.
                        if (lastFindDev != true)
                        {
                            outputFindDeviceInfo_altevio();
                            // Starts the interrupt reader without a click. The Enable/Disable
                            // button text on the read page is not changed here.
                            Read_File_Start_ALTEVIO();
                        }
                        lastFindDev = findDev;
                    }
                }
                else if (e.NewEvent.ClassPath.ClassName == "__InstanceDeletionEvent")
                {
                    print_altevio("USb Pull out");
                    // On removal the UI is refreshed only if the search now fails, so unplugging
                    // an unrelated device leaves the state as it is.
                    if (USB_SearchDevice_altevio() == false)
                    {
                        outputFindDeviceInfo_altevio();
                        lastFindDev = findDev;
                    }

                }
            }
        }

        //USB插拔检测初始化
        private void USB_PowerInit_ALTEVIO()
        {
            // One handler serves both insertion and removal and tells them apart by the event
            // class name.
            print_altevio("Add USB monitor");
            mUsbWatcher.AddUSBEventWatcher(new EventArrivedEventHandler(USB_MonitorHandler_ALTEVIO), new EventArrivedEventHandler(USB_MonitorHandler_ALTEVIO), new TimeSpan(0, 0, 2));  //添加USB插拔检测
        }

        //结束USB插拔检测
        private void USB_MonitorExit_ALTEVIO()
        {
            // Counterpart of USB_PowerInit_ALTEVIO, called from FormClosing.
            mUsbWatcher.RemoveUSBEventWatcher();
        }

//page2

        private void tabPage_setReport_Click(object sender, EventArgs e)
        {
            // Builds the 2048-box grid on the first click on the report tab strip or the
            // set-report page. Later clicks return at once.
            if (creatTextboxFlag != true)
            {
                return;
            }
            else
            {
                // The label shows the grid size, which is also the number of bytes every
                // set-report sends.
                label_maxSendDataLen.Text = "Max Packet length：" + MAX_REPORT_DATA_NUM.ToString() + " Bytes";

                creatTextboxFlag = false;       //Generate the textbox once only    

                int myTextBoxLocationLeft = 10, myTextBoxLocationTop = 30;
                // The bar counts boxes as they are created and is hidden once all exist.
                progressBar1.Maximum = MAX_REPORT_DATA_NUM;
                //makeing text box.
                for (int i = 0; i < MAX_REPORT_DATA_NUM; i++)
                {
                    progressBar1.Increment(1);
                    myTextBox[i] = new TextBox();

                    // Rows of 16 boxes, 25 px apart, with an extra 25 px after the 8th box. Trace:
                    // i=0 resets left to 10 and moves top from 30 to 55. i=1..7 give left 35 to
                    // 185. i=8 takes the 50 px step to 235. i=15 ends at 410. i=16 resets left to
                    // 10 at top 80.
                    if (((i % 8) == 0) && ((i % 16) != 0))
                    {
                        myTextBoxLocationLeft += 50;
                    }
                    else
                    {
                        myTextBoxLocationLeft += 25;
                    }
                    if ((i % 16) == 0)
                    {
                        myTextBoxLocationLeft = 10;
                        myTextBoxLocationTop += 25;
                    }
                    myTextBox[i].Location = new Point(myTextBoxLocationLeft, myTextBoxLocationTop);
                    myTextBox[i].Size = new Size(20, 20);
                    // Two characters fit one hex byte up to FF. In decimal mode they limit entries
                    // to 99.
                    myTextBox[i].MaxLength = 2;
                    // textchage moves focus to the next box once two characters are typed, and the
                    // key filter follows the hex checkbox.
                    myTextBox[i].TextChanged += new EventHandler(this.textchage);
                    myTextBox[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(myTextBox_KeyPressEvent_altevio);

                    UsbExampleSetReport_tabPage.Controls.Add(myTextBox[i]);
                    
                }
                progressBar1.Visible = false;
            }
        }

        private void button_SetReport_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Copies every grid box into sendReportDataBuf, with empty boxes as 0. In hex mode
                // "1F" gives 31, and in decimal mode "1F" throws. A bad entry stops the copy with
                // a message, after the bytes before it have already been replaced, and nothing is
                // sent.
                for (int i = 0; i < MAX_REPORT_DATA_NUM; i++)
                {
                    if (myTextBox[i].Text == "")
                    {
                        sendReportDataBuf[i] = 0;

                    }
                    else
                    {
                        if (hexSendModeFlag)
                        {
                            sendReportDataBuf[i] = Byte.Parse(myTextBox[i].Text, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            sendReportDataBuf[i] = Byte.Parse(myTextBox[i].Text);
                        }
                    }
                }

                
                // The thread sends the whole 2048-byte buffer, and byte 0 from the first box is
                // the report ID.
                Set_Report_Start_ALTEVIO();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void textchage(object sender, EventArgs e)
        {


            // Auto-advance: when a box holds two characters, the focused box is found by scanning,
            // and focus moves to the next box with its text selected so typing overwrites it. The
            // last box, index 2047, has no next box and keeps focus.
            if (((TextBox)sender).TextLength == 2)
            {
                for (int i = 0; i < (MAX_REPORT_DATA_NUM - 1); i++)
                {
                    if (myTextBox[i].Focused == true)
                    {
                        myTextBox[i + 1].Focus();
                        myTextBox[i + 1].SelectAll();
                        break;
                    }
                }
            }

        }

        private void myTextBox_KeyPressEvent_altevio(Object sender, KeyPressEventArgs e)
        {
            // The allowed keys follow the hex checkbox at the moment of each key press. Text typed
            // earlier is not checked again when the mode changes.
            if (hexSendModeFlag)
            {
                e.Handled = ("0123456789ABCDEF\n".IndexOf(Char.ToUpper(e.KeyChar)) < 0);
            }
            else
            {
                e.Handled = ("0123456789\n".IndexOf(Char.ToUpper(e.KeyChar)) < 0);
            }



            if (e.Handled)
            {
                //KeyPressEventArgs 类的 KeyChar 是 Backspace 键字符常数
                //Backspace 为 e.KeyChar = 8, 表示按下键盘的 BackSpace 退格键                      
                if (e.KeyChar == 8)            //Backspace
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == 13)    //回车  
                {
                    e.Handled = false;
                }
            }
        }

        private void checkBox_send_hex_CheckedChanged(object sender, EventArgs e)
        {
            // The mode is read when keys are pressed and again when the grid is parsed on
            // SetReport.
            hexSendModeFlag = checkBox_send_hex.Checked;
        }

        private void Set_Report_Start_ALTEVIO()
        {
            try
            {

                print_altevio("set report altevio function ");
                // The earlier set-report thread is aborted before a new one starts, so at most one
                // sends at a time.
                if (setReportThread != null)
                {
                    print_altevio("abort set report thread ");
                    setReportThread.Abort();

                }
                // The search runs again right before sending, which refreshes HidDevHandle and
                // findDev. With no device, nothing is sent.
                if (!USB_SearchDevice_altevio())
                {
                    MessageBox.Show("The device was not found！");
                    return;
                }

                // The new thread sends the buffer as it is when it runs, not as it was when the
                // click happened.
                setReportThread = new Thread(Set_Report_Thread_Event_Process_ALTEVIO);
                setReportThread.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public void Set_Report_Thread_Event_Process_ALTEVIO()
        {
            try
            {

                print_altevio("Set Report Thread");
                // Always sends MAX_REPORT_DATA_NUM bytes, whatever the command length. The device
                // sees the report ID in byte 0.
                Boolean success = MyUsbAPI.HidD_SetFeature((IntPtr)HidDevHandle, sendReportDataBuf, MAX_REPORT_DATA_NUM);

                if (success == true)
                {
                    print_altevio("Set Report Success");
                }
                else
                {
                    // GetLastError is read right after the failed call, so the code shown belongs
                    // to HidD_SetFeature.
                    Int32 errorNumber = MyUsbAPI.GetLastError();
                    print_altevio("Set Report Fail");
                    MessageBox.Show("Set Report Fail,ErrorNumber=" + errorNumber.ToString() + ",Please check firt data(ReportID) and  the length of the supported ReportID package correct?");
                }

            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                MessageBox.Show(ex.Message);
            }


        }

        private void button_GetReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so a shorter reply shows no bytes left over from an earlier,
                // longer one.
                Array.Clear(getReportDataBuf, 0, MAX_REPORT_DATA_NUM);

                if (textBox_getReportID.Text == "")
                {
                    MessageBox.Show("Please input ReportID");
                    return;
                }
                if (textBox_GetReportDataLen.Text == "")
                {
                    MessageBox.Show("Please input packet length");
                    return;
                }


                // Both fields are decimal: the ID must be 0 to 255. Example: ID 3 and length 65
                // ask for a 65-byte report whose byte 0 is 3.
                getReportDataBuf[0] = Byte.Parse(textBox_getReportID.Text);
                getReportDataLength = Int32.Parse(textBox_GetReportDataLen.Text);

                // Only the upper bound is checked, so the length fits getReportDataBuf.
                if (getReportDataLength > MAX_REPORT_DATA_NUM)
                {
                    MessageBox.Show("packet length is too large, The maximum length is" + MAX_REPORT_DATA_NUM.ToString());
                    return;
                }


                Get_Report_Start_ALTEVIO();
                              
                
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Same order as the set-report start: abort the old thread, search again, then start a
        /// fresh thread.
        /// </summary>
        private void Get_Report_Start_ALTEVIO()
        {
            try
            {
                if (getReportThread != null)
                {
                    getReportThread.Abort();
                }

                if (!USB_SearchDevice_altevio())
                {
                    MessageBox.Show("The device was not found！");
                    return;
                }

                getReportThread = new Thread(Get_Report_Thread_Event_Process_ALTEVIO);
                getReportThread.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public void Get_Report_Thread_Event_Process_ALTEVIO()
        {
            try
            {

                print_altevio("Get Report thread");
               
                // The reply is written into getReportDataBuf from byte 0, the report ID, onward.
                Boolean success = MyUsbAPI.HidD_GetFeature((IntPtr)HidDevHandle, getReportDataBuf, getReportDataLength);

                if (success == true)
                {
                    print_altevio("Get Report Success!");
                    Get_Report_Data_Process_ALTEVIO();
                }
                else
                {
                    Int32 errorNumber = MyUsbAPI.GetLastError();
                    print_altevio("Get Report Fail");
                    MessageBox.Show("Get Report Fail ErrorNumber=" + errorNumber.ToString() + " the ReportID and the length   are consistent with the device,please check it!");
                }

            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                MessageBox.Show(ex.Message);
            }
            

        }

        private void Get_Report_Data_Process_ALTEVIO()
        {
            // Appends the bytes as decimal numbers, one line per report. A reply of 3, 0, 255
            // shows as "3 0 255 ".
            richTextBox_GetReportData.Invoke(new EventHandler(delegate
            {

                for (int i = 0; i < getReportDataLength; i++)
                {
                    richTextBox_GetReportData.AppendText(getReportDataBuf[i].ToString() + " "); //将数据转化为10进制
                }
                richTextBox_GetReportData.AppendText("\n");
            }));
        }


     //page3

        private void UsbExampleReadFileEnable_button_Click(object sender, EventArgs e)
        {
            
            // The button caption holds the state. "Enable" means no reader was started from here,
            // and it changes to "Disable" only when the start succeeded.
            if (UsbExampleReadFileEnable_button.Text == "Enable")
            {
                if (Read_File_Start_ALTEVIO()==true)
                {
                    UsbExampleReadFileEnable_button.Text = "Disable";
                }
            }
            else
            {
                UsbExampleReadFile_ThreadStop_ALTEVIO();
                UsbExampleReadFileEnable_button.Text = "Enable";
            }
        }

        private Boolean Read_File_Start_ALTEVIO()
        {
            try
            {
                // The earlier reader is aborted before the search. A failed search therefore
                // leaves no reader running.
                if (readFileThread != null)
                {
                    readFileThread.Abort();
                }

                if (!USB_SearchDevice_altevio())
                {
                    MessageBox.Show("未找到设备！");
                    return false;
                }

                // Background thread, so a reader blocked in its wait does not keep the process
                // alive after the form closes.
                readFileThread = new Thread(Read_File_Thread_Event_Process_ALTEVIO);
                readFileThread.IsBackground = true;
                readFileThread.Start();
                print_altevio("Read File start");
            
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }

        private Boolean UsbExampleReadFile_ThreadStop_ALTEVIO()
        {
            if (readFileThread != null)
            {
                // Abort stops the loop even while it waits on the read event.
                readFileThread.Abort();
            }

            print_altevio("Read File stop");
            
            return true;

        }



        public void Read_File_Thread_Event_Process1_ALTEVIO()
        {
            try
            {
                print_altevio("Read File thread");  

                while (true)
                {
                    Array.Clear(readFileDataBuf, 0, MAX_REPORT_DATA_NUM);
                    MyUsbAPI.ResetEvent(lpOverLapped.hEvent);
                    
                    if (MyUsbAPI.ReadFile(HidDevHandle, readFileDataBuf, MAX_REPORT_DATA_NUM, ref readFileDataLength, ref lpOverLapped) && readFileDataLength > 0)
                    {
                        print_altevio("Read File Success!");
                        Read_File_Data_Process_ALTEVIO();
                    }
                    else
                    {

                        Int32 errorNumber = MyUsbAPI.GetLastError();
                        if (errorNumber == 997)
                        {
                            MyUsbAPI.WaitForSingleObject(lpOverLapped.hEvent, -1);

                            if (findDev == false)
                            {
                                print_altevio("Remove Device");  
                                return;
                            }
                            else
                            {
                                MyUsbAPI.GetOverlappedResult(HidDevHandle, ref lpOverLapped, ref readFileDataLength, true);
                                if (readFileDataLength > 0)
                                {
                                    Read_File_Data_Process_ALTEVIO();
                                }
                            }
                        }
                        else
                        {
                            print_altevio("Read File Fail,error number:" + errorNumber.ToString());
                            return;
                        }
                    }
                }  

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public void Read_File_Thread_Event_Process_ALTEVIO()
        {
            try
            {
                print_altevio("Read File thread");  

                // Loop: clear the buffer, reset the event, start an overlapped ReadFile, then wait
                // for the event without a timeout. After the wait findDev is read again, because
                // the hot-plug callback may have changed it while the read was pending.
                while (true)
                {
                    Array.Clear(readFileDataBuf, 0, MAX_REPORT_DATA_NUM);
                    MyUsbAPI.ResetEvent(lpOverLapped.hEvent);

                    if (findDev == true)
                    {
                        
                        Boolean success = MyUsbAPI.ReadFile(HidDevHandle, readFileDataBuf, MAX_REPORT_DATA_NUM, ref readFileDataLength, ref lpOverLapped);
                        // -1 means no timeout: the thread goes on only when the event is
                        // signalled.
                        MyUsbAPI.WaitForSingleObject(lpOverLapped.hEvent,-1);

                        if (findDev == false)
                        {
                            print_altevio("Read File Fail,Device is removerd"); 
                        }
                        else
                        {
                            // The final true makes GetOverlappedResult wait for completion. It
                            // sets readFileDataLength for the display step.
                            success = MyUsbAPI.GetOverlappedResult(HidDevHandle, ref lpOverLapped, ref readFileDataLength, true);
                            if (success == true && readFileDataLength > 0)
                            {
                                print_altevio("Read File Success!");
                                Read_File_Data_Process_ALTEVIO();
                            }
                            else
                            {
                                Int32 errorNumber = MyUsbAPI.GetLastError();
                                print_altevio("Read File Fail, error=" + errorNumber.ToString());
                            }
                        }
                    }
                    else
                    {
                        // With no device known, it waits on the event without starting a read.
                        MyUsbAPI.WaitForSingleObject(lpOverLapped.hEvent, -1);
                    }  
                } 

            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void Read_File_Data_Process_ALTEVIO()
        {
            // Shows every byte of the last read as a decimal number, one report per line. The UI
            // thread does this through Invoke while the reader waits.
            UsbExampleReadFile_richTextBox.Invoke(new EventHandler(delegate
            {

                for (int i = 0; i < readFileDataLength; i++)
                {
                    UsbExampleReadFile_richTextBox.AppendText(readFileDataBuf[i].ToString() + " "); //将数据转化为10进制
                }
                UsbExampleReadFile_richTextBox.AppendText("\n");
            }));
        }



  //page4
        #region page4
        private void button_openHexFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Only .hex files are listed. The chosen path goes into g_HexPath, which the
                // convert button reads, so typing into tbHexPath changes nothing.
                openFileDialog.Filter = "HEX文件(*.hex) | *.hex";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    
                    g_HexPath = openFileDialog.FileName;
                    tbHexPath.Text = g_HexPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Runs convert, save next to the HEX file, then read back and dump, stopping at
                // the first step that fails.
                if (!ConvertHexFileToBin_ALTEVIO(g_HexPath, ref g_BinDataBuf, ref g_realBinDataLength))
                {
                    MessageBox.Show("ConvertHexFileToBin Fail，check Hex file!");
                    return;
                }
                if (!saveBinFile_ALTEVIO(g_HexPath, g_BinDataBuf, g_realBinDataLength))
                {
                    MessageBox.Show("saveBinFile Fail!");
                    return;
                }

                // The BIN file just written is read back from disk, so the dump shows exactly what
                // was saved. Its length goes into g_realBinDataLength, not readFileDataLength,
                // which the USB reader uses.
                if (!readBinFile_ALTEVIO(g_BinPath, ref g_BinDataBuf, ref g_realBinDataLength))
                {
                    MessageBox.Show("readBinFile Fail!");
                    return;
                }


                MessageBox.Show("convert complete", "Warm prompt!");
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Reads Intel HEX line by line. A record whose first eight digits are 00000001 ends the
        /// read. Records with type 00 at characters 7 to 8 are data, and other types are skipped.
        /// Example: ":0400100001020304E2" has count 4, offset 0x0010 and type 00, so bytes 16 to 19
        /// become 1, 2, 3, 4 and the length is at least 20. The trailing checksum pair is not read.
        /// </summary>
        private Boolean ConvertHexFileToBin_ALTEVIO(string HexFilePath, ref byte[] BinDataBuf, ref int BinDataLength)
        {
            StreamReader sr = new StreamReader(HexFilePath);
            try
            {

                string lineInf = "";
                int lineLength = 0;
                int lineOffset = 0;
                int readAddr = 0;
                int binLength = 0;
                bool eofFlag = false;
                bool firstCharFlag = true;

                // Cleared so gaps between records come out as 0 bytes in the BIN file.
                Array.Clear(BinDataBuf, 0, BinDataBuf.Length);      //clear
                BinDataLength = 0;

                if (HexFilePath == "")
                {
                    MessageBox.Show("please open hex file which you need convert!         ", "Error");
                    return false;
                }

                while ((lineInf = sr.ReadLine()) != null)
                {
                    // A line not starting with ':' ends the loop and is reported after the loop.
                    if (lineInf.Substring(0, 1) == ":")
                    {
                        if (lineInf.Substring(1, 8) == "00000001")
                        {
                            eofFlag = true;
                            break;
                        }
                        else if (lineInf.Substring(7, 2) == "00")
                        {

                            lineLength = int.Parse(lineInf.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                            lineOffset = int.Parse(lineInf.Substring(3, 4), System.Globalization.NumberStyles.HexNumber);


                            for (int i = 0; i < lineLength; i++)
                            {
                                // Data digits start at character 9, two per byte, and land at the
                                // record offset, so records may arrive in any order.
                                BinDataBuf[lineOffset + i] = (byte)int.Parse(lineInf.Substring((i * 2 + 9), 2), System.Globalization.NumberStyles.HexNumber);
                            }

                            // The image length is the highest offset plus count seen, not the sum
                            // of the records.
                            readAddr = lineLength + lineOffset;
                            if (readAddr > binLength)
                            {
                                binLength = readAddr;
                            }
                        }
                    }
                    else
                    {
                        firstCharFlag = false;
                        break;
                    }


                }
                BinDataLength = binLength;
                sr.Close();


                // Checked in this order, so a file with no data is reported as empty before its
                // first-character or end-record faults.
                if (BinDataLength == 0)
                {
                    MessageBox.Show("hex file is null, is bad!");
                    return false;
                }

                if (firstCharFlag == false)
                {
                    MessageBox.Show("hex  line first char is not :  hex file is bad!");
                    return false;
                }

                if (eofFlag == false)
                {
                    MessageBox.Show("hex end line is not :00000001FF  hex file is bad!");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                sr.Close();
                return false;

            }
        }

        /// <summary>
        /// Writes the first BinFileDataLength bytes to the HEX path with its extension changed to
        /// .bin, so app.hex becomes app.bin in the same folder. FileMode.Create replaces an
        /// existing file. It also sets g_BinPath for the read-back.
        /// </summary>
        private bool saveBinFile_ALTEVIO(string writeBinFilePath, byte[] BinFileDataBuf, int BinFileDataLength)
        {
            if (writeBinFilePath == "")    
            {
                return false;
            }
            else
            {
                g_BinPath = System.IO.Path.ChangeExtension(writeBinFilePath, "bin");

                FileStream fs = new FileStream(g_BinPath, FileMode.Create);
                BinaryWriter w = new BinaryWriter(fs);
                w.Write(BinFileDataBuf, 0, BinFileDataLength);
                w.Flush();
                w.Close();
                return true;
            }
        }

        /// <summary>
        /// Reads the whole file and dumps it 16 bytes per line, each line led by its offset in 8
        /// hex digits. A 20-byte file gives "00000000" with 16 bytes, then "00000010" with 4. The
        /// bytes go only to the dump. BinFileDataBuf is cleared but not refilled, and
        /// binFileDataLength becomes the file size.
        /// </summary>
        private Boolean readBinFile_ALTEVIO(string readBinFilePath, ref byte[] BinFileDataBuf, ref int binFileDataLength)
        {
            if (readBinFilePath == "")
            {
                return false;
            }
            else
            {
                Array.Clear(BinFileDataBuf, 0, BinFileDataBuf.Length);
                binFileDataLength = 0;

                FileStream fs = new FileStream(readBinFilePath, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(fs);
                
                binFileDataLength = (int)fs.Length;
                byte[] ReadData = new byte[binFileDataLength];

                // The bar counts bytes and steps once per byte on the UI thread while the dump is
                // built.
                this.pbConvert.Value = 0;
                this.pbConvert.Maximum = binFileDataLength;
                this.richTextBox_binFile.Text = "";

                ReadData = r.ReadBytes(binFileDataLength);

                int lineNumber = 0;
                richTextBox_binFile.AppendText(lineNumber.ToString("X8") + "     ");

                for (int i = 0; i < binFileDataLength; i++)
                {
                    pbConvert.Increment(1);

                    // A new line starts before bytes 16, 32 and so on. The i != 0 test keeps the
                    // first line from starting with an empty line.
                    if ((i % 16 == 0) && (i != 0))
                    {
                        richTextBox_binFile.AppendText("\n");
                        lineNumber += 16;
                        richTextBox_binFile.AppendText(lineNumber.ToString("X8") + "     ");
                    }

                    richTextBox_binFile.AppendText(ReadData[i].ToString("X2") + " "); 
                }

                r.Close();

                return true;
            }
        }

        private void button_openBinFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Picking a BIN file only dumps it. g_BinPath now points to it until the next
                // conversion replaces it.
                openFileDialog.Filter = "BIN文件(*.bin) | *.bin";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    g_BinPath = openFileDialog.FileName;
                    tbBinPath.Text = g_BinPath;

                    if (!readBinFile_ALTEVIO(g_BinPath, ref g_BinDataBuf, ref g_realBinDataLength))
                    {
                        MessageBox.Show("readBinFile Fail!");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion  

   //page5
        #region page5
        private void light_ram_init_altevio()
        {
            // Records the red knob's designer position as value 0. The drag code uses this one
            // origin for all three knobs.
            start_position = lightRed_button.Left;
        }
        private void ligth_RGB_sendData_ALTEVIO()
        {
            // Colour command: report ID 2, byte count 7 for bytes 0 to 6, command 1, then red,
            // green and blue. Byte 6 is 0xAA, which closes every light command here.
            sendReportDataBuf[0] = 2;
            sendReportDataBuf[1] = 7;
            sendReportDataBuf[2] = 1;
            // The colour is read from the text boxes, not from red_value and the others. An empty
            // box counts as 0, as its TextChanged handler and the knob show it.
            sendReportDataBuf[3] = Byte.Parse(lightRedValue_textBox.Text == String.Empty ? "0" : lightRedValue_textBox.Text);
            sendReportDataBuf[4] = Byte.Parse(lightGreenValue_textBox.Text == String.Empty ? "0" : lightGreenValue_textBox.Text);
            sendReportDataBuf[5] = Byte.Parse(lightBlueValue_textBox.Text == String.Empty ? "0" : lightBlueValue_textBox.Text);
            sendReportDataBuf[6] = 0xAA;

            // Only the first seven bytes are written. The rest of the 2048 sent keep what was last
            // put there.
            Set_Report_Start_ALTEVIO();
        }


        /// <summary>
        /// Any button release ends the drag and sends the colour from all three boxes, even if the
        /// knob did not move.
        /// </summary>
        private void lightRed_button_MouseUp(object sender, MouseEventArgs e)
        {
            mouse_down_flag = false;
            ligth_RGB_sendData_ALTEVIO();
        }

        /// <summary>
        /// Remembers where inside the knob the press happened, so the drag keeps that point under
        /// the pointer.
        /// </summary>
        private void lightRed_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //获取坐标
                mouse_down_x = e.X;
                mouse_down_flag = true;
                
            }
        }

        /// <summary>
        /// e.X is relative to the knob, so the new Left is the old Left plus (e.X - grip). Example:
        /// start_position 100, knob at 150, grip 5 and pointer at 15 give 160, value 60. A pointer
        /// far left is clamped to 100 (0), and far right to 355 (255).
        /// </summary>
        private void lightRed_button_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //移动鼠标的同时移动按钮 
                int CurrentPoint = e.X - mouse_down_x + ((Control)sender).Left;
                if (CurrentPoint < start_position)
                    CurrentPoint = start_position;
                else if (CurrentPoint > (start_position + 255))
                    CurrentPoint = (start_position + 255);
                ((Control)sender).Left = CurrentPoint;
                // Written while mouse_down_flag is set, so the TextChanged handler leaves the knob
                // where the drag put it.
                lightRedValue_textBox.Text = (CurrentPoint - start_position).ToString();

            }
        }

        /// <summary>
        /// Typed value for red: empty counts as 0, and a non-number goes to the catch, which clears
        /// the box. Clearing the box runs this handler again with empty text, which puts the knob
        /// back at 0.
        /// </summary>
        private void lightRedValue_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mouse_down_flag == true)
                {

                }
                else
                {

                    int value;
                    if (((Control)sender).Text == String.Empty)
                        value = 0;
                    else
                        value = Int32.Parse(((Control)sender).Text);

                    // Values above 255 or below 0 are reset to 0 before the knob is moved, so the
                    // knob never leaves its 0 to 255 range.
                    if (value > 255 || value < 0)
                    {
                        value = 0;
                        ((Control)sender).Text = string.Empty;
                        MessageBox.Show("输入错误的数据");
                    }
                    // The knob moves to start_position + value, so typing 128 puts it halfway
                    // along its 255-pixel track.
                    lightRed_button.Left = value + start_position;
                    red_value = value;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                red_value = 0;
                ((Control)sender).Text = string.Empty;
                MessageBox.Show("输入错误的数据");
            }
        }

        /// <summary>
        /// Same as the red knob: release ends the drag and sends all three colours.
        /// </summary>
        private void lightGreen_button_MouseUp(object sender, MouseEventArgs e)
        {
            mouse_down_flag = false;
            ligth_RGB_sendData_ALTEVIO();
        }

        /// <summary>
        /// Same grip capture as the red knob. It sets the same shared mouse_down_flag.
        /// </summary>
        private void lightGreen_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //获取坐标
                mouse_down_x = e.X;
                mouse_down_flag = true;
            }
        }

        /// <summary>
        /// Same clamped drag as red, over the shared 0 to 255 range that starts at start_position.
        /// </summary>
        private void lightGreen_button_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //移动鼠标的同时移动按钮 
                int CurrentPoint = e.X - mouse_down_x + ((Control)sender).Left;
                if (CurrentPoint < start_position)
                    CurrentPoint = start_position;
                else if (CurrentPoint > (start_position + 255))
                    CurrentPoint = (start_position + 255);
                ((Control)sender).Left = CurrentPoint;
                lightGreenValue_textBox.Text = (CurrentPoint - start_position).ToString();
            }
        }

        /// <summary>
        /// Same rules as the red box, for green: empty is 0, out of range or not a number clears
        /// the box, then the knob moves.
        /// </summary>
        private void lighytGreenValue_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mouse_down_flag == true)
                {

                }
                else
                {

                    int value;
                    if (((Control)sender).Text == String.Empty)
                        value = 0;
                    else
                        value = Int32.Parse(((Control)sender).Text);

                    if (value > 255 || value < 0)
                    {
                        value = 0;
                        ((Control)sender).Text = string.Empty;
                        MessageBox.Show("输入错误的数据");
                    }
                    lightGreen_button.Left = value + start_position;
                    green_value = value;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                green_value = 0;
                ((Control)sender).Text = string.Empty;
                MessageBox.Show("输入错误的数据");
            }

        }

        /// <summary>
        /// Same as the red knob: release ends the drag and sends the current colour.
        /// </summary>
        private void lightBlue_button_MouseUp(object sender, MouseEventArgs e)
        {
            mouse_down_flag = false;
           ligth_RGB_sendData_ALTEVIO();
        }

        /// <summary>
        /// Same grip capture as the red knob.
        /// </summary>
        private void lightBlue_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //获取坐标
                mouse_down_x = e.X;
                mouse_down_flag = true;
            }
        }

        /// <summary>
        /// Same clamped drag as red, writing the blue value text.
        /// </summary>
        private void lightBlue_button_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //移动鼠标的同时移动按钮 
                int CurrentPoint = e.X - mouse_down_x + ((Control)sender).Left;
                if (CurrentPoint < start_position)
                    CurrentPoint = start_position;
                else if (CurrentPoint > (start_position + 255))
                    CurrentPoint = (start_position + 255);
                ((Control)sender).Left = CurrentPoint;
                lightBlueValue_textBox.Text = (CurrentPoint - start_position).ToString();
            }

        }

        /// <summary>
        /// Same rules as the red box, for blue.
        /// </summary>
        private void lightBlueValue_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (mouse_down_flag == true)
                {

                }
                else
                {

                    int value;
                    if (((Control)sender).Text == String.Empty)
                        value = 0;
                    else
                        value = Int32.Parse(((Control)sender).Text);

                    if (value > 255 || value < 0)
                    {
                        value = 0;
                        ((Control)sender).Text = string.Empty;
                        MessageBox.Show("输入错误的数据");
                    }
                    lightBlue_button.Left = value + start_position;
                    blue_value = value;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                blue_value = 0;
                ((Control)sender).Text = string.Empty;
                MessageBox.Show("输入错误的数据");
            }

        }

        private void ligthBreath_button_Click(object sender, EventArgs e)
        {
            byte ligthBreathSpeed;
            // Speeds 1 to 25 are accepted. A byte cannot be negative, so "<= 0" only rejects 0.
            // Text that is empty, not a number or above 255 does not parse and stays 0.
            Byte.TryParse(lightBreathSpeed_textBox.Text, out ligthBreathSpeed);
            if (ligthBreathSpeed <= 0 || ligthBreathSpeed > 25)
                MessageBox.Show("max speed =25,speed!=0 ");
            else
            {

                // Breath command: ID 2, byte count 5, command 2, speed, then 0xAA.
                sendReportDataBuf[0] = 2;
                sendReportDataBuf[1] = 5;
                sendReportDataBuf[2] = 2;
                sendReportDataBuf[3] = ligthBreathSpeed;
                sendReportDataBuf[4] = 0xAA;
                Set_Report_Start_ALTEVIO();

            }

        }

        private void lightBlink_button_Click(object sender, EventArgs e)
        {
            byte light_blink_speed;
            Byte.TryParse(lightBlinkSpeed_textBox.Text, out light_blink_speed);
            // Each checked colour sets one bit: red 0x40, green 0x20, blue 0x10. Red and blue
            // together give 0x50.
            byte light_blink_mask = 0;
           
            if (redBlink_checkBox.Checked == true)
                light_blink_mask |= 0x40;
            if (greenBlink_checkBox.Checked == true)
                light_blink_mask |= 0x20;
            if (blueBlink_checkBox.Checked == true)
                light_blink_mask |= 0x10;
            
            // Speeds 1 to 60 pass. Empty or unparsable text leaves 0 from TryParse and is
            // rejected.
            if (light_blink_speed <= 0 || light_blink_speed > 60)
                MessageBox.Show("max speed =6 s,speed!=0 ");
            else if (light_blink_mask == 0)
            {
                MessageBox.Show("请至少选择一种颜色灯闪烁 ");
            }
            else
            {
                // Blink command: ID 2, byte count 6, command 3, colour mask, speed, then 0xAA.
                sendReportDataBuf[0] = 2;
                sendReportDataBuf[1] = 6;
                sendReportDataBuf[2] = 3;
                sendReportDataBuf[3] = light_blink_mask;
                sendReportDataBuf[4] = light_blink_speed;
                sendReportDataBuf[5] = 0xAA;

                Set_Report_Start_ALTEVIO();

            }

        }

        #endregion  

    //page6
        #region page6
        public string changeToAsciiUtf8(string source ,string SpaceMark)
        {
            try
            {
                // Encodes as UTF-8. The output keeps a separator after the last byte, so "AB" in
                // comma mode gives "41,42,", and an empty source gives an empty string.
                UTF8Encoding ascii = new UTF8Encoding();
                byte[] encodedBytes = ascii.GetBytes(source);
                string result = string.Empty;

                for (int i = 0; i < encodedBytes.Length; i++)
                {
                        // Each byte takes two digits, so 0x0A becomes "0A" and the hex->string
                        // page can read it back. "A" gives "41," in comma mode, and multi-byte
                        // UTF-8 characters give one entry per byte.
                        result += encodedBytes[i].ToString("X2") + SpaceMark;
                }
                
                return result;
            }
            catch
            {
               
                MessageBox.Show("changeToAscii fail");
                return null;
            }
        }

        private void changAsciiSource_textBox_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the whole output on every change of the source text, using the separator
            // of the checked radio button.
            if (comma_changeToAscii_radioButton.Checked == true)
            {
                changAsciiResult_richTextBox.Text = changeToAsciiUtf8(changAsciiSource_textBox.Text, ",");
            }
            else
            {
                changAsciiResult_richTextBox.Text =changeToAsciiUtf8(changAsciiSource_textBox.Text, " ");
            }
        }

        private void comma_changeToAscii_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both when this button becomes checked and when it becomes unchecked, and
            // formats with commas each time.
            changAsciiResult_richTextBox.Text = changeToAsciiUtf8(changAsciiSource_textBox.Text, ",");
        }

        private void space_changeToAscii_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Like the comma handler, it runs on both checking and unchecking and always formats
            // with spaces.
            changAsciiResult_richTextBox.Text = changeToAsciiUtf8(changAsciiSource_textBox.Text, " ");
        }
        #endregion

    //page7
          #region page7

        public byte[] HexStringToByteArray_math(string s,byte kongGeNumber)
        {
            // Reads pairs of hex digits, skipping kongGeNumber characters after each pair whatever
            // they are. The byte count is (length + 1) / (2 + kongGeNumber). "41,42" with 1 gives
            // 6/3 = 2 bytes, 0x41 and 0x42, and "41,42," also gives 7/3 = 2. With 0, "4142" gives
            // 5/2 = 2.
            try
            {
                byte[] buff = new byte[(s.Length + 1) / (2 + kongGeNumber)];
                for (int i = 0; i < buff.Length; i++)
                {
                    buff[i] = Convert.ToByte(s.Substring(i * (2 + kongGeNumber), 2), 16);
                }
                return buff;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                MessageBox.Show("HexString is wrong");
                return null;
            }


        }

        /// <summary>
        /// new UTF8Encoding() does not throw on invalid sequences. They come back as the U+FFFD
        /// replacement character.
        /// </summary>
        public string get_string_from_utf8_math(byte[] encodedBytes)
        {
            UTF8Encoding utf8 = new UTF8Encoding();
            return utf8.GetString(encodedBytes);
        }

        /// <summary>
        /// Comma and space modes both skip one character per pair, so the separator is not checked.
        /// "None" expects the digits packed. A null from a failed parse makes GetString throw, and
        /// the catch below shows the conversion message.
        /// </summary>
        private void change_changeToString_button_Click(object sender, EventArgs e)
        {

            try
            {
                if (comma_changeToString_radioButton.Checked == true)
                {
                    byte[] buff = HexStringToByteArray_math(source_changeToString_textBox.Text, 1);
                    result_changeToString_richTextBox.Text = get_string_from_utf8_math(buff);

                }
                else if (space_changeToString_radioButton.Checked == true)
                {
                    byte[] buff = HexStringToByteArray_math(source_changeToString_textBox.Text, 1);
                    result_changeToString_richTextBox.Text = get_string_from_utf8_math(buff);
                }
                else
                {
                    byte[] buff = HexStringToByteArray_math(source_changeToString_textBox.Text, 0);
                    result_changeToString_richTextBox.Text = get_string_from_utf8_math(buff);
                }
            }
            catch
            {
                MessageBox.Show("转换失败，输入的数据不正确或者选择的间隔符不对");
            }


        }
          #endregion  

    //page8
        #region page8
        [DllImport("Kernel32.dll")]
        private static extern short QueryPerformanceCounter(ref Int64 x);
        /// <summary>
        /// The performance counter and its frequency give the sub-millisecond timing used by delay.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern short QueryPerformanceFrequency(ref Int64 x);


        /// <summary>
        /// Busy-waits on the performance counter. The tick target is ms × frequency / 1000, so 10
        /// ms at 10,000,000 Hz is 100,000 ticks. The thread stays busy instead of sleeping for the
        /// whole interval.
        /// </summary>
        public void delay(Int64 delay_MS)
        {
            Int64 time = 0, time_start = 0, count = 0, F = 0;

            QueryPerformanceFrequency(ref F);
            Int64 delayTicks = delay_MS * F / 1000;
            QueryPerformanceCounter(ref time_start);
            while (count < delayTicks)
            {
                QueryPerformanceCounter(ref time);
                count = time - time_start;
            }
        }

        public byte[] HexStringToByteArray_UART_ALTEVIO(string s, byte kongGeNumber)
        {
            try
            {
                // Spaces are removed first, so "41 42  43" becomes "414243" and gives three bytes.
                // With kongGeNumber 0, every other character must be a hex digit.
                s = s.Replace(" ", "");
                // With an odd digit count after the spaces are removed, "41424" gives (5+1)/2 = 3
                // bytes, and the last Substring needs 2 characters from index 4 where only 1 is
                // left. It throws, and the catch stops auto-send.
                byte[] buff = new byte[(s.Length + 1) / (2 + kongGeNumber)];
                for (int i = 0; i < buff.Length; i++)
                {
                    buff[i] = Convert.ToByte(s.Substring(i * (2 + kongGeNumber), 2), 16);
                }
                return buff;
            }
            catch (Exception ex)
            {
                // A parse failure also unchecks auto-send, so a bad hex text does not raise a new
                // error each round.
                StopAutoSend_altevio();
                debug_output(ex.Message, "HexStringToByteArray_UART_ALTEVIO");
                return null;
            }
        }

        private bool BindPort_altevio()
        {
            try
            {
                //添加串口
                // The list is read again on every click on it. The chosen port stays chosen while
                // it is still listed, and the other settings keep what the user chose.
                string portName = uartPortName_comboBox.Text;
                this.uartPortName_comboBox.Items.Clear();
                foreach (string n in System.IO.Ports.SerialPort.GetPortNames())
                {
                    uartPortName_comboBox.Items.Add(n);
                }
                // IndexOf gives -1 when the earlier port is gone or none was chosen, and Math.Max
                // turns that into the first port. With no ports at all, index 0 throws, and the
                // catch reports it.
                uartPortName_comboBox.SelectedIndex = Math.Max(0, uartPortName_comboBox.Items.IndexOf(portName));
                // A baud rate that is already chosen means the defaults were set before, so they
                // are left alone.
                if (uartBaudRate_comboBox.SelectedIndex >= 0)
                    return true;

                //从小到大
                uartBaudRate_comboBox.SelectedIndex = 8;

                //从小到大
                uartDataBits_comboBox.SelectedIndex = 3;

                // Defaults are indexes into the resource item lists. Setting parity and stop bits
                // here also runs their SelectedIndexChanged handlers, which apply them to the
                // port.
                uartParity_comboBox.SelectedIndex = 0;
                uartStopBits_comboBox.SelectedIndex = 0;
                return true;
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "BindPort_altevio");
                MessageBox.Show(ex.Message);
                return false;
            }

        }

        private bool StopAutoSend_altevio()
        {
            try
            {
                // Unchecking the box runs its CheckedChanged handler, which clears the flag again.
                // The loop ends after its current delay.
                autoSend_uart_start_flag = false;
                autoSend_uart_checkBox.Checked = false;
                return true;
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "StopAutoSend_altevio");
                return false;
            }

        }

        private bool OpenPort_altevio()
        {
            try
            {
                // The one-second timeouts make a stalled Write throw instead of blocking the UI.
                altevio.uart.WriteTimeout = 1000;
                altevio.uart.ReadTimeout = 1000;
                altevio.uart.NewLine = "\r\n";
                // The receive handler is added on each open and removed in ClosePort_altevio.
                altevio.uart.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(uart_DataReceived);
                // Name, baud rate and data bits come from the boxes here. Parity and stop bits
                // were already applied by their combo box handlers.
                altevio.uart.PortName = uartPortName_comboBox.Text;
                altevio.uart.BaudRate = Convert.ToInt32(uartBaudRate_comboBox.Text);
                altevio.uart.DataBits = Convert.ToInt32(uartDataBits_comboBox.Text);
                altevio.uart.Open();

                return true;


            }
            catch (Exception ex)
            {
                MessageBox.Show("串口参数设置错误,也有可能您的操作系统不支持此参数");
                debug_output(ex.Message, "OpenPort_altevio");
                return false;
            }
        }

        private bool ClosePort_altevio()
        {
            try
            {
                // Unsubscribing first stops new receives. The DoEvents loop then keeps the UI
                // thread pumping so a running receive can finish its Invoke and clear IsReceving
                // before Close.
                altevio.uart.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(uart_DataReceived);
                while (IsReceving)
                {
                    Application.DoEvents();
                }
                altevio.uart.Close();
                return true;
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "ClosePort_altevio");
                return false;
            }
        }

        private bool uart_sendPacket_altevio()
        {
            try
            {
                if (altevio.uart.IsOpen)
                {
                    // Hex mode sends the parsed bytes and counts bytes. Text mode writes the
                    // string with the port's encoding and counts characters.
                    string BufferString = sendSource_uart_richTextBox.Text;
                    if (hexSend_uart_checkBox.Checked)
                    {
                        byte[] buffer = HexStringToByteArray_UART_ALTEVIO(BufferString, 0);
                        // A failed parse has already shown its message and returns null.
                        if (buffer == null) return false;
                        altevio.uart.Write(buffer, 0, buffer.Length);
                        send_count += (UInt64)buffer.Length;
                    }
                    else
                    {
                        altevio.uart.Write(BufferString);
                        send_count += (UInt64)BufferString.Length;
                    }
                    // The counter caption is updated after each successful write, including sends
                    // from auto-send.
                    sendCount_uart_groupBox.Text = "发送字节数=" + send_count;
                }
                else
                {
                    // A closed port also clears IsReceving before the message.
                    IsReceving = false;
                    MessageBox.Show("串口未打开");
                    return false;
                }
                return true;

            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "uart_sendPacket_altevio");
                return false;
            }
            
        }

        private void uart_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // IsReceving marks that a receive handler is running. ClosePort_altevio spins on
                // it so the port is not closed while Read or the UI update below is in progress.
                IsReceving = true;
                // Takes every byte waiting at this moment, so one event may carry several device
                // writes or only part of one.
                int Len = altevio.uart.BytesToRead;
                if (Len < 1)
                {
                    IsReceving = false;
                    return;
                }
                byte[] data = new byte[Len];
                altevio.uart.Read(data, 0, Len);
                rx_count += (UInt64)Len;
                // Display work moves to the UI thread. Hex mode shows "0D 0A ". Text mode turns
                // each byte into the char with that code, so multi-byte text shows one byte at a
                // time.
                RxCount_uart_groupBox.Invoke(new EventHandler(delegate
                {
                    DoingStr = true;
                    for (int i = 0; i < Len; i++)
                    {
                        if (hexDisplay_uart_checkBox.Checked) RxResult_uart_richTextBox.AppendText(data[i].ToString("X2") + " ");
                        else RxResult_uart_richTextBox.AppendText(Convert.ToChar(data[i]).ToString());
                    }
                    RxCount_uart_groupBox.Text = "接收字节数=" + rx_count;
                    // Keeps the newest data in view.
                    RxResult_uart_richTextBox.ScrollToCaret();

                    //曲线
                    curveUart_altevio.uart_readbuf(data, Len);

                    DoingStr = false;
                }));

                while (DoingStr || DoingHex)
                {
                    Application.DoEvents();
                }

                IsReceving = false;
            }
            catch (Exception ex)
            {
                // Cleared on a failed receive too, or closing the port would wait forever.
                IsReceving = false;
                debug_output(ex.Message, "uart_DataReceived");
            }

        }

        /// <summary>
        /// The button caption holds the state. Opening disables every setting box and the DTR and
        /// RTS checkboxes until the port is closed again.
        /// </summary>
        private void openCloseUart_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (openCloseUart_button.Text == "打开串口")
                {
                    if (!OpenPort_altevio())
                    {
                        MessageBox.Show("尝试打开串口失败！");
                        return;
                    }
                    else
                    {
                        openCloseUart_button.Text = "关闭串口";
                        openCloseUart_button.BackColor = Color.Green;
                        openClose_uart_pictureBox.BackColor = Color.Green;

                        uartPortName_comboBox.Enabled = false;
                        uartBaudRate_comboBox.Enabled = false;
                        uartDataBits_comboBox.Enabled = false;
                        uartParity_comboBox.Enabled = false;
                        uartStopBits_comboBox.Enabled = false;
                        dtr_uart_checkBox.Enabled = false;
                        rts_uart_checkBox.Enabled = false;

                    }
                }
                else
                {
                    // Auto-send is asked to stop before the port closes. A failure at either step
                    // leaves the caption and controls showing the port as open.
                    if (!StopAutoSend_altevio())
                    {
                        MessageBox.Show("尝试停止自动发送失败！");
                        return;
                    }

                    if (!ClosePort_altevio())
                    {
                        MessageBox.Show("尝试停止串口发送失败！");
                        return;
                    }

                    openCloseUart_button.Text = "打开串口";
                    openCloseUart_button.BackColor = Color.Red;
                    openClose_uart_pictureBox.BackColor = Color.Red;

                    uartPortName_comboBox.Enabled = true;
                    uartBaudRate_comboBox.Enabled = true;
                    uartDataBits_comboBox.Enabled = true;
                    uartParity_comboBox.Enabled = true;
                    uartStopBits_comboBox.Enabled = true;
                    dtr_uart_checkBox.Enabled = true;
                    rts_uart_checkBox.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "openCloseUart_button_Click");
            }

        }

        private void uartPort_comboBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Refreshes the port list each time the box is pressed, just before its drop-down
                // opens.
                if (!BindPort_altevio())
                {
                    MessageBox.Show("加载串口失败！");
                    return;
                }
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "uartPort_comboBox_MouseDown");
            }
        }

        private void send_uart_button_Click(object sender, EventArgs e)
        {
            try
            {
                // A failure has already shown its own message, and this one follows it.
                if (!uart_sendPacket_altevio())
                {
                    MessageBox.Show("发送数据失败！");
                    return;
                }
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "send_uart_button_Click");
            }


        }

        /// <summary>
        /// Auto-send loop on DelayThread: wait the interval, then send once on the UI thread, until
        /// the flag drops or a newer thread takes over.
        /// </summary>
        public void Timer_irq_ALTEVIO()
        {
            try
            {

                autoSend_uart_thread_isRunning = true;
                // The loop checks the flag only between delays. After the box is unchecked, one
                // more send can still happen after the current delay. A thread that is no longer
                // DelayThread, because the box was checked again, ends there too.
                while (autoSend_uart_start_flag && DelayThread == System.Threading.Thread.CurrentThread)
                {
                    // The interval is read again every round, so editing the box changes the
                    // period at once. Text that is not a number throws, and the catch unchecks
                    // auto-send.
                    delay(int.Parse(autoSendInterval_uart_textBox.Text));

                    // The send runs on the UI thread through Invoke, because
                    // uart_sendPacket_altevio reads and writes form controls. Invoke waits for
                    // it, so sends never overlap.
                    RxCount_uart_groupBox.Invoke(new EventHandler(delegate
                    {
                        if (!uart_sendPacket_altevio())
                        {
                            MessageBox.Show("发送数据失败！");
                        }
                    }));
                }
                autoSend_uart_thread_isRunning = false;
            }
            catch (Exception ex)
            {
                StopAutoSend_altevio();
                debug_output(ex.Message, "Timer_irq_ALTEVIO");
            }

        }


        private void autoSend_uart_checkBox_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // Checking with the port closed unchecks the box again, which runs this handler
                // once more in the else branch.
                if (autoSend_uart_checkBox.Checked)
                {
                    if (!altevio.uart.IsOpen)
                    {
                        MessageBox.Show("串口未打开");
                        autoSend_uart_checkBox.Checked = false;
                        return;
                    }
                    autoSend_uart_start_flag = true;
                    // Each check starts a fresh background thread. An older loop sees it is no
                    // longer DelayThread and ends after its delay.
                    DelayThread = new System.Threading.Thread(new System.Threading.ThreadStart(Timer_irq_ALTEVIO));
                    DelayThread.IsBackground = true;
                    DelayThread.Start();
                }
                else
                {
                    autoSend_uart_start_flag = false;
                }

            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "autoSend_uart_checkBox_CheckedChanged");
            }
          
        }

        private void dtr_uart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Set on the port object whether it is open or not. A closed port applies the
                // value when it opens.
                altevio.uart.DtrEnable = dtr_uart_checkBox.Checked;

            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "dtr_uart_checkBox_CheckedChanged");
            }
        }

        private void rts_uart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as DTR: the setting is kept on the port object and takes effect when it
                // opens.
                altevio.uart.RtsEnable = rts_uart_checkBox.Checked;
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "rts_uart_checkBox_CheckedChanged");
            }
        }

        private void clearCount_uart_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets both counters and captions and clears the receive area. The send text
                // stays.
                send_count = 0;
                rx_count = 0;
                RxCount_uart_groupBox.Text = "接收字节数=0";
                sendCount_uart_groupBox.Text = "发送字节数=0";
                RxResult_uart_richTextBox.Text = "";
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "clearCount_uart_button_Click");
            }
        }

        private void uartParity_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Maps the item text to a Parity value. Unknown text or an empty selection gives
                // None.
                switch (uartParity_comboBox.Text)
                {
                    case "Even": altevio.uart.Parity = System.IO.Ports.Parity.Even; break;
                    case "Mark": altevio.uart.Parity = System.IO.Ports.Parity.Mark; break;
                    case "None": altevio.uart.Parity = System.IO.Ports.Parity.None; break;
                    case "Odd": altevio.uart.Parity = System.IO.Ports.Parity.Odd; break;
                    case "Space": altevio.uart.Parity = System.IO.Ports.Parity.Space; break;
                    default: altevio.uart.Parity = System.IO.Ports.Parity.None; break;
                }
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "uartParity_comboBox_SelectedIndexChanged");
            }
        }

        private void uartStopBits_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Maps the item text to a StopBits value. SerialPort rejects StopBits.None, so
                // that choice lands in the catch.
                switch (uartStopBits_comboBox.Text)
                {
                    case "One": altevio.uart.StopBits = System.IO.Ports.StopBits.One; break;
                    case "OnePointFive": altevio.uart.StopBits = System.IO.Ports.StopBits.OnePointFive; break;
                    case "Two": altevio.uart.StopBits = System.IO.Ports.StopBits.Two; break;
                    case "None": altevio.uart.StopBits = System.IO.Ports.StopBits.None; break;
                    default: altevio.uart.StopBits = System.IO.Ports.StopBits.One; break;
                }
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "uartStopBits_comboBox_SelectedIndexChanged");
            }
        }

        private void MutiSend_uart_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops auto-send, then shows the one multi-send window created with the form.
                // Hide then Show brings it back if it is already open.
                StopAutoSend_altevio();
                MultiUart_altevio.Hide();
                MultiUart_altevio.Show();

            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "MutiSend_uart_button_Click");
            }
        }

        private void displayCurve_uart_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the curve window that already receives every chunk from uart_DataReceived.
                curveUart_altevio.Hide();
                curveUart_altevio.Show();

            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "MutiSend_uart_button_Click");
            }
        }
        private void UART_Exit_ALTEVIO()
        {
            try
            {
                // The send thread is aborted first, then the box is unchecked, so no further send
                // runs while the form closes.
                if (DelayThread != null)
                {
                    DelayThread.Abort();
                }
                StopAutoSend_altevio();
            }
            catch (Exception ex)
            {
                debug_output(ex.Message, "UART_Exit_ALTEVIO");
            }
        }

        private void help_uart_button_Click(object sender, EventArgs e)
        {
            // Replaces the whole log with the help text. Earlier log lines are lost.
            richTextBoxPrintCtrl_log.Text = "串口调试工具特点：\r\n" +
"\r\n" +
"(1)自动捕捉串口的热插拔，而其他软件当有新的串口插拔时候，捕捉的时候，必须先关掉再打开，或者只能捕捉到插入或没办法捕捉到拔掉\r\n" +
"\r\n" +
"(2)定时100ms以下发送的时候，定时也是非常准的，当然这个和电脑有关，因为调用的是微妙级的系统时钟，而其他软件定时100ms以下定时不准\r\n" +
"\r\n" +
"(3)接收区域统计的字节数为UINT64,即可以统计四十多亿个字符，足够用户保存，而其他的软件接收和发送的字节数为uint32，或者到达一定数目就清空了\r\n" +
"\r\n" +
"(4)可以保存为接收的数据为txt文档\r\n" +
"\r\n" +
"(5)有升级功能，用户可以免费获得升级\r\n" +
"\r\n" +
"(6)兼容win10，如停止位为1.5bit的时候，出错的情况等\r\n" +
"\r\n" +
"(7)在定时的发送的时候，随时改变定时间隔并立马，无需先关定时，再设置，再开定时\r\n" +
"\r\n" +
"(8)用户在串口通讯的时候，硬件突然坏了或者拔掉了，也不会死机，而其他软件可能会死机\r\n" +
"\r\n" +
"(9)做了各种用户误操作防呆，防死机的机制，用户如果出现误操作会引起死机，程序呆死，告知我，将进行改进。您将第一个获得升级解决bug的版本，我将不胜感激！\r\n" +
"\r\n" +
"(10)发送区域可以自动识别空格，进发送十六进制的时候，为了您的方便数据之间可以添加任意空格！\r\n" +
"\r\n" +
"(11)支持强大的曲线显示窗口发送数据，曲线显示样式（如曲线，点，矩形图标等十几种）用户可以随意更改（此功能需要关注公众账号私聊定制），并且解析传感器数据（如温度，陀螺仪，G_Sensor等)！\r\n" +
"\r\n" +
"";
        }
        #endregion

        private void 版本说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the version notes window as a modal dialog.
            版本说明 myAbout = new 版本说明();
            myAbout.ShowDialog();
        }





    }
}
