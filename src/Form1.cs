/*
 * Holds the main window's control references and some shared static state, and rebuilds every
 * visible caption from a language table. SetNames turns the language name in SLanguage into a row
 * number kept in SelLang. It then reads that row of Languages by fixed column keys and writes the
 * strings into labels, buttons, group boxes, tab pages, list items and one tooltip. Because
 * SelLang, Languages, RecBufData and the two flags are static, every Form1 instance and any other
 * class see the same values. Languages must be filled and the controls created before SetNames
 * runs, and Dispose releases the components container before handing off to the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using GaryPerkin.UserControls.Buttons;

namespace Quarazo
{
   public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// A public const, so other classes read it as Form1.Synchro and the compiler copies the
        /// value 0x55 into their code instead of reading this field at run time.
        /// </summary>
        public const byte Synchro = 0x55;
        
        /// <summary>
        /// Private float constants; the two values sit 0.2 above and 0.2 below 1.0.
        /// </summary>
        private const float H_Range= 1.2f;
        private const float L_Range = 0.8f;
        
        /// <summary>
        /// Rectangular text table: the first index is the language row chosen through SelLang, the
        /// second a fixed text key. SetNames reads keys up to 132, so each row needs at least 133
        /// columns, or an IndexOutOfRangeException is thrown.
        /// </summary>
        public static string[,] Languages;
   
        /// <summary>
        /// Fixed 256-byte array created once when the class loads and shared by all users of Form1;
        /// any byte value from 0 to 255 is a valid index into it.
        /// </summary>
        public static byte[] RecBufData = new byte[256];

        /// <summary>
        /// Row index into Languages. It starts at 0, so the first row is used until SetNames picks
        /// another, and it keeps its old value when SLanguage matches no case.
        /// </summary>
        public static byte SelLang;

        /// <summary>
        /// Static flag, false at start and shared by every instance.
        /// </summary>
        public static bool FL_PortBusy = false;

        /// <summary>
        /// Static flag, false at start and shared by every instance.
        /// </summary>
        public static bool FL_Valid_COM = false;
        
        /// <summary>
        /// The control fields from here on are only declared. Each is null until an instance is
        /// assigned, and SetNames needs every control it touches to exist before it runs.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxLambda;
        private System.Windows.Forms.Label labelRPM;
        private System.Windows.Forms.Label labelBenzinInjTime;
        private System.Windows.Forms.Label labelLPGInjTime;
        private System.Windows.Forms.Label labelTempIzp;
        private System.Windows.Forms.Label labelPB2;
        private System.Windows.Forms.Label labelBatteryVoltage;    
        private System.Windows.Forms.Label labelPB1;
        private System.Windows.Forms.Label labelPB3;
        private System.Windows.Forms.Label labelTempReika;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBoxHV;
        private System.Windows.Forms.TextBox textBoxComm;
        private System.Windows.Forms.TextBox textBoxSV;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.PictureBox pictureBoxComm;
        /// <summary>
        /// WinForms timer, whose Tick events run on the UI thread, so handlers can update these
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
       
        private System.Windows.Forms.Label labelLambdaV;
        private System.Windows.Forms.CheckBox checkBoxRPM2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.ToolTip toolTip2;
        
        private System.Windows.Forms.OpenFileDialog openFileDialogAD;
        private System.Windows.Forms.SaveFileDialog saveFileDialogAD;
        private System.Windows.Forms.OpenFileDialog openFileDialogUECU;
        private System.Windows.Forms.Button buttonLoadAD;
        private System.Windows.Forms.GroupBox groupBoxCustomerData;
        private System.Windows.Forms.Label labelInstDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label labelKm;
        private System.Windows.Forms.Label labelEngineNumber;
        private System.Windows.Forms.Label labelCarNumber;
        private System.Windows.Forms.Label labelCustomerName;
       
        private System.Windows.Forms.GroupBox groupBoxAutoData;
        private System.Windows.Forms.ComboBox comboBoxReducer;
        private System.Windows.Forms.ComboBox comboBoxRail;
        private System.Windows.Forms.Label labelRail;
        private System.Windows.Forms.Label labelReducer;
        private System.Windows.Forms.ComboBox comboBoxNozzles;
        private System.Windows.Forms.Label labelNozzles;
        private System.Windows.Forms.Label labelAutomobile;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.ComboBox comboBoxYear;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.Label labelEngineType;
        private System.Windows.Forms.Button buttonSaveAD;
        private System.Windows.Forms.GroupBox groupBox14;
       
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckedListBox checkedListBox4;
        private System.Windows.Forms.PictureBox pictureBoxGraph;

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label labelKoef;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.TextBox textBoxKoef;
        private System.Windows.Forms.Button buttonKoefP;
        private System.Windows.Forms.Button buttonKoefM;
        private System.Windows.Forms.TrackBar trackBarKoef;
        private System.Windows.Forms.Button buttonSave2;
        private System.Windows.Forms.Button buttonSAutoTuning;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button buttonDwarmM;
        private System.Windows.Forms.Button buttonDwarmP;
        private System.Windows.Forms.Label labelDwarm;
        private System.Windows.Forms.TrackBar trackBarDwarm;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button buttonDcoldM;
        private System.Windows.Forms.Button buttonDcoldP;
        private System.Windows.Forms.Label labelDcold;
        private System.Windows.Forms.TrackBar trackBarDcold;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button buttonPressPrM;
        private System.Windows.Forms.Button buttonPressPrP;
        private System.Windows.Forms.Label labelPressPr;
        private System.Windows.Forms.TrackBar trackBarPressSwitch;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox comboBoxTempS;
        private System.Windows.Forms.Label labelTempSens;
        private System.Windows.Forms.ComboBox comboBoxPower;
        private System.Windows.Forms.Label labelPower;
        private System.Windows.Forms.Label labelBrCyl;
        private System.Windows.Forms.ComboBox comboBoxCyl;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonTempPrM;
        private System.Windows.Forms.Button buttonTempPrP;
        private System.Windows.Forms.Label labelTempPr;
        private System.Windows.Forms.TrackBar trackBarTempSwitch;
        private System.Windows.Forms.TextBox textBoxEngineType;
        private System.Windows.Forms.TextBox textBoxModel;
        private System.Windows.Forms.TextBox textBoxAutomobile;
        private System.Windows.Forms.TextBox textBoxKm;
        private System.Windows.Forms.TextBox textBoxEngineNumber;
        private System.Windows.Forms.TextBox textBoxCarNumber;
        private System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Button buttonLoadECU;
        private System.Windows.Forms.TextBox textBoxAddInfoC;
        private System.Windows.Forms.Button buttonSaveCD;
        private System.Windows.Forms.Button buttonLoadCD;
        private System.Windows.Forms.Label labelFuelType;
        private System.Windows.Forms.ComboBox comboBoxFuelType;
        /// <summary>
        /// The twelve text columns declared further down are separate fields of their own.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonRecordMAP;
        private System.Windows.Forms.CheckBox checkBoxUseMAP;
        private System.Windows.Forms.CheckBox checkBoxFG;
        private System.Windows.Forms.CheckBox checkBoxHandTune;
        private System.Windows.Forms.Label labelOldPetrol;
        private System.Windows.Forms.Label labelNewPetrol;
        private System.Windows.Forms.Button buttonSaveHT;
        private System.Windows.Forms.GroupBox groupBoxRPMGtoP;
        private System.Windows.Forms.Button buttonRPMGtoPM;
        private System.Windows.Forms.Button buttonRPMGtoPP;
        private System.Windows.Forms.Label labelRPMGtoP;
        private System.Windows.Forms.TrackBar trackBarRPMGtoP;
        private System.Windows.Forms.GroupBox groupBoxPPH;
        private System.Windows.Forms.NumericUpDown numericUpDownPPH;
        private System.Windows.Forms.Label labelSequence;
        private System.Windows.Forms.GroupBox groupBoxTogether;
        private System.Windows.Forms.CheckBox checkBoxTogether;
        private System.Windows.Forms.Button buttonCalculateMAP;
        private System.Windows.Forms.ComboBox comboBoxSensorLevel;
        private System.Windows.Forms.GroupBox groupBoxLevelReferences;
        private System.Windows.Forms.TrackBar trackBarReserve;
        private System.Windows.Forms.Label labelReserve;
        private System.Windows.Forms.TrackBar trackBarThreeFour;
        private System.Windows.Forms.Label labelThreeFour;
        private System.Windows.Forms.TrackBar trackBarTwoFour;
        private System.Windows.Forms.Label labelTwoFour;
        private System.Windows.Forms.TrackBar trackBarOneFour;
        private System.Windows.Forms.Label labelOneFour;
        private System.Windows.Forms.Label labelCurrentLevel;
        private System.Windows.Forms.Label labelOneFourShow;
        private System.Windows.Forms.Label labelTwoFourShow;
        private System.Windows.Forms.Label labelThreeFourShow;
        private System.Windows.Forms.Label labelReserveShow;
        private System.Windows.Forms.Label labelCurrentLevelShow;
        private System.Windows.Forms.PictureBox pictureBoxThreeFour;
        private System.Windows.Forms.PictureBox pictureBoxTwoFour;
        private System.Windows.Forms.PictureBox pictureBoxOneFour;
        private System.Windows.Forms.PictureBox pictureBoxFourFour;
        private System.Windows.Forms.PictureBox pictureBoxBENZINLevel;
        private System.Windows.Forms.PictureBox pictureBoxGASLevel;
        private System.Windows.Forms.GroupBox groupBoxMilSecPPH;
        private System.Windows.Forms.Button buttonMilSecPPHM;
        private System.Windows.Forms.Button buttonMilSecPPHP;
        private System.Windows.Forms.Label labelMilSecPPH;
        private System.Windows.Forms.TrackBar trackBarMilSecPPH;
        private System.Windows.Forms.GroupBox groupBoxSecPPH;
        private System.Windows.Forms.Button buttonSecPPHM;
        private System.Windows.Forms.Button buttonSecPPHP;
        private System.Windows.Forms.Label labelSecPPH;
        private System.Windows.Forms.TrackBar trackBarSecPPH;
        private System.Windows.Forms.GroupBox groupBoxPressureSensor;
        private System.Windows.Forms.ComboBox comboBoxPressureSensor;
        private System.Windows.Forms.GroupBox groupBoxRPMPtoG;
        private System.Windows.Forms.Button buttonRPMPtoGM;
        private System.Windows.Forms.Button buttonRPMPtoGP;
        private System.Windows.Forms.Label labelRPMPtoG;
        private System.Windows.Forms.TrackBar trackBarRPMPtoG;
        private System.Windows.Forms.Label labelPTonP;
        private System.Windows.Forms.Label labelPTonG;
        private System.Windows.Forms.GroupBox groupBoxTimeCyl;
        private System.Windows.Forms.Button buttonTimeCylM;
        private System.Windows.Forms.Button buttonTimeCylP;
        private System.Windows.Forms.Label labelTimeCyl;
        private System.Windows.Forms.TrackBar trackBarTimeCyl;
        private System.Windows.Forms.GroupBox groupBoxStartPulse;
        private System.Windows.Forms.Button buttonStartPulseM;
        private System.Windows.Forms.Button buttonStartPulseP;
        private System.Windows.Forms.Label labelStartPulse;
        private System.Windows.Forms.TrackBar trackBarStartPulse;
        private System.Windows.Forms.Label labelBatteryVoltageText;
        private System.Windows.Forms.Button buttonCalibrate;
        private System.Windows.Forms.Label labelLambda;
        private System.Windows.Forms.Button buttonAdd2;
        private System.Windows.Forms.Button buttonAdd1;
        private System.Windows.Forms.Label labelAdv;
        private System.Windows.Forms.Label labelDB;
        private System.Windows.Forms.Label labelDiag;
        private System.Windows.Forms.Button buttonMAP;
        private System.Windows.Forms.Button buttonFinetuning;
        private System.Windows.Forms.Button buttonAutotuning;
        private System.Windows.Forms.Label labelTuning;
        private System.Windows.Forms.Button buttonSwitchover;
        private System.Windows.Forms.Button buttonSetup;
        private System.Windows.Forms.Label labelConfig;
        /// <summary>
        /// The tab controls' page captions are set in SetNames from mostly the same keys as the
        /// navigation buttons, so a page and its button show the same words.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlConfig;
        private System.Windows.Forms.TabPage tabPageSetup;
        private System.Windows.Forms.TabPage tabPageSwitchover;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;

        private System.Windows.Forms.TabControl tabControlTuning;
        private System.Windows.Forms.TabPage tabPageAT;
        private System.Windows.Forms.TabPage tabPageFT;
        private System.Windows.Forms.TabPage tabPageMAP;
        private System.Windows.Forms.TabControl tabControlDB;
        private System.Windows.Forms.TabPage tabPageDB;
        private System.Windows.Forms.TabControl tabControlDiagnostics;
        private System.Windows.Forms.TabPage tabPageD;
        private System.Windows.Forms.TabControl tabControlAdvance;
        private System.Windows.Forms.TabPage tabPageA1;
        private System.Windows.Forms.TabPage tabPageA2;
        private System.Windows.Forms.Label label_LowPr;
        /// <summary>
        /// RoundButton comes from the imported Buttons user-control namespace, not from
        /// System.Windows.Forms.
        /// </summary>
        private RoundButton roundButtonGASValve;
        private RoundButton roundButtonPetrol;
        private RoundButton roundButtonGAS;
        private RoundButton roundButtonFGAS;
        private RoundButton roundButtonCOMLang;
        private System.Windows.Forms.PictureBox pictureBoxSwitch;
        private RoundButton buttonSwitch;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBar3;
        
        private System.Windows.Forms.GroupBox groupBoxOverlap;
        private System.Windows.Forms.Button buttonOverlapM;
        private System.Windows.Forms.Button buttonOverlapP;
        private System.Windows.Forms.Label labelOverlap;
        private System.Windows.Forms.TrackBar trackBarOverlap;
        private System.Windows.Forms.GroupBox groupBoxPWM;
        private System.Windows.Forms.Button buttonPWMM;
        private System.Windows.Forms.Button buttonPWMP;
        private System.Windows.Forms.Label labelPWM;
        private System.Windows.Forms.TrackBar trackBarPWM;
        private RoundButton roundButtonDefault;
        private System.Windows.Forms.Label labelLambdaType;
        private System.Windows.Forms.ComboBox comboBoxLambdaType;
        private System.Windows.Forms.Label labelSensorLevel;
        private System.Windows.Forms.TextBox textBoxAddInfoA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;

        /// <summary>
        /// Compared exactly, including letter case and script, against the names in SetNames'
        /// switch. Any other value leaves SelLang unchanged.
        /// </summary>
        public static string SLanguage;
        /// <summary>
        /// Static string shared by every instance, like SLanguage.
        /// </summary>
        public static string SPort;
        /// <summary>
        /// These control arrays are declared without allocation and hold null until something
        /// assigns them.
        /// </summary>
        private Label[] labelArr;
        private NumericUpDown[] numericUpDownArr;
        /// <summary>
        /// Two-dimensional label grid; like the other arrays here it starts as null.
        /// </summary>
        private Label[,] labelArrD;
        private Label[,] labelMAP;
        private RoundButton[] roundButtonArr;

        #region Form Language Settings

        /// <summary>
        /// Rewrites every translated caption for the current language. It must run after Languages
        /// is filled and the controls are created, and it can run again at any time to switch
        /// languages. A missing row or key throws instead of falling back to another text.
        /// </summary>
        public void SetNames()
        {
            // The row must be chosen before any text is read, because every assignment below
            // indexes Languages with SelLang.
            switch (Form1.SLanguage)
            {
                // Each case maps one language name to a fixed row: rows 0 to 7 in the order
                // listed, so Languages needs at least eight rows for the last case to work.
                case "Български": Form1.SelLang = 0; break;
                case "English": Form1.SelLang = 1; break;
                case "Serbian": Form1.SelLang = 2; break;

                case "Hungarian": Form1.SelLang = 3; break;
                case "Macedonian": Form1.SelLang = 4; break;


                case "Italiano": Form1.SelLang = 5; break;
                // This case matches the name written in its own script, so SLanguage must hold
                // exactly those characters.
                case "ภาษาไทย": Form1.SelLang = 6; break;
                case "Turkce": Form1.SelLang = 7; break;
            }

            // Keys 0 to 8 go to the plain labels in the order the statements list them, not in the
            // order of the label numbers.
            label18.Text = Languages[Form1.SelLang, 0];
            label17.Text = Languages[Form1.SelLang, 1];
            label20.Text = Languages[Form1.SelLang, 2];
            this.labelLambda.Text = Languages[Form1.SelLang, 3];
            label19.Text = Languages[Form1.SelLang, 4];
            label21.Text = Languages[Form1.SelLang, 5];
            label2.Text = Languages[Form1.SelLang, 6];
            label3.Text = Languages[Form1.SelLang, 7];
            label10.Text = Languages[Form1.SelLang, 8];
            // Keys 9 to 13 caption the five round buttons.
            roundButtonDefault.Text = Languages[Form1.SelLang, 9];
            roundButtonGAS.Text = Languages[Form1.SelLang, 10];
            roundButtonPetrol.Text = Languages[Form1.SelLang, 11];
            roundButtonFGAS.Text = Languages[Form1.SelLang, 12];
            // Form1.Languages and Languages name the same static field; the prefix changes
            // nothing.
            roundButtonCOMLang.Text = Form1.Languages[Form1.SelLang, 13];

            // Writing into these text boxes replaces any text they held, including anything typed
            // into them.
            textBoxComm.Text = Languages[Form1.SelLang, 14];
            textBox6.Text = Languages[Form1.SelLang, 15];
            textBox7.Text = Languages[Form1.SelLang, 16];

            // Keys 17 to 23 caption the four group boxes and three labels that follow.
            this.groupBox12.Text = Languages[Form1.SelLang, 17];
            this.groupBox13.Text = Languages[Form1.SelLang, 18];
            this.groupBox8.Text = Languages[Form1.SelLang, 19];
            this.groupBox4.Text = Languages[Form1.SelLang, 20];
            this.labelTempSens.Text = Languages[Form1.SelLang, 21];
            this.labelPower.Text = Languages[Form1.SelLang, 22];
            this.labelBrCyl.Text = Languages[Form1.SelLang, 23];
           
            // The keys jump from 23 to 29 here. Keys 25 to 28 are read further down for the
            // navigation labels, buttons and tabs, and key 24 is not read by this method.
            this.groupBox9.Text = Languages[Form1.SelLang, 29];
            this.buttonSAutoTuning.Text = Languages[Form1.SelLang, 30];
            // Key 32 is shared by four controls: buttonSave2, buttonSave, buttonSaveHT and
            // buttonRecordMAP all show the same word.
            this.buttonSave2.Text = Languages[Form1.SelLang, 32];
            this.groupBox11.Text = Languages[Form1.SelLang, 33];
            // Clear and AddRange rebuild the three items from keys 34 to 36. The new items start
            // unchecked, so any check marks set before a language switch are lost.
            this.checkedListBox3.Items.Clear();
            this.checkedListBox3.Items.AddRange(new object[] { Languages[Form1.SelLang, 34], 
            Languages[Form1.SelLang, 35], Languages[Form1.SelLang, 36]});

            this.buttonSave.Text = Languages[Form1.SelLang, 32];
            this.buttonSaveHT.Text = Languages[Form1.SelLang, 32];
            this.groupBox7.Text = Languages[Form1.SelLang, 33];
            // Same three keys as checkedListBox3, so both lists always show matching items, and
            // this one also loses its check marks.
            this.checkedListBox4.Items.Clear();
            this.checkedListBox4.Items.AddRange(new object[] { Languages[Form1.SelLang, 34], 
            Languages[Form1.SelLang, 35], Languages[Form1.SelLang, 36]});

            // Key 38 is skipped between here and key 39 on the next line.
            this.groupBox5.Text = Form1.Languages[Form1.SelLang, 37];
            this.roundButtonGASValve.Text = Languages[Form1.SelLang, 39];

            // Key 52 goes into textBoxKoef as its text, overwriting whatever the box held.
            this.groupBox14.Text = Languages[Form1.SelLang, 40];
            this.textBoxKoef.Text = Languages[Form1.SelLang, 52];
            this.labelFuelType.Text = Languages[Form1.SelLang, 57];

            // Keys 58 to 65 cover the vehicle-data group and its seven labels in order.
            this.groupBoxAutoData.Text = Languages[Form1.SelLang, 58];
            this.labelAutomobile.Text = Languages[Form1.SelLang, 59];
            this.labelModel.Text = Languages[Form1.SelLang, 60];
            this.labelEngineType.Text = Languages[Form1.SelLang, 61];
            this.labelYear.Text = Languages[Form1.SelLang, 62];
            this.labelNozzles.Text = Languages[Form1.SelLang, 63];
            this.labelReducer.Text = Languages[Form1.SelLang, 64];
            this.labelRail.Text = Languages[Form1.SelLang, 65];

            // Keys 66 to 76 cover the customer-data group, its five labels and the five load and
            // save buttons, one key each.
            this.groupBoxCustomerData.Text = Languages[Form1.SelLang, 66];
            this.labelCustomerName.Text = Languages[Form1.SelLang, 67];
            this.labelCarNumber.Text = Languages[Form1.SelLang, 68];
            this.labelEngineNumber.Text = Languages[Form1.SelLang, 69];
            this.labelKm.Text = Languages[Form1.SelLang, 70];
            this.labelInstDate.Text = Languages[Form1.SelLang, 71];
            this.buttonSaveAD.Text = Languages[Form1.SelLang, 72];
            this.buttonLoadAD.Text = Languages[Form1.SelLang, 73];
            this.buttonLoadECU.Text = Languages[Form1.SelLang, 74];
            this.buttonSaveCD.Text = Languages[Form1.SelLang, 75];
            this.buttonLoadCD.Text = Languages[Form1.SelLang, 76];

            // Key 32 is read again here for buttonRecordMAP, so this button matches the other save
            // captions.
            checkBoxUseMAP.Text = Languages[Form1.SelLang, 85];
            buttonRecordMAP.Text = Languages[Form1.SelLang, 32];
            checkBoxFG.Text = Languages[Form1.SelLang, 92];
            groupBoxRPMGtoP.Text = Languages[Form1.SelLang, 94];
            groupBoxPPH.Text = Languages[Form1.SelLang, 96];
            groupBoxTogether.Text = Languages[Form1.SelLang, 97];
            checkBoxTogether.Text = Languages[Form1.SelLang, 99];
            buttonCalculateMAP.Text = Languages[Form1.SelLang, 100];
            checkBoxHandTune.Text = Languages[Form1.SelLang, 101];

            // The selection is saved first because Items.Clear resets SelectedIndex to -1. For
            // example, with index 3 selected, Clear drops it, six items are added, and index 3 is
            // set again. With nothing selected, -1 is restored and the box stays empty. The
            // restored index must be below six, the number of items just added.
            int selInd = comboBoxSensorLevel.SelectedIndex;
            comboBoxSensorLevel.Items.Clear();

            // Adds keys 102 to 107 as six items, in the same order as before, so a saved index
            // still points at the matching entry.
            for (int i = 0; i < 6; i++)
                comboBoxSensorLevel.Items.Add(Languages[Form1.SelLang, 102 + i]);

            comboBoxSensorLevel.SelectedIndex = selInd;

            // Keys 108 and 109 are skipped, and 114 is skipped further down.
            labelSensorLevel.Text= Languages[Form1.SelLang,110];
            groupBoxLevelReferences.Text = Languages[Form1.SelLang, 111];
            labelReserve.Text = Languages[Form1.SelLang, 112];
            labelCurrentLevel.Text = Languages[Form1.SelLang, 113];
            groupBoxSecPPH.Text = Languages[Form1.SelLang, 115];
            groupBoxMilSecPPH.Text = Languages[Form1.SelLang, 116];
            groupBoxPressureSensor.Text= Languages[Form1.SelLang, 117];
            groupBoxRPMPtoG.Text = Languages[Form1.SelLang, 118];
            labelPTonP.Text= Languages[Form1.SelLang, 119];
            labelPTonG.Text = Languages[Form1.SelLang, 120];
            groupBoxStartPulse.Text= Languages[Form1.SelLang, 121];
            groupBoxTimeCyl.Text = Languages[Form1.SelLang, 122];
            groupBoxOverlap.Text= Languages[Form1.SelLang, 123];
            groupBoxPWM.Text = Languages[Form1.SelLang, 124];
            labelBatteryVoltageText.Text = Languages[Form1.SelLang, 126];

            // The section labels reuse keys from other controls: labelTuning shares key 29 with
            // groupBox9, and labelDiag and labelDB take keys 27 and 28.
            labelConfig.Text= Form1.Languages[Form1.SelLang, 127];
            labelTuning.Text= Form1.Languages[Form1.SelLang, 29];
            labelDiag.Text = Form1.Languages[Form1.SelLang, 27];
            labelDB.Text= Form1.Languages[Form1.SelLang, 28];
            labelAdv.Text = Form1.Languages[Form1.SelLang, 128];

            // Each navigation button takes the same key as its tab page below: 129, 130, 25, 26
            // and 84. buttonAdd1 and buttonAdd2 use 131 and 132 instead.
            buttonSetup.Text = Form1.Languages[Form1.SelLang, 129];
            buttonSwitchover.Text = Form1.Languages[Form1.SelLang, 130];
            buttonAutotuning.Text = Form1.Languages[Form1.SelLang, 25];
            buttonFinetuning.Text= Form1.Languages[Form1.SelLang, 26];
            buttonMAP.Text = Form1.Languages[Form1.SelLang, 84];
            buttonAdd1.Text= Form1.Languages[Form1.SelLang, 131];
            buttonAdd2.Text = Form1.Languages[Form1.SelLang, 132];

            // The diagnostics and database pages use keys 27 and 28, the same as labelDiag and
            // labelDB, since no button is captioned for them.
            tabPageSetup.Text = Form1.Languages[Form1.SelLang, 129];
            tabPageSwitchover.Text = Form1.Languages[Form1.SelLang, 130];
            tabPageAT.Text = Form1.Languages[Form1.SelLang, 25];
            tabPageFT.Text = Form1.Languages[Form1.SelLang, 26];
            tabPageMAP.Text = Form1.Languages[Form1.SelLang, 84];
            tabPageD.Text = Form1.Languages[Form1.SelLang, 27];
            tabPageDB.Text = Form1.Languages[Form1.SelLang, 28];
            // Both advanced pages share key 128 and differ only by the appended digit. If that key
            // holds the text "X", the tabs read "X1" and "X2".
            tabPageA1.Text= Form1.Languages[Form1.SelLang, 128]+"1";
            tabPageA2.Text = Form1.Languages[Form1.SelLang, 128] + "2";

            // The tooltip joins key 54, a space and BrCyl_V converted to a string. The number is
            // captured when SetNames runs, so the tooltip only reflects a later change to BrCyl_V
            // after SetNames is called again.
            toolTip2.SetToolTip(textBox7, Languages[Form1.SelLang, 54] + " " + Convert.ToString(BrCyl_V));
        }
        #endregion

        /// <summary>
        /// Standard dispose pattern: with disposing true, the owned components container is
        /// disposed; with false, managed objects are left alone. The base form is always disposed
        /// last, in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // The null check covers a form whose components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }
    }
}
