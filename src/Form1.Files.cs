/*
 * Saves the vehicle setup, and optionally a client record, as a line-per-value text file, reads it
 * back, and sends it to the unit. Write_AD fixes the order of 69 lines. Check_Error_File reads
 * those lines back by position and range-checks every field before it sets any control, so the two
 * must stay in step. Loading a file only unlocks the Load ECU button. That button then sends the
 * command buffers through TX_ISR in a fixed order. The rest supports auto-tuning: fuel switching,
 * abort handling, and building the coefficient line and MAP table.
 */
#region Using Directives

using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Quarazo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and shows the language-table message for the first one
        /// that fails, so the user sees one problem at a time. The cylinder value and the power
        /// selection are checked before any text box. Returns true only when every check passes.
        /// </summary>
        public bool Check_Entered()
        {
            if (BrCyl == 0)
            {
                MessageBox.Show(Languages[SelLang, 47]);
                return false;
            }
            if (!FL_PowerSelect)
            {
                MessageBox.Show(Languages[SelLang, 48]);
                return false;
            }
            if (textBoxAutomobile.Text == "")
            {
                MessageBox.Show(Languages[SelLang, 77]);
                return false;
            }
            else if (textBoxModel.Text == "")
            {
                MessageBox.Show(Languages[SelLang, 78]);
                return false;
            }
            else if (textBoxEngineType.Text == "")
            {
                MessageBox.Show(Languages[SelLang, 81]);
                return false;
            }
            else if (comboBoxNozzles.Text == "")
            {
                MessageBox.Show(Languages[SelLang, 79]);
                return false;
            }
            return true;
        }

        public void Write_AD(StreamWriter sw)
        {
            sw.WriteLine(textBoxAutomobile.Text);
            sw.WriteLine(textBoxModel.Text);
            sw.WriteLine(textBoxEngineType.Text);
            sw.WriteLine(comboBoxYear.Text);
            sw.WriteLine(comboBoxNozzles.Text);
            sw.WriteLine(textBoxAddInfoA.Text);
            // Check boxes are stored as 1 or 0. On load, only a 1 counts as checked.
            if (checkBoxRPM2.CheckState == CheckState.Checked)
                sw.WriteLine(1);
            else sw.WriteLine(0);
            sw.WriteLine(comboBoxCyl.SelectedIndex);
            sw.WriteLine(comboBoxPower.SelectedIndex);
            sw.WriteLine(comboBoxFuelType.SelectedIndex);
            sw.WriteLine(comboBoxLambdaType.SelectedIndex);
            sw.WriteLine(comboBoxReducer.SelectedIndex);
            sw.WriteLine(comboBoxRail.SelectedIndex);
            sw.WriteLine(Curr_Sensor);
            for (int i = 2; i < 7; i++)
            {
                sw.WriteLine(Cmd22[i]);
            }
            sw.WriteLine(trackBarRPMGtoP.Value);
            sw.WriteLine(trackBarTempSwitch.Value);
            sw.WriteLine(trackBarPressSwitch.Value);
            sw.WriteLine(trackBarRPMPtoG.Value);
            sw.WriteLine(Dcold);
            sw.WriteLine(Dwarm);
            sw.WriteLine(DrivingMode);
            foreach (byte i in akoefWork)
            {
                sw.WriteLine(i);
            }
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    sw.Write(MAPTable[i, j].ToString("X2"));
                }
                sw.WriteLine();
            }
            if (checkBoxUseMAP.CheckState == CheckState.Checked)
                sw.WriteLine(1);
            else sw.WriteLine(0);
            if (checkBoxFG.CheckState == CheckState.Checked)
                sw.WriteLine(1);
            else sw.WriteLine(0);
            sw.WriteLine(trackBarTimeCyl.Value);
            sw.WriteLine(trackBarStartPulse.Value);
            sw.WriteLine(trackBarSecPPH.Value);
            sw.WriteLine(trackBarMilSecPPH.Value);
            sw.WriteLine(comboBoxPressureSensor.SelectedIndex);
            if (checkBoxTogether.CheckState == CheckState.Checked)
                sw.WriteLine(1);
            else sw.WriteLine(0);
            sw.WriteLine(numericUpDownPPH.Value);
            sw.WriteLine(trackBarOverlap.Value);
            sw.WriteLine(trackBarPWM.Value);
        }

        /// <summary>
        /// Makes sure the AutomobileData folder exists, validates the form, and offers a save
        /// dialog inside a subfolder named after the automobile text.
        /// </summary>
        void buttonSaveAD_Click(object sender, EventArgs e)
        {
            string DirPath = Path.Combine(Application.StartupPath, "AutomobileData");
            if (!Directory.Exists(DirPath))
            {
                Directory.CreateDirectory(DirPath);
            }
            // The root folder is created even when validation then fails and the method returns.
            if (!Check_Entered()) return;
            // Fuel index 0 saves with the .lpg extension; any other index saves as .cng. The load
            // dialog accepts both.
            if (comboBoxFuelType.SelectedIndex == 0)
            {
                saveFileDialogAD.Filter = "LPG File|*.lpg";
                saveFileDialogAD.DefaultExt = "lpg";
            }
            else
            {
                saveFileDialogAD.Filter = "CNG File|*.cng";
                saveFileDialogAD.DefaultExt = "cng";
            }
            // Any failure from the folder, the dialog or the write, not only a bad name, ends in
            // this message.
            try
            {
                // With automobile "A", model "M" and engine "E", the dialog opens in
                // AutomobileData\A and suggests "M_E".
                DirPath = Path.Combine(DirPath, textBoxAutomobile.Text);
                if (!Directory.Exists(DirPath))
                {
                    Directory.CreateDirectory(DirPath);
                }
                saveFileDialogAD.InitialDirectory = Path.GetFullPath(DirPath);
                saveFileDialogAD.FileName = textBoxModel.Text + "_" + textBoxEngineType.Text;
                if (saveFileDialogAD.ShowDialog() == DialogResult.OK)
                {
                    // Passing false overwrites any existing file instead of appending to it.
                    using (StreamWriter sw = new StreamWriter(saveFileDialogAD.FileName, false))
                    {
                        Write_AD(sw);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Bad File Name");
            }
        }

        /// <summary>
        /// Saves the vehicle block plus client details into ClientData. A car number is required on
        /// top of the Check_Entered checks.
        /// </summary>
        void buttonSaveCD_Click(object sender, EventArgs e)
        {
            string DirPath = Path.Combine(Application.StartupPath, "ClientData");
            if (!Directory.Exists(DirPath))
            {
                Directory.CreateDirectory(DirPath);
            }
            if (!Check_Entered()) return;
            if (textBoxCarNumber.Text == "")
            {
                MessageBox.Show(Languages[SelLang, 80]);
                return;
            }
            saveFileDialogAD.InitialDirectory = Path.GetFullPath(DirPath);
            saveFileDialogAD.Filter = "Client File|*.cnt";
            saveFileDialogAD.DefaultExt = "cnt";
            // With automobile "A", model "M" and car number "N", the suggested name is "A_M_N".
            saveFileDialogAD.FileName = textBoxAutomobile.Text + "_" + textBoxModel.Text + "_" + textBoxCarNumber.Text;
            try
            {
                if (saveFileDialogAD.ShowDialog() == DialogResult.OK)
                {
                    using (StreamWriter sw = new StreamWriter(saveFileDialogAD.FileName, false))
                    {
                        Write_AD(sw);
                        sw.WriteLine("ClientData");
                        sw.WriteLine(textBoxCustomerName.Text);
                        sw.WriteLine(textBoxCarNumber.Text);
                        sw.WriteLine(textBoxEngineNumber.Text);
                        sw.WriteLine(textBoxKm.Text);
                        sw.WriteLine(dateTimePicker1.Text);
                        sw.WriteLine(textBoxAddInfoC.Text);
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Bad File Name");
            }
        }

        /// <summary>
        /// Parses the positional layout written by Write_AD, then pushes the values into the
        /// controls. Any range failure shows the corrupted-file message and returns false.
        /// </summary>
        public bool Check_Error_File(string[] StrArr)
        {
            // Fewer than 69 lines is rejected. Extra lines, such as the client part, are ignored
            // here.
            if (StrArr.Length < 69)
            {
                Show_Error_File();
                return false;
            }
            // byte.Parse throws on text that is not a number, is negative, or is above 255.
            // Nothing here catches that, so the exception reaches the caller's catch, which shows
            // the same corrupted-file message. The RPM2 flag is not range-checked; only 1 counts
            // as on.
            byte Rpm = byte.Parse(StrArr[6], System.Globalization.NumberStyles.Integer);
            byte Cyl = byte.Parse(StrArr[7], System.Globalization.NumberStyles.Integer);
            if (Cyl > 4)
            {
                Show_Error_File();
                return false;
            }
            byte Pow = byte.Parse(StrArr[8], System.Globalization.NumberStyles.Integer);
            if (Pow > 4)
            {
                Show_Error_File();
                return false;
            }
            byte Fuel = byte.Parse(StrArr[9], System.Globalization.NumberStyles.Integer);
            if (Fuel > 1)
            {
                Show_Error_File();
                return false;
            }
            byte LType = byte.Parse(StrArr[10], System.Globalization.NumberStyles.Integer);
            if (LType > 4)
            {
                Show_Error_File();
                return false;
            }
            byte RedT = byte.Parse(StrArr[11], System.Globalization.NumberStyles.Integer);
            if (RedT > 3)
            {
                Show_Error_File();
                return false;
            }
            byte RailT = byte.Parse(StrArr[12], System.Globalization.NumberStyles.Integer);
            if (RailT > 1)
            {
                Show_Error_File();
                return false;
            }
            byte TempS = byte.Parse(StrArr[13], System.Globalization.NumberStyles.Integer);
            if ((TempS > 8) || (TempS < 1))
            {
                Show_Error_File();
                return false;
            }
            byte[] Con = new byte[5];
            for (int i = 0; i < 5; i++)
            {
                Con[i] = byte.Parse(StrArr[i + 14], System.Globalization.NumberStyles.Integer);
            }
            // Converts the stored level to a 0-based combo index, so the stored value must be 1–9.
            // A stored 0 wraps to 255 as a byte and is rejected.
            Con[0]--;
            if (Con[0] > 8)
            {
                Show_Error_File();
                return false;
            }
            byte RPMGtoP = byte.Parse(StrArr[19], System.Globalization.NumberStyles.Integer);
            if ((RPMGtoP < 20) || (RPMGtoP > 81))
            {
                Show_Error_File();
                return false;
            }
            byte TempPr = byte.Parse(StrArr[20], System.Globalization.NumberStyles.Integer);
            if (TempPr > 100)
            {
                Show_Error_File();
                return false;
            }
            byte PressPr = byte.Parse(StrArr[21], System.Globalization.NumberStyles.Integer);
            if ((PressPr > 127) || (PressPr < 1))
            {
                Show_Error_File();
                return false;
            }
            byte RPMPtoG = byte.Parse(StrArr[22], System.Globalization.NumberStyles.Integer);
            if ((RPMPtoG < 10) || (RPMPtoG > 31))
            {
                Show_Error_File();
                return false;
            }
            byte tDcold = byte.Parse(StrArr[23], System.Globalization.NumberStyles.Integer);
            if (tDcold > 100)
            {
                Show_Error_File();
                return false;
            }
            byte tDwarm = byte.Parse(StrArr[24], System.Globalization.NumberStyles.Integer);
            if (tDwarm > 100)
            {
                Show_Error_File();
                return false;
            }
            byte DrMode = byte.Parse(StrArr[25], System.Globalization.NumberStyles.Integer);
            if (DrMode > 2)
            {
                Show_Error_File();
                return false;
            }
            // Each coefficient must be 0–191. One bad entry rejects the whole file.
            byte[] KoefA = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                KoefA[i] = byte.Parse(StrArr[i + 26], System.Globalization.NumberStyles.Integer);
                if (KoefA[i] > 191)
                {
                    Show_Error_File();
                    return false;
                }
            }
            byte[,] mapWork = new byte[16, 12];
            for (int i = 0; i < 16; i++)
            {
                string buff = StrArr[i + 42];
                byte buff2;
                for (int j = 0; j < 24; j += 2)
                {
                    // The substring and the hex parse share this try. A short row or non-hex text
                    // stores 0 for that cell instead of rejecting the file.
                    try
                    {
                        buff2 = byte.Parse(buff.Substring(j, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        buff2 = 0;
                    }
                    mapWork[i, j / 2] = buff2;
                }
            }
            // The UseMAP and FG flags, and the Together flag further on, are not range-checked;
            // any value other than 1 leaves the box unchecked.
            byte UseMAP = byte.Parse(StrArr[58], System.Globalization.NumberStyles.Integer);
            byte UseFG = byte.Parse(StrArr[59], System.Globalization.NumberStyles.Integer);
            byte TimeCyl = byte.Parse(StrArr[60], System.Globalization.NumberStyles.Integer);
            if ((TimeCyl > 21) || (TimeCyl < 1))
            {
                Show_Error_File();
                return false;
            }
            byte StartPulse = byte.Parse(StrArr[61], System.Globalization.NumberStyles.Integer);
            if ((StartPulse > 88) || (StartPulse < 39))
            {
                Show_Error_File();
                return false;
            }
            byte SecondsPPH = byte.Parse(StrArr[62], System.Globalization.NumberStyles.Integer);
            if ((SecondsPPH > 10) || (SecondsPPH < 0))
            {
                Show_Error_File();
                return false;
            }
            byte MilSecondsPPH = byte.Parse(StrArr[63], System.Globalization.NumberStyles.Integer);
            if ((MilSecondsPPH > 250) || (MilSecondsPPH < 0))
            {
                Show_Error_File();
                return false;
            }
            byte PressSensor = byte.Parse(StrArr[64], System.Globalization.NumberStyles.Integer);
            if ((PressSensor > 1) || (PressSensor < 0))
            {
                Show_Error_File();
                return false;
            }
            byte Together = byte.Parse(StrArr[65], System.Globalization.NumberStyles.Integer);
            byte TogPPH = byte.Parse(StrArr[66], System.Globalization.NumberStyles.Integer);
            if ((TogPPH > 8) || (TogPPH < 0))
            {
                Show_Error_File();
                return false;
            }
            byte Overlap = byte.Parse(StrArr[67], System.Globalization.NumberStyles.Integer);
            if ((Overlap > 250) || (Overlap < 0))
            {
                Show_Error_File();
                return false;
            }
            byte PWM = byte.Parse(StrArr[68], System.Globalization.NumberStyles.Integer);
            if ((PWM > 37) || (PWM < 3))
            {
                Show_Error_File();
                return false;
            }
            // Every field has now been parsed and checked, so a file rejected above leaves the
            // form as it was.
            textBoxAutomobile.Text = StrArr[0];
            textBoxModel.Text = StrArr[1];
            textBoxEngineType.Text = StrArr[2];
            comboBoxYear.Text = StrArr[3];
            comboBoxNozzles.Text = StrArr[4];
            textBoxAddInfoA.Text = StrArr[5];
            // Each control change is wrapped in its own FL_DontSend/FL_DonotSend flag, set just
            // before the assignment and cleared just after. This pattern repeats for each control
            // below.
            FL_DonotSend_RPM2 = true;
            if (Rpm == 1)
            {
                checkBoxRPM2.CheckState = CheckState.Checked;
                FL_RPM2 = true;
            }
            else
            {
                checkBoxRPM2.CheckState = CheckState.Unchecked;
                FL_RPM2 = false;
            }
            FL_DonotSend_RPM2 = false;
            FL_DontSend_Cyl = true;
            comboBoxCyl.SelectedIndex = Cyl;
            FL_DontSend_Cyl = false;
            FL_DontSend_HP = true;
            comboBoxPower.SelectedIndex = Pow;
            FL_DontSend_HP = false;
            FL_DonotSend_Fuel = true;
            comboBoxFuelType.SelectedIndex = Fuel;
            FL_DonotSend_Fuel = false;
            FL_DontSend_LambdaType = true;
            comboBoxLambdaType.SelectedIndex = LType;
            FL_DontSend_LambdaType = false;
            FL_DontSend_Reducer = true;
            comboBoxReducer.SelectedIndex = RedT;
            FL_DontSend_Reducer = false;
            FL_DontSend_Rail = true;
            comboBoxRail.SelectedIndex = RailT;
            FL_DontSend_Rail = false;
            FL_DonotSend_TempS = true;
            comboBoxTempS.SelectedItem = TempSensorArr[TempS - 1];
            FL_DonotSend_TempS = false;
            // Con[0] is already 0-based, and at most 8 after the check. Con[1..4] go straight into
            // the track bars without a range check here.
            comboBoxSensorLevel.SelectedIndex = Con[0];
            trackBarReserve.Value = Con[1];
            trackBarOneFour.Value = Con[2];
            trackBarTwoFour.Value = Con[3];
            trackBarThreeFour.Value = Con[4];
            Timer_SensorLevel = 0;
            trackBarRPMGtoP.Value = RPMGtoP;
            Timer_RPMGtoP = 0;
            trackBarTempSwitch.Value = TempPr;
            Timer_TempPr = 0;
            trackBarPressSwitch.Value = PressPr;
            Timer_PressPr = 0;
            trackBarRPMPtoG.Value = RPMPtoG;
            Timer_RPMPtoG = 0;
            Dcold = tDcold;
            Dwarm = tDwarm;
            DispDcoldDwarm();
            Timer_DcoldDwarm = 0;
            DrivingMode = DrMode;
            // FL_MustSendKoef stays false while the 16 numeric boxes are written. It is set true,
            // along with FL_MustCalcKoef, only after the driving-mode boxes below are set.
            FL_MustCalcKoef = true;
            FL_MustSendKoef = false;
            for (int i = 0; i < 16; i++)
            {
                akoefWork[i] = KoefA[i];
                numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
            }
            FL_DontSend_MAP = true;
            // All three items are cleared in both lists, then the item at DrivingMode is checked.
            // DrMode was limited to 0–2, so the index always exists.
            checkedListBox3.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox3.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(0, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(1, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(2, CheckState.Unchecked);
            checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
            checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
            FL_DontSend_MAP = false;
            FL_MustCalcKoef = true;
            FL_MustSendKoef = true;
            // Copies the parsed table in only after the coefficients are applied, then FillMyGrid
            // redraws the grid from MAPTable.
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    MAPTable[i, j] = mapWork[i, j];
                }
            }
            FillMyGrid();
            FL_DonotSend_UseMAP = true;
            if (UseMAP == 1)
                checkBoxUseMAP.CheckState = CheckState.Checked;
            else checkBoxUseMAP.CheckState = CheckState.Unchecked;
            FL_DonotSend_UseMAP = false;
            FL_DonotSend_FG = true;
            if (UseFG == 1)
                checkBoxFG.CheckState = CheckState.Checked;
            else checkBoxFG.CheckState = CheckState.Unchecked;
            FL_DonotSend_FG = false;
            trackBarTimeCyl.Value = TimeCyl;
            Timer_TimeCyl = 0;
            trackBarStartPulse.Value = StartPulse;
            Timer_StartPulse = 0;
            trackBarSecPPH.Value = SecondsPPH;
            Timer_SecPPH = 0;
            trackBarMilSecPPH.Value = MilSecondsPPH;
            Timer_MilSecPPH = 0;
            FL_DonotSend_PressureSensor = true;
            comboBoxPressureSensor.SelectedIndex = PressSensor;
            FL_DonotSend_PressureSensor = false;
            FL_DonotSend_Together = true;
            if (Together == 1)
                checkBoxTogether.CheckState = CheckState.Checked;
            else checkBoxTogether.CheckState = CheckState.Unchecked;
            FL_DonotSend_Together = false;
            FL_DonotSend_NUDPPH = true;
            numericUpDownPPH.Value = TogPPH;
            FL_DonotSend_NUDPPH = false;
            trackBarOverlap.Value = Overlap;
            Timer_Overlap = 0;
            trackBarPWM.Value = PWM;
            Timer_PWM = 0;
            return true;
        }

        /// <summary>
        /// Opens the AutomobileData folder if it exists, otherwise the startup folder. On success,
        /// it loads the chosen file through Check_Error_File.
        /// </summary>
        void buttonLoadAD_Click(object sender, EventArgs e)
        {
            string DirPath = Path.Combine(Application.StartupPath, "AutomobileData");
            if (Directory.Exists(DirPath))
            {
                openFileDialogAD.InitialDirectory = DirPath;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Gas Files(*.lpg;*.cng)|*.lpg;*.cng";
            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Failures to open or read the file, and parse exceptions thrown out of
                    // Check_Error_File, all end in the same corrupted-file message.
                    using (new StreamReader(openFileDialogAD.FileName))
                    {
                        string[] StrArr = File.ReadAllLines(openFileDialogAD.FileName);
                        bool Ok = Check_Error_File(StrArr);
                        // Load ECU becomes visible only after a successful load. A failed load
                        // does not hide it again.
                        if (Ok) buttonLoadECU.Visible = true;
                    }
                }
                catch
                {
                    Show_Error_File();
                }
            }
        }

        /// <summary>
        /// Loads a client file. The first 69 lines go through the same vehicle parsing as a gas
        /// file.
        /// </summary>
        void buttonLoadCD_Click(object sender, EventArgs e)
        {
            string DirPath = Path.Combine(Application.StartupPath, "ClientData");
            if (Directory.Exists(DirPath))
            {
                openFileDialogAD.InitialDirectory = DirPath;
            }
            else
            {
                openFileDialogAD.InitialDirectory = Path.GetFullPath(Application.StartupPath);
            }
            openFileDialogAD.FileName = "";
            openFileDialogAD.Filter = "Client Files(*.cnt)|*.cnt";
            if (openFileDialogAD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (new StreamReader(openFileDialogAD.FileName))
                    {
                        string[] StrArr = File.ReadAllLines(openFileDialogAD.FileName);
                        bool Ok = Check_Error_File(StrArr);
                        if (Ok)
                        {
                            if (StrArr.Length >= 76)
                            {
                                textBoxCustomerName.Text = StrArr[70];
                                textBoxCarNumber.Text = StrArr[71];
                                textBoxEngineNumber.Text = StrArr[72];
                                textBoxKm.Text = StrArr[73];
                                dateTimePicker1.Text = StrArr[74];
                                textBoxAddInfoC.Text = StrArr[75];
                            }
                            buttonLoadECU.Visible = true;
                        }
                    }
                }
                catch
                {
                    Show_Error_File();
                }
            }
        }

        private void Show_Error_File()
        {
            MessageBox.Show("File is corrupted");
        }

        /// <summary>
        /// The coefficient block, also sent alone by the Save buttons.
        /// </summary>
        private void SendKoefBlock()
        {
            // Fills bytes 3–19 but leaves header bytes 1 and 2 as they are. SendSetup sets them
            // back to 18 and 31 after its own frame.
            Cmd09[3] = DrivingMode;
            for (int i = 0; i < 16; i++)
            {
                Cmd09[i + 4] = akoefWork[i];
            }
            TX_ISR(Cmd09);
        }

        /// <summary>
        /// The settings frame (RPM2, fuel, power, cylinders, lambda type, reducer, rail), also
        /// sent alone by the setup controls.
        /// </summary>
        private void SendSetup()
        {
            // Cmd09 is shared with SendKoefBlock. This frame temporarily uses header bytes 8 and
            // 7, and the method restores 18 and 31 after sending.
            Cmd09[1] = 8;
            Cmd09[2] = 7;
            if (checkBoxRPM2.CheckState == CheckState.Checked)
                Cmd09[3] = 1;
            else Cmd09[3] = 0;
            // SelectedIndex is cast to a byte, so an empty selection (-1) would be sent as 255.
            Cmd09[4] = (byte)comboBoxFuelType.SelectedIndex;
            Cmd09[5] = (byte)comboBoxPower.SelectedIndex;
            Cmd09[6] = (byte)comboBoxCyl.SelectedIndex;
            Cmd09[7] = (byte)comboBoxLambdaType.SelectedIndex;
            Cmd09[8] = (byte)comboBoxReducer.SelectedIndex;
            Cmd09[9] = (byte)comboBoxRail.SelectedIndex;
            TX_ISR(Cmd09);
            Cmd09[1] = 18;
            Cmd09[2] = 31;
        }

        /// <summary>
        /// Sends the loaded setup to the unit as a fixed sequence of frames through TX_ISR. The
        /// first column of the MAP table is sent last.
        /// </summary>
        void buttonLoadECU_Click(object sender, EventArgs e)
        {
            // This runs before SendSetup in this method, so it goes out with whatever Cmd09 header
            // bytes were left from before this click.
            SendKoefBlock();
            FL_Load = true;
            TimeOutLoad = 20;
            SendSetup();
            // Cmd10 carries Curr_Sensor in byte 2. The buffers after it are sent as they stand.
            Cmd10[2] = Curr_Sensor;
            TX_ISR(Cmd10);
            TX_ISR(Cmd22);
            TX_ISR(Cmd1D);
            SendTempPr();
            TX_ISR(Cmd15);
            TX_ISR(Cmd24);
            SendDcoldDwarm();
            TX_ISR(Cmd1B);
            TX_ISR(Cmd1C);
            TX_ISR(Cmd25);
            TX_ISR(Cmd26);
            TX_ISR(Cmd20);
            TX_ISR(Cmd21);
            TX_ISR(Cmd23);
            TX_ISR(Cmd1E);
            TX_ISR(Cmd17);
            TX_ISR(Cmd28);
            TX_ISR(Cmd29);            
            // Blocks the UI thread for 500 ms before the MAP frame is sent.
            Thread.Sleep(500);
            // Byte 2 is set to 0, and bytes 3–18 carry column 0 of each of the 16 MAP rows.
            // MakeMAPTable builds the same frame.
            Cmd1A[2] = 0;
            for (int i = 0; i < 16; i++)
            {
                Cmd1A[i + 3] = MAPTable[i, 0];
            }
            TX_ISR(Cmd1A);
        }

        /// <summary>
        /// Aborts auto-tuning: the unit goes back to petrol, the step counter and start flags are
        /// cleared, the button caption is restored, and the reason is shown in textBoxKoef.
        /// </summary>
        public void Fail(string Message)
        {
            SwitchtoPetrol();
            Alg_Step = 0;
            FL_StartAT = false;
            FL_StartAuto = false;
            buttonSAutoTuning.Text = Languages[SelLang, 30];
            textBoxKoef.Text = Message;
        }

        public void SwitchtoLPG()
        {
            // Byte 2 selects the fuel: 2 here and 0 in SwitchtoPetrol. FL_MustLPG records the
            // requested state.
            Cmd0B[2] = 2;
            TX_ISR(Cmd0B);
            FL_MustLPG = true;
        }

        public void SwitchtoPetrol()
        {
            Cmd0B[2] = 0;
            TX_ISR(Cmd0B);
            FL_MustLPG = false;
        }

        /// <summary>
        /// Fills the 16 coefficient boxes from one row of Table, scaled by CalcKoef. The row is
        /// chosen by which of six equal bands between LowRange and HighRange contains CalcKoef.
        /// </summary>
        public void GetLine(float[,] Table, float CalcKoef)
        {
            int i = 0;
            // Capping Benzin_CK at 14 keeps the loop below from starting past index 15, so at
            // least entry 15 is always written.
            if (Benzin_CK > 14)
            {
                Benzin_CK = 14;
            }
            // Counts whole steps until low passes CalcKoef, then steps back one. With LowRange 1,
            // HighRange 2.2 and CalcKoef 1.3, the step is 0.2: low goes 1→1.2 (i=1), then 1.2→1.4
            // (i=2), the loop stops, and i becomes 1.
            float low = LowRange;
            float step = (HighRange - LowRange) / 6;
            while (low <= CalcKoef)
            {
                low += step;
                i++;
            }
            i--;
            float buff;
            for (int j = Benzin_CK + 1; j < 16; j++)
            {
                // Each product is held within 1–2.5. For example, 1.3 × 1.5 = 1.95 is kept as is,
                // while 2 × 1.4 = 2.8 becomes 2.5.
                buff = CalcKoef * Table[i, j];
                if (buff > 2.5F)
                {
                    buff = 2.5F;
                }
                if (buff < 1)
                {
                    buff = 1;
                }
                numericUpDownArr[j].Value = (decimal)buff;
            }
            // Entries below Benzin_CK copy the value at Benzin_CK, which the loop above does not
            // write. With Benzin_CK of 0, nothing is copied.
            if (Benzin_CK > 0)
            {
                int j = Benzin_CK;
                do
                {
                    j--;
                    numericUpDownArr[j].Value = numericUpDownArr[Benzin_CK].Value;
                } while (j != 0);
            }
        }

        /// <summary>
        /// Rebuilds MAPTable from the 16 working coefficients. Each row scales its coefficient by a
        /// fixed 12-column factor profile, converts the result back with OnetoHex, and then the
        /// grid is refreshed.
        /// </summary>
        public void MakeMAPTable()
        {
            float CalcKoef;
            float[,] Table = new float[,]{{1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F},
            {1.02F,1.02F,1.01F,1.01F,1,1,1.01F,1.01F,1.02F,1.02F,1.03F,1.03F}};

            // Every row of Table has the same factors, from 1.00 to 1.03. For a coefficient of
            // 1.5, column 10 gives 1.5 × 1.03 = 1.545 before OnetoHex converts it.
            for (int i = 0; i < 16; i++)
            {
                CalcKoef = HextoOne(akoefWork[i]);
                for (int j = 0; j < 12; j++)
                {
                    MAPTable[i, j] = OnetoHex((decimal)(CalcKoef * Table[i, j]));
                }
            }
            FillMyGrid();
            // The MAP frame is sent only when SWVers is above 64. It uses the same Cmd1A layout as
            // buttonLoadECU_Click.
            if (SWVers > 64)
            {
                Cmd1A[2] = 0;
                for (int i = 0; i < 16; i++)
                {
                    Cmd1A[i + 3] = MAPTable[i, 0];
                }
                TX_ISR(Cmd1A);
            }
        }
    }
}
