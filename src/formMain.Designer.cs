namespace JalbeFen {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Text;

    public partial class formMain : System.Windows.Forms.Form {

        private const int CMDR_DEVICE_CFG = 0xD3; //读数据设置
        private const int CMDW_DEVICE_CFG = 0xD4;  //写数据设置
        private const int CMDR_USER_CFG = 0xD5;
        private const int CMDW_USER_CFG = 0xCD;
        private const int CMDR_GRAPH = 0xD1; //读取数据



        private void timer_HID_10_Tick(object sender, EventArgs e) {  //这里是10ms的timer
            byte[] inBuff = new byte[64];
            int i, j, k;
            string base64String;

            usbCheckCount++;
            if(usbCheckCount >= 10) {
                usbCheckCount = 0;
                // Mono does not tick a timer again while its own Tick handler runs, so the check,
                // which may hold the modal read dialog open, runs once this tick has returned.
                BeginInvoke(new Func<bool>(check_USB_connection));
            }

            switch(hidcmd.cmd) {
                case CMDR_GRAPH:
                // Send package...
                // Graph Raw Data frame
                if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                    inBuff[0] = 0x55;
                    inBuff[1] = 0x4e;
                    inBuff[3] = 0x0c;
                    inBuff[4] = CMDR_GRAPH;
                    inBuff[6] = 0x00;
                    inBuff[7] = (byte)((hidcmd.index * 6) >> 8);
                    inBuff[8] = (byte)(hidcmd.index * 6);
                    inBuff[9] = 0x00;
                    inBuff[10] = 0x06;
                    k = 0;
                    for(i = 0; i < (inBuff[3] - 1); i++) {
                        k += inBuff[i];
                    }
                    inBuff[inBuff[3] - 1] = (byte)(k);
                    base64String = Convert.ToBase64String(inBuff, 0, 64);
                    if(usbHID.WriteUSBHID(base64String) != base64String) {
                        usbHID.WriteUSBHID(base64String);
                    }
                }
                hidcmd.time_out--;
                if(hidcmd.time_out == 0) {
                    ReadCFG_Fail();
                }
                break;

                // Write...
                case CMDW_DEVICE_CFG:
                switch(hidcmd.index) {
                    case 0:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        pnlSettings.Enabled = false;
                        tlstpMenu.Enabled = false;  //菜单禁用

                        // Send package...
                        // Device Settings Raw Data frame 1
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x00;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                    case 1:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 2
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x30;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[48 + i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                    case 2:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {

                        // Send package...
                        // Device Settings Raw Data frame 3
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3b;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x60;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x2f;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[96 + i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                    case 3:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 4
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x40;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x98;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x34;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[152 + i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                    case 4:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 5
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0xcc;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[204 + i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                    case 5:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 6
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3b;
                        inBuff[4] = CMDW_DEVICE_CFG;
                        inBuff[5] = 0x00;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0xfd;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x2f;
                        for(i = 0; i < inBuff[10]; i++) {
                            inBuff[11 + i] = hidcmd.data[253 + i];
                        }
                        j = 0;
                        for(k = 0; k < (inBuff[3] - 1); k++) {
                            j += inBuff[k];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(j); // sum-byte for control of correct transfer
                        base64String = Convert.ToBase64String(inBuff, 0, 64); // 64 bytes have to be send
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            WriteCFG_Fail();
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        WriteCFG_Fail();
                    }
                    break;
                }
                break;

                case CMDR_DEVICE_CFG:
                // READ...
                switch(hidcmd.index) {
                    case 0:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 1
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x00;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                    case 1:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 2
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x30;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                    case 2:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 3
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x60;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                    case 3:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 4
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x90;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x08;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                    case 4:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 5
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0x98;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x34;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                    case 5:
                    if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                        // Send package...
                        // Device Settings Raw Data frame 6
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = CMDR_DEVICE_CFG;
                        inBuff[6] = 0x00;
                        inBuff[7] = 0x00;
                        inBuff[8] = 0xcc;
                        inBuff[9] = 0x00;
                        inBuff[10] = 0x30;
                        i = 0;
                        for(j = 0; j < inBuff[3] - 1; j++) {
                            i += inBuff[j];
                        }
                        inBuff[inBuff[3] - 1] = (byte)(i);
                        base64String = Convert.ToBase64String(inBuff, 0, 64);
                        if(usbHID.WriteUSBHID(base64String) != base64String) {
                            usbHID.WriteUSBHID(base64String);
                        }
                    }
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        ReadCFG_Fail();
                    }
                    break;
                }
                break;

                case CMDR_USER_CFG:
                if(hidcmd.time_out == MyTag.HID_TIME_OUT) {
                    int wf;
                    inBuff[0] = 0x55;
                    inBuff[1] = 0x4e;   //NU DataField
                    inBuff[3] = 0x0c;
                    inBuff[4] = CMDR_USER_CFG;
                    inBuff[6] = 0x00;
                    uint nIndex = (uint)(hidcmd.index * 48);
                    inBuff[7] = (byte)(nIndex >> 8);
                    inBuff[8] = (byte)nIndex;
                    inBuff[9] = 0x00;
                    if(hidcmd.index == 7) {
                        inBuff[10] = 0x20;
                    }
                    else {
                        inBuff[10] = 0x30;
                    }
                    wf = 0;
                    nIndex = 0;
                    for(; nIndex < (inBuff[3] - 1); nIndex++) {
                        wf += inBuff[nIndex];
                    }
                    inBuff[inBuff[3] - 1] = (byte)(wf); //write check sum
                    base64String = Convert.ToBase64String(inBuff, 0, 64);
                    if(usbHID.WriteUSBHID(base64String) != base64String) {
                        usbHID.WriteUSBHID(base64String);
                    }
                }
                hidcmd.time_out--;
                if(hidcmd.time_out == 0) {
                    ReadCFG_Fail();
                }
                break;

                case CMDW_USER_CFG:
                if(hidcmd.cmd_extend != MyTag.CMD_REAL_TIME) {
                    hidcmd.time_out--;
                    if(hidcmd.time_out == 0) {
                        hidcmd = new HIDCMD();
                        panel_Summary.Enabled = true;
                        tlstpMenu.Enabled = true;
                        MessageBox.Show("Fail!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                break;
            }


        }

        private void usbHID_NoConnection() {
            strHid_Device = "";
            toolStripStatusLabel_connection.Text = "Not Connected !";
            toolStripStatusLabel_connection.ForeColor = Color.FromArgb(200, 0, 30);
            toolStripStatusLabel_Path.Text = "  Path: ";
            MenuReadData.Enabled = false;
            MenuSettings.Enabled = false;
            MenuSummary.Enabled = false;
            pnlSettings.Enabled = false;
            panel_Summary.Enabled = false;

        }
        private bool check_USB_connection() {
            ulong usbCount = 0;
            foreach(string device in new USBHID().GetDeviceList()) {
                if(device.IndexOf("vid_10ce&pid_1908") > 0)
                {
                    usbCount++;
                    if(strHid_Device != device) { //有设备但没有使用
                        strHid_Device = device;
                        if(usbHID.OpenUSBHid(strHid_Device)) { //开启
                            hidcmd = new HIDCMD();
                            hidcmd.data = new byte[0x32C];
                            hidcmd.cmd = CMDR_DEVICE_CFG; //读数据设置
                            hidcmd.index = 0;
                            hidcmd.time_out = MyTag.HID_TIME_OUT;
                            button_GraphReadRawData.Enabled = true;
                            ProcessForm = new Progress();
                            ProcessForm.ShowDialog();   //读完重新开启panel
                            TextBox_SerialNumber.Focus();
                        }
                        else {
                            usbCount = 0; //通信错误计数
                        }
                    }
                    else {
                        break;  //发现设备
                    }
                    break;
                }
            }
            if(usbCount == 0) {
                usbHID_NoConnection();
                return false;
            }
            return true;
        }
        private void usbHID_DeviceRemoved(object sender, System.EventArgs e) {
            if(this.InvokeRequired) {
                EventHandler d = new EventHandler(usbHID_DeviceRemoved);
                this.Invoke(d, new Object[] { sender, e });
                return;
            }
            if(RealTimeForm != null) {
                RealTimeForm.Close();
            }
            SummaryPageInit();
            button_GraphReadRawData.Enabled = false;

        }
        private void usbHID_DataReceived(object sender, System.EventArgs e) {
            report buff;
            int i, j, k;
            byte[] inBuff;

            if(this.InvokeRequired) {
                EventHandler d = new EventHandler(usbHID_DataReceived);
                this.Invoke(d, new Object[] { sender, e });
                return;
            }
            buff = (report)e;
            inBuff = buff.reportBuff;
            if(hidcmd.cmd > 0) {
                if((inBuff[0] == 0x55) && (inBuff[1] == 0x4e)) {
                    switch(inBuff[4]) {
                        case CMDR_GRAPH: //0xD1
                        int index = ((inBuff[7] << 8) + inBuff[8]) * 8;
                        for(i = 0; i < inBuff[10]; i++) {
                            graph_data[1][index + i] = inBuff[11 + i];
                        }
                        hidcmd.index++;
                        hidcmd.time_out = MyTag.HID_TIME_OUT;
                        if((hidcmd.index * 6) >= hidcmd.length) {

                            hidcmd.cmd = 0;
                            hidcmd.index = 0;
                            hidcmd.time_out = 0;
                            IsGraphRead = false;
                            ProcessForm.ProgressFormCloseEnable = true;
                            ProcessForm.Close();
                        }
                        break;

                        case CMDW_DEVICE_CFG:
                        if(inBuff[8] == 0x00) {
                            if(inBuff[11]== 0x01) {  //有硬件反应并且写好之后才   完成固定格式 
                                hidcmd.index = 1;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x30) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 2;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x60) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 3;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x98) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 4;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0xCC) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 5;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0xFD) {
                            if(inBuff[11] == 0x01) { //接完成
                                WriteCFG_Success();
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        break;

                        case CMDR_DEVICE_CFG:
                        for(j = 0; j < inBuff[10]; j++) {
                            hidcmd.data[inBuff[8] + j] = inBuff[11 + j];
                        }
                        hidcmd.index++;
                        hidcmd.time_out = MyTag.HID_TIME_OUT;
                        if(inBuff[8] == 0xCC) {
                            hidcmd.cmd = CMDR_USER_CFG;
                            hidcmd.index = 0;
                            hidcmd.time_out = MyTag.HID_TIME_OUT;
                        }
                        break;
                        case CMDR_USER_CFG:
                        j = (inBuff[7] << 8) + inBuff[8]; //addr
                        for(k = 0; k < inBuff[10]; k++) {
                            hidcmd.data[MyTag.SETTINGS_LENGTH + j + k] = inBuff[11 + k];
                        }
                        hidcmd.index++;
                        hidcmd.time_out = MyTag.HID_TIME_OUT;
                        if(j == 0x150) {
                            if(IsGraphRead) {

                                hidcmd.length = (((hidcmd.data[0x48] << 8) + hidcmd.data[0x49]));
                                if(hidcmd.length != 0) {
                                    graph_data = new byte[2][];
                                    graph_data[0] = hidcmd.data;
                                    graph_data[1] = new byte[(hidcmd.length + 6) * 8];
                                    hidcmd.cmd = CMDR_GRAPH;
                                    hidcmd.index = 0;
                                    hidcmd.time_out = MyTag.HID_TIME_OUT;

                                }
                                else {
                                    //没设置C01H图形数据获得即为0
                                    hidcmd.cmd = 0;
                                    hidcmd.index = 0;
                                    hidcmd.time_out = 0;
                                    IsGraphRead = false;
                                    ProcessForm.ProgressFormCloseEnable = true;
                                    ProcessForm.Close();
                                    MessageBox.Show("No Data!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
             
                                }
                            }
                            else {
                                hidcmd.cmd = 0;
                                hidcmd.index = 0;
                                hidcmd.time_out = 0;
                                ProcessForm.ProgressFormCloseEnable = true;
                                ProcessForm.Close();

                                toolStripStatusLabel_connection.Text = "Connected !";
                                toolStripStatusLabel_connection.ForeColor = Color.Black;
                                toolStripStatusLabel_Path.Text = "  Path: " + strHid_Device.Substring(32, 17);

                                MenuReadData.Enabled = true;
                                MenuSettings.Enabled = true;
                                MenuSummary.Enabled = true;
                                pnlSettings.Enabled = true;
                                panel_Summary.Enabled = true;


                                if((hidcmd.data[0x25] & 0x3f) == 0x01) {  //如果是logger模式
                                    tabControl_DTU1706.Visible = true;
                                    tabControl_DTU1706.SelectedTab = tabPage_Settings;

                                    Settings_Init();
                                    byte[] settingbytes = Convert.FromBase64String(IniFiles.ReadIni("LogSettings", "TempLog", (Application.StartupPath + "\\\\" + "logger.ini")));
                                    if(settingbytes.Length == MyTag.SETTINGS_LENGTH) {
                                        settings = settingbytes;
                                        DecodeSettings(MyTag.NO_INCLUDE_SERIAL_NUMBER);
                                    }
                                    pnlSettings.Visible = true;
                                }
                                else {  //正常读
                                    if(!pnlSettings.Visible) {
                                        Settings_Init();
                                        pnlSettings.Visible = true;
                                    }

                                    Array.Copy(hidcmd.data, settings, settings.Length);
                                    DecodeSettings(MyTag.INCLUDE_SERIAL_NUMBER);

                                    SettingsPassword = Encoding.Default.GetString(hidcmd.data, 0x80, 6).Replace("\0", "");
                                    if(!panel_Summary.Visible) {
                                        SummaryPageInit();
                                        panel_Summary.Visible = true;
                                    }

                                    DecodeSummary(Convert.ToBase64String(hidcmd.data,0, hidcmd.data.Length));

                                    tabControl_DTU1706.Visible = true;
                                    tabControl_DTU1706.SelectedTab = tabPage_Summary;


                                }


                            }
                        }
                        break;

                        case CMDW_USER_CFG:
                        if(hidcmd.cmd_extend == MyTag.CMD_REAL_TIME) {
                            hidcmd = new HIDCMD();
                            if(inBuff[11] == 0x01) {
                                int value = ((inBuff[12] & 0x7f) << 8) + inBuff[13];
                                if((inBuff[12] & 0x80) > 0) {
                                    value = -value;
                                }
                                if(RealTimeForm != null) {
                                    RealTimeForm.SetInformation((value / 10.0).ToString("0.0") + comboBox_TempUnit.Text, "Real-time reading ...");
                                }
                            }
                            else {
                                if(RealTimeForm != null) {
                                    RealTimeForm.SetInformation("Error", "Real-time reading ...");
                                }
                            }

                        }

                        else {
                            hidcmd = new HIDCMD();
                            panel_Summary.Enabled = true;
                            tlstpMenu.Enabled = true;
                            if(inBuff[11] == 0x01)
                            {
                                MessageBox.Show("Success!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                hidcmd = new HIDCMD();
                                hidcmd.data = new byte[0x32C];
                                hidcmd.cmd = CMDR_DEVICE_CFG;
                                hidcmd.index = 0;
                                hidcmd.time_out = MyTag.HID_TIME_OUT;
                                ProcessForm = new Progress();
                                ProcessForm.Show();  //read to settings array.

                            }
                            else if((inBuff[11] == 0xE4) || (inBuff[11] == 0xE5)) {
                                MessageBox.Show("Unsupported!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else {
                                MessageBox.Show("Error!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                        }
                        break;
                    }
                }
            }

        }
        public void timer_1000_Tick(object sender, EventArgs e) {
            SummaryDeviceDateTime = SummaryDeviceDateTime.AddSeconds(1);
            textBox_SummaryDeviceTime.Text = SummaryDeviceDateTime.ToString("yyyy-MM-dd HH:mm:ss");

            if(RealTimeForm != null) {
                byte[] rData = new byte[64];
                rData[0] = 0x55;
                rData[1] = 0x4e;
                rData[3] = 0x0d;
                rData[4] = MyTag.EXTEND_CMD;
                rData[5] = MyTag.CMD_REAL_TIME;
                rData[6] = 0x00;
                rData[7] = 0x00;
                rData[8] = 0x00;
                rData[9] = 0x00;
                rData[10] = 0x01;
                rData[11] = rData[5];

                int usum = 0;
                for(int i = 0; i < (rData[3] - 1); i++) {
                    usum += rData[i];
                }
                rData[(rData[3] - 1)] = (byte)usum;
                string HIDData = Convert.ToBase64String(rData, 0, 64);
                if(usbHID.WriteUSBHID(HIDData) != HIDData) {
                    usbHID.WriteUSBHID(HIDData);
                }
                hidcmd = new HIDCMD();
                hidcmd.cmd = CMDW_USER_CFG;
                hidcmd.cmd_extend = MyTag.CMD_REAL_TIME;
                hidcmd.time_out = MyTag.HID_TIME_OUT;
            }
        }

        private bool IsValidDateTime(byte[] bytes, int index) {
            if((bytes[index + 0] > 100) || (bytes[index + 0] < 0)) {
                return false;
            }
            if((bytes[index + 1] > 12) || (bytes[index + 1] < 1)) {
                return false;
            }
            if((bytes[index + 3] > 31) || (bytes[index + 3] < 1)) {
                return false;
            }
            if((bytes[index + 4] > 23) || (bytes[index + 4] < 0)) {
                return false;
            }
            if((bytes[index + 5] > 59) || (bytes[index + 5] < 0)) {
                return false;
            }
            if((bytes[index + 6] > 59) || (bytes[index + 6] < 0)) {
                return false;
            }
            return true;
        }
        private byte[] DataDecode(byte[] bytes, int index) {
            byte[] read = new byte[14];
            read[0] = (byte)(bytes[index + 0] & 0x01);
            read[1] = (byte)((bytes[index + 0] & 0x02) >> 1);
            read[2] = (byte)((bytes[index + 0] & 0x04) >> 2);
            read[3] = (byte)(bytes[index + 2] & 0x7f);
            read[4] = (byte)((((bytes[index + 2] & 0x80) >> 7) + ((bytes[index + 3] & 0x07) << 1)));
            read[5] = 1;
            read[6] = (byte)((bytes[index + 3] & 0xf8) >> 3);
            read[7] = (byte)(bytes[index + 4] & 0x1f);
            read[8] = (byte)(bytes[index + 6] & 0x3f);
            read[9] = (byte)((bytes[index + 1] & 0xfc) >> 2);
            int i = ((bytes[index + 5] << 3) + (bytes[index + 4] >> 5));
            if((bytes[index + 0] & 0x08) > 0) {
                i = -i;
            }
            read[10] = (byte)(i >> 8);
            read[11] = (byte)(i);
            read[12] = (byte)(bytes[index + 7] >> 6);
            read[13] = (byte)(((bytes[index + 6] >> 6) + ((bytes[index + 7]) << 2)));
            return read;
        }
        public static void CheckPassWord() {
            if(PassWordForm.GetPassWord() != CommonPassword) {
                MessageBox.Show("Incorrect password!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CommonPassword = "";
        }

        private void formMain_Load(object sender, EventArgs e) {

        }

        private void TextBox_SerialNumber_TextChanged(object sender, EventArgs e) {

        }

        private void button_SummaryFormatDevice_Click(object sender, EventArgs e) {
            if(check_USB_connection()) {
                byte[] rData = new byte[64];
                rData[0] = 0x55;
                rData[1] = 0x4e;
                rData[3] = 0x0d;
                rData[4] = MyTag.EXTEND_CMD;
                rData[5] = MyTag.CMD_FORMAT_DEVICE;
                rData[6] = 0x00;
                rData[7] = 0x00;
                rData[8] = 0x00;
                rData[9] = 0x00;
                rData[10] = 0x01;
                rData[11] = rData[5];

                int usum = 0;
                for(int i = 0; i < (rData[3] - 1); i++) {
                    usum += rData[i];
                }
                rData[(rData[3] - 1)] = (byte)usum;
                string HIDData = Convert.ToBase64String(rData, 0, 64);
                if(usbHID.WriteUSBHID(HIDData) != HIDData && usbHID.WriteUSBHID(HIDData) != HIDData) {
                    MessageBox.Show("Format failed!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show("Success!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                MessageBox.Show("No device connected!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// Builds the window: the menu, the status bar, the four pages and the two timers that drive
        /// the device link. The middle of it is InitializeSettingsLayout.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            pnlSettings = new Panel();
            Settings_ButtonSet = new Button();
            Button_Export = new Button();
            Button_Import = new Button();
            GroupBox2 = new GroupBox();
            GroupBox1 = new GroupBox();
            TextBox_TripDescription = new TextBox();
            CheckBox_CSVEnable = new CheckBox();
            chkPassword = new CheckBox();
            txtPassword = new TextBox();
            CheckBox_AllowLoopRecord = new CheckBox();
            CheckBox_AllowMultiStart = new CheckBox();
            CheckBox_AllowTempReport = new CheckBox();
            ComboBox_ProbeType = new ComboBox();
            Label19 = new Label();
            ComboBox_Language = new ComboBox();
            Label18 = new Label();
            NumericUpDown_HumiCali = new NumericUpDown();
            NumericUpDown_TempCali = new NumericUpDown();
            Label_HumiCali = new Label();
            Label_TempCali = new Label();
            dtpTimingStart = new DateTimePicker();
            cboLogCycle = new ComboBox();
            cboStartMode = new ComboBox();
            labTimingStart = new Label();
            CheckBox_SoftWareStop = new CheckBox();
            CheckBox_ManualStop = new CheckBox();
            radLogCycle = new RadioButton();
            Label3 = new Label();
            Label2 = new Label();
            Label8 = new Label();
            ComboBox_StartDelayHour = new ComboBox();
            Label_SerialNumber = new Label();
            radLogInterval = new RadioButton();
            TextBox_SerialNumber = new TextBox();
            Label10 = new Label();
            ComboBox_StartDelayMin = new ComboBox();
            Label13 = new Label();
            Label9 = new Label();
            gbxStartMode = new GroupBox();
            groupBox3 = new GroupBox();
            labLogCycle = new Label();
            groupBox4 = new GroupBox();
            label4 = new Label();
            comboBox_TempUnit = new ComboBox();
            label5 = new Label();
            panel_Alarm = new Panel();
            groupBox_TempAlarm = new GroupBox();
            groupBox_HumiAlarm = new GroupBox();
            comboBox_TimeZone = new ComboBox();
            label27 = new Label();
            label26 = new Label();
            panel_TempL2 = new Panel();
            textBox_TempL2 = new TextBox();
            ComboBox_TempL2 = new ComboBox();
            comboBox_TempL2_H = new ComboBox();
            label23 = new Label();
            comboBox_TempL2_M = new ComboBox();
            checkBox_TempL2 = new CheckBox();
            label24 = new Label();
            comboBox_TempL2_S = new ComboBox();
            label25 = new Label();
            panel_TempL1 = new Panel();
            textBox_TempL1 = new TextBox();
            ComboBox_TempL1 = new ComboBox();
            comboBox_TempL1_H = new ComboBox();
            label20 = new Label();
            comboBox_TempL1_M = new ComboBox();
            checkBox_TempL1 = new CheckBox();
            label21 = new Label();
            comboBox_TempL1_S = new ComboBox();
            label22 = new Label();
            panel_TempH1 = new Panel();
            textBox_TempH1 = new TextBox();
            ComboBox_TempH1 = new ComboBox();
            comboBox_TempH1_H = new ComboBox();
            label12 = new Label();
            comboBox_TempH1_M = new ComboBox();
            checkBox_TempH1 = new CheckBox();
            label14 = new Label();
            comboBox_TempH1_S = new ComboBox();
            label15 = new Label();
            panel_TempH2 = new Panel();
            textBox_TempH2 = new TextBox();
            ComboBox_TempH2 = new ComboBox();
            comboBox_TempH2_H = new ComboBox();
            label6 = new Label();
            comboBox_TempH2_M = new ComboBox();
            checkBox9 = new CheckBox();
            label7 = new Label();
            comboBox_TempH2_S = new ComboBox();
            label11 = new Label();
            label30 = new Label();
            panel_HumiL = new Panel();
            textBox_HumiL = new TextBox();
            ComboBox_HumiL = new ComboBox();
            comboBox_HumiL_H = new ComboBox();
            label34 = new Label();
            comboBox_HumiL_M = new ComboBox();
            checkBox_HumiL = new CheckBox();
            label35 = new Label();
            comboBox_HumiL_S = new ComboBox();
            label36 = new Label();
            label29 = new Label();
            panel_HumiH = new Panel();
            textBox_HumiH = new TextBox();
            ComboBox_HumiH = new ComboBox();
            comboBox_HumiH_H = new ComboBox();
            label31 = new Label();
            comboBox_HumiH_M = new ComboBox();
            checkBox_HumiH = new CheckBox();
            label32 = new Label();
            comboBox_HumiH_S = new ComboBox();
            label33 = new Label();
            label28 = new Label();
            checkBox_AllowPause = new CheckBox();
            comboBox_LogIntervalHour = new ComboBox();
            label39 = new Label();
            comboBox_LogIntervalMin = new ComboBox();
            label37 = new Label();
            label38 = new Label();
            comboBox_LogIntervalSec = new ComboBox();
            textBox_TripID = new TextBox();
            statusStrip = new StatusStrip();
            toolStripStatusLabel_connection = new ToolStripStatusLabel();
            tabControl_DTU1706 = new TabControl();
            tabPage_Settings = new TabPage();
            toolStripStatusLabel_Null = new ToolStripStatusLabel();
            label40 = new Label();
            timer_HID_10 = new Timer(components);
            toolStripStatusLabel_Path = new ToolStripStatusLabel();
            panel_LogInterval = new Panel();
            checkBox_TempH2 = new CheckBox();
            panel_StartDelay = new Panel();
            tabPage_Summary = new TabPage();
            panel_Summary = new Panel();
            groupBox6 = new GroupBox();
            groupBox5 = new GroupBox();
            label1 = new Label();
            textBox_ModelName = new TextBox();
            label16 = new Label();
            textBox_SummaryTripInformation = new TextBox();
            textBox_SummaryTripID = new TextBox();
            textBox_FWVersion = new TextBox();
            textBox_SummarySerialNumber = new TextBox();
            label41 = new Label();
            label42 = new Label();
            label17 = new Label();
            textBox_SummaryTimeZone = new TextBox();
            textBox_SummaryStartDelay = new TextBox();
            textBox_SummaryLogCapacity = new TextBox();
            textBox_SummaryTempUnit = new TextBox();
            textBox_StartMode = new TextBox();
            textBox_LogInterval = new TextBox();
            label48 = new Label();
            label46 = new Label();
            label47 = new Label();
            label44 = new Label();
            label45 = new Label();
            label43 = new Label();
            checkBox2 = new CheckBox();
            checkBox3 = new CheckBox();
            checkBox4 = new CheckBox();
            checkBox5 = new CheckBox();
            checkBox_SummaryAllowTempReport = new CheckBox();
            textBox_SummaryProbeType = new TextBox();
            textBox_SummaryReportLanguage = new TextBox();
            label50 = new Label();
            label49 = new Label();
            label51 = new Label();
            textBox_SummaryTimingStartTime = new TextBox();
            label55 = new Label();
            label52 = new Label();
            label54 = new Label();
            textBox_SummaryLogCycle = new TextBox();
            textBox_SummaryLogPoint = new TextBox();
            textBox_SummaryStopModeActual = new TextBox();
            textBox_StopModeSet = new TextBox();
            label57 = new Label();
            label56 = new Label();
            textBox_SummaryTempMKT = new TextBox();
            label59 = new Label();
            textBox_SummaryHumiAvg = new TextBox();
            textBox_SummaryTempAvg = new TextBox();
            textBox_SummaryTempFirstAlarm = new TextBox();
            label67 = new Label();
            label63 = new Label();
            label66 = new Label();
            label62 = new Label();
            label65 = new Label();
            label61 = new Label();
            label60 = new Label();
            textBox_SummaryHumiMin = new TextBox();
            textBox_SummaryTempMin = new TextBox();
            textBox_SummaryHumiMax = new TextBox();
            textBox_SummaryTempMax = new TextBox();
            textBox_SummaryDeviceStatus = new TextBox();
            label68 = new Label();
            dataGridView_SummaryAlarm = new RowMergeView();
            button_SummaryStopLog = new Button();
            tabPage_SysConfig = new TabPage();
            panel_SysConfig = new Panel();
            groupBox7 = new GroupBox();
            comboBox_SysConfigLanguage = new ComboBox();
            label71 = new Label();
            comboBox_SysConfigDateFormat = new ComboBox();
            label69 = new Label();
            label_SysConfigDateEG = new Label();
            button1 = new Button();
            textBox_SummaryMarkEvent = new TextBox();
            textBox_SummaryLastLogTime = new TextBox();
            textBox_SummaryFirstLogTime = new TextBox();
            label70 = new Label();
            label58 = new Label();
            label53 = new Label();
            timer_1000 = new Timer(components);
            textBox_SummaryDeviceTime = new TextBox();
            Column_Item = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            groupBox8 = new GroupBox();
            button_SysconfigFormatDevice = new Button();
            checkBox_SysconfigFactoryModeEN = new CheckBox();
            tabPage_Graph = new TabPage();
            groupBox10 = new GroupBox();
            groupBox9 = new GroupBox();
            groupBox_Graph = new GroupBox();
            chart_Graph = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panel1 = new Panel();
            button_GraphReadRawData = new Button();
            listView_GraphMarkEventList = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            splitContainer1 = new SplitContainer();
            tabControl1 = new TabControl();
            tabPage_MarkEventList = new TabPage();
            tabPage_RawDataList = new TabPage();
            button_GraphSaveTo = new Button();
            button_GraphImportData = new Button();
            listView_GraphRawDataList = new ListView();
            RawDataListIndex = new ColumnHeader();
            RawDataListDateTime = new ColumnHeader();
            RawDataListValue = new ColumnHeader();
            tabPage_GraphSummary = new TabPage();
            listView_GraphSummary = new ListView();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            MenuReadData = new ToolStripButton();
            MenuSettings = new ToolStripButton();
            MenuSummary = new ToolStripButton();
            MenuSysConfig = new ToolStripButton();
            tlstpMenu = new ToolStrip();
            button_SummaryRealTime = new Button();
            button_SummaryFormatDevice = new Button();
            tlstpMenu.SuspendLayout();
            statusStrip.SuspendLayout();
            tabControl_DTU1706.SuspendLayout();
            tabPage_Settings.SuspendLayout();
            pnlSettings.SuspendLayout();
            GroupBox1.SuspendLayout();
            gbxStartMode.SuspendLayout();
            panel_StartDelay.SuspendLayout();
            groupBox3.SuspendLayout();
            panel_LogInterval.SuspendLayout();
            groupBox4.SuspendLayout();
            panel_Alarm.SuspendLayout();
            groupBox_TempAlarm.SuspendLayout();
            panel_TempH2.SuspendLayout();
            panel_TempH1.SuspendLayout();
            panel_TempL1.SuspendLayout();
            panel_TempL2.SuspendLayout();
            groupBox_HumiAlarm.SuspendLayout();
            panel_HumiH.SuspendLayout();
            panel_HumiL.SuspendLayout();
            GroupBox2.SuspendLayout();
            tabPage_Summary.SuspendLayout();
            panel_Summary.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox6.SuspendLayout();
            tabPage_SysConfig.SuspendLayout();
            panel_SysConfig.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            tabPage_Graph.SuspendLayout();
            groupBox_Graph.SuspendLayout();
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox10.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage_MarkEventList.SuspendLayout();
            tabPage_RawDataList.SuspendLayout();
            tabPage_GraphSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NumericUpDown_TempCali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(NumericUpDown_HumiCali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_SummaryAlarm)).BeginInit();
            SuspendLayout();
            //
            // tlstpMenu
            //
            tlstpMenu.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tlstpMenu.GripStyle = ToolStripGripStyle.Hidden;
            tlstpMenu.Items.AddRange(new ToolStripItem[] { MenuReadData, MenuSettings, MenuSummary, MenuSysConfig });
            tlstpMenu.Location = new Point(0, 0);
            tlstpMenu.Name = "tlstpMenu";
            tlstpMenu.Size = new Size(1129, 25);
            tlstpMenu.TabIndex = 0;
            //
            // MenuReadData
            //
            MenuReadData.DisplayStyle = ToolStripItemDisplayStyle.Text;
            MenuReadData.Name = "MenuReadData";
            MenuReadData.Size = new Size(82, 22);
            MenuReadData.Text = "Read Data";
            MenuReadData.Click += MenuReadData_Click;
            //
            // MenuSettings
            //
            MenuSettings.DisplayStyle = ToolStripItemDisplayStyle.Text;
            MenuSettings.Name = "MenuSettings";
            MenuSettings.Size = new Size(74, 22);
            MenuSettings.Text = "Settings";
            MenuSettings.Click += MenuSettings_Click;
            //
            // MenuSummary
            //
            MenuSummary.DisplayStyle = ToolStripItemDisplayStyle.Text;
            MenuSummary.Name = "MenuSummary";
            MenuSummary.Size = new Size(66, 22);
            MenuSummary.Text = "Summary";
            MenuSummary.Click += MenuSummary_Click;
            //
            // MenuSysConfig
            //
            MenuSysConfig.DisplayStyle = ToolStripItemDisplayStyle.Text;
            MenuSysConfig.Name = "MenuSysConfig";
            MenuSysConfig.Size = new Size(114, 22);
            MenuSysConfig.Text = "System Config";
            MenuSysConfig.Click += MenuSysConfig_Click;
            //
            // statusStrip
            //
            statusStrip.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel_connection, toolStripStatusLabel_Null, toolStripStatusLabel_Path });
            statusStrip.Location = new Point(0, 678);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1129, 22);
            statusStrip.TabIndex = 2;
            //
            // toolStripStatusLabel_connection
            //
            toolStripStatusLabel_connection.Name = "toolStripStatusLabel_connection";
            toolStripStatusLabel_connection.Size = new Size(110, 17);
            toolStripStatusLabel_connection.Text = "Not Connected !";
            //
            // toolStripStatusLabel_Null
            //
            toolStripStatusLabel_Null.Name = "toolStripStatusLabel_Null";
            toolStripStatusLabel_Null.Size = new Size(800, 17);
            toolStripStatusLabel_Null.Spring = true;
            //
            // toolStripStatusLabel_Path
            //
            toolStripStatusLabel_Path.Name = "toolStripStatusLabel_Path";
            toolStripStatusLabel_Path.Size = new Size(200, 17);
            toolStripStatusLabel_Path.Text = "  Path: ";
            //
            // tabControl_DTU1706
            //
            tabControl_DTU1706.Controls.Add(tabPage_Settings);
            tabControl_DTU1706.Controls.Add(tabPage_Summary);
            tabControl_DTU1706.Controls.Add(tabPage_SysConfig);
            tabControl_DTU1706.Controls.Add(tabPage_Graph);
            tabControl_DTU1706.Dock = DockStyle.Fill;
            tabControl_DTU1706.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControl_DTU1706.Location = new Point(0, 25);
            tabControl_DTU1706.Name = "tabControl_DTU1706";
            tabControl_DTU1706.SelectedIndex = 0;
            tabControl_DTU1706.Size = new Size(1129, 653);
            tabControl_DTU1706.TabIndex = 1;
            //
            // tabPage_Settings
            //
            tabPage_Settings.Controls.Add(pnlSettings);
            tabPage_Settings.Location = new Point(4, 23);
            tabPage_Settings.Name = "tabPage_Settings";
            tabPage_Settings.Size = new Size(1121, 626);
            tabPage_Settings.TabIndex = 0;
            tabPage_Settings.Text = "Settings";
            tabPage_Settings.UseVisualStyleBackColor = true;
            //
            // pnlSettings
            //
            pnlSettings.Controls.Add(GroupBox2);
            pnlSettings.Controls.Add(panel_Alarm);
            pnlSettings.Controls.Add(GroupBox1);
            pnlSettings.AutoScroll = true;
            pnlSettings.Dock = DockStyle.Fill;
            pnlSettings.Location = new Point(0, 0);
            pnlSettings.Margin = new Padding(5, 3, 5, 3);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.Size = new Size(1121, 626);
            pnlSettings.TabIndex = 0;
            pnlSettings.Visible = false;
            //
            // Label_SerialNumber
            //
            Label_SerialNumber.AutoSize = true;
            Label_SerialNumber.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label_SerialNumber.ForeColor = SystemColors.ActiveCaptionText;
            Label_SerialNumber.ImeMode = ImeMode.NoControl;
            Label_SerialNumber.Location = new Point(8, 20);
            Label_SerialNumber.Margin = new Padding(5, 0, 5, 0);
            Label_SerialNumber.Name = "Label_SerialNumber";
            Label_SerialNumber.Size = new Size(93, 14);
            Label_SerialNumber.TabIndex = 0;
            Label_SerialNumber.Text = "Serial Number";
            //
            // TextBox_SerialNumber
            //
            TextBox_SerialNumber.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBox_SerialNumber.Location = new Point(10, 37);
            TextBox_SerialNumber.Margin = new Padding(5, 3, 5, 3);
            TextBox_SerialNumber.MaxLength = 12;
            TextBox_SerialNumber.Name = "TextBox_SerialNumber";
            TextBox_SerialNumber.Size = new Size(274, 22);
            TextBox_SerialNumber.TabIndex = 1;
            TextBox_SerialNumber.KeyPress += TextBox_SerialNumber_KeyPress;
            TextBox_SerialNumber.TextChanged += TextBox_SerialNumber_TextChanged;
            //
            // Label2
            //
            Label2.AutoSize = true;
            Label2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.ForeColor = SystemColors.ActiveCaptionText;
            Label2.ImeMode = ImeMode.NoControl;
            Label2.Location = new Point(8, 75);
            Label2.Margin = new Padding(5, 0, 5, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(50, 14);
            Label2.TabIndex = 3;
            Label2.Text = "Trip ID";
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.ForeColor = SystemColors.ActiveCaptionText;
            Label3.ImeMode = ImeMode.NoControl;
            Label3.Location = new Point(8, 120);
            Label3.Margin = new Padding(5, 0, 5, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(105, 14);
            Label3.TabIndex = 4;
            Label3.Text = "Trip Description";
            //
            // TextBox_TripDescription
            //
            TextBox_TripDescription.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextBox_TripDescription.Location = new Point(10, 137);
            TextBox_TripDescription.Margin = new Padding(5, 3, 5, 3);
            TextBox_TripDescription.MaxLength = 100;
            TextBox_TripDescription.Multiline = true;
            TextBox_TripDescription.Name = "TextBox_TripDescription";
            TextBox_TripDescription.Size = new Size(274, 60);
            TextBox_TripDescription.TabIndex = 5;
            //
            // chkPassword
            //
            chkPassword.AutoSize = true;
            chkPassword.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkPassword.ForeColor = SystemColors.ActiveCaptionText;
            chkPassword.ImeMode = ImeMode.NoControl;
            chkPassword.Location = new Point(10, 207);
            chkPassword.Margin = new Padding(5, 3, 5, 3);
            chkPassword.Name = "chkPassword";
            chkPassword.Size = new Size(180, 18);
            chkPassword.TabIndex = 6;
            chkPassword.Text = "Password (6 characters)";
            chkPassword.UseVisualStyleBackColor = true;
            chkPassword.CheckedChanged += chkPassword_CheckedChanged;
            //
            // txtPassword
            //
            txtPassword.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPassword.Location = new Point(10, 230);
            txtPassword.Margin = new Padding(5, 3, 5, 3);
            txtPassword.MaxLength = 6;
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(130, 22);
            txtPassword.TabIndex = 7;
            txtPassword.PasswordChar = '*';
            //
            // Label13
            //
            Label13.AutoSize = true;
            Label13.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label13.ForeColor = SystemColors.ActiveCaptionText;
            Label13.ImeMode = ImeMode.NoControl;
            Label13.Location = new Point(438, 235);
            Label13.Margin = new Padding(5, 0, 5, 0);
            Label13.Name = "Label13";
            Label13.Size = new Size(70, 14);
            Label13.TabIndex = 8;
            Label13.Text = "Time Zone";
            //
            // comboBox_TimeZone
            //
            comboBox_TimeZone.DropDownHeight = 250;
            comboBox_TimeZone.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TimeZone.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_TimeZone.FormattingEnabled = true;
            comboBox_TimeZone.IntegralHeight = false;
            comboBox_TimeZone.Items.AddRange(new object[] { "UTC-12:00", "UTC-11:00", "UTC-10:00", "UTC-09:00", "UTC-08:00", "UTC-07:00", "UTC-06:00", "UTC-05:00", "UTC-04:00", "UTC-03:00", "UTC-02:00", "UTC-01:00", "UTC+00:00", "UTC+01:00", "UTC+02:00", "UTC+03:00", "UTC+04:00", "UTC+05:00", "UTC+06:00", "UTC+07:00", "UTC+08:00", "UTC+09:00", "UTC+10:00", "UTC+11:00", "UTC+12:00", "UTC+13:00", "UTC+14:00" });
            comboBox_TimeZone.Location = new Point(440, 252);
            comboBox_TimeZone.Margin = new Padding(5, 3, 5, 3);
            comboBox_TimeZone.Name = "comboBox_TimeZone";
            comboBox_TimeZone.Size = new Size(125, 22);
            comboBox_TimeZone.TabIndex = 41;
            //
            // Label18
            //
            Label18.AutoSize = true;
            Label18.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label18.ForeColor = SystemColors.ActiveCaptionText;
            Label18.ImeMode = ImeMode.NoControl;
            Label18.Location = new Point(868, 20);
            Label18.Margin = new Padding(5, 0, 5, 0);
            Label18.Name = "Label18";
            Label18.Size = new Size(110, 14);
            Label18.TabIndex = 45;
            Label18.Text = "Report Language";
            //
            // ComboBox_Language
            //
            ComboBox_Language.DropDownHeight = 250;
            ComboBox_Language.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_Language.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_Language.FormattingEnabled = true;
            ComboBox_Language.IntegralHeight = false;
            ComboBox_Language.Items.AddRange(new object[] { "English" });
            ComboBox_Language.Location = new Point(870, 37);
            ComboBox_Language.Margin = new Padding(5, 3, 5, 3);
            ComboBox_Language.Name = "ComboBox_Language";
            ComboBox_Language.Size = new Size(230, 22);
            ComboBox_Language.TabIndex = 46;
            //
            // Label19
            //
            Label19.AutoSize = true;
            Label19.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label19.ForeColor = SystemColors.ActiveCaptionText;
            Label19.ImeMode = ImeMode.NoControl;
            Label19.Location = new Point(868, 67);
            Label19.Margin = new Padding(5, 0, 5, 0);
            Label19.Name = "Label19";
            Label19.Size = new Size(75, 14);
            Label19.TabIndex = 47;
            Label19.Text = "Probe Type";
            //
            // ComboBox_ProbeType
            //
            ComboBox_ProbeType.DropDownHeight = 250;
            ComboBox_ProbeType.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_ProbeType.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_ProbeType.FormattingEnabled = true;
            ComboBox_ProbeType.IntegralHeight = false;
            ComboBox_ProbeType.Items.AddRange(new object[] { "Internal", "External" });
            ComboBox_ProbeType.Location = new Point(870, 84);
            ComboBox_ProbeType.Margin = new Padding(5, 3, 5, 3);
            ComboBox_ProbeType.Name = "ComboBox_ProbeType";
            ComboBox_ProbeType.Size = new Size(230, 22);
            ComboBox_ProbeType.TabIndex = 48;
            //
            // CheckBox_CSVEnable
            //
            CheckBox_CSVEnable.AutoSize = true;
            CheckBox_CSVEnable.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_CSVEnable.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_CSVEnable.ImeMode = ImeMode.NoControl;
            CheckBox_CSVEnable.Location = new Point(870, 125);
            CheckBox_CSVEnable.Margin = new Padding(5, 3, 5, 3);
            CheckBox_CSVEnable.Name = "CheckBox_CSVEnable";
            CheckBox_CSVEnable.Size = new Size(95, 18);
            CheckBox_CSVEnable.TabIndex = 49;
            CheckBox_CSVEnable.Text = "CSV Report";
            CheckBox_CSVEnable.UseVisualStyleBackColor = true;
            //
            // CheckBox_AllowLoopRecord
            //
            CheckBox_AllowLoopRecord.AutoSize = true;
            CheckBox_AllowLoopRecord.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_AllowLoopRecord.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_AllowLoopRecord.ImeMode = ImeMode.NoControl;
            CheckBox_AllowLoopRecord.Location = new Point(870, 161);
            CheckBox_AllowLoopRecord.Margin = new Padding(5, 3, 5, 3);
            CheckBox_AllowLoopRecord.Name = "CheckBox_AllowLoopRecord";
            CheckBox_AllowLoopRecord.Size = new Size(140, 18);
            CheckBox_AllowLoopRecord.TabIndex = 50;
            CheckBox_AllowLoopRecord.Text = "Allow Loop Record";
            CheckBox_AllowLoopRecord.UseVisualStyleBackColor = true;
            //
            // CheckBox_AllowMultiStart
            //
            CheckBox_AllowMultiStart.AutoSize = true;
            CheckBox_AllowMultiStart.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_AllowMultiStart.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_AllowMultiStart.ImeMode = ImeMode.NoControl;
            CheckBox_AllowMultiStart.Location = new Point(870, 197);
            CheckBox_AllowMultiStart.Margin = new Padding(5, 3, 5, 3);
            CheckBox_AllowMultiStart.Name = "CheckBox_AllowMultiStart";
            CheckBox_AllowMultiStart.Size = new Size(150, 18);
            CheckBox_AllowMultiStart.TabIndex = 51;
            CheckBox_AllowMultiStart.Text = "Allow Multiple Start";
            CheckBox_AllowMultiStart.UseVisualStyleBackColor = true;
            //
            // CheckBox_AllowTempReport
            //
            CheckBox_AllowTempReport.AutoSize = true;
            CheckBox_AllowTempReport.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_AllowTempReport.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_AllowTempReport.ImeMode = ImeMode.NoControl;
            CheckBox_AllowTempReport.Location = new Point(870, 233);
            CheckBox_AllowTempReport.Margin = new Padding(5, 3, 5, 3);
            CheckBox_AllowTempReport.Name = "CheckBox_AllowTempReport";
            CheckBox_AllowTempReport.Size = new Size(145, 18);
            CheckBox_AllowTempReport.TabIndex = 52;
            CheckBox_AllowTempReport.Text = "Allow Temp. Report";
            CheckBox_AllowTempReport.UseVisualStyleBackColor = true;
            //
            // label40
            //
            label40.AutoSize = true;
            label40.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label40.ForeColor = SystemColors.ActiveCaptionText;
            label40.ImeMode = ImeMode.NoControl;
            label40.Location = new Point(6, 20);
            label40.Margin = new Padding(5, 0, 5, 0);
            label40.Name = "label40";
            label40.Size = new Size(72, 14);
            label40.TabIndex = 0;
            label40.Text = "Start Mode";
            //
            // cboStartMode
            //
            cboStartMode.DropDownHeight = 250;
            cboStartMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStartMode.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboStartMode.FormattingEnabled = true;
            cboStartMode.IntegralHeight = false;
            cboStartMode.Items.AddRange(new object[] { "Manual", "Timing", "Immediately" });
            cboStartMode.Location = new Point(8, 37);
            cboStartMode.Margin = new Padding(5, 3, 5, 3);
            cboStartMode.Name = "cboStartMode";
            cboStartMode.Size = new Size(239, 22);
            cboStartMode.TabIndex = 1;
            cboStartMode.SelectedIndexChanged += cboStartMode_SelectedIndexChanged;
            //
            // labTimingStart
            //
            labTimingStart.AutoSize = true;
            labTimingStart.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            labTimingStart.ForeColor = SystemColors.ActiveCaptionText;
            labTimingStart.ImeMode = ImeMode.NoControl;
            labTimingStart.Location = new Point(6, 63);
            labTimingStart.Margin = new Padding(5, 0, 5, 0);
            labTimingStart.Name = "labTimingStart";
            labTimingStart.Size = new Size(85, 14);
            labTimingStart.TabIndex = 2;
            labTimingStart.Text = "Timing Start";
            //
            // dtpTimingStart
            //
            dtpTimingStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            dtpTimingStart.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpTimingStart.Format = DateTimePickerFormat.Custom;
            dtpTimingStart.Location = new Point(8, 80);
            dtpTimingStart.Margin = new Padding(5, 3, 5, 3);
            dtpTimingStart.Name = "dtpTimingStart";
            dtpTimingStart.Size = new Size(239, 22);
            dtpTimingStart.TabIndex = 3;
            dtpTimingStart.Layout += dtpTimingStart_Layout;
            //
            // CheckBox_ManualStop
            //
            CheckBox_ManualStop.AutoSize = true;
            CheckBox_ManualStop.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_ManualStop.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_ManualStop.ImeMode = ImeMode.NoControl;
            CheckBox_ManualStop.Location = new Point(8, 157);
            CheckBox_ManualStop.Margin = new Padding(5, 3, 5, 3);
            CheckBox_ManualStop.Name = "CheckBox_ManualStop";
            CheckBox_ManualStop.Size = new Size(100, 18);
            CheckBox_ManualStop.TabIndex = 5;
            CheckBox_ManualStop.Text = "Manual Stop";
            CheckBox_ManualStop.UseVisualStyleBackColor = true;
            //
            // CheckBox_SoftWareStop
            //
            CheckBox_SoftWareStop.AutoSize = true;
            CheckBox_SoftWareStop.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            CheckBox_SoftWareStop.ForeColor = SystemColors.ActiveCaptionText;
            CheckBox_SoftWareStop.ImeMode = ImeMode.NoControl;
            CheckBox_SoftWareStop.Location = new Point(8, 181);
            CheckBox_SoftWareStop.Margin = new Padding(5, 3, 5, 3);
            CheckBox_SoftWareStop.Name = "CheckBox_SoftWareStop";
            CheckBox_SoftWareStop.Size = new Size(110, 18);
            CheckBox_SoftWareStop.TabIndex = 6;
            CheckBox_SoftWareStop.Text = "Software Stop";
            CheckBox_SoftWareStop.UseVisualStyleBackColor = true;
            //
            // panel_Alarm
            //
            panel_Alarm.Controls.Add(groupBox_HumiAlarm);
            panel_Alarm.Controls.Add(groupBox_TempAlarm);
            panel_Alarm.Dock = DockStyle.Top;
            panel_Alarm.Location = new Point(0, 299);
            panel_Alarm.Margin = new Padding(5, 3, 5, 3);
            panel_Alarm.Name = "panel_Alarm";
            panel_Alarm.Size = new Size(1121, 240);
            panel_Alarm.TabIndex = 3;
            //
            // groupBox_TempAlarm
            //
            groupBox_TempAlarm.Controls.Add(label27);
            groupBox_TempAlarm.Controls.Add(label26);
            groupBox_TempAlarm.Controls.Add(label4);
            groupBox_TempAlarm.Controls.Add(panel_TempL2);
            groupBox_TempAlarm.Controls.Add(panel_TempL1);
            groupBox_TempAlarm.Controls.Add(panel_TempH1);
            groupBox_TempAlarm.Controls.Add(panel_TempH2);
            groupBox_TempAlarm.Controls.Add(checkBox_TempL2);
            groupBox_TempAlarm.Controls.Add(checkBox_TempL1);
            groupBox_TempAlarm.Controls.Add(checkBox_TempH1);
            groupBox_TempAlarm.Controls.Add(checkBox_TempH2);
            groupBox_TempAlarm.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox_TempAlarm.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox_TempAlarm.Location = new Point(5, 3);
            groupBox_TempAlarm.Margin = new Padding(5, 3, 5, 3);
            groupBox_TempAlarm.Name = "groupBox_TempAlarm";
            groupBox_TempAlarm.Padding = new Padding(5, 3, 5, 3);
            groupBox_TempAlarm.Size = new Size(905, 140);
            groupBox_TempAlarm.TabIndex = 0;
            groupBox_TempAlarm.TabStop = false;
            groupBox_TempAlarm.Text = "Temperature Alarm";
            //
            // panel_TempL1
            //
            panel_TempL1.Controls.Add(textBox_TempL1);
            panel_TempL1.Controls.Add(ComboBox_TempL1);
            panel_TempL1.Controls.Add(comboBox_TempL1_H);
            panel_TempL1.Controls.Add(label20);
            panel_TempL1.Controls.Add(comboBox_TempL1_M);
            panel_TempL1.Controls.Add(label21);
            panel_TempL1.Controls.Add(comboBox_TempL1_S);
            panel_TempL1.Controls.Add(label22);
            panel_TempL1.Location = new Point(135, 78);
            panel_TempL1.Margin = new Padding(5, 3, 5, 3);
            panel_TempL1.Name = "panel_TempL1";
            panel_TempL1.Size = new Size(764, 25);
            panel_TempL1.TabIndex = 54;
            //
            // textBox_TempL1
            //
            textBox_TempL1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_TempL1.Location = new Point(26, 1);
            textBox_TempL1.Margin = new Padding(5, 3, 5, 3);
            textBox_TempL1.MaxLength = 7;
            textBox_TempL1.Name = "textBox_TempL1";
            textBox_TempL1.Size = new Size(201, 22);
            textBox_TempL1.TabIndex = 2;
            textBox_TempL1.KeyPress += KeyMask;
            //
            // ComboBox_TempL1
            //
            ComboBox_TempL1.DropDownHeight = 250;
            ComboBox_TempL1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_TempL1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_TempL1.FormatString = "N0";
            ComboBox_TempL1.FormattingEnabled = true;
            ComboBox_TempL1.IntegralHeight = false;
            ComboBox_TempL1.Items.AddRange(new object[] { "Single", "Cumulation" });
            ComboBox_TempL1.Location = new Point(287, 2);
            ComboBox_TempL1.Margin = new Padding(5, 3, 5, 3);
            ComboBox_TempL1.Name = "ComboBox_TempL1";
            ComboBox_TempL1.Size = new Size(180, 22);
            ComboBox_TempL1.TabIndex = 20;
            //
            // comboBox_TempL1_H
            //
            comboBox_TempL1_H.Cursor = Cursors.Default;
            comboBox_TempL1_H.DropDownHeight = 250;
            comboBox_TempL1_H.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TempL1_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_TempL1_H.FormatString = "N0";
            comboBox_TempL1_H.FormattingEnabled = true;
            comboBox_TempL1_H.IntegralHeight = false;
            comboBox_TempL1_H.ImeMode = ImeMode.NoControl;
            //
            // panel_TempL2
            //
            panel_TempL2.Controls.Add(textBox_TempL2);
            panel_TempL2.Controls.Add(ComboBox_TempL2);
            panel_TempL2.Controls.Add(comboBox_TempL2_H);
            panel_TempL2.Controls.Add(label23);
            panel_TempL2.Controls.Add(comboBox_TempL2_M);
            panel_TempL2.Controls.Add(label24);
            panel_TempL2.Controls.Add(comboBox_TempL2_S);
            panel_TempL2.Controls.Add(label25);
            panel_TempL2.Location = new Point(135, 107);
            panel_TempL2.Margin = new Padding(5, 3, 5, 3);
            panel_TempL2.Name = "panel_TempL2";
            panel_TempL2.Size = new Size(764, 25);
            panel_TempL2.TabIndex = 55;
            //
            // textBox_TempL2
            //
            textBox_TempL2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_TempL2.Location = new Point(26, 1);
            textBox_TempL2.Margin = new Padding(5, 3, 5, 3);
            textBox_TempL2.MaxLength = 7;
            textBox_TempL2.Name = "textBox_TempL2";
            textBox_TempL2.Size = new Size(201, 22);
            textBox_TempL2.TabIndex = 2;
            textBox_TempL2.KeyPress += KeyMask;
            //
            // ComboBox_TempL2
            //
            ComboBox_TempL2.DropDownHeight = 250;
            ComboBox_TempL2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_TempL2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_TempL2.FormatString = "N0";
            ComboBox_TempL2.FormattingEnabled = true;
            ComboBox_TempL2.IntegralHeight = false;
            ComboBox_TempL2.Items.AddRange(new object[] { "Single", "Cumulation" });
            ComboBox_TempL2.Location = new Point(287, 2);
            ComboBox_TempL2.Margin = new Padding(5, 3, 5, 3);
            ComboBox_TempL2.Name = "ComboBox_TempL2";
            ComboBox_TempL2.Size = new Size(180, 22);
            ComboBox_TempL2.TabIndex = 20;
            //
            // comboBox_TempL2_H
            //
            comboBox_TempL2_H.Cursor = Cursors.Default;
            comboBox_TempL2_H.DropDownHeight = 250;
            comboBox_TempL2_H.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TempL2_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_TempL2_H.FormatString = "N0";
            comboBox_TempL2_H.FormattingEnabled = true;
            comboBox_TempL2_H.IntegralHeight = false;
            comboBox_TempL2_H.ImeMode = ImeMode.NoControl;
            comboBox_TempL2_H.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
            comboBox_TempL2_H.Location = new Point(525, 1);
            comboBox_TempL2_H.Margin = new Padding(5, 3, 5, 3);
            comboBox_TempL2_H.Name = "comboBox_TempL2_H";
            comboBox_TempL2_H.RightToLeft = RightToLeft.No;
            comboBox_TempL2_H.Size = new Size(57, 22);
            comboBox_TempL2_H.TabIndex = 8;
            //
            // label23
            //
            label23.AutoSize = true;
            label23.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label23.ForeColor = SystemColors.ActiveCaptionText;
            label23.ImeMode = ImeMode.NoControl;
            label23.Location = new Point(584, 6);
            label23.Margin = new Padding(5, 0, 5, 0);
            label23.Name = "label23";
            label23.Size = new Size(16, 14);
            label23.TabIndex = 9;
            label23.Text = "H";
            //
            // comboBox_TempL2_M
            //
            comboBox_TempL2_M.DropDownHeight = 250;
            comboBox_TempL2_M.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TempL2_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_TempL2_M.FormatString = "N0";
            comboBox_TempL2_M.FormattingEnabled = true;
            comboBox_TempL2_M.IntegralHeight = false;
            comboBox_TempL2_M.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59" });
            comboBox_TempL2_M.Location = new Point(608, 1);
            comboBox_TempL2_M.Margin = new Padding(5, 3, 5, 3);
            comboBox_TempL2_M.Name = "comboBox_TempL2_M";
            comboBox_TempL2_M.Size = new Size(57, 22);
            comboBox_TempL2_M.TabIndex = 10;
            //
            // label24
            //
            label24.AutoSize = true;
            label24.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = SystemColors.ActiveCaptionText;
            label24.ImeMode = ImeMode.NoControl;
            label24.Location = new Point(668, 6);
            label24.Margin = new Padding(5, 0, 5, 0);
            label24.Name = "label24";
            label24.Size = new Size(17, 14);
            label24.TabIndex = 11;
            label24.Text = "M";
            //
            // comboBox_TempL2_S
            //
            comboBox_TempL2_S.DropDownHeight = 250;
            comboBox_TempL2_S.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_TempL2_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_TempL2_S.FormatString = "N0";
            comboBox_TempL2_S.FormattingEnabled = true;
            comboBox_TempL2_S.IntegralHeight = false;
            comboBox_TempL2_S.Items.AddRange(new object[] { "0", "10", "20", "30", "40", "50" });
            comboBox_TempL2_S.Location = new Point(688, 1);
            comboBox_TempL2_S.Margin = new Padding(5, 3, 5, 3);
            comboBox_TempL2_S.Name = "comboBox_TempL2_S";
            comboBox_TempL2_S.Size = new Size(57, 22);
            comboBox_TempL2_S.TabIndex = 12;
            //
            // label25
            //
            label25.AutoSize = true;
            label25.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label25.ForeColor = SystemColors.ActiveCaptionText;
            label25.ImeMode = ImeMode.NoControl;
            label25.Location = new Point(748, 6);
            label25.Margin = new Padding(5, 0, 5, 0);
            label25.Name = "label25";
            label25.Size = new Size(15, 14);
            label25.TabIndex = 13;
            label25.Text = "S";
            //
            // groupBox_HumiAlarm
            //
            groupBox_HumiAlarm.Controls.Add(label30);
            groupBox_HumiAlarm.Controls.Add(label29);
            groupBox_HumiAlarm.Controls.Add(label28);
            groupBox_HumiAlarm.Controls.Add(panel_HumiL);
            groupBox_HumiAlarm.Controls.Add(panel_HumiH);
            groupBox_HumiAlarm.Controls.Add(checkBox_HumiL);
            groupBox_HumiAlarm.Controls.Add(checkBox_HumiH);
            groupBox_HumiAlarm.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox_HumiAlarm.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox_HumiAlarm.Location = new Point(5, 149);
            groupBox_HumiAlarm.Margin = new Padding(5, 3, 5, 3);
            groupBox_HumiAlarm.Name = "groupBox_HumiAlarm";
            groupBox_HumiAlarm.Padding = new Padding(5, 3, 5, 3);
            groupBox_HumiAlarm.Size = new Size(905, 85);
            groupBox_HumiAlarm.TabIndex = 1;
            groupBox_HumiAlarm.TabStop = false;
            groupBox_HumiAlarm.Text = "Humidity Alarm";
            //
            // label28
            //
            label28.AutoSize = true;
            label28.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label28.ForeColor = SystemColors.ActiveCaptionText;
            label28.ImeMode = ImeMode.NoControl;
            label28.Location = new Point(217, 0);
            label28.Margin = new Padding(5, 0, 5, 0);
            label28.Name = "label28";
            label28.Size = new Size(80, 14);
            label28.TabIndex = 34;
            label28.Text = "Alarm Value";
            //
            // label29
            //
            label29.AutoSize = true;
            label29.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = SystemColors.ActiveCaptionText;
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new Point(472, 0);
            label29.Margin = new Padding(5, 0, 5, 0);
            label29.Name = "label29";
            label29.Size = new Size(75, 14);
            label29.TabIndex = 35;
            label29.Text = "Alarm Type";
            //
            // label30
            //
            label30.AutoSize = true;
            label30.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = SystemColors.ActiveCaptionText;
            label30.ImeMode = ImeMode.NoControl;
            label30.Location = new Point(739, 0);
            label30.Margin = new Padding(5, 0, 5, 0);
            label30.Name = "label30";
            label30.Size = new Size(73, 14);
            label30.TabIndex = 36;
            label30.Text = "Allow Time";
            //
            // checkBox_HumiH
            //
            checkBox_HumiH.AutoSize = true;
            checkBox_HumiH.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_HumiH.ForeColor = SystemColors.ActiveCaptionText;
            checkBox_HumiH.ImeMode = ImeMode.NoControl;
            checkBox_HumiH.Location = new Point(10, 24);
            checkBox_HumiH.Margin = new Padding(5, 3, 5, 3);
            checkBox_HumiH.Name = "checkBox_HumiH";
            checkBox_HumiH.Size = new Size(90, 18);
            checkBox_HumiH.TabIndex = 51;
            checkBox_HumiH.Text = "High Alarm";
            checkBox_HumiH.UseVisualStyleBackColor = true;
            checkBox_HumiH.Click += checkBox_HumiH_Click;
            //
            // checkBox_HumiL
            //
            checkBox_HumiL.AutoSize = true;
            checkBox_HumiL.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_HumiL.ForeColor = SystemColors.ActiveCaptionText;
            checkBox_HumiL.ImeMode = ImeMode.NoControl;
            checkBox_HumiL.Location = new Point(10, 54);
            checkBox_HumiL.Margin = new Padding(5, 3, 5, 3);
            checkBox_HumiL.Name = "checkBox_HumiL";
            checkBox_HumiL.Size = new Size(88, 18);
            checkBox_HumiL.TabIndex = 52;
            checkBox_HumiL.Text = "Low Alarm";
            checkBox_HumiL.UseVisualStyleBackColor = true;
            checkBox_HumiL.Click += checkBox_HumiL_Click;
            //
            // panel_HumiH
            //
            panel_HumiH.Controls.Add(textBox_HumiH);
            panel_HumiH.Controls.Add(ComboBox_HumiH);
            panel_HumiH.Controls.Add(comboBox_HumiH_H);
            panel_HumiH.Controls.Add(label31);
            panel_HumiH.Controls.Add(comboBox_HumiH_M);
            panel_HumiH.Controls.Add(label32);
            panel_HumiH.Controls.Add(comboBox_HumiH_S);
            panel_HumiH.Controls.Add(label33);
            panel_HumiH.Location = new Point(135, 19);
            panel_HumiH.Margin = new Padding(5, 3, 5, 3);
            panel_HumiH.Name = "panel_HumiH";
            panel_HumiH.Size = new Size(764, 25);
            panel_HumiH.TabIndex = 53;
            //
            // textBox_HumiH
            //
            textBox_HumiH.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_HumiH.Location = new Point(26, 1);
            textBox_HumiH.Margin = new Padding(5, 3, 5, 3);
            textBox_HumiH.MaxLength = 7;
            textBox_HumiH.Name = "textBox_HumiH";
            textBox_HumiH.Size = new Size(201, 22);
            textBox_HumiH.TabIndex = 2;
            textBox_HumiH.KeyPress += KeyMask;
            //
            // ComboBox_HumiH
            //
            ComboBox_HumiH.DropDownHeight = 250;
            ComboBox_HumiH.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_HumiH.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_HumiH.FormatString = "N0";
            ComboBox_HumiH.FormattingEnabled = true;
            ComboBox_HumiH.IntegralHeight = false;
            ComboBox_HumiH.Items.AddRange(new object[] { "Single", "Cumulation" });
            ComboBox_HumiH.Location = new Point(287, 2);
            ComboBox_HumiH.Margin = new Padding(5, 3, 5, 3);
            ComboBox_HumiH.Name = "ComboBox_HumiH";
            ComboBox_HumiH.Size = new Size(180, 22);
            ComboBox_HumiH.TabIndex = 20;
            //
            // comboBox_HumiH_H
            //
            comboBox_HumiH_H.Cursor = Cursors.Default;
            comboBox_HumiH_H.DropDownHeight = 250;
            comboBox_HumiH_H.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiH_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiH_H.FormatString = "N0";
            comboBox_HumiH_H.FormattingEnabled = true;
            comboBox_HumiH_H.IntegralHeight = false;
            comboBox_HumiH_H.ImeMode = ImeMode.NoControl;
            comboBox_HumiH_H.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
            comboBox_HumiH_H.Location = new Point(525, 1);
            comboBox_HumiH_H.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiH_H.Name = "comboBox_HumiH_H";
            comboBox_HumiH_H.RightToLeft = RightToLeft.No;
            comboBox_HumiH_H.Size = new Size(57, 22);
            comboBox_HumiH_H.TabIndex = 8;
            //
            // label31
            //
            label31.AutoSize = true;
            label31.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.ForeColor = SystemColors.ActiveCaptionText;
            label31.ImeMode = ImeMode.NoControl;
            label31.Location = new Point(584, 6);
            label31.Margin = new Padding(5, 0, 5, 0);
            label31.Name = "label31";
            label31.Size = new Size(16, 14);
            label31.TabIndex = 9;
            label31.Text = "H";
            //
            // comboBox_HumiH_M
            //
            comboBox_HumiH_M.DropDownHeight = 250;
            comboBox_HumiH_M.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiH_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiH_M.FormatString = "N0";
            comboBox_HumiH_M.FormattingEnabled = true;
            comboBox_HumiH_M.IntegralHeight = false;
            comboBox_HumiH_M.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59" });
            comboBox_HumiH_M.Location = new Point(608, 1);
            comboBox_HumiH_M.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiH_M.Name = "comboBox_HumiH_M";
            comboBox_HumiH_M.Size = new Size(57, 22);
            comboBox_HumiH_M.TabIndex = 10;
            //
            // label32
            //
            label32.AutoSize = true;
            label32.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label32.ForeColor = SystemColors.ActiveCaptionText;
            label32.ImeMode = ImeMode.NoControl;
            label32.Location = new Point(668, 6);
            label32.Margin = new Padding(5, 0, 5, 0);
            label32.Name = "label32";
            label32.Size = new Size(17, 14);
            label32.TabIndex = 11;
            label32.Text = "M";
            //
            // comboBox_HumiH_S
            //
            comboBox_HumiH_S.DropDownHeight = 250;
            comboBox_HumiH_S.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiH_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiH_S.FormatString = "N0";
            comboBox_HumiH_S.FormattingEnabled = true;
            comboBox_HumiH_S.IntegralHeight = false;
            comboBox_HumiH_S.Items.AddRange(new object[] { "0", "10", "20", "30", "40", "50" });
            comboBox_HumiH_S.Location = new Point(688, 1);
            comboBox_HumiH_S.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiH_S.Name = "comboBox_HumiH_S";
            comboBox_HumiH_S.Size = new Size(57, 22);
            comboBox_HumiH_S.TabIndex = 12;
            //
            // label33
            //
            label33.AutoSize = true;
            label33.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label33.ForeColor = SystemColors.ActiveCaptionText;
            label33.ImeMode = ImeMode.NoControl;
            label33.Location = new Point(748, 6);
            label33.Margin = new Padding(5, 0, 5, 0);
            label33.Name = "label33";
            label33.Size = new Size(15, 14);
            label33.TabIndex = 13;
            label33.Text = "S";
            //
            // panel_HumiL
            //
            panel_HumiL.Controls.Add(textBox_HumiL);
            panel_HumiL.Controls.Add(ComboBox_HumiL);
            panel_HumiL.Controls.Add(comboBox_HumiL_H);
            panel_HumiL.Controls.Add(label34);
            panel_HumiL.Controls.Add(comboBox_HumiL_M);
            panel_HumiL.Controls.Add(label35);
            panel_HumiL.Controls.Add(comboBox_HumiL_S);
            panel_HumiL.Controls.Add(label36);
            panel_HumiL.Location = new Point(135, 49);
            panel_HumiL.Margin = new Padding(5, 3, 5, 3);
            panel_HumiL.Name = "panel_HumiL";
            panel_HumiL.Size = new Size(764, 25);
            panel_HumiL.TabIndex = 54;
            //
            // textBox_HumiL
            //
            textBox_HumiL.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_HumiL.Location = new Point(26, 1);
            textBox_HumiL.Margin = new Padding(5, 3, 5, 3);
            textBox_HumiL.MaxLength = 7;
            textBox_HumiL.Name = "textBox_HumiL";
            textBox_HumiL.Size = new Size(201, 22);
            textBox_HumiL.TabIndex = 2;
            textBox_HumiL.KeyPress += KeyMask;
            //
            // ComboBox_HumiL
            //
            ComboBox_HumiL.DropDownHeight = 250;
            ComboBox_HumiL.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox_HumiL.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ComboBox_HumiL.FormatString = "N0";
            ComboBox_HumiL.FormattingEnabled = true;
            ComboBox_HumiL.IntegralHeight = false;
            ComboBox_HumiL.Items.AddRange(new object[] { "Single", "Cumulation" });
            ComboBox_HumiL.Location = new Point(287, 2);
            ComboBox_HumiL.Margin = new Padding(5, 3, 5, 3);
            ComboBox_HumiL.Name = "ComboBox_HumiL";
            ComboBox_HumiL.Size = new Size(180, 22);
            ComboBox_HumiL.TabIndex = 20;
            //
            // comboBox_HumiL_H
            //
            comboBox_HumiL_H.Cursor = Cursors.Default;
            comboBox_HumiL_H.DropDownHeight = 250;
            comboBox_HumiL_H.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiL_H.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiL_H.FormatString = "N0";
            comboBox_HumiL_H.FormattingEnabled = true;
            comboBox_HumiL_H.IntegralHeight = false;
            comboBox_HumiL_H.ImeMode = ImeMode.NoControl;
            comboBox_HumiL_H.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
            comboBox_HumiL_H.Location = new Point(525, 1);
            comboBox_HumiL_H.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiL_H.Name = "comboBox_HumiL_H";
            comboBox_HumiL_H.RightToLeft = RightToLeft.No;
            comboBox_HumiL_H.Size = new Size(57, 22);
            comboBox_HumiL_H.TabIndex = 8;
            //
            // label34
            //
            label34.AutoSize = true;
            label34.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label34.ForeColor = SystemColors.ActiveCaptionText;
            label34.ImeMode = ImeMode.NoControl;
            label34.Location = new Point(584, 6);
            label34.Margin = new Padding(5, 0, 5, 0);
            label34.Name = "label34";
            label34.Size = new Size(16, 14);
            label34.TabIndex = 9;
            label34.Text = "H";
            //
            // comboBox_HumiL_M
            //
            comboBox_HumiL_M.DropDownHeight = 250;
            comboBox_HumiL_M.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiL_M.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiL_M.FormatString = "N0";
            comboBox_HumiL_M.FormattingEnabled = true;
            comboBox_HumiL_M.IntegralHeight = false;
            comboBox_HumiL_M.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59" });
            comboBox_HumiL_M.Location = new Point(608, 1);
            comboBox_HumiL_M.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiL_M.Name = "comboBox_HumiL_M";
            comboBox_HumiL_M.Size = new Size(57, 22);
            comboBox_HumiL_M.TabIndex = 10;
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label35.ForeColor = SystemColors.ActiveCaptionText;
            label35.ImeMode = ImeMode.NoControl;
            label35.Location = new Point(668, 6);
            label35.Margin = new Padding(5, 0, 5, 0);
            label35.Name = "label35";
            label35.Size = new Size(17, 14);
            label35.TabIndex = 11;
            label35.Text = "M";
            //
            // comboBox_HumiL_S
            //
            comboBox_HumiL_S.DropDownHeight = 250;
            comboBox_HumiL_S.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_HumiL_S.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_HumiL_S.FormatString = "N0";
            comboBox_HumiL_S.FormattingEnabled = true;
            comboBox_HumiL_S.IntegralHeight = false;
            comboBox_HumiL_S.Items.AddRange(new object[] { "0", "10", "20", "30", "40", "50" });
            comboBox_HumiL_S.Location = new Point(688, 1);
            comboBox_HumiL_S.Margin = new Padding(5, 3, 5, 3);
            comboBox_HumiL_S.Name = "comboBox_HumiL_S";
            comboBox_HumiL_S.Size = new Size(57, 22);
            comboBox_HumiL_S.TabIndex = 12;
            //
            // label36
            //
            label36.AutoSize = true;
            label36.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.ForeColor = SystemColors.ActiveCaptionText;
            label36.ImeMode = ImeMode.NoControl;
            label36.Location = new Point(748, 6);
            label36.Margin = new Padding(5, 0, 5, 0);
            label36.Name = "label36";
            label36.Size = new Size(15, 14);
            label36.TabIndex = 13;
            label36.Text = "S";
            //
            // GroupBox2
            //
            GroupBox2.Controls.Add(Button_Import);
            GroupBox2.Controls.Add(Button_Export);
            GroupBox2.Controls.Add(Settings_ButtonSet);
            GroupBox2.Dock = DockStyle.Top;
            GroupBox2.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox2.ForeColor = Color.FromArgb(200, 0, 30);
            GroupBox2.Location = new Point(0, 539);
            GroupBox2.Margin = new Padding(5, 3, 5, 3);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Padding = new Padding(5, 3, 5, 3);
            GroupBox2.Size = new Size(1121, 60);
            GroupBox2.TabIndex = 4;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Settings";
            //
            // Settings_ButtonSet
            //
            Settings_ButtonSet.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Settings_ButtonSet.ForeColor = SystemColors.ControlText;
            Settings_ButtonSet.Location = new Point(10, 22);
            Settings_ButtonSet.Margin = new Padding(5, 3, 5, 3);
            Settings_ButtonSet.Name = "Settings_ButtonSet";
            Settings_ButtonSet.Size = new Size(110, 28);
            Settings_ButtonSet.TabIndex = 0;
            Settings_ButtonSet.Text = "Set";
            Settings_ButtonSet.UseVisualStyleBackColor = true;
            Settings_ButtonSet.Click += Settings_ButtonSet_Click;
            //
            // Button_Export
            //
            Button_Export.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Button_Export.ForeColor = SystemColors.ControlText;
            Button_Export.Location = new Point(130, 22);
            Button_Export.Margin = new Padding(5, 3, 5, 3);
            Button_Export.Name = "Button_Export";
            Button_Export.Size = new Size(110, 28);
            Button_Export.TabIndex = 1;
            Button_Export.Text = "Export";
            Button_Export.UseVisualStyleBackColor = true;
            Button_Export.Click += Button_Export_Click;
            //
            // Button_Import
            //
            Button_Import.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Button_Import.ForeColor = SystemColors.ControlText;
            Button_Import.Location = new Point(250, 22);
            Button_Import.Margin = new Padding(5, 3, 5, 3);
            Button_Import.Name = "Button_Import";
            Button_Import.Size = new Size(110, 28);
            Button_Import.TabIndex = 2;
            Button_Import.Text = "Import";
            Button_Import.UseVisualStyleBackColor = true;
            Button_Import.Click += Button_Import_Click;
            InitializeSettingsLayout();
            //
            // ComboBox_StartDelayHour
            //
            ComboBox_StartDelayHour.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" });
            ComboBox_StartDelayHour.Location = new Point(6, 20);
            ComboBox_StartDelayHour.Margin = new Padding(5, 3, 5, 3);
            ComboBox_StartDelayHour.Name = "ComboBox_StartDelayHour";
            ComboBox_StartDelayHour.Size = new Size(57, 22);
            ComboBox_StartDelayHour.TabIndex = 15;
            //
            // tabPage_Summary
            //
            tabPage_Summary.Controls.Add(panel_Summary);
            tabPage_Summary.Location = new Point(4, 23);
            tabPage_Summary.Name = "tabPage_Summary";
            tabPage_Summary.Size = new Size(1121, 626);
            tabPage_Summary.TabIndex = 1;
            tabPage_Summary.Text = "Summary";
            tabPage_Summary.UseVisualStyleBackColor = true;
            //
            // panel_Summary
            //
            panel_Summary.Controls.Add(checkBox5);
            panel_Summary.Controls.Add(checkBox4);
            panel_Summary.Controls.Add(checkBox3);
            panel_Summary.Controls.Add(checkBox2);
            panel_Summary.Controls.Add(button_SummaryFormatDevice);
            panel_Summary.Controls.Add(button_SummaryRealTime);
            panel_Summary.Controls.Add(button_SummaryStopLog);
            panel_Summary.Controls.Add(dataGridView_SummaryAlarm);
            panel_Summary.Controls.Add(groupBox6);
            panel_Summary.Controls.Add(groupBox5);
            panel_Summary.AutoScroll = true;
            panel_Summary.Dock = DockStyle.Fill;
            panel_Summary.Location = new Point(0, 0);
            panel_Summary.Margin = new Padding(5, 3, 5, 3);
            panel_Summary.Name = "panel_Summary";
            panel_Summary.Size = new Size(1121, 626);
            panel_Summary.TabIndex = 0;
            panel_Summary.Visible = false;
            //
            // label68
            //
            label68.AutoSize = true;
            label68.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label68.ForeColor = SystemColors.ActiveCaptionText;
            label68.ImeMode = ImeMode.NoControl;
            label68.Location = new Point(10, 26);
            label68.Margin = new Padding(5, 0, 5, 0);
            label68.Name = "label68";
            label68.Size = new Size(140, 14);
            label68.TabIndex = 0;
            label68.Text = "Device Status";
            //
            // textBox_SummaryDeviceStatus
            //
            textBox_SummaryDeviceStatus.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryDeviceStatus.Location = new Point(160, 22);
            textBox_SummaryDeviceStatus.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryDeviceStatus.Name = "textBox_SummaryDeviceStatus";
            textBox_SummaryDeviceStatus.ReadOnly = true;
            textBox_SummaryDeviceStatus.Size = new Size(205, 22);
            textBox_SummaryDeviceStatus.TabIndex = 1;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ActiveCaptionText;
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(10, 53);
            label1.Margin = new Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new Size(140, 14);
            label1.TabIndex = 2;
            label1.Text = "Model Name";
            //
            // textBox_ModelName
            //
            textBox_ModelName.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_ModelName.Location = new Point(160, 49);
            textBox_ModelName.Margin = new Padding(5, 3, 5, 3);
            textBox_ModelName.Name = "textBox_ModelName";
            textBox_ModelName.ReadOnly = true;
            textBox_ModelName.Size = new Size(205, 22);
            textBox_ModelName.TabIndex = 3;
            //
            // label16
            //
            label16.AutoSize = true;
            label16.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.ForeColor = SystemColors.ActiveCaptionText;
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new Point(10, 80);
            label16.Margin = new Padding(5, 0, 5, 0);
            label16.Name = "label16";
            label16.Size = new Size(140, 14);
            label16.TabIndex = 4;
            label16.Text = "Serial Number";
            //
            // textBox_SummarySerialNumber
            //
            textBox_SummarySerialNumber.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummarySerialNumber.Location = new Point(160, 76);
            textBox_SummarySerialNumber.Margin = new Padding(5, 3, 5, 3);
            textBox_SummarySerialNumber.Name = "textBox_SummarySerialNumber";
            textBox_SummarySerialNumber.ReadOnly = true;
            textBox_SummarySerialNumber.Size = new Size(205, 22);
            textBox_SummarySerialNumber.TabIndex = 5;
            //
            // label41
            //
            label41.AutoSize = true;
            label41.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.ForeColor = SystemColors.ActiveCaptionText;
            label41.ImeMode = ImeMode.NoControl;
            label41.Location = new Point(10, 107);
            label41.Margin = new Padding(5, 0, 5, 0);
            label41.Name = "label41";
            label41.Size = new Size(140, 14);
            label41.TabIndex = 6;
            label41.Text = "Firmware Version";
            //
            // textBox_FWVersion
            //
            textBox_FWVersion.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_FWVersion.Location = new Point(160, 103);
            textBox_FWVersion.Margin = new Padding(5, 3, 5, 3);
            textBox_FWVersion.Name = "textBox_FWVersion";
            textBox_FWVersion.ReadOnly = true;
            textBox_FWVersion.Size = new Size(205, 22);
            textBox_FWVersion.TabIndex = 7;
            //
            // label42
            //
            label42.AutoSize = true;
            label42.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label42.ForeColor = SystemColors.ActiveCaptionText;
            label42.ImeMode = ImeMode.NoControl;
            label42.Location = new Point(10, 134);
            label42.Margin = new Padding(5, 0, 5, 0);
            label42.Name = "label42";
            label42.Size = new Size(140, 14);
            label42.TabIndex = 8;
            label42.Text = "Trip ID";
            //
            // textBox_SummaryTripID
            //
            textBox_SummaryTripID.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTripID.Location = new Point(160, 130);
            textBox_SummaryTripID.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTripID.Name = "textBox_SummaryTripID";
            textBox_SummaryTripID.ReadOnly = true;
            textBox_SummaryTripID.Size = new Size(205, 22);
            textBox_SummaryTripID.TabIndex = 9;
            //
            // label17
            //
            label17.AutoSize = true;
            label17.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = SystemColors.ActiveCaptionText;
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new Point(10, 161);
            label17.Margin = new Padding(5, 0, 5, 0);
            label17.Name = "label17";
            label17.Size = new Size(140, 14);
            label17.TabIndex = 10;
            label17.Text = "Trip Information";
            //
            // textBox_SummaryTripInformation
            //
            textBox_SummaryTripInformation.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTripInformation.Location = new Point(160, 157);
            textBox_SummaryTripInformation.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTripInformation.Multiline = true;
            textBox_SummaryTripInformation.Name = "textBox_SummaryTripInformation";
            textBox_SummaryTripInformation.ReadOnly = true;
            textBox_SummaryTripInformation.Size = new Size(205, 49);
            textBox_SummaryTripInformation.TabIndex = 11;
            //
            // label53
            //
            label53.AutoSize = true;
            label53.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label53.ForeColor = SystemColors.ActiveCaptionText;
            label53.ImeMode = ImeMode.NoControl;
            label53.Location = new Point(10, 215);
            label53.Margin = new Padding(5, 0, 5, 0);
            label53.Name = "label53";
            label53.Size = new Size(140, 14);
            label53.TabIndex = 12;
            label53.Text = "Device Time";
            //
            // textBox_SummaryDeviceTime
            //
            textBox_SummaryDeviceTime.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryDeviceTime.Location = new Point(160, 211);
            textBox_SummaryDeviceTime.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryDeviceTime.Name = "textBox_SummaryDeviceTime";
            textBox_SummaryDeviceTime.ReadOnly = true;
            textBox_SummaryDeviceTime.Size = new Size(205, 22);
            textBox_SummaryDeviceTime.TabIndex = 13;
            //
            // label48
            //
            label48.AutoSize = true;
            label48.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label48.ForeColor = SystemColors.ActiveCaptionText;
            label48.ImeMode = ImeMode.NoControl;
            label48.Location = new Point(380, 26);
            label48.Margin = new Padding(5, 0, 5, 0);
            label48.Name = "label48";
            label48.Size = new Size(140, 14);
            label48.TabIndex = 14;
            label48.Text = "Log Interval";
            //
            // textBox_LogInterval
            //
            textBox_LogInterval.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_LogInterval.Location = new Point(530, 22);
            textBox_LogInterval.Margin = new Padding(5, 3, 5, 3);
            textBox_LogInterval.Name = "textBox_LogInterval";
            textBox_LogInterval.ReadOnly = true;
            textBox_LogInterval.Size = new Size(205, 22);
            textBox_LogInterval.TabIndex = 15;
            //
            // label46
            //
            label46.AutoSize = true;
            label46.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label46.ForeColor = SystemColors.ActiveCaptionText;
            label46.ImeMode = ImeMode.NoControl;
            label46.Location = new Point(380, 53);
            label46.Margin = new Padding(5, 0, 5, 0);
            label46.Name = "label46";
            label46.Size = new Size(140, 14);
            label46.TabIndex = 16;
            label46.Text = "Log Capacity";
            //
            // textBox_SummaryLogCapacity
            //
            textBox_SummaryLogCapacity.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryLogCapacity.Location = new Point(530, 49);
            textBox_SummaryLogCapacity.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryLogCapacity.Name = "textBox_SummaryLogCapacity";
            textBox_SummaryLogCapacity.ReadOnly = true;
            textBox_SummaryLogCapacity.Size = new Size(205, 22);
            textBox_SummaryLogCapacity.TabIndex = 17;
            //
            // label47
            //
            label47.AutoSize = true;
            label47.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label47.ForeColor = SystemColors.ActiveCaptionText;
            label47.ImeMode = ImeMode.NoControl;
            label47.Location = new Point(380, 80);
            label47.Margin = new Padding(5, 0, 5, 0);
            label47.Name = "label47";
            label47.Size = new Size(140, 14);
            label47.TabIndex = 18;
            label47.Text = "Start Mode";
            //
            // textBox_StartMode
            //
            textBox_StartMode.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_StartMode.Location = new Point(530, 76);
            textBox_StartMode.Margin = new Padding(5, 3, 5, 3);
            textBox_StartMode.Name = "textBox_StartMode";
            textBox_StartMode.ReadOnly = true;
            textBox_StartMode.Size = new Size(205, 22);
            textBox_StartMode.TabIndex = 19;
            //
            // label44
            //
            label44.AutoSize = true;
            label44.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label44.ForeColor = SystemColors.ActiveCaptionText;
            label44.ImeMode = ImeMode.NoControl;
            label44.Location = new Point(380, 107);
            label44.Margin = new Padding(5, 0, 5, 0);
            label44.Name = "label44";
            label44.Size = new Size(140, 14);
            label44.TabIndex = 20;
            label44.Text = "Start Delay";
            //
            // textBox_SummaryStartDelay
            //
            textBox_SummaryStartDelay.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryStartDelay.Location = new Point(530, 103);
            textBox_SummaryStartDelay.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryStartDelay.Name = "textBox_SummaryStartDelay";
            textBox_SummaryStartDelay.ReadOnly = true;
            textBox_SummaryStartDelay.Size = new Size(205, 22);
            textBox_SummaryStartDelay.TabIndex = 21;
            //
            // label45
            //
            label45.AutoSize = true;
            label45.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label45.ForeColor = SystemColors.ActiveCaptionText;
            label45.ImeMode = ImeMode.NoControl;
            label45.Location = new Point(380, 134);
            label45.Margin = new Padding(5, 0, 5, 0);
            label45.Name = "label45";
            label45.Size = new Size(140, 14);
            label45.TabIndex = 22;
            label45.Text = "Stop Mode (Set)";
            //
            // textBox_StopModeSet
            //
            textBox_StopModeSet.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_StopModeSet.Location = new Point(530, 130);
            textBox_StopModeSet.Margin = new Padding(5, 3, 5, 3);
            textBox_StopModeSet.Name = "textBox_StopModeSet";
            textBox_StopModeSet.ReadOnly = true;
            textBox_StopModeSet.Size = new Size(205, 22);
            textBox_StopModeSet.TabIndex = 23;
            //
            // label43
            //
            label43.AutoSize = true;
            label43.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label43.ForeColor = SystemColors.ActiveCaptionText;
            label43.ImeMode = ImeMode.NoControl;
            label43.Location = new Point(380, 161);
            label43.Margin = new Padding(5, 0, 5, 0);
            label43.Name = "label43";
            label43.Size = new Size(140, 14);
            label43.TabIndex = 24;
            label43.Text = "Stop Mode (Actual)";
            //
            // textBox_SummaryStopModeActual
            //
            textBox_SummaryStopModeActual.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryStopModeActual.Location = new Point(530, 157);
            textBox_SummaryStopModeActual.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryStopModeActual.Name = "textBox_SummaryStopModeActual";
            textBox_SummaryStopModeActual.ReadOnly = true;
            textBox_SummaryStopModeActual.Size = new Size(205, 22);
            textBox_SummaryStopModeActual.TabIndex = 25;
            //
            // label57
            //
            label57.AutoSize = true;
            label57.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label57.ForeColor = SystemColors.ActiveCaptionText;
            label57.ImeMode = ImeMode.NoControl;
            label57.Location = new Point(380, 188);
            label57.Margin = new Padding(5, 0, 5, 0);
            label57.Name = "label57";
            label57.Size = new Size(140, 14);
            label57.TabIndex = 26;
            label57.Text = "Timing Start Time";
            //
            // textBox_SummaryTimingStartTime
            //
            textBox_SummaryTimingStartTime.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTimingStartTime.Location = new Point(530, 184);
            textBox_SummaryTimingStartTime.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTimingStartTime.Name = "textBox_SummaryTimingStartTime";
            textBox_SummaryTimingStartTime.ReadOnly = true;
            textBox_SummaryTimingStartTime.Size = new Size(205, 22);
            textBox_SummaryTimingStartTime.TabIndex = 27;
            //
            // checkBox_SummaryAllowTempReport
            //
            checkBox_SummaryAllowTempReport.AutoCheck = false;
            checkBox_SummaryAllowTempReport.AutoSize = true;
            checkBox_SummaryAllowTempReport.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_SummaryAllowTempReport.ForeColor = SystemColors.ActiveCaptionText;
            checkBox_SummaryAllowTempReport.ImeMode = ImeMode.NoControl;
            checkBox_SummaryAllowTempReport.Location = new Point(380, 213);
            checkBox_SummaryAllowTempReport.Margin = new Padding(5, 3, 5, 3);
            checkBox_SummaryAllowTempReport.Name = "checkBox_SummaryAllowTempReport";
            checkBox_SummaryAllowTempReport.Size = new Size(145, 18);
            checkBox_SummaryAllowTempReport.TabIndex = 28;
            checkBox_SummaryAllowTempReport.Text = "Allow Temp. Report";
            checkBox_SummaryAllowTempReport.UseVisualStyleBackColor = true;
            //
            // label50
            //
            label50.AutoSize = true;
            label50.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label50.ForeColor = SystemColors.ActiveCaptionText;
            label50.ImeMode = ImeMode.NoControl;
            label50.Location = new Point(750, 26);
            label50.Margin = new Padding(5, 0, 5, 0);
            label50.Name = "label50";
            label50.Size = new Size(140, 14);
            label50.TabIndex = 29;
            label50.Text = "Temp. Unit";
            //
            // textBox_SummaryTempUnit
            //
            textBox_SummaryTempUnit.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempUnit.Location = new Point(900, 22);
            textBox_SummaryTempUnit.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempUnit.Name = "textBox_SummaryTempUnit";
            textBox_SummaryTempUnit.ReadOnly = true;
            textBox_SummaryTempUnit.Size = new Size(205, 22);
            textBox_SummaryTempUnit.TabIndex = 30;
            //
            // label49
            //
            label49.AutoSize = true;
            label49.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label49.ForeColor = SystemColors.ActiveCaptionText;
            label49.ImeMode = ImeMode.NoControl;
            label49.Location = new Point(750, 53);
            label49.Margin = new Padding(5, 0, 5, 0);
            label49.Name = "label49";
            label49.Size = new Size(140, 14);
            label49.TabIndex = 31;
            label49.Text = "Time Zone";
            //
            // textBox_SummaryTimeZone
            //
            textBox_SummaryTimeZone.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTimeZone.Location = new Point(900, 49);
            textBox_SummaryTimeZone.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTimeZone.Name = "textBox_SummaryTimeZone";
            textBox_SummaryTimeZone.ReadOnly = true;
            textBox_SummaryTimeZone.Size = new Size(205, 22);
            textBox_SummaryTimeZone.TabIndex = 32;
            //
            // label51
            //
            label51.AutoSize = true;
            label51.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label51.ForeColor = SystemColors.ActiveCaptionText;
            label51.ImeMode = ImeMode.NoControl;
            label51.Location = new Point(750, 80);
            label51.Margin = new Padding(5, 0, 5, 0);
            label51.Name = "label51";
            label51.Size = new Size(140, 14);
            label51.TabIndex = 33;
            label51.Text = "Report Language";
            //
            // textBox_SummaryReportLanguage
            //
            textBox_SummaryReportLanguage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryReportLanguage.Location = new Point(900, 76);
            textBox_SummaryReportLanguage.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryReportLanguage.Name = "textBox_SummaryReportLanguage";
            textBox_SummaryReportLanguage.ReadOnly = true;
            textBox_SummaryReportLanguage.Size = new Size(205, 22);
            textBox_SummaryReportLanguage.TabIndex = 34;
            //
            // label55
            //
            label55.AutoSize = true;
            label55.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label55.ForeColor = SystemColors.ActiveCaptionText;
            label55.ImeMode = ImeMode.NoControl;
            label55.Location = new Point(750, 107);
            label55.Margin = new Padding(5, 0, 5, 0);
            label55.Name = "label55";
            label55.Size = new Size(140, 14);
            label55.TabIndex = 35;
            label55.Text = "Probe Type";
            //
            // textBox_SummaryProbeType
            //
            textBox_SummaryProbeType.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryProbeType.Location = new Point(900, 103);
            textBox_SummaryProbeType.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryProbeType.Name = "textBox_SummaryProbeType";
            textBox_SummaryProbeType.ReadOnly = true;
            textBox_SummaryProbeType.Size = new Size(205, 22);
            textBox_SummaryProbeType.TabIndex = 36;
            //
            // label52
            //
            label52.AutoSize = true;
            label52.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label52.ForeColor = SystemColors.ActiveCaptionText;
            label52.ImeMode = ImeMode.NoControl;
            label52.Location = new Point(750, 134);
            label52.Margin = new Padding(5, 0, 5, 0);
            label52.Name = "label52";
            label52.Size = new Size(140, 14);
            label52.TabIndex = 37;
            label52.Text = "Log Points";
            //
            // textBox_SummaryLogPoint
            //
            textBox_SummaryLogPoint.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryLogPoint.Location = new Point(900, 130);
            textBox_SummaryLogPoint.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryLogPoint.Name = "textBox_SummaryLogPoint";
            textBox_SummaryLogPoint.ReadOnly = true;
            textBox_SummaryLogPoint.Size = new Size(205, 22);
            textBox_SummaryLogPoint.TabIndex = 38;
            //
            // label54
            //
            label54.AutoSize = true;
            label54.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label54.ForeColor = SystemColors.ActiveCaptionText;
            label54.ImeMode = ImeMode.NoControl;
            label54.Location = new Point(750, 161);
            label54.Margin = new Padding(5, 0, 5, 0);
            label54.Name = "label54";
            label54.Size = new Size(140, 14);
            label54.TabIndex = 39;
            label54.Text = "Log Cycle";
            //
            // textBox_SummaryLogCycle
            //
            textBox_SummaryLogCycle.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryLogCycle.Location = new Point(900, 157);
            textBox_SummaryLogCycle.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryLogCycle.Name = "textBox_SummaryLogCycle";
            textBox_SummaryLogCycle.ReadOnly = true;
            textBox_SummaryLogCycle.Size = new Size(205, 22);
            textBox_SummaryLogCycle.TabIndex = 40;
            //
            // label56
            //
            label56.AutoSize = true;
            label56.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label56.ForeColor = SystemColors.ActiveCaptionText;
            label56.ImeMode = ImeMode.NoControl;
            label56.Location = new Point(750, 188);
            label56.Margin = new Padding(5, 0, 5, 0);
            label56.Name = "label56";
            label56.Size = new Size(140, 14);
            label56.TabIndex = 41;
            label56.Text = "First Log Time";
            //
            // textBox_SummaryFirstLogTime
            //
            textBox_SummaryFirstLogTime.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryFirstLogTime.Location = new Point(900, 184);
            textBox_SummaryFirstLogTime.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryFirstLogTime.Name = "textBox_SummaryFirstLogTime";
            textBox_SummaryFirstLogTime.ReadOnly = true;
            textBox_SummaryFirstLogTime.Size = new Size(205, 22);
            textBox_SummaryFirstLogTime.TabIndex = 42;
            //
            // label70
            //
            label70.AutoSize = true;
            label70.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label70.ForeColor = SystemColors.ActiveCaptionText;
            label70.ImeMode = ImeMode.NoControl;
            label70.Location = new Point(750, 215);
            label70.Margin = new Padding(5, 0, 5, 0);
            label70.Name = "label70";
            label70.Size = new Size(140, 14);
            label70.TabIndex = 43;
            label70.Text = "Last Log Time";
            //
            // textBox_SummaryLastLogTime
            //
            textBox_SummaryLastLogTime.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryLastLogTime.Location = new Point(900, 211);
            textBox_SummaryLastLogTime.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryLastLogTime.Name = "textBox_SummaryLastLogTime";
            textBox_SummaryLastLogTime.ReadOnly = true;
            textBox_SummaryLastLogTime.Size = new Size(205, 22);
            textBox_SummaryLastLogTime.TabIndex = 44;
            //
            // label58
            //
            label58.AutoSize = true;
            label58.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label58.ForeColor = SystemColors.ActiveCaptionText;
            label58.ImeMode = ImeMode.NoControl;
            label58.Location = new Point(750, 242);
            label58.Margin = new Padding(5, 0, 5, 0);
            label58.Name = "label58";
            label58.Size = new Size(140, 14);
            label58.TabIndex = 45;
            label58.Text = "Mark Events";
            //
            // textBox_SummaryMarkEvent
            //
            textBox_SummaryMarkEvent.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryMarkEvent.Location = new Point(900, 238);
            textBox_SummaryMarkEvent.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryMarkEvent.Name = "textBox_SummaryMarkEvent";
            textBox_SummaryMarkEvent.ReadOnly = true;
            textBox_SummaryMarkEvent.Size = new Size(205, 22);
            textBox_SummaryMarkEvent.TabIndex = 46;
            //
            // groupBox5
            //
            groupBox5.Controls.Add(textBox_SummaryMarkEvent);
            groupBox5.Controls.Add(label58);
            groupBox5.Controls.Add(textBox_SummaryLastLogTime);
            groupBox5.Controls.Add(label70);
            groupBox5.Controls.Add(textBox_SummaryFirstLogTime);
            groupBox5.Controls.Add(label56);
            groupBox5.Controls.Add(textBox_SummaryLogCycle);
            groupBox5.Controls.Add(label54);
            groupBox5.Controls.Add(textBox_SummaryLogPoint);
            groupBox5.Controls.Add(label52);
            groupBox5.Controls.Add(textBox_SummaryProbeType);
            groupBox5.Controls.Add(label55);
            groupBox5.Controls.Add(textBox_SummaryReportLanguage);
            groupBox5.Controls.Add(label51);
            groupBox5.Controls.Add(textBox_SummaryTimeZone);
            groupBox5.Controls.Add(label49);
            groupBox5.Controls.Add(textBox_SummaryTempUnit);
            groupBox5.Controls.Add(label50);
            groupBox5.Controls.Add(checkBox_SummaryAllowTempReport);
            groupBox5.Controls.Add(textBox_SummaryTimingStartTime);
            groupBox5.Controls.Add(label57);
            groupBox5.Controls.Add(textBox_SummaryStopModeActual);
            groupBox5.Controls.Add(label43);
            groupBox5.Controls.Add(textBox_StopModeSet);
            groupBox5.Controls.Add(label45);
            groupBox5.Controls.Add(textBox_SummaryStartDelay);
            groupBox5.Controls.Add(label44);
            groupBox5.Controls.Add(textBox_StartMode);
            groupBox5.Controls.Add(label47);
            groupBox5.Controls.Add(textBox_SummaryLogCapacity);
            groupBox5.Controls.Add(label46);
            groupBox5.Controls.Add(textBox_LogInterval);
            groupBox5.Controls.Add(label48);
            groupBox5.Controls.Add(textBox_SummaryDeviceTime);
            groupBox5.Controls.Add(label53);
            groupBox5.Controls.Add(textBox_SummaryTripInformation);
            groupBox5.Controls.Add(label17);
            groupBox5.Controls.Add(textBox_SummaryTripID);
            groupBox5.Controls.Add(label42);
            groupBox5.Controls.Add(textBox_FWVersion);
            groupBox5.Controls.Add(label41);
            groupBox5.Controls.Add(textBox_SummarySerialNumber);
            groupBox5.Controls.Add(label16);
            groupBox5.Controls.Add(textBox_ModelName);
            groupBox5.Controls.Add(label1);
            groupBox5.Controls.Add(textBox_SummaryDeviceStatus);
            groupBox5.Controls.Add(label68);
            groupBox5.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox5.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox5.Location = new Point(5, 3);
            groupBox5.Margin = new Padding(5, 3, 5, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new Padding(5, 3, 5, 3);
            groupBox5.Size = new Size(1110, 268);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "Device Information";
            //
            // label63
            //
            label63.AutoSize = true;
            label63.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label63.ForeColor = SystemColors.ActiveCaptionText;
            label63.ImeMode = ImeMode.NoControl;
            label63.Location = new Point(10, 26);
            label63.Margin = new Padding(5, 0, 5, 0);
            label63.Name = "label63";
            label63.Size = new Size(80, 14);
            label63.TabIndex = 0;
            label63.Text = "Temp. Max";
            //
            // textBox_SummaryTempMax
            //
            textBox_SummaryTempMax.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempMax.Location = new Point(95, 22);
            textBox_SummaryTempMax.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempMax.Name = "textBox_SummaryTempMax";
            textBox_SummaryTempMax.ReadOnly = true;
            textBox_SummaryTempMax.Size = new Size(100, 22);
            textBox_SummaryTempMax.TabIndex = 1;
            //
            // label62
            //
            label62.AutoSize = true;
            label62.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label62.ForeColor = SystemColors.ActiveCaptionText;
            label62.ImeMode = ImeMode.NoControl;
            label62.Location = new Point(215, 26);
            label62.Margin = new Padding(5, 0, 5, 0);
            label62.Name = "label62";
            label62.Size = new Size(80, 14);
            label62.TabIndex = 2;
            label62.Text = "Temp. Min";
            //
            // textBox_SummaryTempMin
            //
            textBox_SummaryTempMin.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempMin.Location = new Point(300, 22);
            textBox_SummaryTempMin.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempMin.Name = "textBox_SummaryTempMin";
            textBox_SummaryTempMin.ReadOnly = true;
            textBox_SummaryTempMin.Size = new Size(100, 22);
            textBox_SummaryTempMin.TabIndex = 3;
            //
            // label61
            //
            label61.AutoSize = true;
            label61.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label61.ForeColor = SystemColors.ActiveCaptionText;
            label61.ImeMode = ImeMode.NoControl;
            label61.Location = new Point(420, 26);
            label61.Margin = new Padding(5, 0, 5, 0);
            label61.Name = "label61";
            label61.Size = new Size(80, 14);
            label61.TabIndex = 4;
            label61.Text = "Temp. Avg";
            //
            // textBox_SummaryTempAvg
            //
            textBox_SummaryTempAvg.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempAvg.Location = new Point(505, 22);
            textBox_SummaryTempAvg.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempAvg.Name = "textBox_SummaryTempAvg";
            textBox_SummaryTempAvg.ReadOnly = true;
            textBox_SummaryTempAvg.Size = new Size(100, 22);
            textBox_SummaryTempAvg.TabIndex = 5;
            //
            // label59
            //
            label59.AutoSize = true;
            label59.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label59.ForeColor = SystemColors.ActiveCaptionText;
            label59.ImeMode = ImeMode.NoControl;
            label59.Location = new Point(625, 26);
            label59.Margin = new Padding(5, 0, 5, 0);
            label59.Name = "label59";
            label59.Size = new Size(80, 14);
            label59.TabIndex = 6;
            label59.Text = "Temp. MKT";
            //
            // textBox_SummaryTempMKT
            //
            textBox_SummaryTempMKT.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempMKT.Location = new Point(710, 22);
            textBox_SummaryTempMKT.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempMKT.Name = "textBox_SummaryTempMKT";
            textBox_SummaryTempMKT.ReadOnly = true;
            textBox_SummaryTempMKT.Size = new Size(100, 22);
            textBox_SummaryTempMKT.TabIndex = 7;
            //
            // label67
            //
            label67.AutoSize = true;
            label67.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label67.ForeColor = SystemColors.ActiveCaptionText;
            label67.ImeMode = ImeMode.NoControl;
            label67.Location = new Point(830, 26);
            label67.Margin = new Padding(5, 0, 5, 0);
            label67.Name = "label67";
            label67.Size = new Size(80, 14);
            label67.TabIndex = 8;
            label67.Text = "First Alarm";
            //
            // textBox_SummaryTempFirstAlarm
            //
            textBox_SummaryTempFirstAlarm.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryTempFirstAlarm.Location = new Point(915, 22);
            textBox_SummaryTempFirstAlarm.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryTempFirstAlarm.Name = "textBox_SummaryTempFirstAlarm";
            textBox_SummaryTempFirstAlarm.ReadOnly = true;
            textBox_SummaryTempFirstAlarm.Size = new Size(145, 22);
            textBox_SummaryTempFirstAlarm.TabIndex = 9;
            //
            // label66
            //
            label66.AutoSize = true;
            label66.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label66.ForeColor = SystemColors.ActiveCaptionText;
            label66.ImeMode = ImeMode.NoControl;
            label66.Location = new Point(10, 54);
            label66.Margin = new Padding(5, 0, 5, 0);
            label66.Name = "label66";
            label66.Size = new Size(80, 14);
            label66.TabIndex = 10;
            label66.Text = "Humi. Max";
            //
            // textBox_SummaryHumiMax
            //
            textBox_SummaryHumiMax.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryHumiMax.Location = new Point(95, 50);
            textBox_SummaryHumiMax.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryHumiMax.Name = "textBox_SummaryHumiMax";
            textBox_SummaryHumiMax.ReadOnly = true;
            textBox_SummaryHumiMax.Size = new Size(100, 22);
            textBox_SummaryHumiMax.TabIndex = 11;
            //
            // label65
            //
            label65.AutoSize = true;
            label65.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label65.ForeColor = SystemColors.ActiveCaptionText;
            label65.ImeMode = ImeMode.NoControl;
            label65.Location = new Point(215, 54);
            label65.Margin = new Padding(5, 0, 5, 0);
            label65.Name = "label65";
            label65.Size = new Size(80, 14);
            label65.TabIndex = 12;
            label65.Text = "Humi. Min";
            //
            // textBox_SummaryHumiMin
            //
            textBox_SummaryHumiMin.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryHumiMin.Location = new Point(300, 50);
            textBox_SummaryHumiMin.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryHumiMin.Name = "textBox_SummaryHumiMin";
            textBox_SummaryHumiMin.ReadOnly = true;
            textBox_SummaryHumiMin.Size = new Size(100, 22);
            textBox_SummaryHumiMin.TabIndex = 13;
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label60.ForeColor = SystemColors.ActiveCaptionText;
            label60.ImeMode = ImeMode.NoControl;
            label60.Location = new Point(420, 54);
            label60.Margin = new Padding(5, 0, 5, 0);
            label60.Name = "label60";
            label60.Size = new Size(80, 14);
            label60.TabIndex = 14;
            label60.Text = "Humi. Avg";
            //
            // textBox_SummaryHumiAvg
            //
            textBox_SummaryHumiAvg.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_SummaryHumiAvg.Location = new Point(505, 50);
            textBox_SummaryHumiAvg.Margin = new Padding(5, 3, 5, 3);
            textBox_SummaryHumiAvg.Name = "textBox_SummaryHumiAvg";
            textBox_SummaryHumiAvg.ReadOnly = true;
            textBox_SummaryHumiAvg.Size = new Size(100, 22);
            textBox_SummaryHumiAvg.TabIndex = 15;
            //
            // groupBox6
            //
            groupBox6.Controls.Add(textBox_SummaryHumiAvg);
            groupBox6.Controls.Add(label60);
            groupBox6.Controls.Add(textBox_SummaryHumiMin);
            groupBox6.Controls.Add(label65);
            groupBox6.Controls.Add(textBox_SummaryHumiMax);
            groupBox6.Controls.Add(label66);
            groupBox6.Controls.Add(textBox_SummaryTempFirstAlarm);
            groupBox6.Controls.Add(label67);
            groupBox6.Controls.Add(textBox_SummaryTempMKT);
            groupBox6.Controls.Add(label59);
            groupBox6.Controls.Add(textBox_SummaryTempAvg);
            groupBox6.Controls.Add(label61);
            groupBox6.Controls.Add(textBox_SummaryTempMin);
            groupBox6.Controls.Add(label62);
            groupBox6.Controls.Add(textBox_SummaryTempMax);
            groupBox6.Controls.Add(label63);
            groupBox6.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox6.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox6.Location = new Point(5, 274);
            groupBox6.Margin = new Padding(5, 3, 5, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Padding = new Padding(5, 3, 5, 3);
            groupBox6.Size = new Size(1110, 80);
            groupBox6.TabIndex = 1;
            groupBox6.TabStop = false;
            groupBox6.Text = "Statistics";
            //
            // dataGridView_SummaryAlarm
            //
            dataGridView_SummaryAlarm.AllowUserToAddRows = false;
            dataGridView_SummaryAlarm.AllowUserToDeleteRows = false;
            dataGridView_SummaryAlarm.AllowUserToResizeRows = false;
            dataGridView_SummaryAlarm.BackgroundColor = SystemColors.Window;
            dataGridView_SummaryAlarm.ColumnHeadersHeight = 25;
            dataGridView_SummaryAlarm.Columns.AddRange(new DataGridViewColumn[] { Column_Item, Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dataGridView_SummaryAlarm.Location = new Point(5, 360);
            dataGridView_SummaryAlarm.Name = "dataGridView_SummaryAlarm";
            dataGridView_SummaryAlarm.ReadOnly = true;
            dataGridView_SummaryAlarm.RowHeadersVisible = false;
            dataGridView_SummaryAlarm.Size = new Size(1110, 166);
            dataGridView_SummaryAlarm.TabIndex = 2;
            //
            // Column_Item
            //
            Column_Item.HeaderText = "Item";
            Column_Item.Name = "Column_Item";
            Column_Item.ReadOnly = true;
            Column_Item.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column_Item.Width = 130;
            //
            // Column1
            //
            Column1.HeaderText = "Level";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 90;
            //
            // Column2
            //
            Column2.HeaderText = "Alarm Value";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column2.Width = 120;
            //
            // Column3
            //
            Column3.HeaderText = "Allow Time";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 130;
            //
            // Column4
            //
            Column4.HeaderText = "Alarm Type";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 120;
            //
            // Column5
            //
            Column5.HeaderText = "Total Time";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.Width = 160;
            //
            // Column6
            //
            Column6.HeaderText = "Times";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.Width = 90;
            //
            // Column7
            //
            Column7.HeaderText = "State";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column7.Width = 120;
            //
            // button_SummaryStopLog
            //
            button_SummaryStopLog.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_SummaryStopLog.ForeColor = SystemColors.ControlText;
            button_SummaryStopLog.Location = new Point(5, 534);
            button_SummaryStopLog.Margin = new Padding(5, 3, 5, 3);
            button_SummaryStopLog.Name = "button_SummaryStopLog";
            button_SummaryStopLog.Size = new Size(120, 28);
            button_SummaryStopLog.TabIndex = 3;
            button_SummaryStopLog.Text = "Stop Log";
            button_SummaryStopLog.UseVisualStyleBackColor = true;
            button_SummaryStopLog.Click += button_SummaryStopLog_Click;
            //
            // button_SummaryRealTime
            //
            button_SummaryRealTime.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_SummaryRealTime.ForeColor = SystemColors.ControlText;
            button_SummaryRealTime.Location = new Point(135, 534);
            button_SummaryRealTime.Margin = new Padding(5, 3, 5, 3);
            button_SummaryRealTime.Name = "button_SummaryRealTime";
            button_SummaryRealTime.Size = new Size(120, 28);
            button_SummaryRealTime.TabIndex = 4;
            button_SummaryRealTime.Text = "Real Time";
            button_SummaryRealTime.UseVisualStyleBackColor = true;
            button_SummaryRealTime.Click += button_SummaryRealTime_Click;
            //
            // button_SummaryFormatDevice
            //
            button_SummaryFormatDevice.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_SummaryFormatDevice.ForeColor = SystemColors.ControlText;
            button_SummaryFormatDevice.Location = new Point(265, 534);
            button_SummaryFormatDevice.Margin = new Padding(5, 3, 5, 3);
            button_SummaryFormatDevice.Name = "button_SummaryFormatDevice";
            button_SummaryFormatDevice.Size = new Size(120, 28);
            button_SummaryFormatDevice.TabIndex = 5;
            button_SummaryFormatDevice.Text = "Format Device";
            button_SummaryFormatDevice.UseVisualStyleBackColor = true;
            button_SummaryFormatDevice.Click += button_SummaryFormatDevice_Click;
            //
            // checkBox2
            //
            checkBox2.AutoSize = true;
            checkBox2.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox2.ForeColor = SystemColors.ActiveCaptionText;
            checkBox2.ImeMode = ImeMode.NoControl;
            checkBox2.Location = new Point(400, 540);
            checkBox2.Margin = new Padding(5, 3, 5, 3);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(90, 18);
            checkBox2.TabIndex = 6;
            checkBox2.Text = "checkBox2";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.Visible = false;
            //
            // checkBox3
            //
            checkBox3.AutoSize = true;
            checkBox3.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox3.ForeColor = SystemColors.ActiveCaptionText;
            checkBox3.ImeMode = ImeMode.NoControl;
            checkBox3.Location = new Point(500, 540);
            checkBox3.Margin = new Padding(5, 3, 5, 3);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(90, 18);
            checkBox3.TabIndex = 7;
            checkBox3.Text = "checkBox3";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.Visible = false;
            //
            // checkBox4
            //
            checkBox4.AutoSize = true;
            checkBox4.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox4.ForeColor = SystemColors.ActiveCaptionText;
            checkBox4.ImeMode = ImeMode.NoControl;
            checkBox4.Location = new Point(600, 540);
            checkBox4.Margin = new Padding(5, 3, 5, 3);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(90, 18);
            checkBox4.TabIndex = 8;
            checkBox4.Text = "checkBox4";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.Visible = false;
            //
            // checkBox5
            //
            checkBox5.AutoSize = true;
            checkBox5.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox5.ForeColor = SystemColors.ActiveCaptionText;
            checkBox5.ImeMode = ImeMode.NoControl;
            checkBox5.Location = new Point(700, 540);
            checkBox5.Margin = new Padding(5, 3, 5, 3);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(90, 18);
            checkBox5.TabIndex = 9;
            checkBox5.Text = "checkBox5";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.Visible = false;
            //
            // tabPage_SysConfig
            //
            tabPage_SysConfig.Controls.Add(panel_SysConfig);
            tabPage_SysConfig.Location = new Point(4, 23);
            tabPage_SysConfig.Name = "tabPage_SysConfig";
            tabPage_SysConfig.Size = new Size(1121, 626);
            tabPage_SysConfig.TabIndex = 2;
            tabPage_SysConfig.Text = "System Config";
            tabPage_SysConfig.UseVisualStyleBackColor = true;
            //
            // panel_SysConfig
            //
            panel_SysConfig.Controls.Add(button1);
            panel_SysConfig.Controls.Add(groupBox8);
            panel_SysConfig.Controls.Add(groupBox7);
            panel_SysConfig.Dock = DockStyle.Fill;
            panel_SysConfig.Location = new Point(0, 0);
            panel_SysConfig.Margin = new Padding(5, 3, 5, 3);
            panel_SysConfig.Name = "panel_SysConfig";
            panel_SysConfig.Size = new Size(1121, 626);
            panel_SysConfig.TabIndex = 0;
            panel_SysConfig.Visible = false;
            //
            // groupBox7
            //
            groupBox7.Controls.Add(label_SysConfigDateEG);
            groupBox7.Controls.Add(label69);
            groupBox7.Controls.Add(comboBox_SysConfigDateFormat);
            groupBox7.Controls.Add(label71);
            groupBox7.Controls.Add(comboBox_SysConfigLanguage);
            groupBox7.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox7.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox7.Location = new Point(10, 10);
            groupBox7.Margin = new Padding(5, 3, 5, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Padding = new Padding(5, 3, 5, 3);
            groupBox7.Size = new Size(400, 112);
            groupBox7.TabIndex = 0;
            groupBox7.TabStop = false;
            groupBox7.Text = "System";
            //
            // label71
            //
            label71.AutoSize = true;
            label71.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label71.ForeColor = SystemColors.ActiveCaptionText;
            label71.ImeMode = ImeMode.NoControl;
            label71.Location = new Point(8, 26);
            label71.Margin = new Padding(5, 0, 5, 0);
            label71.Name = "label71";
            label71.Size = new Size(65, 14);
            label71.TabIndex = 0;
            label71.Text = "Language";
            //
            // comboBox_SysConfigLanguage
            //
            comboBox_SysConfigLanguage.DropDownHeight = 250;
            comboBox_SysConfigLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SysConfigLanguage.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_SysConfigLanguage.FormattingEnabled = true;
            comboBox_SysConfigLanguage.IntegralHeight = false;
            comboBox_SysConfigLanguage.Items.AddRange(new object[] { "English" });
            comboBox_SysConfigLanguage.Location = new Point(130, 22);
            comboBox_SysConfigLanguage.Margin = new Padding(5, 3, 5, 3);
            comboBox_SysConfigLanguage.Name = "comboBox_SysConfigLanguage";
            comboBox_SysConfigLanguage.Size = new Size(200, 22);
            comboBox_SysConfigLanguage.TabIndex = 1;
            //
            // label69
            //
            label69.AutoSize = true;
            label69.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label69.ForeColor = SystemColors.ActiveCaptionText;
            label69.ImeMode = ImeMode.NoControl;
            label69.Location = new Point(8, 56);
            label69.Margin = new Padding(5, 0, 5, 0);
            label69.Name = "label69";
            label69.Size = new Size(80, 14);
            label69.TabIndex = 2;
            label69.Text = "Date Format";
            //
            // comboBox_SysConfigDateFormat
            //
            comboBox_SysConfigDateFormat.DropDownHeight = 250;
            comboBox_SysConfigDateFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SysConfigDateFormat.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            comboBox_SysConfigDateFormat.FormattingEnabled = true;
            comboBox_SysConfigDateFormat.IntegralHeight = false;
            comboBox_SysConfigDateFormat.Items.AddRange(new object[] { "yyyy-MM-dd", "MM-dd-yyyy", "dd-MM-yyyy" });
            comboBox_SysConfigDateFormat.Location = new Point(130, 52);
            comboBox_SysConfigDateFormat.Margin = new Padding(5, 3, 5, 3);
            comboBox_SysConfigDateFormat.Name = "comboBox_SysConfigDateFormat";
            comboBox_SysConfigDateFormat.Size = new Size(200, 22);
            comboBox_SysConfigDateFormat.TabIndex = 3;
            comboBox_SysConfigDateFormat.SelectedIndexChanged += comboBox_SysConfigDateFormat_SelectedIndexChanged;
            //
            // label_SysConfigDateEG
            //
            label_SysConfigDateEG.AutoSize = true;
            label_SysConfigDateEG.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_SysConfigDateEG.ForeColor = SystemColors.ActiveCaptionText;
            label_SysConfigDateEG.ImeMode = ImeMode.NoControl;
            label_SysConfigDateEG.Location = new Point(128, 84);
            label_SysConfigDateEG.Margin = new Padding(5, 0, 5, 0);
            label_SysConfigDateEG.Name = "label_SysConfigDateEG";
            label_SysConfigDateEG.Size = new Size(105, 14);
            label_SysConfigDateEG.TabIndex = 4;
            label_SysConfigDateEG.Text = "E.g. 1980-12-31";
            //
            // groupBox8
            //
            groupBox8.Controls.Add(button_SysconfigFormatDevice);
            groupBox8.Controls.Add(checkBox_SysconfigFactoryModeEN);
            groupBox8.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox8.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox8.Location = new Point(10, 130);
            groupBox8.Margin = new Padding(5, 3, 5, 3);
            groupBox8.Name = "groupBox8";
            groupBox8.Padding = new Padding(5, 3, 5, 3);
            groupBox8.Size = new Size(400, 90);
            groupBox8.TabIndex = 1;
            groupBox8.TabStop = false;
            groupBox8.Text = "Factory";
            //
            // checkBox_SysconfigFactoryModeEN
            //
            checkBox_SysconfigFactoryModeEN.AutoSize = true;
            checkBox_SysconfigFactoryModeEN.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            checkBox_SysconfigFactoryModeEN.ForeColor = SystemColors.ActiveCaptionText;
            checkBox_SysconfigFactoryModeEN.ImeMode = ImeMode.NoControl;
            checkBox_SysconfigFactoryModeEN.Location = new Point(10, 24);
            checkBox_SysconfigFactoryModeEN.Margin = new Padding(5, 3, 5, 3);
            checkBox_SysconfigFactoryModeEN.Name = "checkBox_SysconfigFactoryModeEN";
            checkBox_SysconfigFactoryModeEN.Size = new Size(105, 18);
            checkBox_SysconfigFactoryModeEN.TabIndex = 0;
            checkBox_SysconfigFactoryModeEN.Text = "Factory Mode";
            checkBox_SysconfigFactoryModeEN.UseVisualStyleBackColor = true;
            checkBox_SysconfigFactoryModeEN.CheckedChanged += checkBox_SysconfigFactoryModeEN_CheckedChanged;
            //
            // button_SysconfigFormatDevice
            //
            button_SysconfigFormatDevice.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_SysconfigFormatDevice.ForeColor = SystemColors.ControlText;
            button_SysconfigFormatDevice.Location = new Point(10, 50);
            button_SysconfigFormatDevice.Margin = new Padding(5, 3, 5, 3);
            button_SysconfigFormatDevice.Name = "button_SysconfigFormatDevice";
            button_SysconfigFormatDevice.Size = new Size(130, 28);
            button_SysconfigFormatDevice.TabIndex = 1;
            button_SysconfigFormatDevice.Text = "Format Device";
            button_SysconfigFormatDevice.UseVisualStyleBackColor = true;
            button_SysconfigFormatDevice.Click += button_SysconfigFormatDevice_Click;
            //
            // button1
            //
            button1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button1.ForeColor = SystemColors.ControlText;
            button1.Location = new Point(10, 230);
            button1.Margin = new Padding(5, 3, 5, 3);
            button1.Name = "button1";
            button1.Size = new Size(100, 28);
            button1.TabIndex = 2;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            //
            // tabPage_Graph
            //
            tabPage_Graph.Controls.Add(groupBox_Graph);
            tabPage_Graph.Location = new Point(4, 23);
            tabPage_Graph.Name = "tabPage_Graph";
            tabPage_Graph.Size = new Size(1121, 626);
            tabPage_Graph.TabIndex = 3;
            tabPage_Graph.Text = "Graph";
            tabPage_Graph.UseVisualStyleBackColor = true;
            //
            // groupBox_Graph
            //
            groupBox_Graph.Controls.Add(splitContainer1);
            groupBox_Graph.Controls.Add(panel1);
            groupBox_Graph.Dock = DockStyle.Fill;
            groupBox_Graph.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox_Graph.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox_Graph.Location = new Point(0, 0);
            groupBox_Graph.Margin = new Padding(5, 3, 5, 3);
            groupBox_Graph.Name = "groupBox_Graph";
            groupBox_Graph.Padding = new Padding(5, 3, 5, 3);
            groupBox_Graph.Size = new Size(1121, 626);
            groupBox_Graph.TabIndex = 0;
            groupBox_Graph.TabStop = false;
            groupBox_Graph.Text = "Graph";
            //
            // panel1
            //
            panel1.Controls.Add(button_GraphImportData);
            panel1.Controls.Add(button_GraphSaveTo);
            panel1.Controls.Add(button_GraphReadRawData);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new Point(961, 19);
            panel1.Margin = new Padding(5, 3, 5, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(155, 604);
            panel1.TabIndex = 1;
            //
            // button_GraphReadRawData
            //
            button_GraphReadRawData.Enabled = false;
            button_GraphReadRawData.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_GraphReadRawData.ForeColor = SystemColors.ControlText;
            button_GraphReadRawData.Location = new Point(10, 10);
            button_GraphReadRawData.Margin = new Padding(5, 3, 5, 3);
            button_GraphReadRawData.Name = "button_GraphReadRawData";
            button_GraphReadRawData.Size = new Size(135, 28);
            button_GraphReadRawData.TabIndex = 0;
            button_GraphReadRawData.Text = "Read Raw Data";
            button_GraphReadRawData.UseVisualStyleBackColor = true;
            button_GraphReadRawData.Click += button_GraphReadRawData_Click;
            //
            // button_GraphSaveTo
            //
            button_GraphSaveTo.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_GraphSaveTo.ForeColor = SystemColors.ControlText;
            button_GraphSaveTo.Location = new Point(10, 46);
            button_GraphSaveTo.Margin = new Padding(5, 3, 5, 3);
            button_GraphSaveTo.Name = "button_GraphSaveTo";
            button_GraphSaveTo.Size = new Size(135, 28);
            button_GraphSaveTo.TabIndex = 1;
            button_GraphSaveTo.Text = "Save To";
            button_GraphSaveTo.UseVisualStyleBackColor = true;
            button_GraphSaveTo.Click += button_GraphSaveTo_Click;
            //
            // button_GraphImportData
            //
            button_GraphImportData.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_GraphImportData.ForeColor = SystemColors.ControlText;
            button_GraphImportData.Location = new Point(10, 82);
            button_GraphImportData.Margin = new Padding(5, 3, 5, 3);
            button_GraphImportData.Name = "button_GraphImportData";
            button_GraphImportData.Size = new Size(135, 28);
            button_GraphImportData.TabIndex = 2;
            button_GraphImportData.Text = "Import Data";
            button_GraphImportData.UseVisualStyleBackColor = true;
            button_GraphImportData.Click += button_GraphImportData_Click;
            //
            // splitContainer1
            //
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(5, 19);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(groupBox9);
            splitContainer1.Panel2.Controls.Add(groupBox10);
            splitContainer1.Size = new Size(956, 604);
            splitContainer1.SplitterDistance = 320;
            splitContainer1.TabIndex = 0;
            //
            // groupBox9
            //
            groupBox9.Controls.Add(chart_Graph);
            groupBox9.Dock = DockStyle.Fill;
            groupBox9.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox9.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox9.Location = new Point(0, 0);
            groupBox9.Margin = new Padding(5, 3, 5, 3);
            groupBox9.Name = "groupBox9";
            groupBox9.Padding = new Padding(5, 3, 5, 3);
            groupBox9.Size = new Size(956, 320);
            groupBox9.TabIndex = 0;
            groupBox9.TabStop = false;
            groupBox9.Text = "Chart";
            //
            // chart_Graph
            //
            chart_Graph.Location = new Point(8, 20);
            chart_Graph.Name = "chart_Graph";
            chart_Graph.Size = new Size(938, 290);
            chart_Graph.TabIndex = 0;
            //
            // groupBox10
            //
            groupBox10.Controls.Add(tabControl1);
            groupBox10.Dock = DockStyle.Fill;
            groupBox10.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox10.ForeColor = Color.FromArgb(200, 0, 30);
            groupBox10.Location = new Point(0, 0);
            groupBox10.Margin = new Padding(5, 3, 5, 3);
            groupBox10.Name = "groupBox10";
            groupBox10.Padding = new Padding(5, 3, 5, 3);
            groupBox10.Size = new Size(956, 280);
            groupBox10.TabIndex = 0;
            groupBox10.TabStop = false;
            groupBox10.Text = "Records";
            //
            // tabControl1
            //
            tabControl1.Controls.Add(tabPage_MarkEventList);
            tabControl1.Controls.Add(tabPage_RawDataList);
            tabControl1.Controls.Add(tabPage_GraphSummary);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControl1.ForeColor = SystemColors.ControlText;
            tabControl1.Location = new Point(5, 17);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(946, 260);
            tabControl1.TabIndex = 0;
            //
            // tabPage_MarkEventList
            //
            tabPage_MarkEventList.Controls.Add(listView_GraphMarkEventList);
            tabPage_MarkEventList.Location = new Point(4, 23);
            tabPage_MarkEventList.Name = "tabPage_MarkEventList";
            tabPage_MarkEventList.Size = new Size(938, 233);
            tabPage_MarkEventList.TabIndex = 0;
            tabPage_MarkEventList.Text = "Mark Event List";
            tabPage_MarkEventList.UseVisualStyleBackColor = true;
            //
            // listView_GraphMarkEventList
            //
            listView_GraphMarkEventList.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3 });
            listView_GraphMarkEventList.Dock = DockStyle.Fill;
            listView_GraphMarkEventList.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView_GraphMarkEventList.FullRowSelect = true;
            listView_GraphMarkEventList.GridLines = true;
            listView_GraphMarkEventList.Location = new Point(0, 0);
            listView_GraphMarkEventList.Name = "listView_GraphMarkEventList";
            listView_GraphMarkEventList.Size = new Size(938, 233);
            listView_GraphMarkEventList.TabIndex = 0;
            listView_GraphMarkEventList.UseCompatibleStateImageBehavior = false;
            listView_GraphMarkEventList.View = View.Details;
            //
            // columnHeader1
            //
            columnHeader1.Text = "Index";
            columnHeader1.Width = 80;
            //
            // columnHeader2
            //
            columnHeader2.Text = "Date Time";
            columnHeader2.Width = 200;
            //
            // columnHeader3
            //
            columnHeader3.Text = "Value";
            columnHeader3.Width = 250;
            //
            // tabPage_RawDataList
            //
            tabPage_RawDataList.Controls.Add(listView_GraphRawDataList);
            tabPage_RawDataList.Location = new Point(4, 23);
            tabPage_RawDataList.Name = "tabPage_RawDataList";
            tabPage_RawDataList.Size = new Size(938, 233);
            tabPage_RawDataList.TabIndex = 1;
            tabPage_RawDataList.Text = "Raw Data List";
            tabPage_RawDataList.UseVisualStyleBackColor = true;
            //
            // listView_GraphRawDataList
            //
            listView_GraphRawDataList.Columns.AddRange(new ColumnHeader[] { RawDataListIndex, RawDataListDateTime, RawDataListValue });
            listView_GraphRawDataList.Dock = DockStyle.Fill;
            listView_GraphRawDataList.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView_GraphRawDataList.FullRowSelect = true;
            listView_GraphRawDataList.GridLines = true;
            listView_GraphRawDataList.Location = new Point(0, 0);
            listView_GraphRawDataList.Name = "listView_GraphRawDataList";
            listView_GraphRawDataList.Size = new Size(938, 233);
            listView_GraphRawDataList.TabIndex = 0;
            listView_GraphRawDataList.UseCompatibleStateImageBehavior = false;
            listView_GraphRawDataList.View = View.Details;
            //
            // RawDataListIndex
            //
            RawDataListIndex.Text = "Index";
            RawDataListIndex.Width = 80;
            //
            // RawDataListDateTime
            //
            RawDataListDateTime.Text = "Date Time";
            RawDataListDateTime.Width = 200;
            //
            // RawDataListValue
            //
            RawDataListValue.Text = "Value";
            RawDataListValue.Width = 250;
            //
            // tabPage_GraphSummary
            //
            tabPage_GraphSummary.Controls.Add(listView_GraphSummary);
            tabPage_GraphSummary.Location = new Point(4, 23);
            tabPage_GraphSummary.Name = "tabPage_GraphSummary";
            tabPage_GraphSummary.Size = new Size(938, 233);
            tabPage_GraphSummary.TabIndex = 2;
            tabPage_GraphSummary.Text = "Summary";
            tabPage_GraphSummary.UseVisualStyleBackColor = true;
            //
            // listView_GraphSummary
            //
            listView_GraphSummary.Columns.AddRange(new ColumnHeader[] { columnHeader4, columnHeader5 });
            listView_GraphSummary.Dock = DockStyle.Fill;
            listView_GraphSummary.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView_GraphSummary.FullRowSelect = true;
            listView_GraphSummary.GridLines = true;
            listView_GraphSummary.Location = new Point(0, 0);
            listView_GraphSummary.Name = "listView_GraphSummary";
            listView_GraphSummary.Size = new Size(938, 233);
            listView_GraphSummary.TabIndex = 0;
            listView_GraphSummary.UseCompatibleStateImageBehavior = false;
            listView_GraphSummary.View = View.Details;
            //
            // columnHeader4
            //
            columnHeader4.Text = "Item";
            columnHeader4.Width = 250;
            //
            // columnHeader5
            //
            columnHeader5.Text = "Value";
            columnHeader5.Width = 300;
            //
            // timer_HID_10
            //
            timer_HID_10.Enabled = true;
            timer_HID_10.Interval = 10;
            timer_HID_10.Tick += timer_HID_10_Tick;
            //
            // timer_1000
            //
            timer_1000.Enabled = true;
            timer_1000.Interval = 1000;
            timer_1000.Tick += timer_1000_Tick;
            //
            // formMain
            //
            ClientSize = new Size(1129, 700);
            Controls.Add(tabControl_DTU1706);
            Controls.Add(statusStrip);
            Controls.Add(tlstpMenu);
            MinimumSize = new Size(1145, 739);
            Name = "formMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Temperature & Humidity Data Logger";
            Load += formMain_Load;
            ((System.ComponentModel.ISupportInitialize)(NumericUpDown_TempCali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(NumericUpDown_HumiCali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridView_SummaryAlarm)).EndInit();
            tlstpMenu.ResumeLayout(false);
            tlstpMenu.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            tabControl_DTU1706.ResumeLayout(false);
            tabPage_Settings.ResumeLayout(false);
            pnlSettings.ResumeLayout(false);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            gbxStartMode.ResumeLayout(false);
            gbxStartMode.PerformLayout();
            panel_StartDelay.ResumeLayout(false);
            panel_StartDelay.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel_LogInterval.ResumeLayout(false);
            panel_LogInterval.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            panel_Alarm.ResumeLayout(false);
            groupBox_TempAlarm.ResumeLayout(false);
            groupBox_TempAlarm.PerformLayout();
            panel_TempH2.ResumeLayout(false);
            panel_TempH2.PerformLayout();
            panel_TempH1.ResumeLayout(false);
            panel_TempH1.PerformLayout();
            panel_TempL1.ResumeLayout(false);
            panel_TempL1.PerformLayout();
            panel_TempL2.ResumeLayout(false);
            panel_TempL2.PerformLayout();
            groupBox_HumiAlarm.ResumeLayout(false);
            groupBox_HumiAlarm.PerformLayout();
            panel_HumiH.ResumeLayout(false);
            panel_HumiH.PerformLayout();
            panel_HumiL.ResumeLayout(false);
            panel_HumiL.PerformLayout();
            GroupBox2.ResumeLayout(false);
            tabPage_Summary.ResumeLayout(false);
            panel_Summary.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            tabPage_SysConfig.ResumeLayout(false);
            panel_SysConfig.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            tabPage_Graph.ResumeLayout(false);
            groupBox_Graph.ResumeLayout(false);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox10.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage_MarkEventList.ResumeLayout(false);
            tabPage_RawDataList.ResumeLayout(false);
            tabPage_GraphSummary.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


    }
}
