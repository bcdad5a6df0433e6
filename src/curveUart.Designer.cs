namespace WindowsFormsApplication1
{
    partial class curveUart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // curveUart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.DoubleBuffered = true;
            this.Name = "curveUart";
            this.Text = "曲线显示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.curveUart_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.curveUart_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
