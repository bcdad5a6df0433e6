namespace WindowsFormsApplication1
{
    partial class Muti_uart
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
            this.components = new System.ComponentModel.Container();
            this.autoSend_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.autoSendInterval_uart_textBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.enable_uart_label = new System.Windows.Forms.Label();
            this.hex_uart_label = new System.Windows.Forms.Label();
            this.sendString_uart_label = new System.Windows.Forms.Label();
            this.sendButton_uart_label = new System.Windows.Forms.Label();
            this.autoSend_uart_timer = new System.Windows.Forms.Timer(this.components);
            this.allEnable_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // autoSend_uart_checkBox
            // 
            this.autoSend_uart_checkBox.AutoSize = true;
            this.autoSend_uart_checkBox.Location = new System.Drawing.Point(12, 21);
            this.autoSend_uart_checkBox.Name = "autoSend_uart_checkBox";
            this.autoSend_uart_checkBox.Size = new System.Drawing.Size(96, 16);
            this.autoSend_uart_checkBox.TabIndex = 0;
            this.autoSend_uart_checkBox.Text = "自动循环发送";
            this.autoSend_uart_checkBox.UseVisualStyleBackColor = true;
            this.autoSend_uart_checkBox.CheckedChanged += new System.EventHandler(this.autoSend_uart_checkBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "间隔";
            // 
            // autoSendInterval_uart_textBox
            // 
            this.autoSendInterval_uart_textBox.Location = new System.Drawing.Point(149, 19);
            this.autoSendInterval_uart_textBox.Name = "autoSendInterval_uart_textBox";
            this.autoSendInterval_uart_textBox.Size = new System.Drawing.Size(94, 21);
            this.autoSendInterval_uart_textBox.TabIndex = 2;
            this.autoSendInterval_uart_textBox.Text = "1000";
            this.autoSendInterval_uart_textBox.TextChanged += new System.EventHandler(this.autoSendInterval_uart_textBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(249, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ms";
            // 
            // enable_uart_label
            // 
            this.enable_uart_label.AutoSize = true;
            this.enable_uart_label.Location = new System.Drawing.Point(-1, 60);
            this.enable_uart_label.Name = "enable_uart_label";
            this.enable_uart_label.Size = new System.Drawing.Size(53, 12);
            this.enable_uart_label.TabIndex = 4;
            this.enable_uart_label.Text = "循环使能";
            // 
            // hex_uart_label
            // 
            this.hex_uart_label.AutoSize = true;
            this.hex_uart_label.Location = new System.Drawing.Point(364, 60);
            this.hex_uart_label.Name = "hex_uart_label";
            this.hex_uart_label.Size = new System.Drawing.Size(23, 12);
            this.hex_uart_label.TabIndex = 5;
            this.hex_uart_label.Text = "Hex";
            // 
            // sendString_uart_label
            // 
            this.sendString_uart_label.AutoSize = true;
            this.sendString_uart_label.Location = new System.Drawing.Point(82, 60);
            this.sendString_uart_label.Name = "sendString_uart_label";
            this.sendString_uart_label.Size = new System.Drawing.Size(41, 12);
            this.sendString_uart_label.TabIndex = 6;
            this.sendString_uart_label.Text = "字符串";
            // 
            // sendButton_uart_label
            // 
            this.sendButton_uart_label.AutoSize = true;
            this.sendButton_uart_label.Location = new System.Drawing.Point(305, 60);
            this.sendButton_uart_label.Name = "sendButton_uart_label";
            this.sendButton_uart_label.Size = new System.Drawing.Size(53, 12);
            this.sendButton_uart_label.TabIndex = 7;
            this.sendButton_uart_label.Text = "独立发送";
            // 
            // autoSend_uart_timer
            // 
            this.autoSend_uart_timer.Tick += new System.EventHandler(this.autoSend_uart_timer_Tick);
            // 
            // allEnable_uart_checkBox
            // 
            this.allEnable_uart_checkBox.AutoSize = true;
            this.allEnable_uart_checkBox.Location = new System.Drawing.Point(12, 41);
            this.allEnable_uart_checkBox.Name = "allEnable_uart_checkBox";
            this.allEnable_uart_checkBox.Size = new System.Drawing.Size(96, 16);
            this.allEnable_uart_checkBox.TabIndex = 8;
            this.allEnable_uart_checkBox.Text = "全选循环使能";
            this.allEnable_uart_checkBox.UseVisualStyleBackColor = true;
            this.allEnable_uart_checkBox.CheckedChanged += new System.EventHandler(this.allEnable_uart_checkBox_CheckedChanged);
            // 
            // Muti_uart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(389, 584);
            this.Controls.Add(this.allEnable_uart_checkBox);
            this.Controls.Add(this.sendButton_uart_label);
            this.Controls.Add(this.sendString_uart_label);
            this.Controls.Add(this.hex_uart_label);
            this.Controls.Add(this.enable_uart_label);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.autoSendInterval_uart_textBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.autoSend_uart_checkBox);
            this.MaximizeBox = false;
            this.Name = "Muti_uart";
            this.Text = "多条发送";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Muti_uart_FormClosing);
            this.Load += new System.EventHandler(this.Muti_uart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox autoSend_uart_checkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox autoSendInterval_uart_textBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label enable_uart_label;
        private System.Windows.Forms.Label hex_uart_label;
        private System.Windows.Forms.Label sendString_uart_label;
        private System.Windows.Forms.Label sendButton_uart_label;
        private System.Windows.Forms.Timer autoSend_uart_timer;
        private System.Windows.Forms.CheckBox allEnable_uart_checkBox;

    }
}
