namespace WindowsFormsApplication1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3_Timer = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_autoInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.about_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckUpdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.版本说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_openHexFile = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBoxPrintCtrl_log = new System.Windows.Forms.RichTextBox();
            this.clearLog_button = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.change_changeToString_button = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.none_changeToString_radioButton = new System.Windows.Forms.RadioButton();
            this.space_changeToString_radioButton = new System.Windows.Forms.RadioButton();
            this.comma_changeToString_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.result_changeToString_richTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.source_changeToString_textBox = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.changAsciiResult_richTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.changAsciiSource_textBox = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.space_changeToAscii_radioButton = new System.Windows.Forms.RadioButton();
            this.comma_changeToAscii_radioButton = new System.Windows.Forms.RadioButton();
            this.HexToBin_tabPage = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.tbBinPath = new System.Windows.Forms.TextBox();
            this.tbHexPath = new System.Windows.Forms.TextBox();
            this.richTextBox_binFile = new System.Windows.Forms.RichTextBox();
            this.button_openBinFile = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.pbConvert = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.USB_tabPage = new System.Windows.Forms.TabPage();
            this.Usb_tabControl = new System.Windows.Forms.TabControl();
            this.UsbExample_TabPage = new System.Windows.Forms.TabPage();
            this.UsbExample_tabControl = new System.Windows.Forms.TabControl();
            this.UsbExampleGetReport_tabPage = new System.Windows.Forms.TabPage();
            this.richTextBox_GetReportData = new System.Windows.Forms.RichTextBox();
            this.textBox_GetReportDataLen = new System.Windows.Forms.TextBox();
            this.textBox_getReportID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_GetReport = new System.Windows.Forms.Button();
            this.UsbExampleSetReport_tabPage = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_maxSendDataLen = new System.Windows.Forms.Label();
            this.checkBox_send_hex = new System.Windows.Forms.CheckBox();
            this.button_SetReport = new System.Windows.Forms.Button();
            this.tabPage_ReadFile = new System.Windows.Forms.TabPage();
            this.UsbExampleReadFileEnable_button = new System.Windows.Forms.Button();
            this.UsbExampleReadFile_richTextBox = new System.Windows.Forms.RichTextBox();
            this.UsbLightControl_TabPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.blueBlink_checkBox = new System.Windows.Forms.CheckBox();
            this.greenBlink_checkBox = new System.Windows.Forms.CheckBox();
            this.redBlink_checkBox = new System.Windows.Forms.CheckBox();
            this.lightBlink_button = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lightBlinkSpeed_textBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lightBreathSpeed_textBox = new System.Windows.Forms.TextBox();
            this.ligthBreath_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lightBlueValue_textBox = new System.Windows.Forms.TextBox();
            this.lightBlue_button = new System.Windows.Forms.Button();
            this.lightBlueBlock_textBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lightGreenValue_textBox = new System.Windows.Forms.TextBox();
            this.lightGreen_button = new System.Windows.Forms.Button();
            this.lightGreenBlock_textBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lightRedValue_textBox = new System.Windows.Forms.TextBox();
            this.lightRed_button = new System.Windows.Forms.Button();
            this.lightRedBlock_textBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_Pid = new System.Windows.Forms.TextBox();
            this.textBox_Vid = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Find = new System.Windows.Forms.Button();
            this.Uart_tabPage = new System.Windows.Forms.TabPage();
            this.displayCurve_uart_button = new System.Windows.Forms.Button();
            this.MutiSend_uart_button = new System.Windows.Forms.Button();
            this.help_uart_button = new System.Windows.Forms.Button();
            this.clearCount_uart_button = new System.Windows.Forms.Button();
            this.RxCount_uart_groupBox = new System.Windows.Forms.GroupBox();
            this.hexDisplay_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.RxResult_uart_richTextBox = new System.Windows.Forms.RichTextBox();
            this.sendCount_uart_groupBox = new System.Windows.Forms.GroupBox();
            this.sendSource_uart_richTextBox = new System.Windows.Forms.RichTextBox();
            this.hexSend_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.send_uart_button = new System.Windows.Forms.Button();
            this.autoSendInterval_uart_textBox = new System.Windows.Forms.TextBox();
            this.autoSend_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rts_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.dtr_uart_checkBox = new System.Windows.Forms.CheckBox();
            this.openClose_uart_pictureBox = new System.Windows.Forms.PictureBox();
            this.uartStopBits_comboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.uartParity_comboBox = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.uartDataBits_comboBox = new System.Windows.Forms.ComboBox();
            this.openCloseUart_button = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.uartPortName_comboBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.uartBaudRate_comboBox = new System.Windows.Forms.ComboBox();
            this.Main_tabControl = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.HexToBin_tabPage.SuspendLayout();
            this.USB_tabPage.SuspendLayout();
            this.Usb_tabControl.SuspendLayout();
            this.UsbExample_TabPage.SuspendLayout();
            this.UsbExample_tabControl.SuspendLayout();
            this.UsbExampleGetReport_tabPage.SuspendLayout();
            this.UsbExampleSetReport_tabPage.SuspendLayout();
            this.tabPage_ReadFile.SuspendLayout();
            this.UsbLightControl_TabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Uart_tabPage.SuspendLayout();
            this.RxCount_uart_groupBox.SuspendLayout();
            this.sendCount_uart_groupBox.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openClose_uart_pictureBox)).BeginInit();
            this.Main_tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3_Timer,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_autoInfo,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel_Status,
            this.toolStripStatusLabel3});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel3_Timer
            // 
            resources.ApplyResources(this.toolStripStatusLabel3_Timer, "toolStripStatusLabel3_Timer");
            this.toolStripStatusLabel3_Timer.Name = "toolStripStatusLabel3_Timer";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel_autoInfo
            // 
            this.toolStripStatusLabel_autoInfo.Name = "toolStripStatusLabel_autoInfo";
            resources.ApplyResources(this.toolStripStatusLabel_autoInfo, "toolStripStatusLabel_autoInfo");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Green;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // toolStripStatusLabel_Status
            // 
            this.toolStripStatusLabel_Status.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
            resources.ApplyResources(this.toolStripStatusLabel_Status, "toolStripStatusLabel_Status");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_toolStripMenuItem,
            this.CheckUpdataToolStripMenuItem,
            this.版本说明ToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            // 
            // about_toolStripMenuItem
            // 
            this.about_toolStripMenuItem.Name = "about_toolStripMenuItem";
            resources.ApplyResources(this.about_toolStripMenuItem, "about_toolStripMenuItem");
            this.about_toolStripMenuItem.Click += new System.EventHandler(this.about_toolStripMenuItem_Click);
            // 
            // CheckUpdataToolStripMenuItem
            // 
            this.CheckUpdataToolStripMenuItem.Name = "CheckUpdataToolStripMenuItem";
            resources.ApplyResources(this.CheckUpdataToolStripMenuItem, "CheckUpdataToolStripMenuItem");
            this.CheckUpdataToolStripMenuItem.Click += new System.EventHandler(this.CheckUpdataToolStripMenuItem_Click);
            // 
            // 版本说明ToolStripMenuItem
            // 
            this.版本说明ToolStripMenuItem.Name = "版本说明ToolStripMenuItem";
            resources.ApplyResources(this.版本说明ToolStripMenuItem, "版本说明ToolStripMenuItem");
            this.版本说明ToolStripMenuItem.Click += new System.EventHandler(this.版本说明ToolStripMenuItem_Click);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipTitle = "温馨提示：";
            // 
            // button_openHexFile
            // 
            resources.ApplyResources(this.button_openHexFile, "button_openHexFile");
            this.button_openHexFile.Name = "button_openHexFile";
            this.toolTip1.SetToolTip(this.button_openHexFile, resources.GetString("button_openHexFile.ToolTip"));
            this.button_openHexFile.UseVisualStyleBackColor = true;
            this.button_openHexFile.Click += new System.EventHandler(this.button_openHexFile_Click);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.richTextBoxPrintCtrl_log);
            this.groupBox1.Controls.Add(this.clearLog_button);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // richTextBoxPrintCtrl_log
            // 
            resources.ApplyResources(this.richTextBoxPrintCtrl_log, "richTextBoxPrintCtrl_log");
            this.richTextBoxPrintCtrl_log.Name = "richTextBoxPrintCtrl_log";
            // 
            // clearLog_button
            // 
            resources.ApplyResources(this.clearLog_button, "clearLog_button");
            this.clearLog_button.Name = "clearLog_button";
            this.clearLog_button.UseVisualStyleBackColor = true;
            this.clearLog_button.Click += new System.EventHandler(this.clearLog_button_Click);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.change_changeToString_button);
            this.tabPage2.Controls.Add(this.groupBox11);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // change_changeToString_button
            // 
            resources.ApplyResources(this.change_changeToString_button, "change_changeToString_button");
            this.change_changeToString_button.Name = "change_changeToString_button";
            this.change_changeToString_button.UseVisualStyleBackColor = true;
            this.change_changeToString_button.Click += new System.EventHandler(this.change_changeToString_button_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.none_changeToString_radioButton);
            this.groupBox11.Controls.Add(this.space_changeToString_radioButton);
            this.groupBox11.Controls.Add(this.comma_changeToString_radioButton);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // none_changeToString_radioButton
            // 
            resources.ApplyResources(this.none_changeToString_radioButton, "none_changeToString_radioButton");
            this.none_changeToString_radioButton.Name = "none_changeToString_radioButton";
            this.none_changeToString_radioButton.UseVisualStyleBackColor = true;
            // 
            // space_changeToString_radioButton
            // 
            resources.ApplyResources(this.space_changeToString_radioButton, "space_changeToString_radioButton");
            this.space_changeToString_radioButton.Name = "space_changeToString_radioButton";
            this.space_changeToString_radioButton.UseVisualStyleBackColor = true;
            // 
            // comma_changeToString_radioButton
            // 
            resources.ApplyResources(this.comma_changeToString_radioButton, "comma_changeToString_radioButton");
            this.comma_changeToString_radioButton.Checked = true;
            this.comma_changeToString_radioButton.Name = "comma_changeToString_radioButton";
            this.comma_changeToString_radioButton.TabStop = true;
            this.comma_changeToString_radioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.result_changeToString_richTextBox);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // result_changeToString_richTextBox
            // 
            resources.ApplyResources(this.result_changeToString_richTextBox, "result_changeToString_richTextBox");
            this.result_changeToString_richTextBox.Name = "result_changeToString_richTextBox";
            this.result_changeToString_richTextBox.ReadOnly = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.source_changeToString_textBox);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // source_changeToString_textBox
            // 
            resources.ApplyResources(this.source_changeToString_textBox, "source_changeToString_textBox");
            this.source_changeToString_textBox.Name = "source_changeToString_textBox";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.changAsciiResult_richTextBox);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // changAsciiResult_richTextBox
            // 
            resources.ApplyResources(this.changAsciiResult_richTextBox, "changAsciiResult_richTextBox");
            this.changAsciiResult_richTextBox.Name = "changAsciiResult_richTextBox";
            this.changAsciiResult_richTextBox.ReadOnly = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.changAsciiSource_textBox);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // changAsciiSource_textBox
            // 
            resources.ApplyResources(this.changAsciiSource_textBox, "changAsciiSource_textBox");
            this.changAsciiSource_textBox.Name = "changAsciiSource_textBox";
            this.changAsciiSource_textBox.TextChanged += new System.EventHandler(this.changAsciiSource_textBox_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.space_changeToAscii_radioButton);
            this.groupBox7.Controls.Add(this.comma_changeToAscii_radioButton);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // space_changeToAscii_radioButton
            // 
            resources.ApplyResources(this.space_changeToAscii_radioButton, "space_changeToAscii_radioButton");
            this.space_changeToAscii_radioButton.Name = "space_changeToAscii_radioButton";
            this.space_changeToAscii_radioButton.UseVisualStyleBackColor = true;
            this.space_changeToAscii_radioButton.CheckedChanged += new System.EventHandler(this.space_changeToAscii_radioButton_CheckedChanged);
            // 
            // comma_changeToAscii_radioButton
            // 
            resources.ApplyResources(this.comma_changeToAscii_radioButton, "comma_changeToAscii_radioButton");
            this.comma_changeToAscii_radioButton.Checked = true;
            this.comma_changeToAscii_radioButton.Name = "comma_changeToAscii_radioButton";
            this.comma_changeToAscii_radioButton.TabStop = true;
            this.comma_changeToAscii_radioButton.UseVisualStyleBackColor = true;
            this.comma_changeToAscii_radioButton.CheckedChanged += new System.EventHandler(this.comma_changeToAscii_radioButton_CheckedChanged);
            // 
            // HexToBin_tabPage
            // 
            this.HexToBin_tabPage.Controls.Add(this.label7);
            this.HexToBin_tabPage.Controls.Add(this.tbBinPath);
            this.HexToBin_tabPage.Controls.Add(this.tbHexPath);
            this.HexToBin_tabPage.Controls.Add(this.richTextBox_binFile);
            this.HexToBin_tabPage.Controls.Add(this.button_openBinFile);
            this.HexToBin_tabPage.Controls.Add(this.btnConvert);
            this.HexToBin_tabPage.Controls.Add(this.pbConvert);
            this.HexToBin_tabPage.Controls.Add(this.label6);
            this.HexToBin_tabPage.Controls.Add(this.label5);
            this.HexToBin_tabPage.Controls.Add(this.button_openHexFile);
            resources.ApplyResources(this.HexToBin_tabPage, "HexToBin_tabPage");
            this.HexToBin_tabPage.Name = "HexToBin_tabPage";
            this.HexToBin_tabPage.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbBinPath
            // 
            resources.ApplyResources(this.tbBinPath, "tbBinPath");
            this.tbBinPath.Name = "tbBinPath";
            // 
            // tbHexPath
            // 
            resources.ApplyResources(this.tbHexPath, "tbHexPath");
            this.tbHexPath.Name = "tbHexPath";
            // 
            // richTextBox_binFile
            // 
            resources.ApplyResources(this.richTextBox_binFile, "richTextBox_binFile");
            this.richTextBox_binFile.Name = "richTextBox_binFile";
            // 
            // button_openBinFile
            // 
            resources.ApplyResources(this.button_openBinFile, "button_openBinFile");
            this.button_openBinFile.Name = "button_openBinFile";
            this.button_openBinFile.UseVisualStyleBackColor = true;
            this.button_openBinFile.Click += new System.EventHandler(this.button_openBinFile_Click);
            // 
            // btnConvert
            // 
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // pbConvert
            // 
            resources.ApplyResources(this.pbConvert, "pbConvert");
            this.pbConvert.Name = "pbConvert";
            this.pbConvert.Step = 1;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // USB_tabPage
            // 
            this.USB_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.USB_tabPage.Controls.Add(this.Usb_tabControl);
            this.USB_tabPage.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.USB_tabPage, "USB_tabPage");
            this.USB_tabPage.Name = "USB_tabPage";
            // 
            // Usb_tabControl
            // 
            resources.ApplyResources(this.Usb_tabControl, "Usb_tabControl");
            this.Usb_tabControl.Controls.Add(this.UsbExample_TabPage);
            this.Usb_tabControl.Controls.Add(this.UsbLightControl_TabPage);
            this.Usb_tabControl.Name = "Usb_tabControl";
            this.Usb_tabControl.SelectedIndex = 0;
            // 
            // UsbExample_TabPage
            // 
            this.UsbExample_TabPage.Controls.Add(this.UsbExample_tabControl);
            resources.ApplyResources(this.UsbExample_TabPage, "UsbExample_TabPage");
            this.UsbExample_TabPage.Name = "UsbExample_TabPage";
            this.UsbExample_TabPage.UseVisualStyleBackColor = true;
            // 
            // UsbExample_tabControl
            // 
            resources.ApplyResources(this.UsbExample_tabControl, "UsbExample_tabControl");
            this.UsbExample_tabControl.Controls.Add(this.UsbExampleGetReport_tabPage);
            this.UsbExample_tabControl.Controls.Add(this.UsbExampleSetReport_tabPage);
            this.UsbExample_tabControl.Controls.Add(this.tabPage_ReadFile);
            this.UsbExample_tabControl.Multiline = true;
            this.UsbExample_tabControl.Name = "UsbExample_tabControl";
            this.UsbExample_tabControl.SelectedIndex = 0;
            this.UsbExample_tabControl.TabStop = false;
            this.UsbExample_tabControl.Click += new System.EventHandler(this.tabPage_setReport_Click);
            // 
            // UsbExampleGetReport_tabPage
            // 
            resources.ApplyResources(this.UsbExampleGetReport_tabPage, "UsbExampleGetReport_tabPage");
            this.UsbExampleGetReport_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.UsbExampleGetReport_tabPage.Controls.Add(this.richTextBox_GetReportData);
            this.UsbExampleGetReport_tabPage.Controls.Add(this.textBox_GetReportDataLen);
            this.UsbExampleGetReport_tabPage.Controls.Add(this.textBox_getReportID);
            this.UsbExampleGetReport_tabPage.Controls.Add(this.label3);
            this.UsbExampleGetReport_tabPage.Controls.Add(this.label4);
            this.UsbExampleGetReport_tabPage.Controls.Add(this.button_GetReport);
            this.UsbExampleGetReport_tabPage.Name = "UsbExampleGetReport_tabPage";
            // 
            // richTextBox_GetReportData
            // 
            resources.ApplyResources(this.richTextBox_GetReportData, "richTextBox_GetReportData");
            this.richTextBox_GetReportData.Name = "richTextBox_GetReportData";
            // 
            // textBox_GetReportDataLen
            // 
            resources.ApplyResources(this.textBox_GetReportDataLen, "textBox_GetReportDataLen");
            this.textBox_GetReportDataLen.Name = "textBox_GetReportDataLen";
            // 
            // textBox_getReportID
            // 
            resources.ApplyResources(this.textBox_getReportID, "textBox_getReportID");
            this.textBox_getReportID.Name = "textBox_getReportID";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // button_GetReport
            // 
            resources.ApplyResources(this.button_GetReport, "button_GetReport");
            this.button_GetReport.Name = "button_GetReport";
            this.button_GetReport.UseVisualStyleBackColor = true;
            this.button_GetReport.Click += new System.EventHandler(this.button_GetReport_Click);
            // 
            // UsbExampleSetReport_tabPage
            // 
            resources.ApplyResources(this.UsbExampleSetReport_tabPage, "UsbExampleSetReport_tabPage");
            this.UsbExampleSetReport_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.UsbExampleSetReport_tabPage.Controls.Add(this.progressBar1);
            this.UsbExampleSetReport_tabPage.Controls.Add(this.label_maxSendDataLen);
            this.UsbExampleSetReport_tabPage.Controls.Add(this.checkBox_send_hex);
            this.UsbExampleSetReport_tabPage.Controls.Add(this.button_SetReport);
            this.UsbExampleSetReport_tabPage.Name = "UsbExampleSetReport_tabPage";
            this.UsbExampleSetReport_tabPage.Click += new System.EventHandler(this.tabPage_setReport_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // label_maxSendDataLen
            // 
            resources.ApplyResources(this.label_maxSendDataLen, "label_maxSendDataLen");
            this.label_maxSendDataLen.Name = "label_maxSendDataLen";
            // 
            // checkBox_send_hex
            // 
            resources.ApplyResources(this.checkBox_send_hex, "checkBox_send_hex");
            this.checkBox_send_hex.Name = "checkBox_send_hex";
            this.checkBox_send_hex.UseVisualStyleBackColor = true;
            this.checkBox_send_hex.CheckedChanged += new System.EventHandler(this.checkBox_send_hex_CheckedChanged);
            // 
            // button_SetReport
            // 
            resources.ApplyResources(this.button_SetReport, "button_SetReport");
            this.button_SetReport.Name = "button_SetReport";
            this.button_SetReport.UseVisualStyleBackColor = true;
            this.button_SetReport.Click += new System.EventHandler(this.button_SetReport_Click);
            // 
            // tabPage_ReadFile
            // 
            this.tabPage_ReadFile.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_ReadFile.Controls.Add(this.UsbExampleReadFileEnable_button);
            this.tabPage_ReadFile.Controls.Add(this.UsbExampleReadFile_richTextBox);
            resources.ApplyResources(this.tabPage_ReadFile, "tabPage_ReadFile");
            this.tabPage_ReadFile.Name = "tabPage_ReadFile";
            // 
            // UsbExampleReadFileEnable_button
            // 
            resources.ApplyResources(this.UsbExampleReadFileEnable_button, "UsbExampleReadFileEnable_button");
            this.UsbExampleReadFileEnable_button.Name = "UsbExampleReadFileEnable_button";
            this.UsbExampleReadFileEnable_button.UseVisualStyleBackColor = true;
            this.UsbExampleReadFileEnable_button.Click += new System.EventHandler(this.UsbExampleReadFileEnable_button_Click);
            // 
            // UsbExampleReadFile_richTextBox
            // 
            resources.ApplyResources(this.UsbExampleReadFile_richTextBox, "UsbExampleReadFile_richTextBox");
            this.UsbExampleReadFile_richTextBox.Name = "UsbExampleReadFile_richTextBox";
            // 
            // UsbLightControl_TabPage
            // 
            this.UsbLightControl_TabPage.BackColor = System.Drawing.SystemColors.Control;
            this.UsbLightControl_TabPage.Controls.Add(this.groupBox5);
            this.UsbLightControl_TabPage.Controls.Add(this.groupBox4);
            this.UsbLightControl_TabPage.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.UsbLightControl_TabPage, "UsbLightControl_TabPage");
            this.UsbLightControl_TabPage.Name = "UsbLightControl_TabPage";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.blueBlink_checkBox);
            this.groupBox5.Controls.Add(this.greenBlink_checkBox);
            this.groupBox5.Controls.Add(this.redBlink_checkBox);
            this.groupBox5.Controls.Add(this.lightBlink_button);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.lightBlinkSpeed_textBox);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // blueBlink_checkBox
            // 
            resources.ApplyResources(this.blueBlink_checkBox, "blueBlink_checkBox");
            this.blueBlink_checkBox.ForeColor = System.Drawing.Color.Blue;
            this.blueBlink_checkBox.Name = "blueBlink_checkBox";
            this.blueBlink_checkBox.UseVisualStyleBackColor = true;
            // 
            // greenBlink_checkBox
            // 
            resources.ApplyResources(this.greenBlink_checkBox, "greenBlink_checkBox");
            this.greenBlink_checkBox.ForeColor = System.Drawing.Color.Green;
            this.greenBlink_checkBox.Name = "greenBlink_checkBox";
            this.greenBlink_checkBox.UseVisualStyleBackColor = true;
            // 
            // redBlink_checkBox
            // 
            resources.ApplyResources(this.redBlink_checkBox, "redBlink_checkBox");
            this.redBlink_checkBox.Checked = true;
            this.redBlink_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.redBlink_checkBox.ForeColor = System.Drawing.Color.Red;
            this.redBlink_checkBox.Name = "redBlink_checkBox";
            this.redBlink_checkBox.UseVisualStyleBackColor = true;
            // 
            // lightBlink_button
            // 
            resources.ApplyResources(this.lightBlink_button, "lightBlink_button");
            this.lightBlink_button.Name = "lightBlink_button";
            this.lightBlink_button.UseVisualStyleBackColor = true;
            this.lightBlink_button.Click += new System.EventHandler(this.lightBlink_button_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Name = "label12";
            // 
            // lightBlinkSpeed_textBox
            // 
            resources.ApplyResources(this.lightBlinkSpeed_textBox, "lightBlinkSpeed_textBox");
            this.lightBlinkSpeed_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lightBlinkSpeed_textBox.Name = "lightBlinkSpeed_textBox";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.lightBreathSpeed_textBox);
            this.groupBox4.Controls.Add(this.ligthBreath_button);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Name = "label11";
            // 
            // lightBreathSpeed_textBox
            // 
            resources.ApplyResources(this.lightBreathSpeed_textBox, "lightBreathSpeed_textBox");
            this.lightBreathSpeed_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lightBreathSpeed_textBox.Name = "lightBreathSpeed_textBox";
            // 
            // ligthBreath_button
            // 
            resources.ApplyResources(this.ligthBreath_button, "ligthBreath_button");
            this.ligthBreath_button.Name = "ligthBreath_button";
            this.ligthBreath_button.UseVisualStyleBackColor = true;
            this.ligthBreath_button.Click += new System.EventHandler(this.ligthBreath_button_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.lightBlueValue_textBox);
            this.groupBox3.Controls.Add(this.lightBlue_button);
            this.groupBox3.Controls.Add(this.lightBlueBlock_textBox);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lightGreenValue_textBox);
            this.groupBox3.Controls.Add(this.lightGreen_button);
            this.groupBox3.Controls.Add(this.lightGreenBlock_textBox);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.lightRedValue_textBox);
            this.groupBox3.Controls.Add(this.lightRed_button);
            this.groupBox3.Controls.Add(this.lightRedBlock_textBox);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Name = "label8";
            // 
            // lightBlueValue_textBox
            // 
            resources.ApplyResources(this.lightBlueValue_textBox, "lightBlueValue_textBox");
            this.lightBlueValue_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lightBlueValue_textBox.Name = "lightBlueValue_textBox";
            this.lightBlueValue_textBox.TextChanged += new System.EventHandler(this.lightBlueValue_textBox_TextChanged);
            // 
            // lightBlue_button
            // 
            this.lightBlue_button.BackColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.lightBlue_button, "lightBlue_button");
            this.lightBlue_button.Name = "lightBlue_button";
            this.lightBlue_button.UseVisualStyleBackColor = false;
            this.lightBlue_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lightBlue_button_MouseDown);
            this.lightBlue_button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lightBlue_button_MouseMove);
            this.lightBlue_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightBlue_button_MouseUp);
            // 
            // lightBlueBlock_textBox
            // 
            resources.ApplyResources(this.lightBlueBlock_textBox, "lightBlueBlock_textBox");
            this.lightBlueBlock_textBox.Name = "lightBlueBlock_textBox";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Name = "label9";
            // 
            // lightGreenValue_textBox
            // 
            resources.ApplyResources(this.lightGreenValue_textBox, "lightGreenValue_textBox");
            this.lightGreenValue_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lightGreenValue_textBox.Name = "lightGreenValue_textBox";
            this.lightGreenValue_textBox.TextChanged += new System.EventHandler(this.lighytGreenValue_textBox_TextChanged);
            // 
            // lightGreen_button
            // 
            this.lightGreen_button.BackColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.lightGreen_button, "lightGreen_button");
            this.lightGreen_button.Name = "lightGreen_button";
            this.lightGreen_button.UseVisualStyleBackColor = false;
            this.lightGreen_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lightGreen_button_MouseDown);
            this.lightGreen_button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lightGreen_button_MouseMove);
            this.lightGreen_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightGreen_button_MouseUp);
            // 
            // lightGreenBlock_textBox
            // 
            resources.ApplyResources(this.lightGreenBlock_textBox, "lightGreenBlock_textBox");
            this.lightGreenBlock_textBox.Name = "lightGreenBlock_textBox";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Name = "label10";
            // 
            // lightRedValue_textBox
            // 
            resources.ApplyResources(this.lightRedValue_textBox, "lightRedValue_textBox");
            this.lightRedValue_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lightRedValue_textBox.Name = "lightRedValue_textBox";
            this.lightRedValue_textBox.TextChanged += new System.EventHandler(this.lightRedValue_textBox_TextChanged);
            // 
            // lightRed_button
            // 
            this.lightRed_button.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lightRed_button, "lightRed_button");
            this.lightRed_button.Name = "lightRed_button";
            this.lightRed_button.UseVisualStyleBackColor = false;
            this.lightRed_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lightRed_button_MouseDown);
            this.lightRed_button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lightRed_button_MouseMove);
            this.lightRed_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lightRed_button_MouseUp);
            // 
            // lightRedBlock_textBox
            // 
            resources.ApplyResources(this.lightRedBlock_textBox, "lightRedBlock_textBox");
            this.lightRedBlock_textBox.Name = "lightRedBlock_textBox";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.textBox_Pid);
            this.groupBox2.Controls.Add(this.textBox_Vid);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.button_Find);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox_Pid
            // 
            resources.ApplyResources(this.textBox_Pid, "textBox_Pid");
            this.textBox_Pid.Name = "textBox_Pid";
            this.textBox_Pid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VID_PID_KeyPressEvent_altevio);
            this.textBox_Pid.TextChanged += new System.EventHandler(this.textBox_Pid_TextChanged);
            // 
            // textBox_Vid
            // 
            resources.ApplyResources(this.textBox_Vid, "textBox_Vid");
            this.textBox_Vid.Name = "textBox_Vid";
            this.textBox_Vid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VID_PID_KeyPressEvent_altevio);
            this.textBox_Vid.TextChanged += new System.EventHandler(this.textBox_Vid_TextChanged);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.wrong;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_Find
            // 
            resources.ApplyResources(this.button_Find, "button_Find");
            this.button_Find.Name = "button_Find";
            this.button_Find.UseVisualStyleBackColor = true;
            this.button_Find.Click += new System.EventHandler(this.button_Find_Click);
            // 
            // Uart_tabPage
            // 
            resources.ApplyResources(this.Uart_tabPage, "Uart_tabPage");
            this.Uart_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.Uart_tabPage.Controls.Add(this.displayCurve_uart_button);
            this.Uart_tabPage.Controls.Add(this.MutiSend_uart_button);
            this.Uart_tabPage.Controls.Add(this.help_uart_button);
            this.Uart_tabPage.Controls.Add(this.clearCount_uart_button);
            this.Uart_tabPage.Controls.Add(this.RxCount_uart_groupBox);
            this.Uart_tabPage.Controls.Add(this.sendCount_uart_groupBox);
            this.Uart_tabPage.Controls.Add(this.groupBox12);
            this.Uart_tabPage.Name = "Uart_tabPage";
            // 
            // displayCurve_uart_button
            // 
            resources.ApplyResources(this.displayCurve_uart_button, "displayCurve_uart_button");
            this.displayCurve_uart_button.Name = "displayCurve_uart_button";
            this.displayCurve_uart_button.UseVisualStyleBackColor = true;
            this.displayCurve_uart_button.Click += new System.EventHandler(this.displayCurve_uart_button_Click);
            // 
            // MutiSend_uart_button
            // 
            resources.ApplyResources(this.MutiSend_uart_button, "MutiSend_uart_button");
            this.MutiSend_uart_button.Name = "MutiSend_uart_button";
            this.MutiSend_uart_button.UseVisualStyleBackColor = true;
            this.MutiSend_uart_button.Click += new System.EventHandler(this.MutiSend_uart_button_Click);
            // 
            // help_uart_button
            // 
            resources.ApplyResources(this.help_uart_button, "help_uart_button");
            this.help_uart_button.Name = "help_uart_button";
            this.help_uart_button.UseVisualStyleBackColor = true;
            this.help_uart_button.Click += new System.EventHandler(this.help_uart_button_Click);
            // 
            // clearCount_uart_button
            // 
            resources.ApplyResources(this.clearCount_uart_button, "clearCount_uart_button");
            this.clearCount_uart_button.Name = "clearCount_uart_button";
            this.clearCount_uart_button.UseVisualStyleBackColor = true;
            this.clearCount_uart_button.Click += new System.EventHandler(this.clearCount_uart_button_Click);
            // 
            // RxCount_uart_groupBox
            // 
            resources.ApplyResources(this.RxCount_uart_groupBox, "RxCount_uart_groupBox");
            this.RxCount_uart_groupBox.Controls.Add(this.hexDisplay_uart_checkBox);
            this.RxCount_uart_groupBox.Controls.Add(this.RxResult_uart_richTextBox);
            this.RxCount_uart_groupBox.Name = "RxCount_uart_groupBox";
            this.RxCount_uart_groupBox.TabStop = false;
            // 
            // hexDisplay_uart_checkBox
            // 
            resources.ApplyResources(this.hexDisplay_uart_checkBox, "hexDisplay_uart_checkBox");
            this.hexDisplay_uart_checkBox.Name = "hexDisplay_uart_checkBox";
            this.hexDisplay_uart_checkBox.UseVisualStyleBackColor = true;
            // 
            // RxResult_uart_richTextBox
            // 
            resources.ApplyResources(this.RxResult_uart_richTextBox, "RxResult_uart_richTextBox");
            this.RxResult_uart_richTextBox.Name = "RxResult_uart_richTextBox";
            // 
            // sendCount_uart_groupBox
            // 
            resources.ApplyResources(this.sendCount_uart_groupBox, "sendCount_uart_groupBox");
            this.sendCount_uart_groupBox.Controls.Add(this.sendSource_uart_richTextBox);
            this.sendCount_uart_groupBox.Controls.Add(this.hexSend_uart_checkBox);
            this.sendCount_uart_groupBox.Controls.Add(this.label19);
            this.sendCount_uart_groupBox.Controls.Add(this.send_uart_button);
            this.sendCount_uart_groupBox.Controls.Add(this.autoSendInterval_uart_textBox);
            this.sendCount_uart_groupBox.Controls.Add(this.autoSend_uart_checkBox);
            this.sendCount_uart_groupBox.Name = "sendCount_uart_groupBox";
            this.sendCount_uart_groupBox.TabStop = false;
            // 
            // sendSource_uart_richTextBox
            // 
            resources.ApplyResources(this.sendSource_uart_richTextBox, "sendSource_uart_richTextBox");
            this.sendSource_uart_richTextBox.Name = "sendSource_uart_richTextBox";
            // 
            // hexSend_uart_checkBox
            // 
            resources.ApplyResources(this.hexSend_uart_checkBox, "hexSend_uart_checkBox");
            this.hexSend_uart_checkBox.Name = "hexSend_uart_checkBox";
            this.hexSend_uart_checkBox.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // send_uart_button
            // 
            resources.ApplyResources(this.send_uart_button, "send_uart_button");
            this.send_uart_button.Name = "send_uart_button";
            this.send_uart_button.UseVisualStyleBackColor = true;
            this.send_uart_button.Click += new System.EventHandler(this.send_uart_button_Click);
            // 
            // autoSendInterval_uart_textBox
            // 
            resources.ApplyResources(this.autoSendInterval_uart_textBox, "autoSendInterval_uart_textBox");
            this.autoSendInterval_uart_textBox.Name = "autoSendInterval_uart_textBox";
            // 
            // autoSend_uart_checkBox
            // 
            resources.ApplyResources(this.autoSend_uart_checkBox, "autoSend_uart_checkBox");
            this.autoSend_uart_checkBox.Name = "autoSend_uart_checkBox";
            this.autoSend_uart_checkBox.UseVisualStyleBackColor = true;
            this.autoSend_uart_checkBox.CheckedChanged += new System.EventHandler(this.autoSend_uart_checkBox_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rts_uart_checkBox);
            this.groupBox12.Controls.Add(this.dtr_uart_checkBox);
            this.groupBox12.Controls.Add(this.openClose_uart_pictureBox);
            this.groupBox12.Controls.Add(this.uartStopBits_comboBox);
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.uartParity_comboBox);
            this.groupBox12.Controls.Add(this.label15);
            this.groupBox12.Controls.Add(this.uartDataBits_comboBox);
            this.groupBox12.Controls.Add(this.openCloseUart_button);
            this.groupBox12.Controls.Add(this.label16);
            this.groupBox12.Controls.Add(this.uartPortName_comboBox);
            this.groupBox12.Controls.Add(this.label17);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.uartBaudRate_comboBox);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // rts_uart_checkBox
            // 
            resources.ApplyResources(this.rts_uart_checkBox, "rts_uart_checkBox");
            this.rts_uart_checkBox.Name = "rts_uart_checkBox";
            this.rts_uart_checkBox.UseVisualStyleBackColor = true;
            this.rts_uart_checkBox.CheckedChanged += new System.EventHandler(this.rts_uart_checkBox_CheckedChanged);
            // 
            // dtr_uart_checkBox
            // 
            resources.ApplyResources(this.dtr_uart_checkBox, "dtr_uart_checkBox");
            this.dtr_uart_checkBox.Name = "dtr_uart_checkBox";
            this.dtr_uart_checkBox.UseVisualStyleBackColor = true;
            this.dtr_uart_checkBox.CheckedChanged += new System.EventHandler(this.dtr_uart_checkBox_CheckedChanged);
            // 
            // openClose_uart_pictureBox
            // 
            this.openClose_uart_pictureBox.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.openClose_uart_pictureBox, "openClose_uart_pictureBox");
            this.openClose_uart_pictureBox.Name = "openClose_uart_pictureBox";
            this.openClose_uart_pictureBox.TabStop = false;
            // 
            // uartStopBits_comboBox
            // 
            this.uartStopBits_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uartStopBits_comboBox.FormattingEnabled = true;
            this.uartStopBits_comboBox.Items.AddRange(new object[] {
            resources.GetString("uartStopBits_comboBox.Items"),
            resources.GetString("uartStopBits_comboBox.Items1"),
            resources.GetString("uartStopBits_comboBox.Items2"),
            resources.GetString("uartStopBits_comboBox.Items3")});
            resources.ApplyResources(this.uartStopBits_comboBox, "uartStopBits_comboBox");
            this.uartStopBits_comboBox.Name = "uartStopBits_comboBox";
            this.uartStopBits_comboBox.SelectedIndexChanged += new System.EventHandler(this.uartStopBits_comboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // uartParity_comboBox
            // 
            this.uartParity_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uartParity_comboBox.FormattingEnabled = true;
            this.uartParity_comboBox.Items.AddRange(new object[] {
            resources.GetString("uartParity_comboBox.Items"),
            resources.GetString("uartParity_comboBox.Items1"),
            resources.GetString("uartParity_comboBox.Items2"),
            resources.GetString("uartParity_comboBox.Items3"),
            resources.GetString("uartParity_comboBox.Items4")});
            resources.ApplyResources(this.uartParity_comboBox, "uartParity_comboBox");
            this.uartParity_comboBox.Name = "uartParity_comboBox";
            this.uartParity_comboBox.SelectedIndexChanged += new System.EventHandler(this.uartParity_comboBox_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // uartDataBits_comboBox
            // 
            this.uartDataBits_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uartDataBits_comboBox.FormattingEnabled = true;
            this.uartDataBits_comboBox.Items.AddRange(new object[] {
            resources.GetString("uartDataBits_comboBox.Items"),
            resources.GetString("uartDataBits_comboBox.Items1"),
            resources.GetString("uartDataBits_comboBox.Items2"),
            resources.GetString("uartDataBits_comboBox.Items3")});
            resources.ApplyResources(this.uartDataBits_comboBox, "uartDataBits_comboBox");
            this.uartDataBits_comboBox.Name = "uartDataBits_comboBox";
            // 
            // openCloseUart_button
            // 
            this.openCloseUart_button.BackColor = System.Drawing.Color.Red;
            this.openCloseUart_button.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.openCloseUart_button, "openCloseUart_button");
            this.openCloseUart_button.Name = "openCloseUart_button";
            this.openCloseUart_button.UseVisualStyleBackColor = false;
            this.openCloseUart_button.Click += new System.EventHandler(this.openCloseUart_button_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // uartPortName_comboBox
            // 
            this.uartPortName_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uartPortName_comboBox.FormattingEnabled = true;
            this.uartPortName_comboBox.Items.AddRange(new object[] {
            resources.GetString("uartPortName_comboBox.Items")});
            resources.ApplyResources(this.uartPortName_comboBox, "uartPortName_comboBox");
            this.uartPortName_comboBox.Name = "uartPortName_comboBox";
            this.uartPortName_comboBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uartPort_comboBox_MouseDown);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // uartBaudRate_comboBox
            // 
            this.uartBaudRate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uartBaudRate_comboBox.FormattingEnabled = true;
            this.uartBaudRate_comboBox.Items.AddRange(new object[] {
            resources.GetString("uartBaudRate_comboBox.Items"),
            resources.GetString("uartBaudRate_comboBox.Items1"),
            resources.GetString("uartBaudRate_comboBox.Items2"),
            resources.GetString("uartBaudRate_comboBox.Items3"),
            resources.GetString("uartBaudRate_comboBox.Items4"),
            resources.GetString("uartBaudRate_comboBox.Items5"),
            resources.GetString("uartBaudRate_comboBox.Items6"),
            resources.GetString("uartBaudRate_comboBox.Items7"),
            resources.GetString("uartBaudRate_comboBox.Items8"),
            resources.GetString("uartBaudRate_comboBox.Items9")});
            resources.ApplyResources(this.uartBaudRate_comboBox, "uartBaudRate_comboBox");
            this.uartBaudRate_comboBox.Name = "uartBaudRate_comboBox";
            // 
            // Main_tabControl
            // 
            resources.ApplyResources(this.Main_tabControl, "Main_tabControl");
            this.Main_tabControl.Controls.Add(this.Uart_tabPage);
            this.Main_tabControl.Controls.Add(this.USB_tabPage);
            this.Main_tabControl.Controls.Add(this.HexToBin_tabPage);
            this.Main_tabControl.Controls.Add(this.tabPage1);
            this.Main_tabControl.Controls.Add(this.tabPage2);
            this.Main_tabControl.Controls.Add(this.tabPage3);
            this.Main_tabControl.HotTrack = true;
            this.Main_tabControl.Multiline = true;
            this.Main_tabControl.Name = "Main_tabControl";
            this.Main_tabControl.SelectedIndex = 0;
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Main_tabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.HexToBin_tabPage.ResumeLayout(false);
            this.HexToBin_tabPage.PerformLayout();
            this.USB_tabPage.ResumeLayout(false);
            this.Usb_tabControl.ResumeLayout(false);
            this.UsbExample_TabPage.ResumeLayout(false);
            this.UsbExample_tabControl.ResumeLayout(false);
            this.UsbExampleGetReport_tabPage.ResumeLayout(false);
            this.UsbExampleGetReport_tabPage.PerformLayout();
            this.UsbExampleSetReport_tabPage.ResumeLayout(false);
            this.UsbExampleSetReport_tabPage.PerformLayout();
            this.tabPage_ReadFile.ResumeLayout(false);
            this.UsbLightControl_TabPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Uart_tabPage.ResumeLayout(false);
            this.RxCount_uart_groupBox.ResumeLayout(false);
            this.RxCount_uart_groupBox.PerformLayout();
            this.sendCount_uart_groupBox.ResumeLayout(false);
            this.sendCount_uart_groupBox.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.openClose_uart_pictureBox)).EndInit();
            this.Main_tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_autoInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3_Timer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Status;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem about_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CheckUpdataToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button clearLog_button;
        private System.Windows.Forms.RichTextBox richTextBoxPrintCtrl_log;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button change_changeToString_button;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton none_changeToString_radioButton;
        private System.Windows.Forms.RadioButton space_changeToString_radioButton;
        private System.Windows.Forms.RadioButton comma_changeToString_radioButton;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RichTextBox result_changeToString_richTextBox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox source_changeToString_textBox;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RichTextBox changAsciiResult_richTextBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox changAsciiSource_textBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton space_changeToAscii_radioButton;
        private System.Windows.Forms.RadioButton comma_changeToAscii_radioButton;
        private System.Windows.Forms.TabPage HexToBin_tabPage;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbBinPath;
        private System.Windows.Forms.TextBox tbHexPath;
        private System.Windows.Forms.RichTextBox richTextBox_binFile;
        private System.Windows.Forms.Button button_openBinFile;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.ProgressBar pbConvert;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_openHexFile;
        private System.Windows.Forms.TabPage USB_tabPage;
        private System.Windows.Forms.TabControl Usb_tabControl;
        private System.Windows.Forms.TabPage UsbExample_TabPage;
        private System.Windows.Forms.TabControl UsbExample_tabControl;
        private System.Windows.Forms.TabPage UsbExampleGetReport_tabPage;
        private System.Windows.Forms.RichTextBox richTextBox_GetReportData;
        private System.Windows.Forms.TextBox textBox_GetReportDataLen;
        private System.Windows.Forms.TextBox textBox_getReportID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_GetReport;
        private System.Windows.Forms.TabPage UsbExampleSetReport_tabPage;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_maxSendDataLen;
        private System.Windows.Forms.CheckBox checkBox_send_hex;
        private System.Windows.Forms.Button button_SetReport;
        private System.Windows.Forms.TabPage tabPage_ReadFile;
        private System.Windows.Forms.Button UsbExampleReadFileEnable_button;
        private System.Windows.Forms.RichTextBox UsbExampleReadFile_richTextBox;
        private System.Windows.Forms.TabPage UsbLightControl_TabPage;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox blueBlink_checkBox;
        private System.Windows.Forms.CheckBox greenBlink_checkBox;
        private System.Windows.Forms.CheckBox redBlink_checkBox;
        private System.Windows.Forms.Button lightBlink_button;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox lightBlinkSpeed_textBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox lightBreathSpeed_textBox;
        private System.Windows.Forms.Button ligthBreath_button;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox lightBlueValue_textBox;
        private System.Windows.Forms.Button lightBlue_button;
        private System.Windows.Forms.TextBox lightBlueBlock_textBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox lightGreenValue_textBox;
        private System.Windows.Forms.Button lightGreen_button;
        private System.Windows.Forms.TextBox lightGreenBlock_textBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox lightRedValue_textBox;
        private System.Windows.Forms.Button lightRed_button;
        private System.Windows.Forms.TextBox lightRedBlock_textBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_Vid;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_Find;
        private System.Windows.Forms.TabPage Uart_tabPage;
        private System.Windows.Forms.Button displayCurve_uart_button;
        private System.Windows.Forms.Button MutiSend_uart_button;
        private System.Windows.Forms.Button help_uart_button;
        private System.Windows.Forms.Button clearCount_uart_button;
        private System.Windows.Forms.GroupBox RxCount_uart_groupBox;
        private System.Windows.Forms.CheckBox hexDisplay_uart_checkBox;
        private System.Windows.Forms.RichTextBox RxResult_uart_richTextBox;
        private System.Windows.Forms.GroupBox sendCount_uart_groupBox;
        private System.Windows.Forms.RichTextBox sendSource_uart_richTextBox;
        private System.Windows.Forms.CheckBox hexSend_uart_checkBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button send_uart_button;
        private System.Windows.Forms.TextBox autoSendInterval_uart_textBox;
        private System.Windows.Forms.CheckBox autoSend_uart_checkBox;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox rts_uart_checkBox;
        private System.Windows.Forms.CheckBox dtr_uart_checkBox;
        private System.Windows.Forms.PictureBox openClose_uart_pictureBox;
        private System.Windows.Forms.ComboBox uartStopBits_comboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox uartParity_comboBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox uartDataBits_comboBox;
        private System.Windows.Forms.Button openCloseUart_button;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox uartPortName_comboBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox uartBaudRate_comboBox;
        private System.Windows.Forms.TabControl Main_tabControl;
        private System.Windows.Forms.TextBox textBox_Pid;
        private System.Windows.Forms.ToolStripMenuItem 版本说明ToolStripMenuItem;
    }
}
