namespace FentaTor
{
    partial class MainFormX921
    {
        #region 窗体设计器生成

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.returnButton = new System.Windows.Forms.RadioButton();
            this.setBaseButton = new System.Windows.Forms.RadioButton();
            this.setSeeButton = new System.Windows.Forms.RadioButton();
            this.setLogicButton = new System.Windows.Forms.RadioButton();
            this.setTestButton = new System.Windows.Forms.RadioButton();
            this.SetPanelBase = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.PubTopic2 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.PubTopic1 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.SubTopic2 = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.SubTopic1 = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.PassWord = new System.Windows.Forms.TextBox();
            this.label136 = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.CleanSession = new System.Windows.Forms.CheckBox();
            this.label134 = new System.Windows.Forms.Label();
            this.keepAlive = new System.Windows.Forms.NumericUpDown();
            this.ClientID = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.SaveCfgNorth = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.httpPanel = new System.Windows.Forms.Panel();
            this.httpUrl = new System.Windows.Forms.TextBox();
            this.httpKey = new System.Windows.Forms.TextBox();
            this.httpMode = new System.Windows.Forms.ComboBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.regPanel = new System.Windows.Forms.Panel();
            this.regContent = new System.Windows.Forms.TextBox();
            this.regLocation = new System.Windows.Forms.ComboBox();
            this.regContType = new System.Windows.Forms.ComboBox();
            this.regType = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.heartTime = new System.Windows.Forms.NumericUpDown();
            this.heartType = new System.Windows.Forms.ComboBox();
            this.heartContType = new System.Windows.Forms.ComboBox();
            this.heartContent = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.netPort = new System.Windows.Forms.NumericUpDown();
            this.netMode = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.netAddr = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.apnPassword = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.apnName = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.apnAddr = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.openUsartButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.stopBit = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.baudrate = new System.Windows.Forms.ComboBox();
            this.refreshUsart = new System.Windows.Forms.Button();
            this.dataBit = new System.Windows.Forms.ComboBox();
            this.PortChoose = new System.Windows.Forms.ComboBox();
            this.parity = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.AO2_Addr = new System.Windows.Forms.TextBox();
            this.AO1_Addr = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.AO_Hold2 = new System.Windows.Forms.NumericUpDown();
            this.AO_Hold1 = new System.Windows.Forms.NumericUpDown();
            this.label155 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.AO_Out2 = new System.Windows.Forms.NumericUpDown();
            this.AO_Out1 = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.AO2Vol = new System.Windows.Forms.NumericUpDown();
            this.label140 = new System.Windows.Forms.Label();
            this.AO1Vol = new System.Windows.Forms.NumericUpDown();
            this.label139 = new System.Windows.Forms.Label();
            this.AOVolSaveButton = new System.Windows.Forms.Button();
            this.label142 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.usartHeartText4 = new System.Windows.Forms.TextBox();
            this.usartHeartText3 = new System.Windows.Forms.TextBox();
            this.usartHeartText2 = new System.Windows.Forms.TextBox();
            this.usartHeartType1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.usartHeartTime1 = new System.Windows.Forms.NumericUpDown();
            this.usartHeartTime2 = new System.Windows.Forms.NumericUpDown();
            this.usartHeartTime3 = new System.Windows.Forms.NumericUpDown();
            this.usartHeartTime4 = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.usartHeartType2 = new System.Windows.Forms.ComboBox();
            this.usartHeartType3 = new System.Windows.Forms.ComboBox();
            this.usartHeartType4 = new System.Windows.Forms.ComboBox();
            this.usartHeartText1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.usartStopBit = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.usartBaud = new System.Windows.Forms.ComboBox();
            this.usartDataBit = new System.Windows.Forms.ComboBox();
            this.workMode = new System.Windows.Forms.ComboBox();
            this.usartParity = new System.Windows.Forms.ComboBox();
            this.SaveCfgUart = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.aiReportTime = new System.Windows.Forms.NumericUpDown();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.SaveCfgAi = new System.Windows.Forms.Button();
            this.openAiUpdateButton = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.closeAiUpdateButton = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ai4ReportMode = new System.Windows.Forms.ComboBox();
            this.ai3ReportMode = new System.Windows.Forms.ComboBox();
            this.ai2ReportMode = new System.Windows.Forms.ComboBox();
            this.ai1ReportMode = new System.Windows.Forms.ComboBox();
            this.ai4Max = new System.Windows.Forms.NumericUpDown();
            this.ai4Min = new System.Windows.Forms.NumericUpDown();
            this.ai3Max = new System.Windows.Forms.NumericUpDown();
            this.ai3Min = new System.Windows.Forms.NumericUpDown();
            this.ai2Max = new System.Windows.Forms.NumericUpDown();
            this.ai2Min = new System.Windows.Forms.NumericUpDown();
            this.ai1Max = new System.Windows.Forms.NumericUpDown();
            this.ai1Min = new System.Windows.Forms.NumericUpDown();
            this.ai1B = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ai1K = new System.Windows.Forms.NumericUpDown();
            this.ai2K = new System.Windows.Forms.NumericUpDown();
            this.ai2B = new System.Windows.Forms.NumericUpDown();
            this.ai3K = new System.Windows.Forms.NumericUpDown();
            this.ai3B = new System.Windows.Forms.NumericUpDown();
            this.ai4K = new System.Windows.Forms.NumericUpDown();
            this.ai4B = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rebootDOState = new System.Windows.Forms.ComboBox();
            this.do4KeepDelay = new System.Windows.Forms.NumericUpDown();
            this.do3KeepDelay = new System.Windows.Forms.NumericUpDown();
            this.do2KeepDelay = new System.Windows.Forms.NumericUpDown();
            this.SaveCfgDO = new System.Windows.Forms.Button();
            this.do1KeepDelay = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.openDoUpdateButton = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.closeDoUpdateButton = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.DIAutoRptMode = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.DI4LowCmd = new System.Windows.Forms.TextBox();
            this.DI3LowCmd = new System.Windows.Forms.TextBox();
            this.DI2LowCmd = new System.Windows.Forms.TextBox();
            this.DI1CmdType = new System.Windows.Forms.ComboBox();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.DI2CmdType = new System.Windows.Forms.ComboBox();
            this.DI3CmdType = new System.Windows.Forms.ComboBox();
            this.DI4CmdType = new System.Windows.Forms.ComboBox();
            this.DI1LowCmd = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.DI1HighCmd = new System.Windows.Forms.TextBox();
            this.DI2HighCmd = new System.Windows.Forms.TextBox();
            this.DI3HighCmd = new System.Windows.Forms.TextBox();
            this.DI4HighCmd = new System.Windows.Forms.TextBox();
            this.SaveCfgDi = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.modifyAddrButton = new System.Windows.Forms.Button();
            this.getConfigButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.searchUsartButton = new System.Windows.Forms.Button();
            this.deviceAddress = new System.Windows.Forms.ComboBox();
            this.logPanel = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button8 = new System.Windows.Forms.Button();
            this.savePassword = new System.Windows.Forms.Button();
            this.getID = new System.Windows.Forms.Button();
            this.saveUpdateMode = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.getGPS = new System.Windows.Forms.Button();
            this.setGPS = new System.Windows.Forms.Button();
            this.setPanelSee = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.GetAOOutValue = new System.Windows.Forms.Button();
            this.SetAO2OutValue = new System.Windows.Forms.Button();
            this.SetAO1OutValue = new System.Windows.Forms.Button();
            this.AO2OutValue = new System.Windows.Forms.NumericUpDown();
            this.AO1OutValue = new System.Windows.Forms.NumericUpDown();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.signal = new System.Windows.Forms.Label();
            this.autoRefresh = new System.Windows.Forms.PictureBox();
            this.label94 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ai4Five = new System.Windows.Forms.PictureBox();
            this.ai4Four = new System.Windows.Forms.PictureBox();
            this.ai4Three = new System.Windows.Forms.PictureBox();
            this.ai4Two = new System.Windows.Forms.PictureBox();
            this.ai4One = new System.Windows.Forms.PictureBox();
            this.ai3Five = new System.Windows.Forms.PictureBox();
            this.ai3Four = new System.Windows.Forms.PictureBox();
            this.ai3Three = new System.Windows.Forms.PictureBox();
            this.ai3Two = new System.Windows.Forms.PictureBox();
            this.ai3One = new System.Windows.Forms.PictureBox();
            this.ai2Five = new System.Windows.Forms.PictureBox();
            this.ai2Four = new System.Windows.Forms.PictureBox();
            this.ai2Three = new System.Windows.Forms.PictureBox();
            this.ai2Two = new System.Windows.Forms.PictureBox();
            this.ai2One = new System.Windows.Forms.PictureBox();
            this.ai1Five = new System.Windows.Forms.PictureBox();
            this.ai1Four = new System.Windows.Forms.PictureBox();
            this.ai1Three = new System.Windows.Forms.PictureBox();
            this.ai1Two = new System.Windows.Forms.PictureBox();
            this.ai1One = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.label61 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.di8Button = new System.Windows.Forms.PictureBox();
            this.di7Button = new System.Windows.Forms.PictureBox();
            this.di6Button = new System.Windows.Forms.PictureBox();
            this.di5Button = new System.Windows.Forms.PictureBox();
            this.di4Button = new System.Windows.Forms.PictureBox();
            this.di3Button = new System.Windows.Forms.PictureBox();
            this.di2Button = new System.Windows.Forms.PictureBox();
            this.di1Button = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label81 = new System.Windows.Forms.Label();
            this.do8Button = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.do7Button = new System.Windows.Forms.PictureBox();
            this.label79 = new System.Windows.Forms.Label();
            this.do6Button = new System.Windows.Forms.PictureBox();
            this.label64 = new System.Windows.Forms.Label();
            this.do5Button = new System.Windows.Forms.PictureBox();
            this.label63 = new System.Windows.Forms.Label();
            this.do4Button = new System.Windows.Forms.PictureBox();
            this.label62 = new System.Windows.Forms.Label();
            this.do3Button = new System.Windows.Forms.PictureBox();
            this.label60 = new System.Windows.Forms.Label();
            this.do2Button = new System.Windows.Forms.PictureBox();
            this.label47 = new System.Windows.Forms.Label();
            this.do1Button = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.setPanelTest = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label116 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label115 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label114 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.groupMode = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label107 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.QCSQ2G = new System.Windows.Forms.PictureBox();
            this.QCSQ3G = new System.Windows.Forms.PictureBox();
            this.QCSQ4G = new System.Windows.Forms.PictureBox();
            this.getQCSQ = new System.Windows.Forms.Button();
            this.QCSQContent = new System.Windows.Forms.TextBox();
            this.QCSQLabel = new System.Windows.Forms.Label();
            this.getCCID = new System.Windows.Forms.Button();
            this.CCIDContent = new System.Windows.Forms.TextBox();
            this.CCIDLabel = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.confirmButton = new System.Windows.Forms.Button();
            this.enInput = new System.Windows.Forms.Button();
            this.labelUser = new System.Windows.Forms.Label();
            this.PasswordContent = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.UserContent = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.enableGPS = new System.Windows.Forms.ComboBox();
            this.button11 = new System.Windows.Forms.Button();
            this.wsg84Info = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.latitude = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.Longitude = new System.Windows.Forms.TextBox();
            this.LongitudeLabel = new System.Windows.Forms.Label();
            this.getIDFromCloud = new System.Windows.Forms.GroupBox();
            this.writeDEVID = new System.Windows.Forms.Button();
            this.getDEVID = new System.Windows.Forms.Button();
            this.getCPUID = new System.Windows.Forms.Button();
            this.SuperDevID = new System.Windows.Forms.TextBox();
            this.SuperCPUID = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.updateFromRemoteButton = new System.Windows.Forms.Button();
            this.label102 = new System.Windows.Forms.Label();
            this.updateFromLocalButton = new System.Windows.Forms.Button();
            this.reStart = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.reSet = new System.Windows.Forms.Button();
            this.openBinFile = new System.Windows.Forms.Button();
            this.binFile = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.updateCombobox = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.VERContent = new System.Windows.Forms.TextBox();
            this.SNContent = new System.Windows.Forms.TextBox();
            this.IDContent = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.logicNumber8 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber1 = new System.Windows.Forms.NumericUpDown();
            this.logicCmd8 = new System.Windows.Forms.ComboBox();
            this.logicCdt1 = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.logicEnable1 = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.logicEnable2 = new System.Windows.Forms.Button();
            this.logicEnable3 = new System.Windows.Forms.Button();
            this.logicEnable4 = new System.Windows.Forms.Button();
            this.logicEnable5 = new System.Windows.Forms.Button();
            this.logicEnable6 = new System.Windows.Forms.Button();
            this.logicEnable7 = new System.Windows.Forms.Button();
            this.logicEnable8 = new System.Windows.Forms.Button();
            this.logicCdt2 = new System.Windows.Forms.ComboBox();
            this.logicCdt3 = new System.Windows.Forms.ComboBox();
            this.logicCdt4 = new System.Windows.Forms.ComboBox();
            this.logicCdt5 = new System.Windows.Forms.ComboBox();
            this.logicCdt6 = new System.Windows.Forms.ComboBox();
            this.logicCdt7 = new System.Windows.Forms.ComboBox();
            this.logicCdt8 = new System.Windows.Forms.ComboBox();
            this.logicInput1 = new System.Windows.Forms.ComboBox();
            this.logicInput2 = new System.Windows.Forms.ComboBox();
            this.logicInput3 = new System.Windows.Forms.ComboBox();
            this.logicInput4 = new System.Windows.Forms.ComboBox();
            this.logicInput5 = new System.Windows.Forms.ComboBox();
            this.logicInput6 = new System.Windows.Forms.ComboBox();
            this.logicInput7 = new System.Windows.Forms.ComboBox();
            this.logicInput8 = new System.Windows.Forms.ComboBox();
            this.logicOutput1 = new System.Windows.Forms.ComboBox();
            this.logicOutput2 = new System.Windows.Forms.ComboBox();
            this.logicOutput3 = new System.Windows.Forms.ComboBox();
            this.logicOutput5 = new System.Windows.Forms.ComboBox();
            this.logicOutput6 = new System.Windows.Forms.ComboBox();
            this.logicOutput7 = new System.Windows.Forms.ComboBox();
            this.logicOutput8 = new System.Windows.Forms.ComboBox();
            this.logicOutput4 = new System.Windows.Forms.ComboBox();
            this.logicCmd1 = new System.Windows.Forms.ComboBox();
            this.logicCmd2 = new System.Windows.Forms.ComboBox();
            this.logicCmd3 = new System.Windows.Forms.ComboBox();
            this.logicCmd4 = new System.Windows.Forms.ComboBox();
            this.logicCmd5 = new System.Windows.Forms.ComboBox();
            this.logicCmd6 = new System.Windows.Forms.ComboBox();
            this.logicCmd7 = new System.Windows.Forms.ComboBox();
            this.logicNumber2 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber3 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber4 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber5 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber6 = new System.Windows.Forms.NumericUpDown();
            this.logicNumber7 = new System.Windows.Forms.NumericUpDown();
            this.getLogicCfg = new System.Windows.Forms.Button();
            this.saveLogicCfg = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.setPanelLogic = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.sendDataTypeHex = new System.Windows.Forms.RadioButton();
            this.sendDataTypeAscii = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.setVIPButton = new System.Windows.Forms.RadioButton();
            this.SetpanelVIP = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.linkServerAli = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.Region8 = new System.Windows.Forms.CheckBox();
            this.Region7 = new System.Windows.Forms.CheckBox();
            this.generate = new System.Windows.Forms.Button();
            this.Region6 = new System.Windows.Forms.CheckBox();
            this.Region5 = new System.Windows.Forms.CheckBox();
            this.Region4 = new System.Windows.Forms.CheckBox();
            this.Region3 = new System.Windows.Forms.CheckBox();
            this.Region2 = new System.Windows.Forms.CheckBox();
            this.Region1 = new System.Windows.Forms.CheckBox();
            this.label148 = new System.Windows.Forms.Label();
            this.passwordAli = new System.Windows.Forms.TextBox();
            this.userNameAli = new System.Windows.Forms.TextBox();
            this.clientIDAli = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.deviceSecret = new System.Windows.Forms.TextBox();
            this.deviceName = new System.Windows.Forms.TextBox();
            this.productKey = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.DesValue = new System.Windows.Forms.Button();
            this.Calculate = new System.Windows.Forms.Button();
            this.SrcValue = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.Unit = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.ValueMax = new System.Windows.Forms.NumericUpDown();
            this.ValueMin = new System.Windows.Forms.NumericUpDown();
            this.label128 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.AIMaxValue = new System.Windows.Forms.NumericUpDown();
            this.AIMinValue = new System.Windows.Forms.NumericUpDown();
            this.label119 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.AO_Inreg_1 = new System.Windows.Forms.NumericUpDown();
            this.AO_Inreg_2 = new System.Windows.Forms.NumericUpDown();
            this.SetPanelBase.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keepAlive)).BeginInit();
            this.panel11.SuspendLayout();
            this.httpPanel.SuspendLayout();
            this.regPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heartTime)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.netPort)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Hold2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Hold1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO2Vol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO1Vol)).BeginInit();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usartHeartTime4)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aiReportTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4K)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4B)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do4KeepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do3KeepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do2KeepDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1KeepDelay)).BeginInit();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.logPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.setPanelSee.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AO2OutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO1OutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoRefresh)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Five)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Four)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Three)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4Two)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai4One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Five)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Four)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Three)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3Two)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai3One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Five)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Four)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Three)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2Two)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai2One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Five)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Four)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Three)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1Two)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ai1One)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.di8Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di7Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di6Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di5Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di4Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di3Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di2Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.di1Button)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.do8Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do7Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do6Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do5Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do4Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do3Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do2Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.do1Button)).BeginInit();
            this.setPanelTest.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ2G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ3G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QCSQ4G)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.getIDFromCloud.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logicNumber7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.setPanelLogic.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SetpanelVIP.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ValueMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AIMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Inreg_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AO_Inreg_2)).BeginInit();
            this.SuspendLayout();
            // 
            // returnButton
            // 
            this.returnButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.returnButton.BackColor = System.Drawing.Color.Transparent;
            this.returnButton.BackgroundImage = global::FentaTor.picture.button1NoChecked;
            this.returnButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.returnButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.returnButton.FlatAppearance.BorderSize = 0;
            this.returnButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.returnButton.Location = new System.Drawing.Point(1101, 5 - 6);
            this.returnButton.Name = "returnButton";
            this.returnButton.Size = new System.Drawing.Size(100, 70);
            this.returnButton.TabIndex = 16;
            this.returnButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.returnButton, "重新选择型号");
            this.returnButton.UseVisualStyleBackColor = false;
            this.returnButton.CheckedChanged += new System.EventHandler(this.returnButton_CheckedChanged);
            // 
            // setBaseButton
            // 
            this.setBaseButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.setBaseButton.BackColor = System.Drawing.Color.Transparent;
            this.setBaseButton.BackgroundImage = global::FentaTor.picture.button2NoChecked;
            this.setBaseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.setBaseButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setBaseButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setBaseButton.FlatAppearance.BorderSize = 0;
            this.setBaseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setBaseButton.Location = new System.Drawing.Point(0, 5 - 6);
            this.setBaseButton.Name = "setBaseButton";
            this.setBaseButton.Size = new System.Drawing.Size(100, 70);
            this.setBaseButton.TabIndex = 11;
            this.setBaseButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.setBaseButton.UseVisualStyleBackColor = false;
            this.setBaseButton.CheckedChanged += new System.EventHandler(this.setBaseButton_CheckedChanged);
            // 
            // setSeeButton
            // 
            this.setSeeButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.setSeeButton.BackColor = System.Drawing.Color.Transparent;
            this.setSeeButton.BackgroundImage = global::FentaTor.picture.button4NoChecked;
            this.setSeeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.setSeeButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setSeeButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setSeeButton.FlatAppearance.BorderSize = 0;
            this.setSeeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setSeeButton.Location = new System.Drawing.Point(222, 5 - 6);
            this.setSeeButton.Name = "setSeeButton";
            this.setSeeButton.Size = new System.Drawing.Size(100, 70);
            this.setSeeButton.TabIndex = 13;
            this.setSeeButton.UseVisualStyleBackColor = false;
            this.setSeeButton.CheckedChanged += new System.EventHandler(this.setSeeButton_CheckedChanged);
            // 
            // setLogicButton
            // 
            this.setLogicButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.setLogicButton.BackColor = System.Drawing.Color.Transparent;
            this.setLogicButton.BackgroundImage = global::FentaTor.picture.button3NoChecked;
            this.setLogicButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.setLogicButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setLogicButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setLogicButton.FlatAppearance.BorderSize = 0;
            this.setLogicButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setLogicButton.Location = new System.Drawing.Point(122, 5 - 6);
            this.setLogicButton.Name = "setLogicButton";
            this.setLogicButton.Size = new System.Drawing.Size(100, 70);
            this.setLogicButton.TabIndex = 12;
            this.setLogicButton.UseVisualStyleBackColor = false;
            this.setLogicButton.CheckedChanged += new System.EventHandler(this.setLogicButton_CheckedChanged);
            // 
            // setTestButton
            // 
            this.setTestButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.setTestButton.BackColor = System.Drawing.Color.Transparent;
            this.setTestButton.BackgroundImage = global::FentaTor.picture.button5NoChecked;
            this.setTestButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.setTestButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.setTestButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.setTestButton.FlatAppearance.BorderSize = 0;
            this.setTestButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.setTestButton.Location = new System.Drawing.Point(322, 5 - 6);
            this.setTestButton.Name = "setTestButton";
            this.setTestButton.Size = new System.Drawing.Size(100, 70);
            this.setTestButton.TabIndex = 3;
            this.setTestButton.UseVisualStyleBackColor = false;
            this.setTestButton.CheckedChanged += new System.EventHandler(this.setTestButton_CheckedChanged);
            // 
            // SetPanelBase
            // 
            this.SetPanelBase.AutoScroll = true;
            this.SetPanelBase.BackColor = System.Drawing.Color.Transparent;
            this.SetPanelBase.Controls.Add(this.panel9);
            this.SetPanelBase.Controls.Add(this.panel1);
            this.SetPanelBase.Controls.Add(this.panel3);
            this.SetPanelBase.Controls.Add(this.panel2);
            this.SetPanelBase.Location = new System.Drawing.Point(0, 69);
            this.SetPanelBase.Name = "SetPanelBase";
            this.SetPanelBase.Size = new System.Drawing.Size(831, 581);
            this.SetPanelBase.TabIndex = 29;
            // 
            // panel9
            // 
            this.panel9.BackgroundImage = global::FentaTor.picture.nothSetBackground;
            this.panel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel9.Controls.Add(this.panel16);
            this.panel9.Controls.Add(this.SaveCfgNorth);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.label30);
            this.panel9.Location = new System.Drawing.Point(5, 196);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(807, 504);
            this.panel9.TabIndex = 40;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel16.Controls.Add(this.PubTopic2);
            this.panel16.Controls.Add(this.label133);
            this.panel16.Controls.Add(this.PubTopic1);
            this.panel16.Controls.Add(this.label137);
            this.panel16.Controls.Add(this.SubTopic2);
            this.panel16.Controls.Add(this.label138);
            this.panel16.Controls.Add(this.SubTopic1);
            this.panel16.Controls.Add(this.label130);
            this.panel16.Controls.Add(this.PassWord);
            this.panel16.Controls.Add(this.label136);
            this.panel16.Controls.Add(this.UserName);
            this.panel16.Controls.Add(this.label135);
            this.panel16.Controls.Add(this.CleanSession);
            this.panel16.Controls.Add(this.label134);
            this.panel16.Controls.Add(this.keepAlive);
            this.panel16.Controls.Add(this.ClientID);
            this.panel16.Controls.Add(this.label132);
            this.panel16.Location = new System.Drawing.Point(2, 305);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(803, 154);
            this.panel16.TabIndex = 82;
            // 
            // PubTopic2
            // 
            this.PubTopic2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PubTopic2.Location = new System.Drawing.Point(551, 112);
            this.PubTopic2.Name = "PubTopic2";
            this.PubTopic2.Size = new System.Drawing.Size(243, 22);
            this.PubTopic2.TabIndex = 95;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(449, 118);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(65, 12);
            this.label133.TabIndex = 94;
            this.label133.Text = "发布Topic2";
            // 
            // PubTopic1
            // 
            this.PubTopic1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PubTopic1.Location = new System.Drawing.Point(551, 80);
            this.PubTopic1.Name = "PubTopic1";
            this.PubTopic1.Size = new System.Drawing.Size(243, 22);
            this.PubTopic1.TabIndex = 93;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(451, 86);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(65, 12);
            this.label137.TabIndex = 92;
            this.label137.Text = "发布Topic1";
            // 
            // SubTopic2
            // 
            this.SubTopic2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SubTopic2.Location = new System.Drawing.Point(551, 48);
            this.SubTopic2.Name = "SubTopic2";
            this.SubTopic2.Size = new System.Drawing.Size(243, 22);
            this.SubTopic2.TabIndex = 91;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(448, 54);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(65, 12);
            this.label138.TabIndex = 90;
            this.label138.Text = "订阅Topic2";
            // 
            // SubTopic1
            // 
            this.SubTopic1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SubTopic1.Location = new System.Drawing.Point(551, 16);
            this.SubTopic1.Name = "SubTopic1";
            this.SubTopic1.Size = new System.Drawing.Size(243, 22);
            this.SubTopic1.TabIndex = 89;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(448, 22);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(65, 12);
            this.label130.TabIndex = 88;
            this.label130.Text = "订阅Topic1";
            // 
            // PassWord
            // 
            this.PassWord.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PassWord.Location = new System.Drawing.Point(128, 80);
            this.PassWord.Name = "PassWord";
            this.PassWord.Size = new System.Drawing.Size(243, 22);
            this.PassWord.TabIndex = 87;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(40, 86);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(53, 12);
            this.label136.TabIndex = 86;
            this.label136.Text = "PASSWORD";
            // 
            // UserName
            // 
            this.UserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.UserName.Location = new System.Drawing.Point(128, 48);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(243, 22);
            this.UserName.TabIndex = 85;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(38, 55);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(53, 12);
            this.label135.TabIndex = 84;
            this.label135.Text = "USERNAME";
            // 
            // CleanSession
            // 
            this.CleanSession.AutoSize = true;
            this.CleanSession.Checked = true;
            this.CleanSession.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CleanSession.Enabled = false;
            this.CleanSession.Location = new System.Drawing.Point(271, 116);
            this.CleanSession.Name = "CleanSession";
            this.CleanSession.Size = new System.Drawing.Size(96, 16);
            this.CleanSession.TabIndex = 83;
            this.CleanSession.Text = "CleanSession";
            this.CleanSession.UseVisualStyleBackColor = true;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(38, 118);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(59, 12);
            this.label134.TabIndex = 82;
            this.label134.Text = "KeepAlive";
            // 
            // keepAlive
            // 
            this.keepAlive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.keepAlive.Location = new System.Drawing.Point(127, 114);
            this.keepAlive.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.keepAlive.Name = "keepAlive";
            this.keepAlive.Size = new System.Drawing.Size(76, 22);
            this.keepAlive.TabIndex = 81;
            this.keepAlive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.keepAlive.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // ClientID
            // 
            this.ClientID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ClientID.Location = new System.Drawing.Point(128, 16);
            this.ClientID.Name = "ClientID";
            this.ClientID.Size = new System.Drawing.Size(243, 22);
            this.ClientID.TabIndex = 79;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(38, 22);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(53, 12);
            this.label132.TabIndex = 78;
            this.label132.Text = "CLIENTID";
            // 
            // SaveCfgNorth
            // 
            this.SaveCfgNorth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SaveCfgNorth.BackColor = System.Drawing.SystemColors.HotTrack;
            this.SaveCfgNorth.FlatAppearance.BorderSize = 0;
            this.SaveCfgNorth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveCfgNorth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveCfgNorth.ForeColor = System.Drawing.SystemColors.Control;
            this.SaveCfgNorth.Location = new System.Drawing.Point(719, 471);
            this.SaveCfgNorth.Name = "SaveCfgNorth";
            this.SaveCfgNorth.Size = new System.Drawing.Size(72, 28);
            this.SaveCfgNorth.TabIndex = 77;
            this.SaveCfgNorth.Text = "保存";
            this.SaveCfgNorth.UseVisualStyleBackColor = false;
            this.SaveCfgNorth.Click += new System.EventHandler(this.SaveCfgNorth_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.panel11.Controls.Add(this.httpPanel);
            this.panel11.Controls.Add(this.regPanel);
            this.panel11.Controls.Add(this.heartTime);
            this.panel11.Controls.Add(this.heartType);
            this.panel11.Controls.Add(this.heartContType);
            this.panel11.Controls.Add(this.heartContent);
            this.panel11.Controls.Add(this.label54);
            this.panel11.Controls.Add(this.label52);
            this.panel11.Controls.Add(this.label53);
            this.panel11.Location = new System.Drawing.Point(2, 162);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(803, 100);
            this.panel11.TabIndex = 76;
            // 
            // httpPanel
            // 
            this.httpPanel.Controls.Add(this.httpUrl);
            this.httpPanel.Controls.Add(this.httpKey);
            this.httpPanel.Controls.Add(this.httpMode);
            this.httpPanel.Controls.Add(this.label108);
            this.httpPanel.Controls.Add(this.label109);
            this.httpPanel.Controls.Add(this.label110);
            this.httpPanel.Location = new System.Drawing.Point(0, 0);
            this.httpPanel.Name = "httpPanel";
            this.httpPanel.Size = new System.Drawing.Size(389, 100);
            this.httpPanel.TabIndex = 87;
            // 
            // httpUrl
            // 
            this.httpUrl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.httpUrl.Location = new System.Drawing.Point(127, 39);
            this.httpUrl.Name = "httpUrl";
            this.httpUrl.Size = new System.Drawing.Size(244, 22);
            this.httpUrl.TabIndex = 76;
            // 
            // httpKey
            // 
            this.httpKey.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.httpKey.Location = new System.Drawing.Point(127, 67);
            this.httpKey.Name = "httpKey";
            this.httpKey.Size = new System.Drawing.Size(244, 22);
            this.httpKey.TabIndex = 75;
            // 
            // httpMode
            // 
            this.httpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.httpMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.httpMode.FormattingEnabled = true;
            this.httpMode.Items.AddRange(new object[] {
            "POST",
            "GET"});
            this.httpMode.Location = new System.Drawing.Point(128, 11);
            this.httpMode.Name = "httpMode";
            this.httpMode.Size = new System.Drawing.Size(101, 20);
            this.httpMode.TabIndex = 39;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(31, 14);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(59, 12);
            this.label108.TabIndex = 41;
            this.label108.Text = "HTTP-MODE";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(34, 70);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(53, 12);
            this.label109.TabIndex = 74;
            this.label109.Text = "HTTP-KEY";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(34, 42);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(53, 12);
            this.label110.TabIndex = 72;
            this.label110.Text = "HTTP-URL";
            // 
            // regPanel
            // 
            this.regPanel.Controls.Add(this.regContent);
            this.regPanel.Controls.Add(this.regLocation);
            this.regPanel.Controls.Add(this.regContType);
            this.regPanel.Controls.Add(this.regType);
            this.regPanel.Controls.Add(this.label51);
            this.regPanel.Controls.Add(this.label49);
            this.regPanel.Controls.Add(this.label50);
            this.regPanel.Location = new System.Drawing.Point(0, 0);
            this.regPanel.Name = "regPanel";
            this.regPanel.Size = new System.Drawing.Size(389, 100);
            this.regPanel.TabIndex = 86;
            // 
            // regContent
            // 
            this.regContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.regContent.Location = new System.Drawing.Point(127, 67);
            this.regContent.Name = "regContent";
            this.regContent.Size = new System.Drawing.Size(177, 22);
            this.regContent.TabIndex = 75;
            this.regContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.regContent_KeyPress);
            // 
            // regLocation
            // 
            this.regLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.regLocation.FormattingEnabled = true;
            this.regLocation.Items.AddRange(new object[] {
            "连接发送",
            "数据携带"});
            this.regLocation.Location = new System.Drawing.Point(128, 39);
            this.regLocation.Name = "regLocation";
            this.regLocation.Size = new System.Drawing.Size(101, 20);
            this.regLocation.TabIndex = 76;
            // 
            // regContType
            // 
            this.regContType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.regContType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regContType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.regContType.FormattingEnabled = true;
            this.regContType.Items.AddRange(new object[] {
            "HEX",
            "ASCII"});
            this.regContType.Location = new System.Drawing.Point(320, 67);
            this.regContType.Name = "regContType";
            this.regContType.Size = new System.Drawing.Size(57, 20);
            this.regContType.TabIndex = 77;
            this.regContType.SelectedIndexChanged += new System.EventHandler(this.regContType_SelectedIndexChanged);
            // 
            // regType
            // 
            this.regType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.regType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.regType.FormattingEnabled = true;
            this.regType.Items.AddRange(new object[] {
            "云转发",
            "自定义注册包",
            "ID注册包",
            "CCID注册包",
            "关闭注册包"});
            this.regType.Location = new System.Drawing.Point(128, 11);
            this.regType.Name = "regType";
            this.regType.Size = new System.Drawing.Size(101, 20);
            this.regType.TabIndex = 39;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(30, 14);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 41;
            this.label51.Text = "注册包类型";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(30, 70);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 74;
            this.label49.Text = "注册包内容";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(30, 42);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 72;
            this.label50.Text = "注册包位置";
            // 
            // heartTime
            // 
            this.heartTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.heartTime.Location = new System.Drawing.Point(551, 44);
            this.heartTime.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.heartTime.Name = "heartTime";
            this.heartTime.Size = new System.Drawing.Size(101, 22);
            this.heartTime.TabIndex = 85;
            this.heartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heartTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // heartType
            // 
            this.heartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.heartType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heartType.FormattingEnabled = true;
            this.heartType.Items.AddRange(new object[] {
            "网络心跳包",
            "关闭心跳包"});
            this.heartType.Location = new System.Drawing.Point(551, 16);
            this.heartType.Name = "heartType";
            this.heartType.Size = new System.Drawing.Size(101, 20);
            this.heartType.TabIndex = 78;
            // 
            // heartContType
            // 
            this.heartContType.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.heartContType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.heartContType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
