/*
 * Event handlers and setup code for the main form's controls. Plus and minus buttons step their
 * track bars within fixed bounds. Each track bar's ValueChanged handler updates its label, writes
 * the value into byte 2 of a command buffer and sets a Timer_ field to 10 without sending
 * anything. Other handlers fill a command buffer and pass it straight to TX_ISR. Header labels and
 * shortcut buttons bring one of five tab controls to the front and highlight its label.
 * InitializeMyComponent creates the control arrays and wires the handlers below that index into
 * them, so it must run before any of those handlers can fire.
 */
namespace Quarazo
{
    using GaryPerkin.UserControls.Buttons;
    using Quarazo.Properties;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Steps down by 4 but never below 0: 6 becomes 2, 2 becomes 0, and 0 is left alone, so the
        /// track bar is never set to a negative value.
        /// </summary>
        private void buttonMilSecPPHM_Click(object sender, EventArgs e)
        {
            if (this.trackBarMilSecPPH.Value >= 4)
            {
                this.trackBarMilSecPPH.Value -= 4;
            }
            else if ((this.trackBarMilSecPPH.Value < 4) && (this.trackBarMilSecPPH.Value > 0))
            {
                this.trackBarMilSecPPH.Value = 0;
            }
        }

        /// <summary>
        /// Steps up by 4 with a ceiling of 250: 246 becomes 250, 248 is clamped to 250, and 250 is
        /// left alone.
        /// </summary>
        private void buttonMilSecPPHP_Click(object sender, EventArgs e)
        {
            if (this.trackBarMilSecPPH.Value <= 246)
            {
                this.trackBarMilSecPPH.Value += 4;
            }
            else if ((this.trackBarMilSecPPH.Value > 246) && (this.trackBarMilSecPPH.Value < 250))
            {
                this.trackBarMilSecPPH.Value = 250;
            }
        }

        /// <summary>
        /// Keeps the value at 1 or above; together with the plus button the buttons cover 1 to 21.
        /// </summary>
        private void buttonTimeCylM_Click(object sender, EventArgs e)
        {
            if (this.trackBarTimeCyl.Value > 1)
            {
                this.trackBarTimeCyl.Value -= 1;
            }
        }

        /// <summary>
        /// 21 is the top step, which trackBarTimeCyl_ValueChanged shows as language text and sends
        /// as 0xff rather than as seconds.
        /// </summary>
        private void buttonTimeCylP_Click(object sender, EventArgs e)
        {
            if (this.trackBarTimeCyl.Value < 21)
            {
                this.trackBarTimeCyl.Value += 1;
            }
        }

        /// <summary>
        /// Together with the plus button this keeps the start pulse between 39 and 88.
        /// </summary>
        private void buttonStartPulseM_Click(object sender, EventArgs e)
        {
            if (this.trackBarStartPulse.Value > 39)
            {
                this.trackBarStartPulse.Value -= 1;
            }
        }

        private void buttonStartPulseP_Click(object sender, EventArgs e)
        {
            if (this.trackBarStartPulse.Value < 88)
            {
                this.trackBarStartPulse.Value += 1;
            }
        }

        /// <summary>
        /// Worked example: MultiplierB = 210 gives (582540 - 562275) / 420 = 48.25, or 48 if the
        /// operands are integers; either way the byte sent is 48.
        /// </summary>
        private void buttonCalibrate_Click(object sender, EventArgs e)
        {
            float calib = ((2774 * this.MultiplierB) - 562275) / (this.MultiplierB * 2);
            // The 1 to 254 check keeps the byte cast from wrapping; out of range, nothing is sent
            // and Multiplier stays unchanged.
            if ((calib <= 254f) && (calib >= 1f))
            {
                this.Cmd27[2] = (byte) calib;
                // Uses the truncated byte, not calib, so Multiplier matches what is sent; for 48
                // it is 79 * 0.0000497977 + 0.0627451, about 0.0666791.
                this.Multiplier = (127 - this.Cmd27[2]) * 0.0000497976968565203859321506M + 0.0627450980392156862745098039M;
                this.TX_ISR(this.Cmd27);
            }
        }

        /// <summary>
        /// Sends 0 when FL_Fuel is set and 2 otherwise; FL_Fuel itself is not changed here.
        /// </summary>
        private void buttonSwitch_Click(object sender, EventArgs e)
        {
            if (this.FL_Fuel)
            {
                this.Cmd0B[2] = 0;
            }
            else
            {
                this.Cmd0B[2] = 2;
            }
            this.TX_ISR(this.Cmd0B);
        }

        private void trackBarOverlap_ValueChanged(object sender, EventArgs e)
        {
            // Shows hundredths of a second, so 25 displays as "0.25 Sec".
            this.labelOverlap.Text = Convert.ToString(Math.Round(this.trackBarOverlap.Value * 0.01M, 2)) + " Sec";
            this.Cmd28[2] = (byte) this.trackBarOverlap.Value;
            // The buffer is only filled here; no TX_ISR call is made in this handler.
            this.Timer_Overlap = 10;
        }

        /// <summary>
        /// With the plus button this keeps the overlap between 0 and 250.
        /// </summary>
        private void buttonOverlapM_Click(object sender, EventArgs e)
        {
            if (this.trackBarOverlap.Value > 0)
            {
                this.trackBarOverlap.Value -= 1;
            }
        }

        private void buttonOverlapP_Click(object sender, EventArgs e)
        {
            if (this.trackBarOverlap.Value < 250)
            {
                this.trackBarOverlap.Value += 1;
            }
        }

        private void trackBarPWM_ValueChanged(object sender, EventArgs e)
        {
            // Shows the value as a percentage of 62, rounded to a whole number with
            // decimal.Round's default round-half-to-even; 31 shows "50 %", 3 shows "5 %", 37 shows
            // "60 %".
            this.labelPWM.Text = Convert.ToString(decimal.Round(this.trackBarPWM.Value * 100M / 62M)) + " %";
            this.Cmd29[2] = (byte) this.trackBarPWM.Value;
            this.Timer_PWM = 10;
        }

        /// <summary>
        /// The two PWM buttons keep the value between 3 and 37.
        /// </summary>
        private void buttonPWMM_Click(object sender, EventArgs e)
        {
            if (this.trackBarPWM.Value > 3)
            {
                this.trackBarPWM.Value -= 1;
            }
        }

        private void buttonPWMP_Click(object sender, EventArgs e)
        {
            if (this.trackBarPWM.Value < 37)
            {
                this.trackBarPWM.Value += 1;
            }
        }

        /// <summary>
        /// Resets all five header labels to the inactive black-on-yellow scheme; every Set_ method
        /// calls it.
        /// </summary>
        public void Reset_Labels_Color()
        {
            this.labelConfig.BackColor = Color.Black;
            this.labelTuning.BackColor = Color.Black;
            this.labelDiag.BackColor = Color.Black;
            this.labelDB.BackColor = Color.Black;
            this.labelAdv.BackColor = Color.Black;
            this.labelConfig.ForeColor = Color.LightGoldenrodYellow;
            this.labelTuning.ForeColor = Color.LightGoldenrodYellow;
            this.labelDiag.ForeColor = Color.LightGoldenrodYellow;
            this.labelDB.ForeColor = Color.LightGoldenrodYellow;
            this.labelAdv.ForeColor = Color.LightGoldenrodYellow;
        }

        /// <summary>
        /// The reset must come before the highlight, otherwise it would overwrite the highlight
        /// just applied.
        /// </summary>
        public void Set_tabControlConfig()
        {
            this.tabControlConfig.BringToFront();
            this.Reset_Labels_Color();
            this.labelConfig.BackColor = Color.LightGoldenrodYellow;
            this.labelConfig.ForeColor = Color.Black;
        }

        public void Set_tabControlTuning()
        {
            this.tabControlTuning.BringToFront();
            this.Reset_Labels_Color();
            this.labelTuning.BackColor = Color.LightGoldenrodYellow;
            this.labelTuning.ForeColor = Color.Black;
        }

        public void Set_tabControlDiagnostics()
        {
            this.tabControlDiagnostics.BringToFront();
            this.Reset_Labels_Color();
            this.labelDiag.BackColor = Color.LightGoldenrodYellow;
            this.labelDiag.ForeColor = Color.Black;
        }

        public void Set_tabControlDB()
        {
            this.tabControlDB.BringToFront();
            this.Reset_Labels_Color();
            this.labelDB.BackColor = Color.LightGoldenrodYellow;
            this.labelDB.ForeColor = Color.Black;
        }

        public void Set_tabControlAdvance()
        {
            this.tabControlAdvance.BringToFront();
            this.Reset_Labels_Color();
            this.labelAdv.BackColor = Color.LightGoldenrodYellow;
            this.labelAdv.ForeColor = Color.Black;
        }

        private void labelConfig_Click(object sender, EventArgs e)
        {
            this.Set_tabControlConfig();
        }

        private void labelTuning_Click(object sender, EventArgs e)
        {
            this.Set_tabControlTuning();
        }

        private void labelDiag_Click(object sender, EventArgs e)
        {
            this.Set_tabControlDiagnostics();
        }

        private void labelDB_Click(object sender, EventArgs e)
        {
            this.Set_tabControlDB();
        }

        private void labelAdv_Click(object sender, EventArgs e)
        {
            this.Set_tabControlAdvance();
        }

        /// <summary>
        /// Brings the tab control forward and highlights its header first, then selects the page;
        /// the shortcut buttons below follow the same order.
        /// </summary>
        private void buttonSetup_Click(object sender, EventArgs e)
        {
            this.Set_tabControlConfig();
            this.tabControlConfig.SelectTab(this.tabPageSetup);
        }

        private void buttonSwitchover_Click(object sender, EventArgs e)
        {
            this.Set_tabControlConfig();
            this.tabControlConfig.SelectTab(this.tabPageSwitchover);
        }

        private void buttonAutotuning_Click(object sender, EventArgs e)
        {
            this.Set_tabControlTuning();
            this.tabControlTuning.SelectTab(this.tabPageAT);
        }

        private void buttonFinetuning_Click(object sender, EventArgs e)
        {
            this.Set_tabControlTuning();
            this.tabControlTuning.SelectTab(this.tabPageFT);
        }

        private void buttonMAP_Click(object sender, EventArgs e)
        {
            this.Set_tabControlTuning();
            this.tabControlTuning.SelectTab(this.tabPageMAP);
        }

        private void buttonAdd1_Click(object sender, EventArgs e)
        {
            this.Set_tabControlAdvance();
            this.tabControlAdvance.SelectTab(this.tabPageA1);
        }

        private void buttonAdd2_Click(object sender, EventArgs e)
        {
            this.Set_tabControlAdvance();
            this.tabControlAdvance.SelectTab(this.tabPageA2);
        }

        /// <summary>
        /// Example: ST1Cyl_Old = 5 and Tag 1 send 5 ^ 2 = 7, toggling cylinder 2 while cylinders 1
        /// and 3 stay on.
        /// </summary>
        public void buttonArrInj_Click(object sender, EventArgs e)
        {
            byte index = (byte)(int)((Button)sender).Tag;
            // Tag holds the button's index, 0..7, as a boxed int. XOR flips only that cylinder's
            // bit in the last known state byte. The second state byte is sent back unchanged.
            this.Cmd0F[2] = (byte)(this.ST1Cyl_Old ^ (1 << index));
            this.Cmd0F[3] = this.ST2Cyl_Old;
            this.TX_ISR(this.Cmd0F);
        }

        /// <summary>
        /// Same toggle as buttonArrInj_Click; wired to the eight round buttons, whose Tag is set to
        /// 0..7 in InitializeMyComponent.
        /// </summary>
        public void roundButtonArr_Click(object sender, EventArgs e)
        {
            byte index = (byte)(int)((Button)sender).Tag;
            this.Cmd0F[2] = (byte)(this.ST1Cyl_Old ^ (1 << index));
            this.Cmd0F[3] = this.ST2Cyl_Old;
            this.TX_ISR(this.Cmd0F);
        }

        /// <summary>
        /// The Tag is the boxed int index 0..15 set in InitializeMyComponent, so unboxing to int
        /// before the byte cast is required.
        /// </summary>
        private void numericUpDownArr_ValueChanged(object sender, EventArgs e)
        {
            byte index = (byte)(int)((NumericUpDown)sender).Tag;
            this.akoefWork[index] = this.OnetoHex(this.numericUpDownArr[index].Value);
            // The edited value is also stored in the akoefArr row of the current DrivingMode.
            this.akoefArr[this.DrivingMode, index] = this.akoefWork[index];
            // Fills the two other mode rows from ModeTable, using row 1 as the base: ModeTable[0]
            // converts from mode 1 to mode 0, ModeTable[1] from mode 1 to mode 2. Each result is
            // capped at 191, with no lower bound. A DrivingMode outside 0 to 2 fills nothing.
            if (this.FL_MustCalcKoef)
            {
                double koef;
                switch (this.DrivingMode)
                {
                    case 0:
                        // Mode 0 to mode 1 divides, and mode 2 is then built from the rounded mode
                        // 1 byte. Example: 100 with ModeTable 1.2 and 0.9 gives Math.Round(83.33)
                        // = 83, then 83 * 0.9 = 74.7, which rounds to 75.
                        koef = Math.Round(this.akoefWork[index] / this.ModeTable[0, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[1, index] = (byte) koef;
                        koef = Math.Round(this.akoefArr[1, index] * this.ModeTable[1, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[2, index] = (byte) koef;
                        break;

                    case 1:
                        koef = Math.Round(this.akoefWork[index] * this.ModeTable[0, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[0, index] = (byte) koef;
                        koef = Math.Round(this.akoefWork[index] * this.ModeTable[1, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[2, index] = (byte) koef;
                        break;

                    case 2:
                        // Mode 2 to mode 1 divides by ModeTable[1]; mode 0 is then built from that
                        // rounded mode 1 byte.
                        koef = Math.Round(this.akoefWork[index] / this.ModeTable[1, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[1, index] = (byte) koef;
                        koef = Math.Round(this.akoefArr[1, index] * this.ModeTable[0, index]);
                        if (koef > 191.0)
                        {
                            koef = 191.0;
                        }
                        this.akoefArr[0, index] = (byte) koef;
                        break;
                }
            }
            // Only the edited coefficient is sent, as index then value; the derived rows in
            // akoefArr are not sent here.
            if (this.FL_MustSendKoef)
            {
                this.Cmd14[2] = index;
                this.Cmd14[3] = this.akoefWork[index];
                this.TX_ISR(this.Cmd14);
            }
            // Rebuilds all 16 graph points from akoefWork, not just the edited one. X runs from 38
            // to 338 in steps of 20, and Y = 255 minus the value, so a larger coefficient plots
            // higher.
            for (int i = 0; i < 16; i++)
            {
                this.aptkoef[i].X = 38 + i * 20;
                this.aptkoef[i].Y = 255 - this.akoefWork[i];
            }
            // Disposes the previous image and draws on a fresh Graph1 background, so old lines do
            // not stay on the graph.
            this.pictureBoxGraph.Image.Dispose();
            this.pictureBoxGraph.Image = Resources.Graph1;
            Graphics graphics = Graphics.FromImage(this.pictureBoxGraph.Image);
            graphics.DrawLines(this.pen3, this.aptkoef);
            graphics.Dispose();
            this.pictureBoxGraph.Refresh();
        }

        /// <summary>
        /// Highlights the focused editor in black on yellow; LostFocus restores the yellow-on-black
        /// colors set in InitializeMyComponent.
        /// </summary>
        private void numericUpDownArr_GotFocus(object sender, EventArgs e)
        {
            byte index = (byte)(int)((NumericUpDown)sender).Tag;
            this.numericUpDownArr[index].BackColor = Color.Yellow;
            this.numericUpDownArr[index].ForeColor = Color.Black;
        }

        private void numericUpDownArr_LostFocus(object sender, EventArgs e)
        {
            byte index = (byte)(int)((NumericUpDown)sender).Tag;
            this.numericUpDownArr[index].BackColor = Color.Black;
            this.numericUpDownArr[index].ForeColor = Color.Yellow;
        }

        private void trackBarStartPulse_ValueChanged(object sender, EventArgs e)
        {
            // Takes the first four characters of value * 0.0512 and truncates rather than rounds:
            // 40 gives "2.048", shown as "2.04". A three-character result gets a trailing "0".
            string str = Convert.ToString(this.trackBarStartPulse.Value * 0.0512);
            this.len = str.Length;
            if (this.len > 4)
            {
                this.len = 4;
            }
            if (this.len == 3)
            {
                this.len = 4;
                str = str + "0";
            }
            this.labelStartPulse.Text = str.Substring(0, this.len) + " ms";
            // As with the other track bars, the buffer is only filled and Timer_StartPulse is set;
            // nothing is sent here.
            this.Cmd26[2] = (byte) this.trackBarStartPulse.Value;
            this.Timer_StartPulse = 10;
        }

        private void trackBarTimeCyl_ValueChanged(object sender, EventArgs e)
        {
            // The top step 21 stands apart: it shows text from the Languages table and puts 0xff
            // in the buffer instead of a seconds count.
            if (this.trackBarTimeCyl.Value == 21)
            {
                this.labelTimeCyl.Text = Languages[SelLang, 95];
                this.Cmd25[2] = 0xff;
            }
            else
            {
                this.labelTimeCyl.Text = this.trackBarTimeCyl.Value + " sec";
                this.Cmd25[2] = (byte) this.trackBarTimeCyl.Value;
            }
            this.Timer_TimeCyl = 10;
        }

        /// <summary>
        /// Builds the controls that the Tag-based handlers above index into: 8 round buttons, 16
        /// label and editor pairs, and a 5 by 8 grid of labels. Each control's Tag is its array
        /// index, and the handlers read it back as a boxed int.
        /// </summary>
        private void InitializeMyComponent()
        {
            this.roundButtonArr = new RoundButton[8];
            this.labelArr = new Label[16];
            this.numericUpDownArr = new NumericUpDown[16];
            this.labelArrD = new Label[5, 8];
            this.labelMAP = new Label[7, 17];
            for (int j = 0; j < this.roundButtonArr.Length; j++)
            {
                this.roundButtonArr[j] = new RoundButton();
                // Lays the buttons out 50 pixels apart in one row; the captions are 1-based while
                // Tag stays 0-based.
                this.roundButtonArr[j].Location = new Point(16 + j * 50, 50);
                this.roundButtonArr[j].Size = new Size(50, 50);
                this.roundButtonArr[j].TabStop = false;
                this.roundButtonArr[j].Text = Convert.ToString(j + 1);
                this.roundButtonArr[j].BackColor = Color.Red;
                this.roundButtonArr[j].BevelDepth = 2;
                this.roundButtonArr[j].BevelHeight = 4;
                this.roundButtonArr[j].Dome = true;
                this.roundButtonArr[j].ForeColor = Color.Black;
                this.roundButtonArr[j].RecessDepth = 4;
                this.roundButtonArr[j].UseVisualStyleBackColor = false;
                this.roundButtonArr[j].Click += new EventHandler(this.roundButtonArr_Click);
                this.roundButtonArr[j].Tag = j;
            }
            this.groupBox5.Controls.AddRange(this.roundButtonArr);
            for (int i = 0; i < this.labelArr.Length; i++)
            {
                this.labelArr[i] = new Label();
                this.labelArr[i].AutoSize = true;
                this.labelArr[i].Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
                // Places indexes 0 to 7 in a left column and 8 to 15 in a right column, 44 pixels
                // per row; the editors below follow the same layout.
                if (i < 8)
                {
                    this.labelArr[i].Location = new Point(1, 30 + i * 44);
                }
                else
                {
                    this.labelArr[i].Location = new Point(210, 30 + (i - 8) * 44);
                }
                this.labelArr[i].Size = new Size(85, 16);
                this.labelArr[i].BackColor = Color.White;
                this.numericUpDownArr[i] = new NumericUpDown();
                this.numericUpDownArr[i].BackColor = Color.Black;
                this.numericUpDownArr[i].ForeColor = Color.Yellow;
                this.numericUpDownArr[i].AutoSize = true;
                this.numericUpDownArr[i].DecimalPlaces = 2;
                this.numericUpDownArr[i].Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Bold, GraphicsUnit.Point, 204);
                // These decimal bit arrays encode scale in the fourth element: Increment is 0.02,
                // Maximum 2.5, Minimum 1 and Value 1.0.
                this.numericUpDownArr[i].Increment = new decimal(new int[] { 2, 0, 0, 0x20000 });
                if (i < 8)
                {
                    this.numericUpDownArr[i].Location = new Point(88, 16 + i * 44);
                }
                else
                {
                    this.numericUpDownArr[i].Location = new Point(315, 16 + (i - 8) * 44);
                }
                this.numericUpDownArr[i].Maximum = new decimal(new int[] { 25, 0, 0, 0x10000 });
                this.numericUpDownArr[i].Minimum = new decimal(new int[] { 1, 0, 0, 0 });
                this.numericUpDownArr[i].Size = new Size(82, 35);
                this.numericUpDownArr[i].TabIndex = i;
                this.numericUpDownArr[i].Value = new decimal(new int[] { 10, 0, 0, 0x10000 });
                // ValueChanged is attached only after Value is set, so setting up the editors does
                // not run the handler, which would send and redraw.
                this.numericUpDownArr[i].ValueChanged += new EventHandler(this.numericUpDownArr_ValueChanged);
                this.numericUpDownArr[i].Tag = i;
                this.numericUpDownArr[i].GotFocus += new EventHandler(this.numericUpDownArr_GotFocus);
                this.numericUpDownArr[i].LostFocus += new EventHandler(this.numericUpDownArr_LostFocus);
            }
            // Captions for the 16 editors, in the same index order as numericUpDownArr.
            this.labelArr[0].Text = "0.0 - 1.6 ms";
            this.labelArr[1].Text = "1.6 - 2.5 ms";
            this.labelArr[2].Text = "2.5 - 3.3 ms";
            this.labelArr[3].Text = "3.3 - 4.1 ms";
            this.labelArr[4].Text = "4.1 - 4.9 ms";
            this.labelArr[5].Text = "4.9 - 5.7 ms";
            this.labelArr[6].Text = "5.7 - 6.6 ms";
            this.labelArr[7].Text = "6.6 - 7.4 ms";
            this.labelArr[8].Text = "7.4 - 8.2 ms";
            this.labelArr[9].Text = "8.2 - 9.0 ms";
            this.labelArr[10].Text = "9.0 - 9.8 ms";
            this.labelArr[11].Text = "9.8 - 10.6 ms";
            this.labelArr[12].Text = "10.6 - 11.5 ms";
            this.labelArr[13].Text = "11.5 - 12.3 ms";
            this.labelArr[14].Text = "12.3 - 13.1 ms";
            this.labelArr[15].Text = "> 13.1 ms";
            this.tabPageFT.Controls.AddRange(this.labelArr);
            this.tabPageFT.Controls.AddRange(this.numericUpDownArr);
            for (int row = 0; row < 5; row++)
            {
                for (int column = 0; column < 8; column++)
                {
                    this.labelArrD[row, column] = new Label();
                    this.labelArrD[row, column].BorderStyle = BorderStyle.Fixed3D;
                    this.labelArrD[row, column].Location = new Point(30 + column * 50, 40 + row * 40);
                    this.labelArrD[row, column].Size = new Size(30, 30);
                    this.labelArrD[row, column].BackColor = Color.LightGoldenrodYellow;
                    this.groupBox14.Controls.Add(this.labelArrD[row, column]);
                }
            }
            // Only row 0 of the grid gets its own colors and the numbers 1 to 8; the other rows
            // keep the default color set in the loop.
            this.labelArrD[0, 0].BackColor = Color.Yellow;
            this.labelArrD[0, 1].BackColor = Color.LimeGreen;
            this.labelArrD[0, 2].BackColor = Color.Red;
            this.labelArrD[0, 3].BackColor = Color.Blue;
            this.labelArrD[0, 4].BackColor = Color.Pink;
            this.labelArrD[0, 5].BackColor = Color.White;
            this.labelArrD[0, 6].BackColor = Color.Orange;
            this.labelArrD[0, 7].BackColor = Color.DarkViolet;
            this.labelArrD[0, 0].Text = "1";
            this.labelArrD[0, 1].Text = "2";
            this.labelArrD[0, 2].Text = "3";
            this.labelArrD[0, 3].Text = "4";
            this.labelArrD[0, 4].Text = "5";
            this.labelArrD[0, 5].Text = "6";
            this.labelArrD[0, 6].Text = "7";
            this.labelArrD[0, 7].Text = "8";
        }
    }
}
