/*
 * Builds a form of 20 send rows at load time, each with an enable box, a text box, a numbered send
 * button and a hex box, and sends a row's text through altevio.uart's Write either on a button
 * click or one enabled row per timer tick. All sending goes through send_button_Click, which picks
 * the row by comparing the sender with the button array and converts hex text to bytes first when
 * the row's hex box is checked. auto_send_count carries the next row to try between ticks. Any
 * failure calls StopAutoSend_altevio, which ends the cycle and re-enables the buttons and text
 * boxes, and debug_output then shows a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Muti_uart : Form
    {
        /// <summary>
        /// Row count shared by every array and loop. It is a byte, so the byte loop counters can
        /// count up to it.
        /// </summary>
        private const byte muti_count = 20;
        /// <summary>
        /// Next row the timer tick starts scanning from, always kept in 0..muti_count-1. It is
        /// reset to 0 each time auto-send is switched on.
        /// </summary>
        private byte auto_send_count = 0;
        
        /// <summary>
        /// All four arrays are indexed by row, 0..muti_count-1.
        /// </summary>
        private System.Windows.Forms.CheckBox[] enable_cbox = new System.Windows.Forms.CheckBox[muti_count];
        private System.Windows.Forms.CheckBox[] hex_cbox = new System.Windows.Forms.CheckBox[muti_count];
        private System.Windows.Forms.TextBox[] send_tbox = new System.Windows.Forms.TextBox[muti_count];
        private System.Windows.Forms.Button[] send_button = new System.Windows.Forms.Button[muti_count];

        public Muti_uart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closing is cancelled and the form is only hidden, so the same instance, its rows and
        /// their text survive to be shown again. Hiding does not stop the timer, so an active cycle
        /// keeps sending.
        /// </summary>
        private void Muti_uart_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// Shows a message box naming the failing method and the exception message. It only reports
        /// and does not stop anything by itself.
        /// </summary>
        private void debug_output(string failReason, string function_name)
        {
            MessageBox.Show("可能参数设置设置错误或者误操作，在调用如下函数出错:\r\n" + function_name + "\r\n失败原因如下:\r\n" + failReason, "多条发送失败");
        }
        private void Muti_uart_Load(object sender, EventArgs e)
        {
            try
            {
                // Rows line up under the enable column label. Row i sits at y = 80 + 25·i, so row
                // 0 is at 80 and row 19 at 555, inside the 584-pixel client height.
                int left_temp = enable_uart_label.Left + 5;
                for (byte i = 0; i < muti_count; i++)
                {
                    enable_cbox[i] = new System.Windows.Forms.CheckBox();
                    enable_cbox[i].Location = new System.Drawing.Point(left_temp, 80 + i * 25);
                    enable_cbox[i].Size = new System.Drawing.Size(15, 21);
                    // Rows start enabled, so a fresh auto-send cycles through all 20.
                    enable_cbox[i].Checked = true;
                    Controls.Add(enable_cbox[i]);

                    send_tbox[i] = new System.Windows.Forms.TextBox();
                    send_tbox[i].Location = new System.Drawing.Point(left_temp + 15, 80 + i * 25);
                    send_tbox[i].Size = new System.Drawing.Size(300, 21);
                    // The text box is anchored left and right so it stretches with the form. The
                    // button and hex box are anchored right so they stay at the edge.
                    send_tbox[i].Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                    Controls.Add(send_tbox[i]);

                    send_button[i] = new System.Windows.Forms.Button();
                    send_button[i].Location = new System.Drawing.Point(left_temp + 315, 80 + i * 25);
                    send_button[i].Size = new System.Drawing.Size(30, 21);
                    send_button[i].Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                    Controls.Add(send_button[i]);
                    send_button[i].Text = (i+1).ToString();
                    // Every button shares one handler. The timer reuses it by passing the row's
                    // button as sender.
                    send_button[i].Click += new System.EventHandler(send_button_Click);

                    hex_cbox[i] = new System.Windows.Forms.CheckBox();
                    hex_cbox[i].Location = new System.Drawing.Point(left_temp + 350, 80 + i * 25);
                    hex_cbox[i].Size = new System.Drawing.Size(15, 21);
                    hex_cbox[i].Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
                    Controls.Add(hex_cbox[i]);

                }
            }
            catch (Exception Err)
            {
                debug_output(Err.Message, "Muti_uart_Load");
            }
        }
        /// <summary>
        /// Setting autoSend_uart_checkBox.Checked to false raises its CheckedChanged, which calls
        /// this method again. The second call only repeats the same assignments. It returns false
        /// only if a step throws, for example when the row controls were never created.
        /// </summary>
        private bool StopAutoSend_altevio() 
        {
            try
            {
                autoSend_uart_timer.Stop();
                autoSend_uart_timer.Enabled = false;
                autoSend_uart_checkBox.Checked = false;
                for (byte i = 0; i < muti_count; i++)
                {
                    send_button[i].Enabled = true;
                    send_tbox[i].Enabled = true;
                }
                return (true);
            }
            catch (Exception error)
            {
                debug_output(error.Message, "StopAutoSend_altevio");
                return (false);
            }
        }
        /// <summary>
        /// Returns false after stopping auto-send and showing the error, so callers only need to
        /// check the result.
        /// </summary>
        private bool uart_sendPacket_altevio(string str)
        {
            try
            {
                altevio.uart.Write(str);
                return (true);
            }
            catch (Exception error)
            {
                StopAutoSend_altevio();
                debug_output(error.Message, "uart_sendPacket_altevio");
                return (false);
            }
        }
        private bool uart_sendPacket_altevio(byte[] data)
        {
            try
            {
                altevio.uart.Write(data, 0, data.Length);
                return (true);
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "uart_sendPacket_altevio");
                return (false);
            }
        }
        /// <summary>
        /// Strips spaces and reads each pair of characters as one hex byte. For "0A 1B" with
        /// kongGeNumber 0: "0A1B", length 4, (4+1)/2 = 2 bytes, {0x0A, 0x1B}. Empty text gives a
        /// zero-length array. An odd count such as "0A1" makes the last Substring run past the end,
        /// and a non-hex character makes Convert.ToByte throw. Both return null after stopping
        /// auto-send.
        /// </summary>
        public byte[] HexStringToByteArray_altevio(String s, byte kongGeNumber)
        {
            try
            {
                s = s.Replace(" ", "");
                Byte[] buffer = new byte[(s.Length + 1) / (2 + kongGeNumber)];
                for (int i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = Convert.ToByte(s.Substring(i * (2 + kongGeNumber), 2), 16);
                }
                return (buffer);
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "HexStringToByteArray_altevio");
                return (null);
            }
        }
        private void send_button_Click(object sender, EventArgs e)
        {
            try
            {
                for (Byte i = 0; i < muti_count; i++)
                {
                    // The row is found by reference equality, so a sender that is not one of the
                    // row buttons sends nothing.
                    if (sender == send_button[i])
                    {
                        if (hex_cbox[i].Checked)
                        {
                            byte[] sendData_temp = HexStringToByteArray_altevio(send_tbox[i].Text, 0);
                            // A failed parse returns null after it has stopped auto-send and
                            // shown its message, so nothing is sent.
                            if (sendData_temp == null || !uart_sendPacket_altevio(sendData_temp))
                            {
                                StopAutoSend_altevio();
                                return;
                            }
                        }
                        else
                        {
                            if (!uart_sendPacket_altevio(send_tbox[i].Text))
                            {
                                StopAutoSend_altevio();
                                return;
                            }
                        }
                        // Only one row matches a button, so the scan ends after the send.
                        break;
                    }
                }
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "send_button_Click");
            }
        }
        private void autoSend_uart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (autoSend_uart_checkBox.Checked == true)
                {
                    // Manual send buttons are locked while cycling. StopAutoSend_altevio
                    // re-enables them together with the text boxes.
                    for (byte i = 0; i < muti_count; i++)
                    {
                        send_button[i].Enabled = false;
                    }
                    auto_send_count = 0;
                    // Non-numeric text makes int.Parse throw, and 0 makes Interval throw. The catch
                    // then stops auto-send and shows a message.
                    autoSend_uart_timer.Interval = int.Parse(autoSendInterval_uart_textBox.Text);
                    // Each tick then sends one enabled row, starting from row 0 because of the
                    // reset above.
                    autoSend_uart_timer.Enabled = true;
                    autoSend_uart_timer.Start();
                }
                else
                {
                    StopAutoSend_altevio();
                }
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "autoSend_uart_checkBox_CheckedChanged");
            }
        }
        /// <summary>
        /// Sends the first enabled row at or after auto_send_count and moves the pointer one row
        /// past it, wrapping from 19 to 0. Example: only rows 3 and 7 enabled and the pointer at 8:
        /// the first pass finds nothing, i reaches 20, the wrap pass sends row 3, and the pointer
        /// becomes 4. With no row enabled nothing is sent and the pointer goes to 0.
        /// </summary>
        private void autoSend_uart_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // i is declared outside the loop so that after a break it holds the sent row. It
                // equals muti_count only when the scan found nothing.
                byte i = auto_send_count;
                for (; i < muti_count; i++)
                {
                    if (enable_cbox[i].Checked == true)
                    {
                        for (byte j = 0; j < muti_count; j++)
                        {
                            // Only the row being sent keeps its text box disabled, which marks it
                            // as the current row. It is marked before the send, so a failed send
                            // that stops auto-send leaves every box enabled. The wrap-around pass
                            // leaves the text boxes unchanged.
                            send_tbox[j].Enabled = true;
                        }
                        send_tbox[i].Enabled = false;
                        send_button_Click(send_button[i], null);
                        // The byte cast is safe, since i + 1 is at most muti_count.
                        auto_send_count = (byte)(i + 1);
                        if (auto_send_count >= muti_count)
                        {
                            auto_send_count = 0;
                        }
                        break;
                    }
                }

                // Nothing was enabled from the pointer to the end, so the scan restarts from row
                // 0.
                if (i == muti_count)
                {
                    auto_send_count = 0;
                    for (i = auto_send_count; i < muti_count; i++)
                    {
                        if (enable_cbox[i].Checked == true)
                        {
                            send_button_Click(send_button[i], null);
                            auto_send_count = (byte)(i + 1);
                            if (auto_send_count >= muti_count)
                            {
                                auto_send_count = 0;
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "autoSend_uart_timer_Tick");
            }
        }
        private void autoSendInterval_uart_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs on every edit, not only while auto-send is on. Clearing the box or
                // typing a non-number makes the parse throw, which stops a running cycle and shows
                // a message.
                autoSend_uart_timer.Interval = int.Parse(autoSendInterval_uart_textBox.Text);
            }
            catch (Exception Err)
            {
                StopAutoSend_altevio();
                debug_output(Err.Message, "autoSendInterval_uart_textBox_TextChanged");
            }
        }
        /// <summary>
        /// Copies the master box onto every row's enable box. The next tick picks up the change.
        /// </summary>
        private void allEnable_uart_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            for (byte i = 0; i < muti_count; i++)
            {
                enable_cbox[i].Checked = allEnable_uart_checkBox.Checked;
            }
        }
    }
}
