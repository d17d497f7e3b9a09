/*
 * Runs the main window of a USB HID device tool. The constructor builds the controls, creates a
 * USBHID link, hooks its data-received and device-removed events, and hides the tab pages until a
 * toolbar button is pressed. Each toolbar handler shows the tab control, selects its page and runs
 * that page's setup once, using the page panel's Visible flag as the "already set up" marker.
 * Device exchanges share the hidcmd field: a read stages a config request there before opening a
 * modal progress dialog, and the write and read completion handlers each replace hidcmd with a
 * fresh HIDCMD. A successful configuration write ends by sending a 64-byte reset packet to the
 * device.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalbeFen
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>

     
    public partial class formMain : Form
    {

        private int NumberToBeRecord = 0;
        private int usbCheckCount = 0;
        /// <summary>
        /// Created once in the constructor, where its DataReceived and DeviceRemoved handlers are
        /// attached; a new instance assigned here would not carry those handlers.
        /// </summary>
        public USBHID usbHID;

        /// <summary>
        /// Replaced by a new Progress on every read in MenuReadData_Click; ReadCFG_Fail closes
        /// whichever instance is current at that moment.
        /// </summary>
        public Progress ProcessForm;
        public DateTime SummaryDeviceDateTime;  
 
        /// <summary>
        /// A new instance is built for each success notice in WriteCFG_Success.
        /// </summary>
        public MyMessageBox MyMessageBoxForm;

        /// <summary>
        /// Jagged array: the outer array and each inner row start null until assigned, and
        /// IsGraphRead starts false.
        /// </summary>
        public byte[][] graph_data;
        public bool IsGraphRead = false;

        private System.ComponentModel.IContainer components;
        internal Panel pnlSettings;
        internal Button Settings_ButtonSet;
        internal Button Button_Export;
        internal Button Button_Import;
        internal GroupBox GroupBox2;
        internal GroupBox GroupBox1;
        internal TextBox TextBox_TripDescription;
        internal CheckBox CheckBox_CSVEnable;
        internal CheckBox chkPassword;
        internal TextBox txtPassword;
        internal CheckBox CheckBox_AllowLoopRecord;
        internal CheckBox CheckBox_AllowMultiStart;
        internal CheckBox CheckBox_AllowTempReport;
        internal ComboBox ComboBox_ProbeType;
        internal Label Label19;
        internal ComboBox ComboBox_Language;
        internal Label Label18;
        internal NumericUpDown NumericUpDown_HumiCali;
        internal NumericUpDown NumericUpDown_TempCali;
        internal Label Label_HumiCali;
        internal Label Label_TempCali;
        internal DateTimePicker dtpTimingStart;
        internal ComboBox cboLogCycle;
        internal ComboBox cboStartMode;
        internal Label labTimingStart;
        internal CheckBox CheckBox_SoftWareStop;
        internal CheckBox CheckBox_ManualStop;
        internal RadioButton radLogCycle;
        internal Label Label3;
        internal Label Label2;
        internal Label Label8;
        internal ComboBox ComboBox_StartDelayHour;
        internal Label Label_SerialNumber;
        internal RadioButton radLogInterval;
        internal TextBox TextBox_SerialNumber;
        internal Label Label10;
        internal ComboBox ComboBox_StartDelayMin;
        internal Label Label13;
        internal Label Label9;
        private GroupBox gbxStartMode;
        private GroupBox groupBox3;
        internal Label labLogCycle;
        private GroupBox groupBox4;
        internal Label label4;
        internal ComboBox comboBox_TempUnit;
        internal Label label5;
        private Panel panel_Alarm;
        private GroupBox groupBox_TempAlarm;
        private GroupBox groupBox_HumiAlarm;
        internal ComboBox comboBox_TimeZone;
        internal Label label27;
        internal Label label26;
        private Panel panel_TempL2;
        internal TextBox textBox_TempL2;
        internal ComboBox ComboBox_TempL2;
        internal ComboBox comboBox_TempL2_H;
        internal Label label23;
        internal ComboBox comboBox_TempL2_M;
        internal CheckBox checkBox_TempL2;
        internal Label label24;
        internal ComboBox comboBox_TempL2_S;
        internal Label label25;
        private Panel panel_TempL1;
        internal TextBox textBox_TempL1;
        internal ComboBox ComboBox_TempL1;
        internal ComboBox comboBox_TempL1_H;
        internal Label label20;
        internal ComboBox comboBox_TempL1_M;
        internal CheckBox checkBox_TempL1;
        internal Label label21;
        internal ComboBox comboBox_TempL1_S;
        internal Label label22;
        private Panel panel_TempH1;
        internal TextBox textBox_TempH1;
        internal ComboBox ComboBox_TempH1;
        internal ComboBox comboBox_TempH1_H;
        internal Label label12;
        internal ComboBox comboBox_TempH1_M;
        internal CheckBox checkBox_TempH1;
        internal Label label14;
        internal ComboBox comboBox_TempH1_S;
        internal Label label15;
        private Panel panel_TempH2;
        internal TextBox textBox_TempH2;
        internal ComboBox ComboBox_TempH2;
        internal ComboBox comboBox_TempH2_H;
        internal Label label6;
        internal ComboBox comboBox_TempH2_M;
        internal CheckBox checkBox9;
        internal Label label7;
        internal ComboBox comboBox_TempH2_S;
        internal Label label11;
        internal Label label30;
        private Panel panel_HumiL;
        internal TextBox textBox_HumiL;
        internal ComboBox ComboBox_HumiL;
        internal ComboBox comboBox_HumiL_H;
        internal Label label34;
        internal ComboBox comboBox_HumiL_M;
        internal CheckBox checkBox_HumiL;
        internal Label label35;
        internal ComboBox comboBox_HumiL_S;
        internal Label label36;
        internal Label label29;
        private Panel panel_HumiH;
        internal TextBox textBox_HumiH;
        internal ComboBox ComboBox_HumiH;
        internal ComboBox comboBox_HumiH_H;
        internal Label label31;
        internal ComboBox comboBox_HumiH_M;
        internal CheckBox checkBox_HumiH;
        internal Label label32;
        internal ComboBox comboBox_HumiH_S;
        internal Label label33;
        internal Label label28;
        internal CheckBox checkBox_AllowPause;
        internal ComboBox comboBox_LogIntervalHour;
        internal Label label39;
        internal ComboBox comboBox_LogIntervalMin;
        internal Label label37;
        internal Label label38;
        internal ComboBox comboBox_LogIntervalSec;
        internal TextBox textBox_TripID;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel_connection;
        private TabControl tabControl_DTU1706;
        private TabPage tabPage_Settings;
        private ToolStripStatusLabel toolStripStatusLabel_Null;
        internal Label label40;
        private Timer timer_HID_10;
        private ToolStripStatusLabel toolStripStatusLabel_Path;
        private Panel panel_LogInterval;
        internal CheckBox checkBox_TempH2;
        private Panel panel_StartDelay;
        private TabPage tabPage_Summary;
        private Panel panel_Summary;
        private GroupBox groupBox6;
        private GroupBox groupBox5;
        private Label label1;
        private TextBox textBox_ModelName;
        private Label label16;
        internal TextBox textBox_SummaryTripInformation;
        private TextBox textBox_SummaryTripID;
        private TextBox textBox_FWVersion;
        private TextBox textBox_SummarySerialNumber;
        private Label label41;
        private Label label42;
        private Label label17;
        private TextBox textBox_SummaryTimeZone;
        private TextBox textBox_SummaryStartDelay;
        private TextBox textBox_SummaryLogCapacity;
        private TextBox textBox_SummaryTempUnit;
        private TextBox textBox_StartMode;
        private TextBox textBox_LogInterval;
        private Label label48;
        private Label label46;
        private Label label47;
        private Label label44;
        private Label label45;
        private Label label43;
        internal CheckBox checkBox2;
        internal CheckBox checkBox3;
        internal CheckBox checkBox4;
        internal CheckBox checkBox5;
        internal CheckBox checkBox_SummaryAllowTempReport;
        private TextBox textBox_SummaryProbeType;
        private TextBox textBox_SummaryReportLanguage;
        private Label label50;
        private Label label49;
        private Label label51;
        private TextBox textBox_SummaryTimingStartTime;
        private Label label55;
        private Label label52;
        private Label label54;
        private TextBox textBox_SummaryLogCycle;
        private TextBox textBox_SummaryLogPoint;
        private TextBox textBox_SummaryStopModeActual;
        private TextBox textBox_StopModeSet;
        private Label label57;
        private Label label56;
        private TextBox textBox_SummaryTempMKT;
        private Label label59;
        private TextBox textBox_SummaryHumiAvg;
        private TextBox textBox_SummaryTempAvg;
        private TextBox textBox_SummaryTempFirstAlarm;
        private Label label67;
        private Label label63;
        private Label label66;
        private Label label62;
        private Label label65;
        private Label label61;
        private Label label60;
        private TextBox textBox_SummaryHumiMin;
        private TextBox textBox_SummaryTempMin;
        private TextBox textBox_SummaryHumiMax;
        private TextBox textBox_SummaryTempMax;
        private TextBox textBox_SummaryDeviceStatus;
        private Label label68;
        private RowMergeView dataGridView_SummaryAlarm;
        private Button button_SummaryStopLog;
        private TabPage tabPage_SysConfig;
        private Panel panel_SysConfig;
        private GroupBox groupBox7;
        private ComboBox comboBox_SysConfigLanguage;
        private Label label71;
        private ComboBox comboBox_SysConfigDateFormat;
        private Label label69;
        private Label label_SysConfigDateEG;
        private Button button1;
        private TextBox textBox_SummaryMarkEvent;
        private TextBox textBox_SummaryLastLogTime;
        private TextBox textBox_SummaryFirstLogTime;
        private Label label70;
        private Label label58;
        private Label label53;
        private Timer timer_1000;
        private TextBox textBox_SummaryDeviceTime;
        private DataGridViewTextBoxColumn Column_Item;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private GroupBox groupBox8;
        private Button button_SysconfigFormatDevice;
        private CheckBox checkBox_SysconfigFactoryModeEN;
        private TabPage tabPage_Graph;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private GroupBox groupBox_Graph;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph;
        private Panel panel1;
        private Button button_GraphReadRawData;
        private ListView listView_GraphMarkEventList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPage_MarkEventList;
        private TabPage tabPage_RawDataList;
        private Button button_GraphSaveTo;
        private Button button_GraphImportData;
        private ListView listView_GraphRawDataList;
        private ColumnHeader RawDataListIndex;
        private ColumnHeader RawDataListDateTime;
        private ColumnHeader RawDataListValue;
        private TabPage tabPage_GraphSummary;
        private ListView listView_GraphSummary;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        internal ToolStripButton MenuReadData;
        internal ToolStripButton MenuSettings;
        internal ToolStripButton MenuSummary;
        internal ToolStripButton MenuSysConfig;
        internal ToolStrip tlstpMenu;
        private Button button_SummaryRealTime;
        private Button button_SummaryFormatDevice;

        private string strHid_Device = "";

        /// <summary>
        /// Sized by MyTag.SETTINGS_LENGTH and zero-filled when the form is constructed.
        /// </summary>
        private byte[] settings = new byte[MyTag.SETTINGS_LENGTH];

        /// <summary>
        /// An empty string means Settings opens with no password prompt; MenuSettings_Click clears
        /// it once the prompt has been passed.
        /// </summary>
        public string SettingsPassword = "";

        /// <summary>
        /// Holds the pending HID request. It starts as an empty HIDCMD and is swapped for a fresh
        /// one after a finished write or failed read, so command fields from one exchange do not
        /// carry into the next.
        /// </summary>
        public HIDCMD hidcmd = new HIDCMD();


 
       public formMain()
		{
            // InitializeComponent must run first, because the lines below use tabControl_DTU1706,
            // which is null until the designer code creates it.
            this.InitializeComponent();
            // The handlers are attached right after the link is created, before
            // usbHID_NoConnection runs at the end of the constructor.
            usbHID = new USBHID();
            //handle"received"evenet of USBHID class
            usbHID.DataReceived += new System.EventHandler(this.usbHID_DataReceived);
            usbHID.DeviceRemoved += new System.EventHandler(this.usbHID_DeviceRemoved);
            // The pages stay hidden until a toolbar handler sets Visible back to true.
            this.tabControl_DTU1706.Visible = false;
            this.usbHID_NoConnection();	
         }
        #region"Button Event"
       /// <summary>
       /// 读数按钮
       /// </summary>
       private void MenuReadData_Click(object sender, EventArgs e)
       {
           // Proceeds only when a device is connected; otherwise control falls through to the "No
           // device connected!" box below.
           if (this.check_USB_connection())
           {
               // A fresh HIDCMD is built so that no index, data or timeout from an earlier
               // exchange is reused. Data gets a new zeroed 812-byte array, index starts at 0, and
               // time_out comes from MyTag.HID_TIME_OUT.
               hidcmd = new HIDCMD();
               hidcmd.data = new byte[812];
               hidcmd.cmd = CMDR_DEVICE_CFG;
               hidcmd.index = 0;
               hidcmd.time_out = MyTag.HID_TIME_OUT;

               // ShowDialog blocks this handler until the progress form closes, so hidcmd must be
               // fully set up before this call. The return then skips the error message.
               ProcessForm = new Progress();
               ProcessForm.ShowDialog();
               return;
           }
           MessageBox.Show("No device connected!", "Note",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
       }
       /// <summary>
       /// 查看设置按钮
       /// </summary>
       private void MenuSettings_Click(object sender, EventArgs e)
       {
 
           // The prompt appears only while a password is stored. CommonPassword is loaded with it
           // before the PassWord dialog opens.
           if (SettingsPassword != "")
           {
               CommonPassword = SettingsPassword;
               PassWordForm = new PassWord();
               PassWordForm.ShowDialog();
               // The prompt counts as passed only when the dialog leaves CommonPassword empty.
               // SettingsPassword is then cleared, so later clicks open Settings directly. Any
               // other value returns early and leaves the tabs untouched.
               if (CommonPassword == "")
               {
                   SettingsPassword = "";
               }
               else
               {
                   return;
               }
           }
           this.tabControl_DTU1706.Visible = true;
           this.tabControl_DTU1706.SelectedTab = this.tabPage_Settings;
           // Settings_Init runs only while the panel is still hidden. After the first call the
           // visible panel keeps whatever values it already shows.
           if (!this.pnlSettings.Visible)
           {
               Settings_Init();

               this.pnlSettings.Visible = true;
           }

       }
       /// <summary>
       /// Same pattern as MenuSettings_Click, but with no password check: it shows the tabs,
       /// selects the Summary page and initialises it on the first visit only.
       /// </summary>
       private void MenuSummary_Click(object sender, EventArgs e)
       {
           this.tabControl_DTU1706.Visible = true;
           this.tabControl_DTU1706.SelectedTab = this.tabPage_Summary;
           // SummaryPageInit runs only the first time. Later clicks just switch to the page, so it
           // is refreshed only if panel_Summary is hidden again.
           if (!this.panel_Summary.Visible)
           {
               SummaryPageInit();
               this.panel_Summary.Visible = true;
           }
             
       }
       /// <summary>
       /// Same show, select and init-once pattern, applied to the system configuration page through
       /// SysConfig_Init.
       /// </summary>
       private void MenuSysConfig_Click(object sender, EventArgs e)
       {
           this.tabControl_DTU1706.Visible = true;
           this.tabControl_DTU1706.SelectedTab = this.tabPage_SysConfig;
           if (!this.panel_SysConfig.Visible)
           {
               SysConfig_Init();
               this.panel_SysConfig.Visible = true;
           }
       }
       /// <summary>
       /// Handles a failed settings write. It discards the pending command, re-enables the settings
       /// panel and toolbar, shows an error box and returns focus to the serial number field.
       /// </summary>
       private void WriteCFG_Fail()
       {
           hidcmd = new HIDCMD();
                              
           // The panel and toolbar are re-enabled before the blocking MessageBox, so the form is
           // already usable when the user dismisses it.
           this.pnlSettings.Enabled = true;
           this.tlstpMenu.Enabled = true;
           System.Windows.Forms.MessageBox.Show("Fail!", "Note", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
           TextBox_SerialNumber.Focus();
       }
       /// <summary>
       /// Handles a successful settings write. It discards the pending command, re-enables the UI,
       /// sends a reset packet to the device, then shows a success notice.
       /// </summary>
       private void WriteCFG_Success()
       {
           hidcmd = new HIDCMD();
               
 
           this.pnlSettings.Enabled = true;
           this.tlstpMenu.Enabled = true;

           // The packet layout is two fixed header bytes, byte 2 left at zero, the length in byte
           // 3, and command bytes 4 to 11.
           Byte[] outData = new Byte[64];	//Temporary storage for data to be sent to device
           outData[0] = 0x55;
           outData[1] = 0x4E;
           // 0x0D (13) is the packet length used below: bytes 0 to 11 carry the content and byte
           // 12 gets the checksum. Bytes 13 to 63 stay zero.
           outData[3] = 0x0D;

           outData[4] = MyTag.EXTEND_CMD;
           outData[5] = MyTag.CMD_RESET_DEVICE;
           outData[6] = 0;
           outData[7] = 0;
           outData[8] = 0;
           outData[9] = 0;
           outData[10] = 0x01;
           // Byte 11 repeats the command code already placed in byte 5.
           outData[11] = outData[5];
           // The checksum adds bytes 0 through 11, since the loop stops at outData[3] - 1 = 12,
           // and includes the header and the length byte itself.
           int ck = 0;
           for (int i = 0; i < outData[3] - 1; i++)
           {
               ck += outData[i];
           }
           // The cast keeps only the low 8 bits of the sum, which is the sum modulo 256. For
           // example, a sum of 0x1A3 stores 0xA3 at index 12.
           outData[outData[3] - 1] = (byte)ck;

           // All 64 bytes, including the zero padding, are Base64-encoded because WriteUSBHID
           // takes a string.
           string tmpString = Convert.ToBase64String(outData, 0, 64);
     
 
           // If the returned string differs from the one sent, the packet is written exactly once
           // more. The result of that second attempt is not checked.
           string str_tmp = this.usbHID.WriteUSBHID(tmpString);
           if (str_tmp != tmpString) 
           {
               this.usbHID.WriteUSBHID(tmpString);
           }
           // The notice is built with its text, caption, button label and icon, then shown
           // modally, so focus moves to the serial number field only after it closes.
           MyMessageBoxForm = new MyMessageBox();
           MyMessageBoxForm.Show("Success!","Note","OK", System.Drawing.SystemIcons.Information);
           MyMessageBoxForm.ShowDialog();
           TextBox_SerialNumber.Focus();
       }

       /// <summary>
       /// 读设置失败
       /// </summary>
       private void ReadCFG_Fail()
       {
           // Handles a failed configuration read. It resets the pending command, closes the
           // progress dialog opened by MenuReadData_Click, and shows an error box.
           hidcmd = new HIDCMD();
           // ProgressFormCloseEnable is set before Close is called, so the flag is already in
           // effect when the dialog handles its close. The error box then appears once the
           // progress dialog is gone.
           ProcessForm.ProgressFormCloseEnable = true;
           ProcessForm.Close();
           System.Windows.Forms.MessageBox.Show("Fail!", "Note", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
       }

      #endregion


    }
}
