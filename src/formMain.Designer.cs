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
                chcek_USB_connection();
            }

            switch(hidcmd.cmd) {
                case CMDR_GRAPH:
                // Send package...
                // Graph Raw Data frame
                if(hidcmd.time_out == 100) {
                    inBuff[0] = 0x55;
                    inBuff[1] = 0x4e;
                    inBuff[3] = 0x0c;
                    inBuff[4] = 0xd1;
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
                    if(hidcmd.time_out == 100) {
                        pnlSettings.Enabled = false;
                        tlstpMenu.Enabled = false;  //菜单禁用

                        // Send package...
                        // Device Settings Raw Data frame 1
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 2
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {

                        // Send package...
                        // Device Settings Raw Data frame 3
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3b;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 4
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x40;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 5
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3c;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 6
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x3b;
                        inBuff[4] = 0xd4;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 1
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 2
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 3
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 4
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 5
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                    if(hidcmd.time_out == 100) {
                        // Send package...
                        // Device Settings Raw Data frame 6
                        inBuff[0] = 0x55;
                        inBuff[1] = 0x4e;
                        inBuff[3] = 0x0c;
                        inBuff[4] = 0xd3;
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
                if(hidcmd.time_out == 100) {
                    int wf;
                    inBuff[0] = 0x55;
                    inBuff[1] = 0x4e;   //NU DataField
                    inBuff[3] = 0x0c;
                    inBuff[4] = 0xD5;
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
                if(hidcmd.cmd_extend != 6) {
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
            toolStripStatusLabel_conncetion.Text = "Not Connected !";
            toolStripStatusLabel_conncetion.ForeColor = Color.FromArgb(200, 0, 30);
            toolStripStatusLabel_Path.Text = "  Path: ";
            MenuReadData.Enabled = false;
            MenuSettings.Enabled = false;
            MenuSummary.Enabled = false;
            pnlSettings.Enabled = false;
            panel_Summary.Enabled = false;

        }
        private bool chcek_USB_connection() {
            USBHID Hid = new USBHID();
            ulong usbCount = 0;
            foreach(string device in Hid.GetDeviceList()) {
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
                            hidcmd.time_out = 100;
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
                        hidcmd.time_out = 100;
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
                                hidcmd.time_out = 100;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x30) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 2;
                                hidcmd.time_out = 100;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x60) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 3;
                                hidcmd.time_out = 100;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0x98) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 4;
                                hidcmd.time_out = 100;
                            }
                            else {
                                WriteCFG_Fail();
                            }
                        }
                        else if(inBuff[8] == 0xCC) {
                            if(inBuff[11] == 0x01) {
                                hidcmd.index = 5;
                                hidcmd.time_out = 100;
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
                        hidcmd.time_out = 100;
                        if(inBuff[8] == 0xCC) {
                            hidcmd.cmd = CMDR_USER_CFG;
                            hidcmd.index = 0;
                            hidcmd.time_out = 100;
                        }
                        break;
                        case CMDR_USER_CFG:
                        j = (inBuff[7] << 8) + inBuff[8]; //addr
                        int dataAdd = 0x12C;  //300
                        for(k = 0; k < inBuff[10]; k++) {
                            hidcmd.data[dataAdd + j + k] = inBuff[11 + k];
                        }
                        hidcmd.index++;
                        hidcmd.time_out = 100;
                        if(j == 0x150) {
                            if(IsGraphRead) {

                                hidcmd.length = (((hidcmd.data[0x48] << 8) + hidcmd.data[0x49]));
                                if(hidcmd.length != 0) {
                                    graph_data = new byte[2][];
                                    graph_data[0] = hidcmd.data;
                                    graph_data[1] = new byte[(hidcmd.length + 6) * 8];
                                    hidcmd.cmd = CMDR_GRAPH;
                                    hidcmd.index = 0;
                                    hidcmd.time_out = 100;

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

                                toolStripStatusLabel_conncetion.Text = "Connected !";
                                toolStripStatusLabel_conncetion.ForeColor = Color.Black;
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
                                    string settingIni = IniFiles.ReadIni("LogSettings", "TempLog", (Application.StartupPath + "\\\\" + "logger.ini"));
                                    byte[] settingbytes = Convert.FromBase64String(settingIni);
                                    if(settingbytes.Length == 300) {
                                        settings = settingbytes;
                                        DecodeSettings(0);
                                    }
                                    pnlSettings.Visible = true;
                                }
                                else {  //正常读
                                    if(!pnlSettings.Visible) {
                                        Settings_Init();
                                        pnlSettings.Visible = true;
                                    }

                                    Array.Copy(hidcmd.data, settings, settings.Length);
                                    DecodeSettings(1);

                                    SettingsPassword = Encoding.Default.GetString(hidcmd.data, 0x80, 6).Replace("\0", "");
                                    if(!panel_Summary.Visible) {
                                        SummaryPageInit();
                                        panel_Summary.Visible = true;
                                    }

                                    DecodeSummary(Convert.ToBase64String(hidcmd.data,0, hidcmd.data.Length));

                                    tabControl_DTU1706.Visible = true;
                                    tabControl_DTU1706.SelectedTab = tabPag_Summary;


                                }


                            }
                        }
                        break;

                        case CMDW_USER_CFG:
                        if(hidcmd.cmd_extend == 6) {
                            hidcmd = new HIDCMD();
                            if(inBuff[11] == 0x01) {
                                int value = ((inBuff[12] & 0x7f) << 8) + inBuff[13];
                                if((inBuff[12] & 0x80) > 0) {
                                    value = -value;
                                }
                                if(RealTimeForm != null) {
                                    RealTimeForm.SetInformation(((double)(value) / 10.0).ToString("0.0") + comboBox_TempUnit.Text, "Real-time reading ...");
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
                                hidcmd.time_out = 100;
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
                rData[4] = 0xcd;
                rData[5] = 0x06;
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
                hidcmd.cmd_extend = 6;
                hidcmd.time_out = 100;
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
            read[5] = (byte)(1);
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
            if(chcek_USB_connection()) {
                byte[] rData = new byte[64];
                rData[0] = 0x55;
                rData[1] = 0x4e;
                rData[3] = 0x0d;
                rData[4] = 0xcd;
                rData[5] = 0x01;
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
                MessageBox.Show("Success!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else {
                MessageBox.Show("No device connected!", "Note", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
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
