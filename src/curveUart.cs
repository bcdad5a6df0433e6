using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class curveUart : Form
    {
        /// <summary>
        /// Received byte values, oldest first. Only as many as the width holds are kept, one per
        /// pixel, so the newest stands at the right edge.
        /// </summary>
        private List<byte> points = new List<byte>();

        public curveUart()
        {
            InitializeComponent();
            this.ResizeRedraw = true;
        }
        private void curveUart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window, as Muti_uart does, so the curve button can show it
            // again with the points kept.
            e.Cancel = true;
            this.Hide();
        }
        public void uart_readbuf(byte[] data, int len)
        {
            for (int i = 0; i < len; i++)
            {
                points.Add(data[i]);
            }
            if (points.Count > ClientSize.Width)
            {
                points.RemoveRange(0, points.Count - ClientSize.Width);
            }
            this.Invalidate();
        }
        private void curveUart_Paint(object sender, PaintEventArgs e)
        {
            // Byte value 0 is the bottom line and 255 the top line of the client area.
            int h = ClientSize.Height - 1;
            int x0 = ClientSize.Width - points.Count;
            for (int i = 1; i < points.Count; i++)
            {
                e.Graphics.DrawLine(Pens.Blue, x0 + i - 1, h - points[i - 1] * h / 255, x0 + i, h - points[i] * h / 255);
            }
        }
    }
}
