namespace Quarazo
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelConfig = new System.Windows.Forms.Label();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.buttonSwitchover = new System.Windows.Forms.Button();
            this.labelTuning = new System.Windows.Forms.Label();
            this.buttonAutotuning = new System.Windows.Forms.Button();
            this.buttonFinetuning = new System.Windows.Forms.Button();
            this.buttonMAP = new System.Windows.Forms.Button();
            this.labelDiag = new System.Windows.Forms.Label();
            this.labelDB = new System.Windows.Forms.Label();
            this.labelAdv = new System.Windows.Forms.Label();
            this.buttonAdd1 = new System.Windows.Forms.Button();
            this.buttonAdd2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.labelRPM = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelBenzinInjTime = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelLPGInjTime = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelTempIzp = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelTempReika = new System.Windows.Forms.Label();
            this.labelBatteryVoltageText = new System.Windows.Forms.Label();
            this.labelBatteryVoltage = new System.Windows.Forms.Label();
            this.label_LowPr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPB1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPB2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelPB3 = new System.Windows.Forms.Label();
            this.labelLambda = new System.Windows.Forms.Label();
            this.labelLambdaV = new System.Windows.Forms.Label();
            this.pictureBoxLambda = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.roundButtonPetrol = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.roundButtonGAS = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.roundButtonFGAS = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.roundButtonDefault = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.roundButtonCOMLang = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxComm = new System.Windows.Forms.TextBox();
            this.pictureBoxComm = new System.Windows.Forms.PictureBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBoxSV = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBoxHV = new System.Windows.Forms.TextBox();
            this.tabControlConfig = new System.Windows.Forms.TabControl();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.tabPageSwitchover = new System.Windows.Forms.TabPage();
            this.tabControlTuning = new System.Windows.Forms.TabControl();
            this.tabPageAT = new System.Windows.Forms.TabPage();
            this.tabPageFT = new System.Windows.Forms.TabPage();
            this.tabPageMAP = new System.Windows.Forms.TabPage();
            this.tabControlDiagnostics = new System.Windows.Forms.TabControl();
            this.tabPageD = new System.Windows.Forms.TabPage();
            this.tabControlDB = new System.Windows.Forms.TabControl();
            this.tabPageDB = new System.Windows.Forms.TabPage();
            this.tabControlAdvance = new System.Windows.Forms.TabControl();
            this.tabPageA1 = new System.Windows.Forms.TabPage();
            this.tabPageA2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelBrCyl = new System.Windows.Forms.Label();
            this.comboBoxCyl = new System.Windows.Forms.ComboBox();
            this.labelPower = new System.Windows.Forms.Label();
            this.comboBoxPower = new System.Windows.Forms.ComboBox();
            this.labelTempSens = new System.Windows.Forms.Label();
            this.comboBoxTempS = new System.Windows.Forms.ComboBox();
            this.labelFuelType = new System.Windows.Forms.Label();
            this.comboBoxFuelType = new System.Windows.Forms.ComboBox();
            this.labelLambdaType = new System.Windows.Forms.Label();
            this.comboBoxLambdaType = new System.Windows.Forms.ComboBox();
            this.checkBoxRPM2 = new System.Windows.Forms.CheckBox();
            this.checkBoxFG = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.buttonDcoldM = new System.Windows.Forms.Button();
            this.trackBarDcold = new System.Windows.Forms.TrackBar();
            this.buttonDcoldP = new System.Windows.Forms.Button();
            this.labelDcold = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.buttonDwarmM = new System.Windows.Forms.Button();
            this.trackBarDwarm = new System.Windows.Forms.TrackBar();
            this.buttonDwarmP = new System.Windows.Forms.Button();
            this.labelDwarm = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonPressPrM = new System.Windows.Forms.Button();
            this.trackBarPressSwitch = new System.Windows.Forms.TrackBar();
            this.buttonPressPrP = new System.Windows.Forms.Button();
            this.labelPressPr = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonTempPrM = new System.Windows.Forms.Button();
            this.trackBarTempSwitch = new System.Windows.Forms.TrackBar();
            this.buttonTempPrP = new System.Windows.Forms.Button();
            this.labelTempPr = new System.Windows.Forms.Label();
            this.groupBoxRPMGtoP = new System.Windows.Forms.GroupBox();
            this.buttonRPMGtoPM = new System.Windows.Forms.Button();
            this.trackBarRPMGtoP = new System.Windows.Forms.TrackBar();
            this.buttonRPMGtoPP = new System.Windows.Forms.Button();
            this.labelRPMGtoP = new System.Windows.Forms.Label();
            this.groupBoxRPMPtoG = new System.Windows.Forms.GroupBox();
            this.buttonRPMPtoGM = new System.Windows.Forms.Button();
            this.trackBarRPMPtoG = new System.Windows.Forms.TrackBar();
            this.buttonRPMPtoGP = new System.Windows.Forms.Button();
            this.labelRPMPtoG = new System.Windows.Forms.Label();
            this.groupBoxTogether = new System.Windows.Forms.GroupBox();
            this.checkBoxTogether = new System.Windows.Forms.CheckBox();
            this.groupBoxPPH = new System.Windows.Forms.GroupBox();
            this.numericUpDownPPH = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.labelKoef = new System.Windows.Forms.Label();
            this.textBoxKoef = new System.Windows.Forms.TextBox();
            this.buttonSAutoTuning = new System.Windows.Forms.Button();
            this.buttonSave2 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.checkBoxHandTune = new System.Windows.Forms.CheckBox();
            this.labelPTonP = new System.Windows.Forms.Label();
            this.labelOldPetrol = new System.Windows.Forms.Label();
            this.labelPTonG = new System.Windows.Forms.Label();
            this.labelNewPetrol = new System.Windows.Forms.Label();
            this.buttonKoefM = new System.Windows.Forms.Button();
            this.trackBarKoef = new System.Windows.Forms.TrackBar();
            this.buttonKoefP = new System.Windows.Forms.Button();
            this.buttonSaveHT = new System.Windows.Forms.Button();
            this.pictureBoxGraph = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.checkBoxUseMAP = new System.Windows.Forms.CheckBox();
            this.buttonRecordMAP = new System.Windows.Forms.Button();
            this.buttonCalculateMAP = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labelSequence = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.roundButtonGASValve = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.groupBoxAutoData = new System.Windows.Forms.GroupBox();
            this.labelAutomobile = new System.Windows.Forms.Label();
            this.textBoxAutomobile = new System.Windows.Forms.TextBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.textBoxModel = new System.Windows.Forms.TextBox();
            this.labelEngineType = new System.Windows.Forms.Label();
            this.textBoxEngineType = new System.Windows.Forms.TextBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.labelNozzles = new System.Windows.Forms.Label();
            this.comboBoxNozzles = new System.Windows.Forms.ComboBox();
            this.labelReducer = new System.Windows.Forms.Label();
            this.comboBoxReducer = new System.Windows.Forms.ComboBox();
            this.labelRail = new System.Windows.Forms.Label();
            this.comboBoxRail = new System.Windows.Forms.ComboBox();
            this.textBoxAddInfoA = new System.Windows.Forms.TextBox();
            this.buttonSaveAD = new System.Windows.Forms.Button();
            this.buttonLoadAD = new System.Windows.Forms.Button();
            this.buttonLoadECU = new System.Windows.Forms.Button();
            this.groupBoxCustomerData = new System.Windows.Forms.GroupBox();
            this.labelCustomerName = new System.Windows.Forms.Label();
            this.textBoxCustomerName = new System.Windows.Forms.TextBox();
            this.labelCarNumber = new System.Windows.Forms.Label();
            this.textBoxCarNumber = new System.Windows.Forms.TextBox();
            this.labelEngineNumber = new System.Windows.Forms.Label();
            this.textBoxEngineNumber = new System.Windows.Forms.TextBox();
            this.labelKm = new System.Windows.Forms.Label();
            this.textBoxKm = new System.Windows.Forms.TextBox();
            this.labelInstDate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBoxAddInfoC = new System.Windows.Forms.TextBox();
            this.buttonSaveCD = new System.Windows.Forms.Button();
            this.buttonLoadCD = new System.Windows.Forms.Button();
            this.groupBoxSecPPH = new System.Windows.Forms.GroupBox();
            this.buttonSecPPHM = new System.Windows.Forms.Button();
            this.trackBarSecPPH = new System.Windows.Forms.TrackBar();
            this.buttonSecPPHP = new System.Windows.Forms.Button();
            this.labelSecPPH = new System.Windows.Forms.Label();
            this.groupBoxMilSecPPH = new System.Windows.Forms.GroupBox();
            this.buttonMilSecPPHM = new System.Windows.Forms.Button();
            this.trackBarMilSecPPH = new System.Windows.Forms.TrackBar();
            this.buttonMilSecPPHP = new System.Windows.Forms.Button();
            this.labelMilSecPPH = new System.Windows.Forms.Label();
            this.groupBoxPressureSensor = new System.Windows.Forms.GroupBox();
            this.comboBoxPressureSensor = new System.Windows.Forms.ComboBox();
            this.groupBoxStartPulse = new System.Windows.Forms.GroupBox();
            this.buttonStartPulseM = new System.Windows.Forms.Button();
            this.trackBarStartPulse = new System.Windows.Forms.TrackBar();
            this.buttonStartPulseP = new System.Windows.Forms.Button();
            this.labelStartPulse = new System.Windows.Forms.Label();
            this.groupBoxTimeCyl = new System.Windows.Forms.GroupBox();
            this.buttonTimeCylM = new System.Windows.Forms.Button();
            this.trackBarTimeCyl = new System.Windows.Forms.TrackBar();
            this.buttonTimeCylP = new System.Windows.Forms.Button();
            this.labelTimeCyl = new System.Windows.Forms.Label();
            this.groupBoxOverlap = new System.Windows.Forms.GroupBox();
            this.buttonOverlapM = new System.Windows.Forms.Button();
            this.trackBarOverlap = new System.Windows.Forms.TrackBar();
            this.buttonOverlapP = new System.Windows.Forms.Button();
            this.labelOverlap = new System.Windows.Forms.Label();
            this.groupBoxPWM = new System.Windows.Forms.GroupBox();
            this.buttonPWMM = new System.Windows.Forms.Button();
            this.trackBarPWM = new System.Windows.Forms.TrackBar();
            this.buttonPWMP = new System.Windows.Forms.Button();
            this.labelPWM = new System.Windows.Forms.Label();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.groupBoxLevelReferences = new System.Windows.Forms.GroupBox();
            this.labelSensorLevel = new System.Windows.Forms.Label();
            this.comboBoxSensorLevel = new System.Windows.Forms.ComboBox();
            this.labelReserve = new System.Windows.Forms.Label();
            this.trackBarReserve = new System.Windows.Forms.TrackBar();
            this.labelReserveShow = new System.Windows.Forms.Label();
            this.labelOneFour = new System.Windows.Forms.Label();
            this.trackBarOneFour = new System.Windows.Forms.TrackBar();
            this.labelOneFourShow = new System.Windows.Forms.Label();
            this.labelTwoFour = new System.Windows.Forms.Label();
            this.trackBarTwoFour = new System.Windows.Forms.TrackBar();
            this.labelTwoFourShow = new System.Windows.Forms.Label();
            this.labelThreeFour = new System.Windows.Forms.Label();
            this.trackBarThreeFour = new System.Windows.Forms.TrackBar();
            this.labelThreeFourShow = new System.Windows.Forms.Label();
            this.labelCurrentLevel = new System.Windows.Forms.Label();
            this.labelCurrentLevelShow = new System.Windows.Forms.Label();
            this.pictureBoxOneFour = new System.Windows.Forms.PictureBox();
            this.pictureBoxTwoFour = new System.Windows.Forms.PictureBox();
            this.pictureBoxThreeFour = new System.Windows.Forms.PictureBox();
            this.pictureBoxFourFour = new System.Windows.Forms.PictureBox();
            this.pictureBoxGASLevel = new System.Windows.Forms.PictureBox();
            this.pictureBoxBENZINLevel = new System.Windows.Forms.PictureBox();
            this.pictureBoxSwitch = new System.Windows.Forms.PictureBox();
            this.buttonSwitch = new GaryPerkin.UserControls.Buttons.RoundButton();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogAD = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogAD = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelConfig
            // 
            this.labelConfig.BackColor = System.Drawing.Color.Black;
            this.labelConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelConfig.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelConfig.Location = new System.Drawing.Point(4, 190);
            this.labelConfig.Name = "labelConfig";
            this.labelConfig.Size = new System.Drawing.Size(116, 26);
            this.labelConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelConfig.Click += new System.EventHandler(this.labelConfig_Click);
            // 
            // buttonSetup
            // 
            this.buttonSetup.Location = new System.Drawing.Point(4, 218);
            this.buttonSetup.Name = "buttonSetup";
            this.buttonSetup.Size = new System.Drawing.Size(116, 28);
            this.buttonSetup.Click += new System.EventHandler(this.buttonSetup_Click);
            // 
            // buttonSwitchover
            // 
            this.buttonSwitchover.Location = new System.Drawing.Point(4, 248);
            this.buttonSwitchover.Name = "buttonSwitchover";
            this.buttonSwitchover.Size = new System.Drawing.Size(116, 28);
            this.buttonSwitchover.Click += new System.EventHandler(this.buttonSwitchover_Click);
            // 
            // labelTuning
            // 
            this.labelTuning.BackColor = System.Drawing.Color.Black;
            this.labelTuning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTuning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTuning.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelTuning.Location = new System.Drawing.Point(4, 284);
            this.labelTuning.Name = "labelTuning";
            this.labelTuning.Size = new System.Drawing.Size(116, 26);
            this.labelTuning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelTuning.Click += new System.EventHandler(this.labelTuning_Click);
            // 
            // buttonAutotuning
            // 
            this.buttonAutotuning.Location = new System.Drawing.Point(4, 312);
            this.buttonAutotuning.Name = "buttonAutotuning";
            this.buttonAutotuning.Size = new System.Drawing.Size(116, 28);
            this.buttonAutotuning.Click += new System.EventHandler(this.buttonAutotuning_Click);
            // 
            // buttonFinetuning
            // 
            this.buttonFinetuning.Location = new System.Drawing.Point(4, 342);
            this.buttonFinetuning.Name = "buttonFinetuning";
            this.buttonFinetuning.Size = new System.Drawing.Size(116, 28);
            this.buttonFinetuning.Click += new System.EventHandler(this.buttonFinetuning_Click);
            // 
            // buttonMAP
            // 
            this.buttonMAP.Location = new System.Drawing.Point(4, 372);
            this.buttonMAP.Name = "buttonMAP";
            this.buttonMAP.Size = new System.Drawing.Size(116, 28);
            this.buttonMAP.Click += new System.EventHandler(this.buttonMAP_Click);
            // 
            // labelDiag
            // 
            this.labelDiag.BackColor = System.Drawing.Color.Black;
            this.labelDiag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDiag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDiag.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelDiag.Location = new System.Drawing.Point(4, 408);
            this.labelDiag.Name = "labelDiag";
            this.labelDiag.Size = new System.Drawing.Size(116, 26);
            this.labelDiag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDiag.Click += new System.EventHandler(this.labelDiag_Click);
            // 
            // labelDB
            // 
            this.labelDB.BackColor = System.Drawing.Color.Black;
            this.labelDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDB.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelDB.Location = new System.Drawing.Point(4, 442);
            this.labelDB.Name = "labelDB";
            this.labelDB.Size = new System.Drawing.Size(116, 26);
            this.labelDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDB.Click += new System.EventHandler(this.labelDB_Click);
            // 
            // labelAdv
            // 
            this.labelAdv.BackColor = System.Drawing.Color.Black;
            this.labelAdv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAdv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelAdv.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelAdv.Location = new System.Drawing.Point(4, 476);
            this.labelAdv.Name = "labelAdv";
            this.labelAdv.Size = new System.Drawing.Size(116, 26);
            this.labelAdv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelAdv.Click += new System.EventHandler(this.labelAdv_Click);
            // 
            // buttonAdd1
            // 
            this.buttonAdd1.Location = new System.Drawing.Point(4, 504);
            this.buttonAdd1.Name = "buttonAdd1";
            this.buttonAdd1.Size = new System.Drawing.Size(116, 28);
            this.buttonAdd1.Click += new System.EventHandler(this.buttonAdd1_Click);
            // 
            // buttonAdd2
            // 
            this.buttonAdd2.Location = new System.Drawing.Point(4, 534);
            this.buttonAdd2.Name = "buttonAdd2";
            this.buttonAdd2.Size = new System.Drawing.Size(116, 28);
            this.buttonAdd2.Click += new System.EventHandler(this.buttonAdd2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.labelRPM);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.labelBenzinInjTime);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.labelLPGInjTime);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.labelTempIzp);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.labelTempReika);
            this.groupBox1.Controls.Add(this.labelBatteryVoltageText);
            this.groupBox1.Controls.Add(this.labelBatteryVoltage);
            this.groupBox1.Controls.Add(this.label_LowPr);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelPB1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelPB2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.labelPB3);
            this.groupBox1.Controls.Add(this.labelLambda);
            this.groupBox1.Controls.Add(this.labelLambdaV);
            this.groupBox1.Controls.Add(this.pictureBoxLambda);
            this.groupBox1.Location = new System.Drawing.Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(690, 185);
            this.groupBox1.TabStop = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 20);
            // 
            // labelRPM
            // 
            this.labelRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelRPM.Location = new System.Drawing.Point(142, 18);
            this.labelRPM.Name = "labelRPM";
            this.labelRPM.Size = new System.Drawing.Size(60, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            // 
            // labelBenzinInjTime
            // 
            this.labelBenzinInjTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelBenzinInjTime.Location = new System.Drawing.Point(142, 40);
            this.labelBenzinInjTime.Name = "labelBenzinInjTime";
            this.labelBenzinInjTime.Size = new System.Drawing.Size(60, 20);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 62);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 20);
            // 
            // labelLPGInjTime
            // 
            this.labelLPGInjTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelLPGInjTime.Location = new System.Drawing.Point(142, 62);
            this.labelLPGInjTime.Name = "labelLPGInjTime";
            this.labelLPGInjTime.Size = new System.Drawing.Size(60, 20);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 84);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 20);
            // 
            // labelTempIzp
            // 
            this.labelTempIzp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTempIzp.Location = new System.Drawing.Point(142, 84);
            this.labelTempIzp.Name = "labelTempIzp";
            this.labelTempIzp.Size = new System.Drawing.Size(60, 20);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 106);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 20);
            // 
            // labelTempReika
            // 
            this.labelTempReika.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTempReika.Location = new System.Drawing.Point(142, 106);
            this.labelTempReika.Name = "labelTempReika";
            this.labelTempReika.Size = new System.Drawing.Size(60, 20);
            // 
            // labelBatteryVoltageText
            // 
            this.labelBatteryVoltageText.Location = new System.Drawing.Point(8, 128);
            this.labelBatteryVoltageText.Name = "labelBatteryVoltageText";
            this.labelBatteryVoltageText.Size = new System.Drawing.Size(130, 20);
            // 
            // labelBatteryVoltage
            // 
            this.labelBatteryVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelBatteryVoltage.Location = new System.Drawing.Point(142, 128);
            this.labelBatteryVoltage.Name = "labelBatteryVoltage";
            this.labelBatteryVoltage.Size = new System.Drawing.Size(60, 20);
            // 
            // label_LowPr
            // 
            this.label_LowPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_LowPr.ForeColor = System.Drawing.Color.Red;
            this.label_LowPr.Location = new System.Drawing.Point(8, 156);
            this.label_LowPr.Name = "label_LowPr";
            this.label_LowPr.Size = new System.Drawing.Size(260, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(206, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            // 
            // labelPB1
            // 
            this.labelPB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPB1.Location = new System.Drawing.Point(330, 18);
            this.labelPB1.Name = "labelPB1";
            this.labelPB1.Size = new System.Drawing.Size(60, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            // 
            // labelPB2
            // 
            this.labelPB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPB2.Location = new System.Drawing.Point(330, 40);
            this.labelPB2.Name = "labelPB2";
            this.labelPB2.Size = new System.Drawing.Size(60, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(206, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 20);
            // 
            // labelPB3
            // 
            this.labelPB3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPB3.Location = new System.Drawing.Point(330, 62);
            this.labelPB3.Name = "labelPB3";
            this.labelPB3.Size = new System.Drawing.Size(60, 20);
            // 
            // labelLambda
            // 
            this.labelLambda.Location = new System.Drawing.Point(206, 84);
            this.labelLambda.Name = "labelLambda";
            this.labelLambda.Size = new System.Drawing.Size(120, 20);
            // 
            // labelLambdaV
            // 
            this.labelLambdaV.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelLambdaV.Location = new System.Drawing.Point(330, 84);
            this.labelLambdaV.Name = "labelLambdaV";
            this.labelLambdaV.Size = new System.Drawing.Size(60, 20);
            // 
            // pictureBoxLambda
            // 
            this.pictureBoxLambda.BackColor = System.Drawing.Color.White;
            this.pictureBoxLambda.Image = global::Quarazo.Properties.Resources.Lambda;
            this.pictureBoxLambda.Location = new System.Drawing.Point(412, 16);
            this.pictureBoxLambda.Name = "pictureBoxLambda";
            this.pictureBoxLambda.Size = new System.Drawing.Size(270, 160);
            this.pictureBoxLambda.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.roundButtonPetrol);
            this.groupBox2.Controls.Add(this.roundButtonGAS);
            this.groupBox2.Controls.Add(this.roundButtonFGAS);
            this.groupBox2.Controls.Add(this.roundButtonDefault);
            this.groupBox2.Controls.Add(this.roundButtonCOMLang);
            this.groupBox2.Location = new System.Drawing.Point(698, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 185);
            this.groupBox2.TabStop = false;
            // 
            // roundButtonPetrol
            // 
            this.roundButtonPetrol.BackColor = System.Drawing.SystemColors.Control;
            this.roundButtonPetrol.BevelDepth = 2;
            this.roundButtonPetrol.BevelHeight = 4;
            this.roundButtonPetrol.Dome = true;
            this.roundButtonPetrol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonPetrol.Location = new System.Drawing.Point(6, 16);
            this.roundButtonPetrol.Name = "roundButtonPetrol";
            this.roundButtonPetrol.RecessDepth = 4;
            this.roundButtonPetrol.Size = new System.Drawing.Size(62, 62);
            this.roundButtonPetrol.UseVisualStyleBackColor = false;
            this.roundButtonPetrol.Click += new System.EventHandler(this.roundButtonPetrol_Click);
            // 
            // roundButtonGAS
            // 
            this.roundButtonGAS.BackColor = System.Drawing.SystemColors.Control;
            this.roundButtonGAS.BevelDepth = 2;
            this.roundButtonGAS.BevelHeight = 4;
            this.roundButtonGAS.Dome = true;
            this.roundButtonGAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonGAS.Location = new System.Drawing.Point(69, 16);
            this.roundButtonGAS.Name = "roundButtonGAS";
            this.roundButtonGAS.RecessDepth = 4;
            this.roundButtonGAS.Size = new System.Drawing.Size(62, 62);
            this.roundButtonGAS.UseVisualStyleBackColor = false;
            this.roundButtonGAS.Click += new System.EventHandler(this.roundButtonGAS_Click);
            // 
            // roundButtonFGAS
            // 
            this.roundButtonFGAS.BackColor = System.Drawing.SystemColors.Control;
            this.roundButtonFGAS.BevelDepth = 2;
            this.roundButtonFGAS.BevelHeight = 4;
            this.roundButtonFGAS.Dome = true;
            this.roundButtonFGAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonFGAS.Location = new System.Drawing.Point(132, 16);
            this.roundButtonFGAS.Name = "roundButtonFGAS";
            this.roundButtonFGAS.RecessDepth = 4;
            this.roundButtonFGAS.Size = new System.Drawing.Size(62, 62);
            this.roundButtonFGAS.UseVisualStyleBackColor = false;
            this.roundButtonFGAS.Click += new System.EventHandler(this.roundButtonFGAS_Click);
            // 
            // roundButtonDefault
            // 
            this.roundButtonDefault.BackColor = System.Drawing.SystemColors.Control;
            this.roundButtonDefault.BevelDepth = 2;
            this.roundButtonDefault.BevelHeight = 4;
            this.roundButtonDefault.Dome = true;
            this.roundButtonDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonDefault.Location = new System.Drawing.Point(10, 92);
            this.roundButtonDefault.Name = "roundButtonDefault";
            this.roundButtonDefault.RecessDepth = 4;
            this.roundButtonDefault.Size = new System.Drawing.Size(86, 86);
            this.roundButtonDefault.UseVisualStyleBackColor = false;
            this.roundButtonDefault.Click += new System.EventHandler(this.roundButtonDefault_Click);
            // 
            // roundButtonCOMLang
            // 
            this.roundButtonCOMLang.BackColor = System.Drawing.SystemColors.Control;
            this.roundButtonCOMLang.BevelDepth = 2;
            this.roundButtonCOMLang.BevelHeight = 4;
            this.roundButtonCOMLang.Dome = true;
            this.roundButtonCOMLang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonCOMLang.Location = new System.Drawing.Point(104, 92);
            this.roundButtonCOMLang.Name = "roundButtonCOMLang";
            this.roundButtonCOMLang.RecessDepth = 4;
            this.roundButtonCOMLang.Size = new System.Drawing.Size(86, 86);
            this.roundButtonCOMLang.UseVisualStyleBackColor = false;
            this.roundButtonCOMLang.Click += new System.EventHandler(this.roundButtonCOMLang_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxComm);
            this.groupBox3.Controls.Add(this.pictureBoxComm);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.textBoxSV);
            this.groupBox3.Controls.Add(this.textBox7);
            this.groupBox3.Controls.Add(this.textBoxHV);
            this.groupBox3.Location = new System.Drawing.Point(902, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(118, 185);
            this.groupBox3.TabStop = false;
            // 
            // textBoxComm
            // 
            this.textBoxComm.Location = new System.Drawing.Point(6, 20);
            this.textBoxComm.Name = "textBoxComm";
            this.textBoxComm.ReadOnly = true;
            this.textBoxComm.Size = new System.Drawing.Size(80, 20);
            this.textBoxComm.TabStop = false;
            // 
            // pictureBoxComm
            // 
            this.pictureBoxComm.Location = new System.Drawing.Point(90, 19);
            this.pictureBoxComm.Name = "pictureBoxComm";
            this.pictureBoxComm.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxComm.TabStop = false;
            // 
            // textBox6
            // 
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox6.Location = new System.Drawing.Point(6, 56);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(106, 20);
            this.textBox6.TabStop = false;
            // 
            // textBoxSV
            // 
            this.textBoxSV.Location = new System.Drawing.Point(6, 76);
            this.textBoxSV.Name = "textBoxSV";
            this.textBoxSV.ReadOnly = true;
            this.textBoxSV.Size = new System.Drawing.Size(106, 20);
            this.textBoxSV.TabStop = false;
            // 
            // textBox7
            // 
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.Location = new System.Drawing.Point(6, 116);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(106, 20);
            this.textBox7.TabStop = false;
            // 
            // textBoxHV
            // 
            this.textBoxHV.Location = new System.Drawing.Point(6, 136);
            this.textBoxHV.Name = "textBoxHV";
            this.textBoxHV.ReadOnly = true;
            this.textBoxHV.Size = new System.Drawing.Size(106, 20);
            this.textBoxHV.TabStop = false;
            // 
            // tabControlConfig
            // 
            this.tabControlConfig.Controls.Add(this.tabPageSetup);
            this.tabControlConfig.Controls.Add(this.tabPageSwitchover);
            this.tabControlConfig.Location = new System.Drawing.Point(124, 190);
            this.tabControlConfig.Name = "tabControlConfig";
            this.tabControlConfig.SelectedIndex = 0;
            this.tabControlConfig.Size = new System.Drawing.Size(896, 546);
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.groupBox6);
            this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Size = new System.Drawing.Size(888, 520);
            this.tabPageSetup.UseVisualStyleBackColor = true;
            // 
            // tabPageSwitchover
            // 
            this.tabPageSwitchover.Controls.Add(this.groupBox12);
            this.tabPageSwitchover.Controls.Add(this.groupBox13);
            this.tabPageSwitchover.Controls.Add(this.groupBox8);
            this.tabPageSwitchover.Controls.Add(this.groupBox4);
            this.tabPageSwitchover.Controls.Add(this.groupBoxRPMGtoP);
            this.tabPageSwitchover.Controls.Add(this.groupBoxRPMPtoG);
            this.tabPageSwitchover.Controls.Add(this.groupBoxTogether);
            this.tabPageSwitchover.Controls.Add(this.groupBoxPPH);
            this.tabPageSwitchover.Location = new System.Drawing.Point(4, 22);
            this.tabPageSwitchover.Name = "tabPageSwitchover";
            this.tabPageSwitchover.Size = new System.Drawing.Size(888, 520);
            this.tabPageSwitchover.UseVisualStyleBackColor = true;
            // 
            // tabControlTuning
            // 
            this.tabControlTuning.Controls.Add(this.tabPageAT);
            this.tabControlTuning.Controls.Add(this.tabPageFT);
            this.tabControlTuning.Controls.Add(this.tabPageMAP);
            this.tabControlTuning.Location = new System.Drawing.Point(124, 190);
            this.tabControlTuning.Name = "tabControlTuning";
            this.tabControlTuning.SelectedIndex = 0;
            this.tabControlTuning.Size = new System.Drawing.Size(896, 546);
            // 
            // tabPageAT
            // 
            this.tabPageAT.Controls.Add(this.groupBox9);
            this.tabPageAT.Controls.Add(this.groupBox11);
            this.tabPageAT.Controls.Add(this.checkBoxHandTune);
            this.tabPageAT.Controls.Add(this.labelPTonP);
            this.tabPageAT.Controls.Add(this.labelOldPetrol);
            this.tabPageAT.Controls.Add(this.labelPTonG);
            this.tabPageAT.Controls.Add(this.labelNewPetrol);
            this.tabPageAT.Controls.Add(this.buttonKoefM);
            this.tabPageAT.Controls.Add(this.trackBarKoef);
            this.tabPageAT.Controls.Add(this.buttonKoefP);
            this.tabPageAT.Controls.Add(this.buttonSaveHT);
            this.tabPageAT.Location = new System.Drawing.Point(4, 22);
            this.tabPageAT.Name = "tabPageAT";
            this.tabPageAT.Size = new System.Drawing.Size(888, 520);
            this.tabPageAT.UseVisualStyleBackColor = true;
            // 
            // tabPageFT
            // 
            this.tabPageFT.Controls.Add(this.pictureBoxGraph);
            this.tabPageFT.Controls.Add(this.groupBox7);
            this.tabPageFT.Controls.Add(this.buttonSave);
            this.tabPageFT.Location = new System.Drawing.Point(4, 22);
            this.tabPageFT.Name = "tabPageFT";
            this.tabPageFT.Size = new System.Drawing.Size(888, 520);
            this.tabPageFT.UseVisualStyleBackColor = true;
            // 
            // tabPageMAP
            // 
            this.tabPageMAP.Controls.Add(this.dataGridView1);
            this.tabPageMAP.Controls.Add(this.checkBoxUseMAP);
            this.tabPageMAP.Controls.Add(this.buttonRecordMAP);
            this.tabPageMAP.Controls.Add(this.buttonCalculateMAP);
            this.tabPageMAP.Location = new System.Drawing.Point(4, 22);
            this.tabPageMAP.Name = "tabPageMAP";
            this.tabPageMAP.Size = new System.Drawing.Size(888, 520);
            this.tabPageMAP.UseVisualStyleBackColor = true;
            // 
            // tabControlDiagnostics
            // 
            this.tabControlDiagnostics.Controls.Add(this.tabPageD);
            this.tabControlDiagnostics.Location = new System.Drawing.Point(124, 190);
            this.tabControlDiagnostics.Name = "tabControlDiagnostics";
            this.tabControlDiagnostics.SelectedIndex = 0;
            this.tabControlDiagnostics.Size = new System.Drawing.Size(896, 546);
            // 
            // tabPageD
            // 
            this.tabPageD.Controls.Add(this.groupBox14);
            this.tabPageD.Controls.Add(this.groupBox5);
            this.tabPageD.Location = new System.Drawing.Point(4, 22);
            this.tabPageD.Name = "tabPageD";
            this.tabPageD.Size = new System.Drawing.Size(888, 520);
            this.tabPageD.UseVisualStyleBackColor = true;
            // 
            // tabControlDB
            // 
            this.tabControlDB.Controls.Add(this.tabPageDB);
            this.tabControlDB.Location = new System.Drawing.Point(124, 190);
            this.tabControlDB.Name = "tabControlDB";
            this.tabControlDB.SelectedIndex = 0;
            this.tabControlDB.Size = new System.Drawing.Size(896, 546);
            // 
            // tabPageDB
            // 
            this.tabPageDB.Controls.Add(this.groupBoxAutoData);
            this.tabPageDB.Controls.Add(this.buttonSaveAD);
            this.tabPageDB.Controls.Add(this.buttonLoadAD);
            this.tabPageDB.Controls.Add(this.buttonLoadECU);
            this.tabPageDB.Controls.Add(this.groupBoxCustomerData);
            this.tabPageDB.Controls.Add(this.buttonSaveCD);
            this.tabPageDB.Controls.Add(this.buttonLoadCD);
            this.tabPageDB.Location = new System.Drawing.Point(4, 22);
            this.tabPageDB.Name = "tabPageDB";
            this.tabPageDB.Size = new System.Drawing.Size(888, 520);
            this.tabPageDB.UseVisualStyleBackColor = true;
            // 
            // tabControlAdvance
            // 
            this.tabControlAdvance.Controls.Add(this.tabPageA1);
            this.tabControlAdvance.Controls.Add(this.tabPageA2);
            this.tabControlAdvance.Location = new System.Drawing.Point(124, 190);
            this.tabControlAdvance.Name = "tabControlAdvance";
            this.tabControlAdvance.SelectedIndex = 0;
            this.tabControlAdvance.Size = new System.Drawing.Size(896, 546);
            // 
            // tabPageA1
            // 
            this.tabPageA1.Controls.Add(this.groupBoxSecPPH);
            this.tabPageA1.Controls.Add(this.groupBoxMilSecPPH);
            this.tabPageA1.Controls.Add(this.groupBoxPressureSensor);
            this.tabPageA1.Controls.Add(this.groupBoxStartPulse);
            this.tabPageA1.Controls.Add(this.groupBoxTimeCyl);
            this.tabPageA1.Location = new System.Drawing.Point(4, 22);
            this.tabPageA1.Name = "tabPageA1";
            this.tabPageA1.Size = new System.Drawing.Size(888, 520);
            this.tabPageA1.UseVisualStyleBackColor = true;
            // 
            // tabPageA2
            // 
            this.tabPageA2.Controls.Add(this.groupBoxOverlap);
            this.tabPageA2.Controls.Add(this.groupBoxPWM);
            this.tabPageA2.Controls.Add(this.buttonCalibrate);
            this.tabPageA2.Controls.Add(this.groupBoxLevelReferences);
            this.tabPageA2.Location = new System.Drawing.Point(4, 22);
            this.tabPageA2.Name = "tabPageA2";
            this.tabPageA2.Size = new System.Drawing.Size(888, 520);
            this.tabPageA2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelBrCyl);
            this.groupBox6.Controls.Add(this.comboBoxCyl);
            this.groupBox6.Controls.Add(this.labelPower);
            this.groupBox6.Controls.Add(this.comboBoxPower);
            this.groupBox6.Controls.Add(this.labelTempSens);
            this.groupBox6.Controls.Add(this.comboBoxTempS);
            this.groupBox6.Controls.Add(this.labelFuelType);
            this.groupBox6.Controls.Add(this.comboBoxFuelType);
            this.groupBox6.Controls.Add(this.labelLambdaType);
            this.groupBox6.Controls.Add(this.comboBoxLambdaType);
            this.groupBox6.Controls.Add(this.checkBoxRPM2);
            this.groupBox6.Controls.Add(this.checkBoxFG);
            this.groupBox6.Location = new System.Drawing.Point(10, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(420, 270);
            this.groupBox6.TabStop = false;
            // 
            // labelBrCyl
            // 
            this.labelBrCyl.Location = new System.Drawing.Point(10, 28);
            this.labelBrCyl.Name = "labelBrCyl";
            this.labelBrCyl.Size = new System.Drawing.Size(150, 20);
            // 
            // comboBoxCyl
            // 
            this.comboBoxCyl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCyl.FormattingEnabled = true;
            this.comboBoxCyl.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "8"});
            this.comboBoxCyl.Location = new System.Drawing.Point(170, 25);
            this.comboBoxCyl.Name = "comboBoxCyl";
            this.comboBoxCyl.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCyl.SelectedIndexChanged += new System.EventHandler(this.comboBoxCyl_SelectedIndexChanged);
            // 
            // labelPower
            // 
            this.labelPower.Location = new System.Drawing.Point(10, 60);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(150, 20);
            // 
            // comboBoxPower
            // 
            this.comboBoxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower.FormattingEnabled = true;
            this.comboBoxPower.Items.AddRange(new object[] {
            "60 HP",
            "90 HP",
            "120 HP",
            "150 HP",
            "180 HP"});
            this.comboBoxPower.Location = new System.Drawing.Point(170, 57);
            this.comboBoxPower.Name = "comboBoxPower";
            this.comboBoxPower.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPower.SelectedIndexChanged += new System.EventHandler(this.comboBoxPower_SelectedIndexChanged);
            // 
            // labelTempSens
            // 
            this.labelTempSens.Location = new System.Drawing.Point(10, 92);
            this.labelTempSens.Name = "labelTempSens";
            this.labelTempSens.Size = new System.Drawing.Size(150, 20);
            // 
            // comboBoxTempS
            // 
            this.comboBoxTempS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTempS.FormattingEnabled = true;
            this.comboBoxTempS.Items.AddRange(new object[] {
            "1.5 Kohm",
            "4.7 Kohm",
            "1 Kohm",
            "Temp4",
            "Temp5",
            "Temp6",
            "Temp7",
            "Temp8"});
            this.comboBoxTempS.Location = new System.Drawing.Point(170, 89);
            this.comboBoxTempS.Name = "comboBoxTempS";
            this.comboBoxTempS.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTempS.SelectedIndexChanged += new System.EventHandler(this.comboBoxTempS_SelectedIndexChanged);
            // 
            // labelFuelType
            // 
            this.labelFuelType.Location = new System.Drawing.Point(10, 124);
            this.labelFuelType.Name = "labelFuelType";
            this.labelFuelType.Size = new System.Drawing.Size(150, 20);
            // 
            // comboBoxFuelType
            // 
            this.comboBoxFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFuelType.FormattingEnabled = true;
            this.comboBoxFuelType.Items.AddRange(new object[] {
            "LPG",
            "CNG"});
            this.comboBoxFuelType.Location = new System.Drawing.Point(170, 121);
            this.comboBoxFuelType.Name = "comboBoxFuelType";
            this.comboBoxFuelType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFuelType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFuelType_SelectedIndexChanged);
            // 
            // labelLambdaType
            // 
            this.labelLambdaType.Location = new System.Drawing.Point(10, 156);
            this.labelLambdaType.Name = "labelLambdaType";
            this.labelLambdaType.Size = new System.Drawing.Size(150, 20);
            this.labelLambdaType.Text = "Lambda type";
            // 
            // comboBoxLambdaType
            // 
            this.comboBoxLambdaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLambdaType.FormattingEnabled = true;
            this.comboBoxLambdaType.Items.AddRange(new object[] {
            "0 - 1 V",
            "0 - 5 V",
            "5 - 0 V",
            "0.8 - 1.6 V",
            "No lambda"});
            this.comboBoxLambdaType.Location = new System.Drawing.Point(170, 153);
            this.comboBoxLambdaType.Name = "comboBoxLambdaType";
            this.comboBoxLambdaType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxLambdaType.SelectedIndexChanged += new System.EventHandler(this.comboBoxLambdaType_SelectedIndexChanged);
            // 
            // checkBoxRPM2
            // 
            this.checkBoxRPM2.Location = new System.Drawing.Point(10, 195);
            this.checkBoxRPM2.Name = "checkBoxRPM2";
            this.checkBoxRPM2.Size = new System.Drawing.Size(300, 24);
            this.checkBoxRPM2.Text = "RPM / 2";
            this.checkBoxRPM2.CheckedChanged += new System.EventHandler(this.checkBoxRPM2_CheckedChanged);
            // 
            // checkBoxFG
            // 
            this.checkBoxFG.Location = new System.Drawing.Point(10, 228);
            this.checkBoxFG.Name = "checkBoxFG";
            this.checkBoxFG.Size = new System.Drawing.Size(300, 24);
            this.checkBoxFG.Visible = false;
            this.checkBoxFG.CheckedChanged += new System.EventHandler(this.checkBoxFG_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.buttonDcoldM);
            this.groupBox12.Controls.Add(this.trackBarDcold);
            this.groupBox12.Controls.Add(this.buttonDcoldP);
            this.groupBox12.Controls.Add(this.labelDcold);
            this.groupBox12.Location = new System.Drawing.Point(10, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(420, 80);
            this.groupBox12.TabStop = false;
            // 
            // buttonDcoldM
            // 
            this.buttonDcoldM.Location = new System.Drawing.Point(8, 32);
            this.buttonDcoldM.Name = "buttonDcoldM";
            this.buttonDcoldM.Size = new System.Drawing.Size(28, 28);
            this.buttonDcoldM.Text = "-";
            this.buttonDcoldM.Click += new System.EventHandler(this.buttonDcoldM_Click);
            // 
            // trackBarDcold
            // 
            this.trackBarDcold.Location = new System.Drawing.Point(40, 22);
            this.trackBarDcold.Maximum = 100;
            this.trackBarDcold.Minimum = 1;
            this.trackBarDcold.Name = "trackBarDcold";
            this.trackBarDcold.Size = new System.Drawing.Size(270, 45);
            this.trackBarDcold.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDcold.Value = 1;
            this.trackBarDcold.ValueChanged += new System.EventHandler(this.trackBarDcold_ValueChanged);
            // 
            // buttonDcoldP
            // 
            this.buttonDcoldP.Location = new System.Drawing.Point(314, 32);
            this.buttonDcoldP.Name = "buttonDcoldP";
            this.buttonDcoldP.Size = new System.Drawing.Size(28, 28);
            this.buttonDcoldP.Text = "+";
            this.buttonDcoldP.Click += new System.EventHandler(this.buttonDcoldP_Click);
            // 
            // labelDcold
            // 
            this.labelDcold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDcold.Location = new System.Drawing.Point(346, 37);
            this.labelDcold.Name = "labelDcold";
            this.labelDcold.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.buttonDwarmM);
            this.groupBox13.Controls.Add(this.trackBarDwarm);
            this.groupBox13.Controls.Add(this.buttonDwarmP);
            this.groupBox13.Controls.Add(this.labelDwarm);
            this.groupBox13.Location = new System.Drawing.Point(440, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(420, 80);
            this.groupBox13.TabStop = false;
            // 
            // buttonDwarmM
            // 
            this.buttonDwarmM.Location = new System.Drawing.Point(8, 32);
            this.buttonDwarmM.Name = "buttonDwarmM";
            this.buttonDwarmM.Size = new System.Drawing.Size(28, 28);
            this.buttonDwarmM.Text = "-";
            this.buttonDwarmM.Click += new System.EventHandler(this.buttonDwarmM_Click);
            // 
            // trackBarDwarm
            // 
            this.trackBarDwarm.Location = new System.Drawing.Point(40, 22);
            this.trackBarDwarm.Maximum = 100;
            this.trackBarDwarm.Minimum = 1;
            this.trackBarDwarm.Name = "trackBarDwarm";
            this.trackBarDwarm.Size = new System.Drawing.Size(270, 45);
            this.trackBarDwarm.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarDwarm.Value = 1;
            this.trackBarDwarm.ValueChanged += new System.EventHandler(this.trackBarDwarm_ValueChanged);
            // 
            // buttonDwarmP
            // 
            this.buttonDwarmP.Location = new System.Drawing.Point(314, 32);
            this.buttonDwarmP.Name = "buttonDwarmP";
            this.buttonDwarmP.Size = new System.Drawing.Size(28, 28);
            this.buttonDwarmP.Text = "+";
            this.buttonDwarmP.Click += new System.EventHandler(this.buttonDwarmP_Click);
            // 
            // labelDwarm
            // 
            this.labelDwarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDwarm.Location = new System.Drawing.Point(346, 37);
            this.labelDwarm.Name = "labelDwarm";
            this.labelDwarm.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonPressPrM);
            this.groupBox8.Controls.Add(this.trackBarPressSwitch);
            this.groupBox8.Controls.Add(this.buttonPressPrP);
            this.groupBox8.Controls.Add(this.labelPressPr);
            this.groupBox8.Location = new System.Drawing.Point(10, 95);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(420, 80);
            this.groupBox8.TabStop = false;
            // 
            // buttonPressPrM
            // 
            this.buttonPressPrM.Location = new System.Drawing.Point(8, 32);
            this.buttonPressPrM.Name = "buttonPressPrM";
            this.buttonPressPrM.Size = new System.Drawing.Size(28, 28);
            this.buttonPressPrM.Text = "-";
            this.buttonPressPrM.Click += new System.EventHandler(this.buttonPressPrM_Click);
            // 
            // trackBarPressSwitch
            // 
            this.trackBarPressSwitch.Location = new System.Drawing.Point(40, 22);
            this.trackBarPressSwitch.Maximum = 127;
            this.trackBarPressSwitch.Minimum = 1;
            this.trackBarPressSwitch.Name = "trackBarPressSwitch";
            this.trackBarPressSwitch.Size = new System.Drawing.Size(270, 45);
            this.trackBarPressSwitch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPressSwitch.Value = 1;
            this.trackBarPressSwitch.ValueChanged += new System.EventHandler(this.trackBarPressSwitch_ValueChanged);
            // 
            // buttonPressPrP
            // 
            this.buttonPressPrP.Location = new System.Drawing.Point(314, 32);
            this.buttonPressPrP.Name = "buttonPressPrP";
            this.buttonPressPrP.Size = new System.Drawing.Size(28, 28);
            this.buttonPressPrP.Text = "+";
            this.buttonPressPrP.Click += new System.EventHandler(this.buttonPressPrP_Click);
            // 
            // labelPressPr
            // 
            this.labelPressPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPressPr.Location = new System.Drawing.Point(346, 37);
            this.labelPressPr.Name = "labelPressPr";
            this.labelPressPr.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonTempPrM);
            this.groupBox4.Controls.Add(this.trackBarTempSwitch);
            this.groupBox4.Controls.Add(this.buttonTempPrP);
            this.groupBox4.Controls.Add(this.labelTempPr);
            this.groupBox4.Location = new System.Drawing.Point(440, 95);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 80);
            this.groupBox4.TabStop = false;
            // 
            // buttonTempPrM
            // 
            this.buttonTempPrM.Location = new System.Drawing.Point(8, 32);
            this.buttonTempPrM.Name = "buttonTempPrM";
            this.buttonTempPrM.Size = new System.Drawing.Size(28, 28);
            this.buttonTempPrM.Text = "-";
            this.buttonTempPrM.Click += new System.EventHandler(this.buttonTempPrM_Click);
            // 
            // trackBarTempSwitch
            // 
            this.trackBarTempSwitch.Location = new System.Drawing.Point(40, 22);
            this.trackBarTempSwitch.Maximum = 100;
            this.trackBarTempSwitch.Minimum = 0;
            this.trackBarTempSwitch.Name = "trackBarTempSwitch";
            this.trackBarTempSwitch.Size = new System.Drawing.Size(270, 45);
            this.trackBarTempSwitch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTempSwitch.ValueChanged += new System.EventHandler(this.trackBarTempSwitch_ValueChanged);
            // 
            // buttonTempPrP
            // 
            this.buttonTempPrP.Location = new System.Drawing.Point(314, 32);
            this.buttonTempPrP.Name = "buttonTempPrP";
            this.buttonTempPrP.Size = new System.Drawing.Size(28, 28);
            this.buttonTempPrP.Text = "+";
            this.buttonTempPrP.Click += new System.EventHandler(this.buttonTempPrP_Click);
            // 
            // labelTempPr
            // 
            this.labelTempPr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTempPr.Location = new System.Drawing.Point(346, 37);
            this.labelTempPr.Name = "labelTempPr";
            this.labelTempPr.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxRPMGtoP
            // 
            this.groupBoxRPMGtoP.Controls.Add(this.buttonRPMGtoPM);
            this.groupBoxRPMGtoP.Controls.Add(this.trackBarRPMGtoP);
            this.groupBoxRPMGtoP.Controls.Add(this.buttonRPMGtoPP);
            this.groupBoxRPMGtoP.Controls.Add(this.labelRPMGtoP);
            this.groupBoxRPMGtoP.Location = new System.Drawing.Point(10, 180);
            this.groupBoxRPMGtoP.Name = "groupBoxRPMGtoP";
            this.groupBoxRPMGtoP.Size = new System.Drawing.Size(420, 80);
            this.groupBoxRPMGtoP.TabStop = false;
            this.groupBoxRPMGtoP.Visible = false;
            // 
            // buttonRPMGtoPM
            // 
            this.buttonRPMGtoPM.Location = new System.Drawing.Point(8, 32);
            this.buttonRPMGtoPM.Name = "buttonRPMGtoPM";
            this.buttonRPMGtoPM.Size = new System.Drawing.Size(28, 28);
            this.buttonRPMGtoPM.Text = "-";
            this.buttonRPMGtoPM.Click += new System.EventHandler(this.buttonRPMGtoPM_Click);
            // 
            // trackBarRPMGtoP
            // 
            this.trackBarRPMGtoP.Location = new System.Drawing.Point(40, 22);
            this.trackBarRPMGtoP.Maximum = 81;
            this.trackBarRPMGtoP.Minimum = 20;
            this.trackBarRPMGtoP.Name = "trackBarRPMGtoP";
            this.trackBarRPMGtoP.Size = new System.Drawing.Size(270, 45);
            this.trackBarRPMGtoP.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRPMGtoP.Value = 20;
            this.trackBarRPMGtoP.ValueChanged += new System.EventHandler(this.trackBarRPMGtoP_ValueChanged);
            // 
            // buttonRPMGtoPP
            // 
            this.buttonRPMGtoPP.Location = new System.Drawing.Point(314, 32);
            this.buttonRPMGtoPP.Name = "buttonRPMGtoPP";
            this.buttonRPMGtoPP.Size = new System.Drawing.Size(28, 28);
            this.buttonRPMGtoPP.Text = "+";
            this.buttonRPMGtoPP.Click += new System.EventHandler(this.buttonRPMGtoPP_Click);
            // 
            // labelRPMGtoP
            // 
            this.labelRPMGtoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelRPMGtoP.Location = new System.Drawing.Point(346, 37);
            this.labelRPMGtoP.Name = "labelRPMGtoP";
            this.labelRPMGtoP.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxRPMPtoG
            // 
            this.groupBoxRPMPtoG.Controls.Add(this.buttonRPMPtoGM);
            this.groupBoxRPMPtoG.Controls.Add(this.trackBarRPMPtoG);
            this.groupBoxRPMPtoG.Controls.Add(this.buttonRPMPtoGP);
            this.groupBoxRPMPtoG.Controls.Add(this.labelRPMPtoG);
            this.groupBoxRPMPtoG.Location = new System.Drawing.Point(440, 180);
            this.groupBoxRPMPtoG.Name = "groupBoxRPMPtoG";
            this.groupBoxRPMPtoG.Size = new System.Drawing.Size(420, 80);
            this.groupBoxRPMPtoG.TabStop = false;
            this.groupBoxRPMPtoG.Visible = false;
            // 
            // buttonRPMPtoGM
            // 
            this.buttonRPMPtoGM.Location = new System.Drawing.Point(8, 32);
            this.buttonRPMPtoGM.Name = "buttonRPMPtoGM";
            this.buttonRPMPtoGM.Size = new System.Drawing.Size(28, 28);
            this.buttonRPMPtoGM.Text = "-";
            this.buttonRPMPtoGM.Click += new System.EventHandler(this.buttonRPMPtoGM_Click);
            // 
            // trackBarRPMPtoG
            // 
            this.trackBarRPMPtoG.Location = new System.Drawing.Point(40, 22);
            this.trackBarRPMPtoG.Maximum = 31;
            this.trackBarRPMPtoG.Minimum = 10;
            this.trackBarRPMPtoG.Name = "trackBarRPMPtoG";
            this.trackBarRPMPtoG.Size = new System.Drawing.Size(270, 45);
            this.trackBarRPMPtoG.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRPMPtoG.Value = 10;
            this.trackBarRPMPtoG.ValueChanged += new System.EventHandler(this.trackBarRPMPtoG_ValueChanged);
            // 
            // buttonRPMPtoGP
            // 
            this.buttonRPMPtoGP.Location = new System.Drawing.Point(314, 32);
            this.buttonRPMPtoGP.Name = "buttonRPMPtoGP";
            this.buttonRPMPtoGP.Size = new System.Drawing.Size(28, 28);
            this.buttonRPMPtoGP.Text = "+";
            this.buttonRPMPtoGP.Click += new System.EventHandler(this.buttonRPMPtoGP_Click);
            // 
            // labelRPMPtoG
            // 
            this.labelRPMPtoG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelRPMPtoG.Location = new System.Drawing.Point(346, 37);
            this.labelRPMPtoG.Name = "labelRPMPtoG";
            this.labelRPMPtoG.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxTogether
            // 
            this.groupBoxTogether.Controls.Add(this.checkBoxTogether);
            this.groupBoxTogether.Location = new System.Drawing.Point(10, 265);
            this.groupBoxTogether.Name = "groupBoxTogether";
            this.groupBoxTogether.Size = new System.Drawing.Size(420, 80);
            this.groupBoxTogether.TabStop = false;
            this.groupBoxTogether.Visible = false;
            // 
            // checkBoxTogether
            // 
            this.checkBoxTogether.Location = new System.Drawing.Point(10, 32);
            this.checkBoxTogether.Name = "checkBoxTogether";
            this.checkBoxTogether.Size = new System.Drawing.Size(400, 24);
            this.checkBoxTogether.CheckedChanged += new System.EventHandler(this.checkBoxTogether_CheckedChanged);
            // 
            // groupBoxPPH
            // 
            this.groupBoxPPH.Controls.Add(this.numericUpDownPPH);
            this.groupBoxPPH.Location = new System.Drawing.Point(440, 265);
            this.groupBoxPPH.Name = "groupBoxPPH";
            this.groupBoxPPH.Size = new System.Drawing.Size(420, 80);
            this.groupBoxPPH.TabStop = false;
            // 
            // numericUpDownPPH
            // 
            this.numericUpDownPPH.Location = new System.Drawing.Point(10, 32);
            this.numericUpDownPPH.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numericUpDownPPH.Name = "numericUpDownPPH";
            this.numericUpDownPPH.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPPH.ValueChanged += new System.EventHandler(this.numericUpDownPPH_ValueChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.labelKoef);
            this.groupBox9.Controls.Add(this.textBoxKoef);
            this.groupBox9.Controls.Add(this.buttonSAutoTuning);
            this.groupBox9.Controls.Add(this.buttonSave2);
            this.groupBox9.Location = new System.Drawing.Point(10, 10);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(430, 300);
            this.groupBox9.TabStop = false;
            // 
            // labelKoef
            // 
            this.labelKoef.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.labelKoef.Location = new System.Drawing.Point(10, 22);
            this.labelKoef.Name = "labelKoef";
            this.labelKoef.Size = new System.Drawing.Size(200, 30);
            this.labelKoef.Text = "-";
            // 
            // textBoxKoef
            // 
            this.textBoxKoef.Location = new System.Drawing.Point(10, 58);
            this.textBoxKoef.Multiline = true;
            this.textBoxKoef.Name = "textBoxKoef";
            this.textBoxKoef.ReadOnly = true;
            this.textBoxKoef.Size = new System.Drawing.Size(410, 180);
            this.textBoxKoef.TabStop = false;
            // 
            // buttonSAutoTuning
            // 
            this.buttonSAutoTuning.Location = new System.Drawing.Point(10, 250);
            this.buttonSAutoTuning.Name = "buttonSAutoTuning";
            this.buttonSAutoTuning.Size = new System.Drawing.Size(200, 36);
            this.buttonSAutoTuning.Click += new System.EventHandler(this.buttonSAutoTuning_Click);
            // 
            // buttonSave2
            // 
            this.buttonSave2.Location = new System.Drawing.Point(220, 250);
            this.buttonSave2.Name = "buttonSave2";
            this.buttonSave2.Size = new System.Drawing.Size(200, 36);
            this.buttonSave2.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkedListBox3);
            this.groupBox11.Location = new System.Drawing.Point(450, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(200, 100);
            this.groupBox11.TabStop = false;
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.FormattingEnabled = true;
            this.checkedListBox3.Location = new System.Drawing.Point(8, 20);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new System.Drawing.Size(184, 70);
            this.checkedListBox3.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_SelectedIndexChanged);
            // 
            // checkBoxHandTune
            // 
            this.checkBoxHandTune.Location = new System.Drawing.Point(450, 120);
            this.checkBoxHandTune.Name = "checkBoxHandTune";
            this.checkBoxHandTune.Size = new System.Drawing.Size(300, 24);
            this.checkBoxHandTune.CheckedChanged += new System.EventHandler(this.checkBoxHandTune_CheckedChanged);
            // 
            // labelPTonP
            // 
            this.labelPTonP.Location = new System.Drawing.Point(450, 152);
            this.labelPTonP.Name = "labelPTonP";
            this.labelPTonP.Size = new System.Drawing.Size(120, 36);
            // 
            // labelOldPetrol
            // 
            this.labelOldPetrol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelOldPetrol.Location = new System.Drawing.Point(574, 152);
            this.labelOldPetrol.Name = "labelOldPetrol";
            this.labelOldPetrol.Size = new System.Drawing.Size(70, 20);
            // 
            // labelPTonG
            // 
            this.labelPTonG.Location = new System.Drawing.Point(450, 196);
            this.labelPTonG.Name = "labelPTonG";
            this.labelPTonG.Size = new System.Drawing.Size(120, 36);
            // 
            // labelNewPetrol
            // 
            this.labelNewPetrol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelNewPetrol.Location = new System.Drawing.Point(574, 196);
            this.labelNewPetrol.Name = "labelNewPetrol";
            this.labelNewPetrol.Size = new System.Drawing.Size(70, 20);
            // 
            // buttonKoefM
            // 
            this.buttonKoefM.Enabled = false;
            this.buttonKoefM.Location = new System.Drawing.Point(450, 252);
            this.buttonKoefM.Name = "buttonKoefM";
            this.buttonKoefM.Size = new System.Drawing.Size(28, 28);
            this.buttonKoefM.Text = "-";
            this.buttonKoefM.Click += new System.EventHandler(this.buttonKoefM_Click);
            // 
            // trackBarKoef
            // 
            this.trackBarKoef.Enabled = false;
            this.trackBarKoef.Location = new System.Drawing.Point(482, 242);
            this.trackBarKoef.Maximum = 191;
            this.trackBarKoef.Name = "trackBarKoef";
            this.trackBarKoef.Size = new System.Drawing.Size(300, 45);
            this.trackBarKoef.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarKoef.ValueChanged += new System.EventHandler(this.trackBarKoef_ValueChanged);
            // 
            // buttonKoefP
            // 
            this.buttonKoefP.Enabled = false;
            this.buttonKoefP.Location = new System.Drawing.Point(786, 252);
            this.buttonKoefP.Name = "buttonKoefP";
            this.buttonKoefP.Size = new System.Drawing.Size(28, 28);
            this.buttonKoefP.Text = "+";
            this.buttonKoefP.Click += new System.EventHandler(this.buttonKoefP_Click);
            // 
            // buttonSaveHT
            // 
            this.buttonSaveHT.Location = new System.Drawing.Point(450, 300);
            this.buttonSaveHT.Name = "buttonSaveHT";
            this.buttonSaveHT.Size = new System.Drawing.Size(200, 36);
            this.buttonSaveHT.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // pictureBoxGraph
            // 
            this.pictureBoxGraph.Image = global::Quarazo.Properties.Resources.Graph1;
            this.pictureBoxGraph.Location = new System.Drawing.Point(420, 10);
            this.pictureBoxGraph.Name = "pictureBoxGraph";
            this.pictureBoxGraph.Size = new System.Drawing.Size(340, 260);
            this.pictureBoxGraph.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkedListBox4);
            this.groupBox7.Location = new System.Drawing.Point(420, 280);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 100);
            this.groupBox7.TabStop = false;
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.FormattingEnabled = true;
            this.checkedListBox4.Location = new System.Drawing.Point(8, 20);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Size = new System.Drawing.Size(184, 70);
            this.checkedListBox4.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_SelectedIndexChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(640, 300);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(160, 36);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this.dataGridView1.Location = new System.Drawing.Point(5, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 110;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.Size = new System.Drawing.Size(870, 425);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView1_Paint);
            // 
            // checkBoxUseMAP
            // 
            this.checkBoxUseMAP.Location = new System.Drawing.Point(5, 438);
            this.checkBoxUseMAP.Name = "checkBoxUseMAP";
            this.checkBoxUseMAP.Size = new System.Drawing.Size(180, 40);
            this.checkBoxUseMAP.CheckedChanged += new System.EventHandler(this.checkBoxUseMAP_CheckedChanged);
            // 
            // buttonRecordMAP
            // 
            this.buttonRecordMAP.Location = new System.Drawing.Point(200, 440);
            this.buttonRecordMAP.Name = "buttonRecordMAP";
            this.buttonRecordMAP.Size = new System.Drawing.Size(150, 36);
            this.buttonRecordMAP.Click += new System.EventHandler(this.buttonRecordMAP_Click);
            // 
            // buttonCalculateMAP
            // 
            this.buttonCalculateMAP.Location = new System.Drawing.Point(360, 440);
            this.buttonCalculateMAP.Name = "buttonCalculateMAP";
            this.buttonCalculateMAP.Size = new System.Drawing.Size(150, 36);
            this.buttonCalculateMAP.Click += new System.EventHandler(this.buttonCalculateMAP_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.labelSequence);
            this.groupBox14.Location = new System.Drawing.Point(10, 10);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(440, 300);
            this.groupBox14.TabStop = false;
            // 
            // labelSequence
            // 
            this.labelSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelSequence.Location = new System.Drawing.Point(10, 250);
            this.labelSequence.Name = "labelSequence";
            this.labelSequence.Size = new System.Drawing.Size(420, 24);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.roundButtonGASValve);
            this.groupBox5.Location = new System.Drawing.Point(455, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(425, 200);
            this.groupBox5.TabStop = false;
            // 
            // roundButtonGASValve
            // 
            this.roundButtonGASValve.BackColor = System.Drawing.Color.Red;
            this.roundButtonGASValve.BevelDepth = 2;
            this.roundButtonGASValve.BevelHeight = 4;
            this.roundButtonGASValve.Dome = true;
            this.roundButtonGASValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.roundButtonGASValve.Location = new System.Drawing.Point(16, 110);
            this.roundButtonGASValve.Name = "roundButtonGASValve";
            this.roundButtonGASValve.RecessDepth = 4;
            this.roundButtonGASValve.Size = new System.Drawing.Size(80, 80);
            this.roundButtonGASValve.UseVisualStyleBackColor = false;
            this.roundButtonGASValve.Click += new System.EventHandler(this.roundButtonGASValve_Click);
            // 
            // groupBoxAutoData
            // 
            this.groupBoxAutoData.Controls.Add(this.labelAutomobile);
            this.groupBoxAutoData.Controls.Add(this.textBoxAutomobile);
            this.groupBoxAutoData.Controls.Add(this.labelModel);
            this.groupBoxAutoData.Controls.Add(this.textBoxModel);
            this.groupBoxAutoData.Controls.Add(this.labelEngineType);
            this.groupBoxAutoData.Controls.Add(this.textBoxEngineType);
            this.groupBoxAutoData.Controls.Add(this.labelYear);
            this.groupBoxAutoData.Controls.Add(this.comboBoxYear);
            this.groupBoxAutoData.Controls.Add(this.labelNozzles);
            this.groupBoxAutoData.Controls.Add(this.comboBoxNozzles);
            this.groupBoxAutoData.Controls.Add(this.labelReducer);
            this.groupBoxAutoData.Controls.Add(this.comboBoxReducer);
            this.groupBoxAutoData.Controls.Add(this.labelRail);
            this.groupBoxAutoData.Controls.Add(this.comboBoxRail);
            this.groupBoxAutoData.Controls.Add(this.textBoxAddInfoA);
            this.groupBoxAutoData.Location = new System.Drawing.Point(10, 10);
            this.groupBoxAutoData.Name = "groupBoxAutoData";
            this.groupBoxAutoData.Size = new System.Drawing.Size(430, 380);
            this.groupBoxAutoData.TabStop = false;
            // 
            // labelAutomobile
            // 
            this.labelAutomobile.Location = new System.Drawing.Point(10, 28);
            this.labelAutomobile.Name = "labelAutomobile";
            this.labelAutomobile.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxAutomobile
            // 
            this.textBoxAutomobile.Location = new System.Drawing.Point(150, 25);
            this.textBoxAutomobile.Name = "textBoxAutomobile";
            this.textBoxAutomobile.Size = new System.Drawing.Size(260, 20);
            // 
            // labelModel
            // 
            this.labelModel.Location = new System.Drawing.Point(10, 58);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxModel
            // 
            this.textBoxModel.Location = new System.Drawing.Point(150, 55);
            this.textBoxModel.Name = "textBoxModel";
            this.textBoxModel.Size = new System.Drawing.Size(260, 20);
            // 
            // labelEngineType
            // 
            this.labelEngineType.Location = new System.Drawing.Point(10, 88);
            this.labelEngineType.Name = "labelEngineType";
            this.labelEngineType.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxEngineType
            // 
            this.textBoxEngineType.Location = new System.Drawing.Point(150, 85);
            this.textBoxEngineType.Name = "textBoxEngineType";
            this.textBoxEngineType.Size = new System.Drawing.Size(260, 20);
            // 
            // labelYear
            // 
            this.labelYear.Location = new System.Drawing.Point(10, 118);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(136, 20);
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Items.AddRange(new object[] {
            "1990",
            "1991",
            "1992",
            "1993",
            "1994",
            "1995",
            "1996",
            "1997",
            "1998",
            "1999",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026"});
            this.comboBoxYear.Location = new System.Drawing.Point(150, 115);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(260, 21);
            // 
            // labelNozzles
            // 
            this.labelNozzles.Location = new System.Drawing.Point(10, 148);
            this.labelNozzles.Name = "labelNozzles";
            this.labelNozzles.Size = new System.Drawing.Size(136, 20);
            // 
            // comboBoxNozzles
            // 
            this.comboBoxNozzles.FormattingEnabled = true;
            this.comboBoxNozzles.Items.AddRange(new object[] {
            "1.5 mm",
            "1.8 mm",
            "2.0 mm",
            "2.2 mm",
            "2.4 mm",
            "2.6 mm",
            "2.8 mm",
            "3.0 mm"});
            this.comboBoxNozzles.Location = new System.Drawing.Point(150, 145);
            this.comboBoxNozzles.Name = "comboBoxNozzles";
            this.comboBoxNozzles.Size = new System.Drawing.Size(260, 21);
            // 
            // labelReducer
            // 
            this.labelReducer.Location = new System.Drawing.Point(10, 178);
            this.labelReducer.Name = "labelReducer";
            this.labelReducer.Size = new System.Drawing.Size(136, 20);
            // 
            // comboBoxReducer
            // 
            this.comboBoxReducer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReducer.FormattingEnabled = true;
            this.comboBoxReducer.Items.AddRange(new object[] {
            "Type 1",
            "Type 2",
            "Type 3",
            "Type 4"});
            this.comboBoxReducer.Location = new System.Drawing.Point(150, 175);
            this.comboBoxReducer.Name = "comboBoxReducer";
            this.comboBoxReducer.Size = new System.Drawing.Size(260, 21);
            this.comboBoxReducer.SelectedIndexChanged += new System.EventHandler(this.comboBoxReducer_SelectedIndexChanged);
            // 
            // labelRail
            // 
            this.labelRail.Location = new System.Drawing.Point(10, 208);
            this.labelRail.Name = "labelRail";
            this.labelRail.Size = new System.Drawing.Size(136, 20);
            // 
            // comboBoxRail
            // 
            this.comboBoxRail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRail.FormattingEnabled = true;
            this.comboBoxRail.Items.AddRange(new object[] {
            "Type 1",
            "Type 2"});
            this.comboBoxRail.Location = new System.Drawing.Point(150, 205);
            this.comboBoxRail.Name = "comboBoxRail";
            this.comboBoxRail.Size = new System.Drawing.Size(260, 21);
            this.comboBoxRail.SelectedIndexChanged += new System.EventHandler(this.comboBoxRail_SelectedIndexChanged);
            // 
            // textBoxAddInfoA
            // 
            this.textBoxAddInfoA.Location = new System.Drawing.Point(10, 240);
            this.textBoxAddInfoA.Multiline = true;
            this.textBoxAddInfoA.Name = "textBoxAddInfoA";
            this.textBoxAddInfoA.Size = new System.Drawing.Size(410, 130);
            // 
            // buttonSaveAD
            // 
            this.buttonSaveAD.Location = new System.Drawing.Point(10, 400);
            this.buttonSaveAD.Name = "buttonSaveAD";
            this.buttonSaveAD.Size = new System.Drawing.Size(140, 36);
            this.buttonSaveAD.Click += new System.EventHandler(this.buttonSaveAD_Click);
            // 
            // buttonLoadAD
            // 
            this.buttonLoadAD.Location = new System.Drawing.Point(156, 400);
            this.buttonLoadAD.Name = "buttonLoadAD";
            this.buttonLoadAD.Size = new System.Drawing.Size(140, 36);
            this.buttonLoadAD.Click += new System.EventHandler(this.buttonLoadAD_Click);
            // 
            // buttonLoadECU
            // 
            this.buttonLoadECU.Location = new System.Drawing.Point(302, 400);
            this.buttonLoadECU.Name = "buttonLoadECU";
            this.buttonLoadECU.Size = new System.Drawing.Size(138, 36);
            this.buttonLoadECU.Visible = false;
            this.buttonLoadECU.Click += new System.EventHandler(this.buttonLoadECU_Click);
            // 
            // groupBoxCustomerData
            // 
            this.groupBoxCustomerData.Controls.Add(this.labelCustomerName);
            this.groupBoxCustomerData.Controls.Add(this.textBoxCustomerName);
            this.groupBoxCustomerData.Controls.Add(this.labelCarNumber);
            this.groupBoxCustomerData.Controls.Add(this.textBoxCarNumber);
            this.groupBoxCustomerData.Controls.Add(this.labelEngineNumber);
            this.groupBoxCustomerData.Controls.Add(this.textBoxEngineNumber);
            this.groupBoxCustomerData.Controls.Add(this.labelKm);
            this.groupBoxCustomerData.Controls.Add(this.textBoxKm);
            this.groupBoxCustomerData.Controls.Add(this.labelInstDate);
            this.groupBoxCustomerData.Controls.Add(this.dateTimePicker1);
            this.groupBoxCustomerData.Controls.Add(this.textBoxAddInfoC);
            this.groupBoxCustomerData.Location = new System.Drawing.Point(450, 10);
            this.groupBoxCustomerData.Name = "groupBoxCustomerData";
            this.groupBoxCustomerData.Size = new System.Drawing.Size(430, 380);
            this.groupBoxCustomerData.TabStop = false;
            // 
            // labelCustomerName
            // 
            this.labelCustomerName.Location = new System.Drawing.Point(10, 28);
            this.labelCustomerName.Name = "labelCustomerName";
            this.labelCustomerName.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.Location = new System.Drawing.Point(150, 25);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.Size = new System.Drawing.Size(260, 20);
            // 
            // labelCarNumber
            // 
            this.labelCarNumber.Location = new System.Drawing.Point(10, 58);
            this.labelCarNumber.Name = "labelCarNumber";
            this.labelCarNumber.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxCarNumber
            // 
            this.textBoxCarNumber.Location = new System.Drawing.Point(150, 55);
            this.textBoxCarNumber.Name = "textBoxCarNumber";
            this.textBoxCarNumber.Size = new System.Drawing.Size(260, 20);
            // 
            // labelEngineNumber
            // 
            this.labelEngineNumber.Location = new System.Drawing.Point(10, 88);
            this.labelEngineNumber.Name = "labelEngineNumber";
            this.labelEngineNumber.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxEngineNumber
            // 
            this.textBoxEngineNumber.Location = new System.Drawing.Point(150, 85);
            this.textBoxEngineNumber.Name = "textBoxEngineNumber";
            this.textBoxEngineNumber.Size = new System.Drawing.Size(260, 20);
            // 
            // labelKm
            // 
            this.labelKm.Location = new System.Drawing.Point(10, 118);
            this.labelKm.Name = "labelKm";
            this.labelKm.Size = new System.Drawing.Size(136, 20);
            // 
            // textBoxKm
            // 
            this.textBoxKm.Location = new System.Drawing.Point(150, 115);
            this.textBoxKm.Name = "textBoxKm";
            this.textBoxKm.Size = new System.Drawing.Size(260, 20);
            // 
            // labelInstDate
            // 
            this.labelInstDate.Location = new System.Drawing.Point(10, 148);
            this.labelInstDate.Name = "labelInstDate";
            this.labelInstDate.Size = new System.Drawing.Size(136, 20);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(150, 145);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(260, 20);
            // 
            // textBoxAddInfoC
            // 
            this.textBoxAddInfoC.Location = new System.Drawing.Point(10, 180);
            this.textBoxAddInfoC.Multiline = true;
            this.textBoxAddInfoC.Name = "textBoxAddInfoC";
            this.textBoxAddInfoC.Size = new System.Drawing.Size(410, 190);
            // 
            // buttonSaveCD
            // 
            this.buttonSaveCD.Location = new System.Drawing.Point(450, 400);
            this.buttonSaveCD.Name = "buttonSaveCD";
            this.buttonSaveCD.Size = new System.Drawing.Size(140, 36);
            this.buttonSaveCD.Click += new System.EventHandler(this.buttonSaveCD_Click);
            // 
            // buttonLoadCD
            // 
            this.buttonLoadCD.Location = new System.Drawing.Point(596, 400);
            this.buttonLoadCD.Name = "buttonLoadCD";
            this.buttonLoadCD.Size = new System.Drawing.Size(140, 36);
            this.buttonLoadCD.Click += new System.EventHandler(this.buttonLoadCD_Click);
            // 
            // groupBoxSecPPH
            // 
            this.groupBoxSecPPH.Controls.Add(this.buttonSecPPHM);
            this.groupBoxSecPPH.Controls.Add(this.trackBarSecPPH);
            this.groupBoxSecPPH.Controls.Add(this.buttonSecPPHP);
            this.groupBoxSecPPH.Controls.Add(this.labelSecPPH);
            this.groupBoxSecPPH.Location = new System.Drawing.Point(10, 10);
            this.groupBoxSecPPH.Name = "groupBoxSecPPH";
            this.groupBoxSecPPH.Size = new System.Drawing.Size(420, 80);
            this.groupBoxSecPPH.TabStop = false;
            this.groupBoxSecPPH.Visible = false;
            // 
            // buttonSecPPHM
            // 
            this.buttonSecPPHM.Location = new System.Drawing.Point(8, 32);
            this.buttonSecPPHM.Name = "buttonSecPPHM";
            this.buttonSecPPHM.Size = new System.Drawing.Size(28, 28);
            this.buttonSecPPHM.Text = "-";
            this.buttonSecPPHM.Click += new System.EventHandler(this.buttonSecPPHM_Click);
            // 
            // trackBarSecPPH
            // 
            this.trackBarSecPPH.Location = new System.Drawing.Point(40, 22);
            this.trackBarSecPPH.Maximum = 10;
            this.trackBarSecPPH.Minimum = 0;
            this.trackBarSecPPH.Name = "trackBarSecPPH";
            this.trackBarSecPPH.Size = new System.Drawing.Size(270, 45);
            this.trackBarSecPPH.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSecPPH.ValueChanged += new System.EventHandler(this.trackBarSecPPH_ValueChanged);
            // 
            // buttonSecPPHP
            // 
            this.buttonSecPPHP.Location = new System.Drawing.Point(314, 32);
            this.buttonSecPPHP.Name = "buttonSecPPHP";
            this.buttonSecPPHP.Size = new System.Drawing.Size(28, 28);
            this.buttonSecPPHP.Text = "+";
            this.buttonSecPPHP.Click += new System.EventHandler(this.buttonSecPPHP_Click);
            // 
            // labelSecPPH
            // 
            this.labelSecPPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelSecPPH.Location = new System.Drawing.Point(346, 37);
            this.labelSecPPH.Name = "labelSecPPH";
            this.labelSecPPH.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxMilSecPPH
            // 
            this.groupBoxMilSecPPH.Controls.Add(this.buttonMilSecPPHM);
            this.groupBoxMilSecPPH.Controls.Add(this.trackBarMilSecPPH);
            this.groupBoxMilSecPPH.Controls.Add(this.buttonMilSecPPHP);
            this.groupBoxMilSecPPH.Controls.Add(this.labelMilSecPPH);
            this.groupBoxMilSecPPH.Location = new System.Drawing.Point(440, 10);
            this.groupBoxMilSecPPH.Name = "groupBoxMilSecPPH";
            this.groupBoxMilSecPPH.Size = new System.Drawing.Size(420, 80);
            this.groupBoxMilSecPPH.TabStop = false;
            this.groupBoxMilSecPPH.Visible = false;
            // 
            // buttonMilSecPPHM
            // 
            this.buttonMilSecPPHM.Location = new System.Drawing.Point(8, 32);
            this.buttonMilSecPPHM.Name = "buttonMilSecPPHM";
            this.buttonMilSecPPHM.Size = new System.Drawing.Size(28, 28);
            this.buttonMilSecPPHM.Text = "-";
            this.buttonMilSecPPHM.Click += new System.EventHandler(this.buttonMilSecPPHM_Click);
            // 
            // trackBarMilSecPPH
            // 
            this.trackBarMilSecPPH.Location = new System.Drawing.Point(40, 22);
            this.trackBarMilSecPPH.Maximum = 250;
            this.trackBarMilSecPPH.Minimum = 0;
            this.trackBarMilSecPPH.Name = "trackBarMilSecPPH";
            this.trackBarMilSecPPH.Size = new System.Drawing.Size(270, 45);
            this.trackBarMilSecPPH.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarMilSecPPH.ValueChanged += new System.EventHandler(this.trackBarMilSecPPH_ValueChanged);
            // 
            // buttonMilSecPPHP
            // 
            this.buttonMilSecPPHP.Location = new System.Drawing.Point(314, 32);
            this.buttonMilSecPPHP.Name = "buttonMilSecPPHP";
            this.buttonMilSecPPHP.Size = new System.Drawing.Size(28, 28);
            this.buttonMilSecPPHP.Text = "+";
            this.buttonMilSecPPHP.Click += new System.EventHandler(this.buttonMilSecPPHP_Click);
            // 
            // labelMilSecPPH
            // 
            this.labelMilSecPPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelMilSecPPH.Location = new System.Drawing.Point(346, 37);
            this.labelMilSecPPH.Name = "labelMilSecPPH";
            this.labelMilSecPPH.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxPressureSensor
            // 
            this.groupBoxPressureSensor.Controls.Add(this.comboBoxPressureSensor);
            this.groupBoxPressureSensor.Location = new System.Drawing.Point(10, 95);
            this.groupBoxPressureSensor.Name = "groupBoxPressureSensor";
            this.groupBoxPressureSensor.Size = new System.Drawing.Size(420, 80);
            this.groupBoxPressureSensor.TabStop = false;
            this.groupBoxPressureSensor.Visible = false;
            // 
            // comboBoxPressureSensor
            // 
            this.comboBoxPressureSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPressureSensor.FormattingEnabled = true;
            this.comboBoxPressureSensor.Items.AddRange(new object[] {
            "Type 1",
            "Type 2"});
            this.comboBoxPressureSensor.Location = new System.Drawing.Point(10, 32);
            this.comboBoxPressureSensor.Name = "comboBoxPressureSensor";
            this.comboBoxPressureSensor.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPressureSensor.SelectedIndexChanged += new System.EventHandler(this.comboBoxPressureSensor_SelectedIndexChanged);
            // 
            // groupBoxStartPulse
            // 
            this.groupBoxStartPulse.Controls.Add(this.buttonStartPulseM);
            this.groupBoxStartPulse.Controls.Add(this.trackBarStartPulse);
            this.groupBoxStartPulse.Controls.Add(this.buttonStartPulseP);
            this.groupBoxStartPulse.Controls.Add(this.labelStartPulse);
            this.groupBoxStartPulse.Location = new System.Drawing.Point(440, 95);
            this.groupBoxStartPulse.Name = "groupBoxStartPulse";
            this.groupBoxStartPulse.Size = new System.Drawing.Size(420, 80);
            this.groupBoxStartPulse.TabStop = false;
            this.groupBoxStartPulse.Visible = false;
            // 
            // buttonStartPulseM
            // 
            this.buttonStartPulseM.Location = new System.Drawing.Point(8, 32);
            this.buttonStartPulseM.Name = "buttonStartPulseM";
            this.buttonStartPulseM.Size = new System.Drawing.Size(28, 28);
            this.buttonStartPulseM.Text = "-";
            this.buttonStartPulseM.Click += new System.EventHandler(this.buttonStartPulseM_Click);
            // 
            // trackBarStartPulse
            // 
            this.trackBarStartPulse.Location = new System.Drawing.Point(40, 22);
            this.trackBarStartPulse.Maximum = 88;
            this.trackBarStartPulse.Minimum = 39;
            this.trackBarStartPulse.Name = "trackBarStartPulse";
            this.trackBarStartPulse.Size = new System.Drawing.Size(270, 45);
            this.trackBarStartPulse.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarStartPulse.Value = 39;
            this.trackBarStartPulse.ValueChanged += new System.EventHandler(this.trackBarStartPulse_ValueChanged);
            // 
            // buttonStartPulseP
            // 
            this.buttonStartPulseP.Location = new System.Drawing.Point(314, 32);
            this.buttonStartPulseP.Name = "buttonStartPulseP";
            this.buttonStartPulseP.Size = new System.Drawing.Size(28, 28);
            this.buttonStartPulseP.Text = "+";
            this.buttonStartPulseP.Click += new System.EventHandler(this.buttonStartPulseP_Click);
            // 
            // labelStartPulse
            // 
            this.labelStartPulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelStartPulse.Location = new System.Drawing.Point(346, 37);
            this.labelStartPulse.Name = "labelStartPulse";
            this.labelStartPulse.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxTimeCyl
            // 
            this.groupBoxTimeCyl.Controls.Add(this.buttonTimeCylM);
            this.groupBoxTimeCyl.Controls.Add(this.trackBarTimeCyl);
            this.groupBoxTimeCyl.Controls.Add(this.buttonTimeCylP);
            this.groupBoxTimeCyl.Controls.Add(this.labelTimeCyl);
            this.groupBoxTimeCyl.Location = new System.Drawing.Point(10, 180);
            this.groupBoxTimeCyl.Name = "groupBoxTimeCyl";
            this.groupBoxTimeCyl.Size = new System.Drawing.Size(420, 80);
            this.groupBoxTimeCyl.TabStop = false;
            this.groupBoxTimeCyl.Visible = false;
            // 
            // buttonTimeCylM
            // 
            this.buttonTimeCylM.Location = new System.Drawing.Point(8, 32);
            this.buttonTimeCylM.Name = "buttonTimeCylM";
            this.buttonTimeCylM.Size = new System.Drawing.Size(28, 28);
            this.buttonTimeCylM.Text = "-";
            this.buttonTimeCylM.Click += new System.EventHandler(this.buttonTimeCylM_Click);
            // 
            // trackBarTimeCyl
            // 
            this.trackBarTimeCyl.Location = new System.Drawing.Point(40, 22);
            this.trackBarTimeCyl.Maximum = 21;
            this.trackBarTimeCyl.Minimum = 1;
            this.trackBarTimeCyl.Name = "trackBarTimeCyl";
            this.trackBarTimeCyl.Size = new System.Drawing.Size(270, 45);
            this.trackBarTimeCyl.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTimeCyl.Value = 1;
            this.trackBarTimeCyl.ValueChanged += new System.EventHandler(this.trackBarTimeCyl_ValueChanged);
            // 
            // buttonTimeCylP
            // 
            this.buttonTimeCylP.Location = new System.Drawing.Point(314, 32);
            this.buttonTimeCylP.Name = "buttonTimeCylP";
            this.buttonTimeCylP.Size = new System.Drawing.Size(28, 28);
            this.buttonTimeCylP.Text = "+";
            this.buttonTimeCylP.Click += new System.EventHandler(this.buttonTimeCylP_Click);
            // 
            // labelTimeCyl
            // 
            this.labelTimeCyl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTimeCyl.Location = new System.Drawing.Point(346, 37);
            this.labelTimeCyl.Name = "labelTimeCyl";
            this.labelTimeCyl.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxOverlap
            // 
            this.groupBoxOverlap.Controls.Add(this.buttonOverlapM);
            this.groupBoxOverlap.Controls.Add(this.trackBarOverlap);
            this.groupBoxOverlap.Controls.Add(this.buttonOverlapP);
            this.groupBoxOverlap.Controls.Add(this.labelOverlap);
            this.groupBoxOverlap.Location = new System.Drawing.Point(10, 10);
            this.groupBoxOverlap.Name = "groupBoxOverlap";
            this.groupBoxOverlap.Size = new System.Drawing.Size(420, 80);
            this.groupBoxOverlap.TabStop = false;
            this.groupBoxOverlap.Visible = false;
            // 
            // buttonOverlapM
            // 
            this.buttonOverlapM.Location = new System.Drawing.Point(8, 32);
            this.buttonOverlapM.Name = "buttonOverlapM";
            this.buttonOverlapM.Size = new System.Drawing.Size(28, 28);
            this.buttonOverlapM.Text = "-";
            this.buttonOverlapM.Click += new System.EventHandler(this.buttonOverlapM_Click);
            // 
            // trackBarOverlap
            // 
            this.trackBarOverlap.Location = new System.Drawing.Point(40, 22);
            this.trackBarOverlap.Maximum = 250;
            this.trackBarOverlap.Minimum = 0;
            this.trackBarOverlap.Name = "trackBarOverlap";
            this.trackBarOverlap.Size = new System.Drawing.Size(270, 45);
            this.trackBarOverlap.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarOverlap.ValueChanged += new System.EventHandler(this.trackBarOverlap_ValueChanged);
            // 
            // buttonOverlapP
            // 
            this.buttonOverlapP.Location = new System.Drawing.Point(314, 32);
            this.buttonOverlapP.Name = "buttonOverlapP";
            this.buttonOverlapP.Size = new System.Drawing.Size(28, 28);
            this.buttonOverlapP.Text = "+";
            this.buttonOverlapP.Click += new System.EventHandler(this.buttonOverlapP_Click);
            // 
            // labelOverlap
            // 
            this.labelOverlap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelOverlap.Location = new System.Drawing.Point(346, 37);
            this.labelOverlap.Name = "labelOverlap";
            this.labelOverlap.Size = new System.Drawing.Size(72, 20);
            // 
            // groupBoxPWM
            // 
            this.groupBoxPWM.Controls.Add(this.buttonPWMM);
            this.groupBoxPWM.Controls.Add(this.trackBarPWM);
            this.groupBoxPWM.Controls.Add(this.buttonPWMP);
            this.groupBoxPWM.Controls.Add(this.labelPWM);
            this.groupBoxPWM.Location = new System.Drawing.Point(440, 10);
            this.groupBoxPWM.Name = "groupBoxPWM";
            this.groupBoxPWM.Size = new System.Drawing.Size(420, 80);
            this.groupBoxPWM.TabStop = false;
            this.groupBoxPWM.Visible = false;
            // 
            // buttonPWMM
            // 
            this.buttonPWMM.Location = new System.Drawing.Point(8, 32);
            this.buttonPWMM.Name = "buttonPWMM";
            this.buttonPWMM.Size = new System.Drawing.Size(28, 28);
            this.buttonPWMM.Text = "-";
            this.buttonPWMM.Click += new System.EventHandler(this.buttonPWMM_Click);
            // 
            // trackBarPWM
            // 
            this.trackBarPWM.Location = new System.Drawing.Point(40, 22);
            this.trackBarPWM.Maximum = 37;
            this.trackBarPWM.Minimum = 3;
            this.trackBarPWM.Name = "trackBarPWM";
            this.trackBarPWM.Size = new System.Drawing.Size(270, 45);
            this.trackBarPWM.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPWM.Value = 3;
            this.trackBarPWM.ValueChanged += new System.EventHandler(this.trackBarPWM_ValueChanged);
            // 
            // buttonPWMP
            // 
            this.buttonPWMP.Location = new System.Drawing.Point(314, 32);
            this.buttonPWMP.Name = "buttonPWMP";
            this.buttonPWMP.Size = new System.Drawing.Size(28, 28);
            this.buttonPWMP.Text = "+";
            this.buttonPWMP.Click += new System.EventHandler(this.buttonPWMP_Click);
            // 
            // labelPWM
            // 
            this.labelPWM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelPWM.Location = new System.Drawing.Point(346, 37);
            this.labelPWM.Name = "labelPWM";
            this.labelPWM.Size = new System.Drawing.Size(72, 20);
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Location = new System.Drawing.Point(10, 100);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(200, 36);
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // groupBoxLevelReferences
            // 
            this.groupBoxLevelReferences.Controls.Add(this.labelSensorLevel);
            this.groupBoxLevelReferences.Controls.Add(this.comboBoxSensorLevel);
            this.groupBoxLevelReferences.Controls.Add(this.labelReserve);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarReserve);
            this.groupBoxLevelReferences.Controls.Add(this.labelReserveShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelOneFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarOneFour);
            this.groupBoxLevelReferences.Controls.Add(this.labelOneFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelTwoFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarTwoFour);
            this.groupBoxLevelReferences.Controls.Add(this.labelTwoFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelThreeFour);
            this.groupBoxLevelReferences.Controls.Add(this.trackBarThreeFour);
            this.groupBoxLevelReferences.Controls.Add(this.labelThreeFourShow);
            this.groupBoxLevelReferences.Controls.Add(this.labelCurrentLevel);
            this.groupBoxLevelReferences.Controls.Add(this.labelCurrentLevelShow);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxOneFour);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxTwoFour);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxThreeFour);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxFourFour);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxGASLevel);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxBENZINLevel);
            this.groupBoxLevelReferences.Controls.Add(this.pictureBoxSwitch);
            this.groupBoxLevelReferences.Controls.Add(this.buttonSwitch);
            this.groupBoxLevelReferences.Location = new System.Drawing.Point(10, 145);
            this.groupBoxLevelReferences.Name = "groupBoxLevelReferences";
            this.groupBoxLevelReferences.Size = new System.Drawing.Size(870, 330);
            this.groupBoxLevelReferences.TabStop = false;
            // 
            // labelSensorLevel
            // 
            this.labelSensorLevel.Location = new System.Drawing.Point(10, 28);
            this.labelSensorLevel.Name = "labelSensorLevel";
            this.labelSensorLevel.Size = new System.Drawing.Size(146, 20);
            // 
            // comboBoxSensorLevel
            // 
            this.comboBoxSensorLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSensorLevel.FormattingEnabled = true;
            this.comboBoxSensorLevel.Location = new System.Drawing.Point(160, 25);
            this.comboBoxSensorLevel.Name = "comboBoxSensorLevel";
            this.comboBoxSensorLevel.Size = new System.Drawing.Size(220, 21);
            this.comboBoxSensorLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorLevel_SelectedIndexChanged);
            // 
            // labelReserve
            // 
            this.labelReserve.Location = new System.Drawing.Point(10, 68);
            this.labelReserve.Name = "labelReserve";
            this.labelReserve.Size = new System.Drawing.Size(80, 20);
            // 
            // trackBarReserve
            // 
            this.trackBarReserve.Location = new System.Drawing.Point(95, 60);
            this.trackBarReserve.Maximum = 255;
            this.trackBarReserve.Name = "trackBarReserve";
            this.trackBarReserve.Size = new System.Drawing.Size(400, 45);
            this.trackBarReserve.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarReserve.ValueChanged += new System.EventHandler(this.trackBarLevel_ValueChanged);
            // 
            // labelReserveShow
            // 
            this.labelReserveShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelReserveShow.Location = new System.Drawing.Point(500, 68);
            this.labelReserveShow.Name = "labelReserveShow";
            this.labelReserveShow.Size = new System.Drawing.Size(70, 20);
            // 
            // labelOneFour
            // 
            this.labelOneFour.Location = new System.Drawing.Point(10, 113);
            this.labelOneFour.Name = "labelOneFour";
            this.labelOneFour.Size = new System.Drawing.Size(80, 20);
            this.labelOneFour.Text = "1/4";
            // 
            // trackBarOneFour
            // 
            this.trackBarOneFour.Location = new System.Drawing.Point(95, 105);
            this.trackBarOneFour.Maximum = 255;
            this.trackBarOneFour.Name = "trackBarOneFour";
            this.trackBarOneFour.Size = new System.Drawing.Size(400, 45);
            this.trackBarOneFour.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarOneFour.ValueChanged += new System.EventHandler(this.trackBarLevel_ValueChanged);
            // 
            // labelOneFourShow
            // 
            this.labelOneFourShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelOneFourShow.Location = new System.Drawing.Point(500, 113);
            this.labelOneFourShow.Name = "labelOneFourShow";
            this.labelOneFourShow.Size = new System.Drawing.Size(70, 20);
            // 
            // labelTwoFour
            // 
            this.labelTwoFour.Location = new System.Drawing.Point(10, 158);
            this.labelTwoFour.Name = "labelTwoFour";
            this.labelTwoFour.Size = new System.Drawing.Size(80, 20);
            this.labelTwoFour.Text = "2/4";
            // 
            // trackBarTwoFour
            // 
            this.trackBarTwoFour.Location = new System.Drawing.Point(95, 150);
            this.trackBarTwoFour.Maximum = 255;
            this.trackBarTwoFour.Name = "trackBarTwoFour";
            this.trackBarTwoFour.Size = new System.Drawing.Size(400, 45);
            this.trackBarTwoFour.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarTwoFour.ValueChanged += new System.EventHandler(this.trackBarLevel_ValueChanged);
            // 
            // labelTwoFourShow
            // 
            this.labelTwoFourShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTwoFourShow.Location = new System.Drawing.Point(500, 158);
            this.labelTwoFourShow.Name = "labelTwoFourShow";
            this.labelTwoFourShow.Size = new System.Drawing.Size(70, 20);
            // 
            // labelThreeFour
            // 
            this.labelThreeFour.Location = new System.Drawing.Point(10, 203);
            this.labelThreeFour.Name = "labelThreeFour";
            this.labelThreeFour.Size = new System.Drawing.Size(80, 20);
            this.labelThreeFour.Text = "3/4";
            // 
            // trackBarThreeFour
            // 
            this.trackBarThreeFour.Location = new System.Drawing.Point(95, 195);
            this.trackBarThreeFour.Maximum = 255;
            this.trackBarThreeFour.Name = "trackBarThreeFour";
            this.trackBarThreeFour.Size = new System.Drawing.Size(400, 45);
            this.trackBarThreeFour.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarThreeFour.ValueChanged += new System.EventHandler(this.trackBarLevel_ValueChanged);
            // 
            // labelThreeFourShow
            // 
            this.labelThreeFourShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelThreeFourShow.Location = new System.Drawing.Point(500, 203);
            this.labelThreeFourShow.Name = "labelThreeFourShow";
            this.labelThreeFourShow.Size = new System.Drawing.Size(70, 20);
            // 
            // labelCurrentLevel
            // 
            this.labelCurrentLevel.Location = new System.Drawing.Point(10, 250);
            this.labelCurrentLevel.Name = "labelCurrentLevel";
            this.labelCurrentLevel.Size = new System.Drawing.Size(200, 20);
            this.labelCurrentLevel.Visible = false;
            // 
            // labelCurrentLevelShow
            // 
            this.labelCurrentLevelShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelCurrentLevelShow.Location = new System.Drawing.Point(215, 250);
            this.labelCurrentLevelShow.Name = "labelCurrentLevelShow";
            this.labelCurrentLevelShow.Size = new System.Drawing.Size(80, 20);
            this.labelCurrentLevelShow.Visible = false;
            // 
            // pictureBoxOneFour
            // 
            this.pictureBoxOneFour.Location = new System.Drawing.Point(600, 68);
            this.pictureBoxOneFour.Name = "pictureBoxOneFour";
            this.pictureBoxOneFour.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxOneFour.TabStop = false;
            this.pictureBoxOneFour.Visible = false;
            // 
            // pictureBoxTwoFour
            // 
            this.pictureBoxTwoFour.Location = new System.Drawing.Point(630, 68);
            this.pictureBoxTwoFour.Name = "pictureBoxTwoFour";
            this.pictureBoxTwoFour.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxTwoFour.TabStop = false;
            this.pictureBoxTwoFour.Visible = false;
            // 
            // pictureBoxThreeFour
            // 
            this.pictureBoxThreeFour.Location = new System.Drawing.Point(660, 68);
            this.pictureBoxThreeFour.Name = "pictureBoxThreeFour";
            this.pictureBoxThreeFour.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxThreeFour.TabStop = false;
            this.pictureBoxThreeFour.Visible = false;
            // 
            // pictureBoxFourFour
            // 
            this.pictureBoxFourFour.Location = new System.Drawing.Point(690, 68);
            this.pictureBoxFourFour.Name = "pictureBoxFourFour";
            this.pictureBoxFourFour.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxFourFour.TabStop = false;
            this.pictureBoxFourFour.Visible = false;
            // 
            // pictureBoxGASLevel
            // 
            this.pictureBoxGASLevel.Location = new System.Drawing.Point(600, 108);
            this.pictureBoxGASLevel.Name = "pictureBoxGASLevel";
            this.pictureBoxGASLevel.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxGASLevel.TabStop = false;
            this.pictureBoxGASLevel.Visible = false;
            // 
            // pictureBoxBENZINLevel
            // 
            this.pictureBoxBENZINLevel.Location = new System.Drawing.Point(630, 108);
            this.pictureBoxBENZINLevel.Name = "pictureBoxBENZINLevel";
            this.pictureBoxBENZINLevel.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxBENZINLevel.TabStop = false;
            this.pictureBoxBENZINLevel.Visible = false;
            // 
            // pictureBoxSwitch
            // 
            this.pictureBoxSwitch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSwitch.Location = new System.Drawing.Point(600, 150);
            this.pictureBoxSwitch.Name = "pictureBoxSwitch";
            this.pictureBoxSwitch.Size = new System.Drawing.Size(60, 60);
            this.pictureBoxSwitch.TabStop = false;
            this.pictureBoxSwitch.Visible = false;
            // 
            // buttonSwitch
            // 
            this.buttonSwitch.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSwitch.BevelDepth = 2;
            this.buttonSwitch.BevelHeight = 4;
            this.buttonSwitch.Dome = true;
            this.buttonSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSwitch.Location = new System.Drawing.Point(680, 140);
            this.buttonSwitch.Name = "buttonSwitch";
            this.buttonSwitch.RecessDepth = 4;
            this.buttonSwitch.Size = new System.Drawing.Size(90, 90);
            this.buttonSwitch.Text = "Switch";
            this.buttonSwitch.UseVisualStyleBackColor = false;
            this.buttonSwitch.Visible = false;
            this.buttonSwitch.Click += new System.EventHandler(this.buttonSwitch_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "500";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 63;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "1000";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 63;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "1500";
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 63;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "2000";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 63;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "2500";
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 63;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "3000";
            this.Column6.Name = "Column6";
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 63;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "3500";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 63;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "4000";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 63;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "4500";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 63;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "5000";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 63;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "5500";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 63;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "6000";
            this.Column12.Name = "Column12";
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column12.Width = 63;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.labelConfig);
            this.Controls.Add(this.buttonSetup);
            this.Controls.Add(this.buttonSwitchover);
            this.Controls.Add(this.labelTuning);
            this.Controls.Add(this.buttonAutotuning);
            this.Controls.Add(this.buttonFinetuning);
            this.Controls.Add(this.buttonMAP);
            this.Controls.Add(this.labelDiag);
            this.Controls.Add(this.labelDB);
            this.Controls.Add(this.labelAdv);
            this.Controls.Add(this.buttonAdd1);
            this.Controls.Add(this.buttonAdd2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tabControlConfig);
            this.Controls.Add(this.tabControlTuning);
            this.Controls.Add(this.tabControlDiagnostics);
            this.Controls.Add(this.tabControlDB);
            this.Controls.Add(this.tabControlAdvance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quarazo";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
