/*
 * Turns edits of the switchover, setup and advanced controls into staged command bytes. Sliders
 * work out their data bytes and label text, then reload a Timer_ counter. Step gives every
 * minus/plus button the same bounded one-step move, and the new Value then runs that slider's own
 * handler. Check boxes, the numeric box and most combo boxes write one byte and call TX_ISR. The
 * cylinder, power, fuel, lambda, reducer, rail and second-RPM controls call SendSetup instead.
 * FL_DontSend_HP and FL_DontSend_Cyl are cleared here after one use; the other flags are left as
 * found.
 */
using System;
using System.Windows.Forms;

namespace Quarazo
{
    public partial class Form1 : Form
    {
        // Switchover, setup and advanced settings. Like trackBarOverlap_ValueChanged, a slider
        // stages its bytes and reloads its Timer_ counter, and timer1_Tick sends them. The other
        // controls always stage their bytes (Load to ECU sends the staged arrays) and send at once
        // unless their FL_DonotSend_/FL_DontSend_ flag is set.

        private void trackBarRPMGtoP_ValueChanged(object sender, EventArgs e)
        {
            // 81 switches it off: period 0xFFFF. Otherwise the period of Value x 100 rpm, high
            // byte first.
            if (trackBarRPMGtoP.Value == 81)
            {
                labelRPMGtoP.Text = Languages[SelLang, 95];
                Cmd1D[2] = 0xFF;
                Cmd1D[3] = 0xFF;
            }
            else
            {
                // Integer division truncates before the ushort cast. Value 30 gives 2343750 / 3000
                // = 781 = 0x030D, so Cmd1D bytes 2 and 3 become 0x03 and 0x0D.
                ushort period = (ushort)(2343750 / (trackBarRPMGtoP.Value * 100));
                labelRPMGtoP.Text = Convert.ToString(trackBarRPMGtoP.Value * 100);
                Cmd1D[2] = (byte)(period >> 8);
                Cmd1D[3] = (byte)period;
            }
            // Both branches reload the same counter, so the off value is sent just like any other.
            Timer_RPMGtoP = 10;
        }

        private void trackBarRPMPtoG_ValueChanged(object sender, EventArgs e)
        {
            // This uses the same period rule as trackBarRPMGtoP, but with no off value. Value 12
            // gives 2343750 / 1200 = 1953 = 0x07A1.
            ushort period = (ushort)(2343750 / (trackBarRPMPtoG.Value * 100));
            labelRPMPtoG.Text = Convert.ToString(trackBarRPMPtoG.Value * 100);
            Cmd24[2] = (byte)(period >> 8);
            Cmd24[3] = (byte)period;
            Timer_RPMPtoG = 10;
        }

        private void trackBarTempSwitch_ValueChanged(object sender, EventArgs e)
        {
            labelTempPr.Text = Convert.ToString(trackBarTempSwitch.Value) + "°C";
            // Unlike the other sliders, this stages no command byte; only the label and the
            // counter change.
            Timer_TempPr = 10;
        }

        private void trackBarPressSwitch_ValueChanged(object sender, EventArgs e)
        {
            // The label maps the byte range 0–255 onto 0–3 bar: 60 shows 60 × 3 / 255 = 0.71 bar.
            // The raw step value is what gets staged.
            labelPressPr.Text = Math.Round(trackBarPressSwitch.Value * 3d / 255d, 2).ToString("0.00") + " bar";
            Cmd15[2] = (byte)trackBarPressSwitch.Value;
            Timer_PressPr = 10;
        }

        private void trackBarDcold_ValueChanged(object sender, EventArgs e)
        {
            Dcold = (byte)trackBarDcold.Value;
            labelDcold.Text = Convert.ToString(Dcold);
            // Dcold and Dwarm share Timer_DcoldDwarm, so moving either one restarts the same
            // countdown.
            Timer_DcoldDwarm = 10;
        }

        private void trackBarDwarm_ValueChanged(object sender, EventArgs e)
        {
            Dwarm = (byte)trackBarDwarm.Value;
            labelDwarm.Text = Convert.ToString(Dwarm);
            Timer_DcoldDwarm = 10;
        }

        private void trackBarSecPPH_ValueChanged(object sender, EventArgs e)
        {
            // Reply 0x95 divides the byte by 10.
            labelSecPPH.Text = Convert.ToString(trackBarSecPPH.Value) + " sec";
            // The byte holds tenths of a second: 5 seconds is staged as 50.
            Cmd20[2] = (byte)(trackBarSecPPH.Value * 10);
            Timer_SecPPH = 10;
        }

        private void trackBarMilSecPPH_ValueChanged(object sender, EventArgs e)
        {
            // Shown like the start pulse: 0.0512 ms a step, cut to four characters.
            string str = Convert.ToString(trackBarMilSecPPH.Value * 0.0512);
            // len is form state, not a local, so this handler overwrites whatever it held.
            len = Math.Min(str.Length, 4);
            // A three-character result such as 6.4 is padded to 6.40 to keep two decimals. Shorter
            // results such as 0 are shown as they are.
            if (len == 3)
            {
                len = 4;
                str = str + "0";
            }
            labelMilSecPPH.Text = str.Substring(0, len) + " ms";
            Cmd21[2] = (byte)trackBarMilSecPPH.Value;
            Timer_MilSecPPH = 10;
        }

        private void trackBarLevel_ValueChanged(object sender, EventArgs e)
        {
            // All four level sliders share this handler, and it restages all four thresholds each
            // time, so Cmd22 matches every slider, not just the one moved.
            Cmd22[3] = (byte)trackBarReserve.Value;
            Cmd22[4] = (byte)trackBarOneFour.Value;
            Cmd22[5] = (byte)trackBarTwoFour.Value;
            Cmd22[6] = (byte)trackBarThreeFour.Value;
            // Each step is 0.0196 V, so 200 shows 3.92V.
            labelReserveShow.Text = Math.Round(trackBarReserve.Value * 0.0196, 2) + "V";
            labelOneFourShow.Text = Math.Round(trackBarOneFour.Value * 0.0196, 2) + "V";
            labelTwoFourShow.Text = Math.Round(trackBarTwoFour.Value * 0.0196, 2) + "V";
            labelThreeFourShow.Text = Math.Round(trackBarThreeFour.Value * 0.0196, 2) + "V";
            Timer_SensorLevel = 10;
        }

        private void comboBoxSensorLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning before Cmd22 is touched keeps the mode already staged.
            if (comboBoxSensorLevel.SelectedIndex < 0) return;
            // The sixth entry is mode 4 with fixed thresholds, as reply 0x97 reads it.
            if (comboBoxSensorLevel.SelectedIndex == 5)
            {
                Cmd22[2] = 4;
                // Each changed slider runs trackBarLevel_ValueChanged, which restages Cmd22 bytes
                // 3–6 to these fixed values.
                trackBarReserve.Value = 181;
                trackBarOneFour.Value = 102;
                trackBarTwoFour.Value = 59;
                trackBarThreeFour.Value = 15;
            }
            else
            {
                // Other entries map index n to mode n + 1, so entry 2 stages mode 3.
                Cmd22[2] = (byte)(comboBoxSensorLevel.SelectedIndex + 1);
            }
            Timer_SensorLevel = 10;
        }

        private void buttonDcoldM_Click(object sender, EventArgs e) { Step(trackBarDcold, -1); }
        private void buttonDcoldP_Click(object sender, EventArgs e) { Step(trackBarDcold, 1); }
        private void buttonDwarmM_Click(object sender, EventArgs e) { Step(trackBarDwarm, -1); }
        private void buttonDwarmP_Click(object sender, EventArgs e) { Step(trackBarDwarm, 1); }
        private void buttonPressPrM_Click(object sender, EventArgs e) { Step(trackBarPressSwitch, -1); }
        private void buttonPressPrP_Click(object sender, EventArgs e) { Step(trackBarPressSwitch, 1); }
        private void buttonTempPrM_Click(object sender, EventArgs e) { Step(trackBarTempSwitch, -1); }
        private void buttonTempPrP_Click(object sender, EventArgs e) { Step(trackBarTempSwitch, 1); }
        private void buttonRPMGtoPM_Click(object sender, EventArgs e) { Step(trackBarRPMGtoP, -1); }
        private void buttonRPMGtoPP_Click(object sender, EventArgs e) { Step(trackBarRPMGtoP, 1); }
        private void buttonRPMPtoGM_Click(object sender, EventArgs e) { Step(trackBarRPMPtoG, -1); }
        private void buttonRPMPtoGP_Click(object sender, EventArgs e) { Step(trackBarRPMPtoG, 1); }
        private void buttonSecPPHM_Click(object sender, EventArgs e) { Step(trackBarSecPPH, -1); }
        private void buttonSecPPHP_Click(object sender, EventArgs e) { Step(trackBarSecPPH, 1); }

        private void Step(TrackBar bar, int step)
        {
            // A step past Minimum or Maximum is ignored, where setting Value out of range would
            // throw.
            if (bar.Value + step >= bar.Minimum && bar.Value + step <= bar.Maximum)
            {
                bar.Value += step;
            }
        }

        private void checkBoxUseMAP_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is staged as 2 and unchecked as 1, the same encoding used by checkBoxFG and
            // checkBoxTogether.
            Cmd1B[2] = (byte)(checkBoxUseMAP.Checked ? 2 : 1);
            if (!FL_DonotSend_UseMAP) TX_ISR(Cmd1B);
        }

        private void checkBoxFG_CheckedChanged(object sender, EventArgs e)
        {
            Cmd1C[2] = (byte)(checkBoxFG.Checked ? 2 : 1);
            if (!FL_DonotSend_FG) TX_ISR(Cmd1C);
        }

        private void checkBoxTogether_CheckedChanged(object sender, EventArgs e)
        {
            Cmd1E[2] = (byte)(checkBoxTogether.Checked ? 2 : 1);
            if (!FL_DonotSend_Together) TX_ISR(Cmd1E);
        }

        private void numericUpDownPPH_ValueChanged(object sender, EventArgs e)
        {
            Cmd17[2] = (byte)numericUpDownPPH.Value;
            if (!FL_DonotSend_NUDPPH) TX_ISR(Cmd17);
        }

        private void comboBoxPressureSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // List position n is staged as sensor n + 1, so with no selection (-1) this stages 0.
            Cmd23[2] = (byte)(comboBoxPressureSensor.SelectedIndex + 1);
            if (!FL_DonotSend_PressureSensor) TX_ISR(Cmd23);
        }

        private void comboBoxTempS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reply 0x86 lists only the available sensors, so the number is the item's place in
            // TempSensorArr, not its index in the list.
            if (comboBoxTempS.SelectedIndex < 0) return;
            // The lookup is by item in the full TempSensorArr. The table's third sensor is sent as
            // 3 even when it is first in the list.
            Curr_Sensor = (byte)(Array.IndexOf(TempSensorArr, comboBoxTempS.SelectedItem) + 1);
            Cmd10[2] = Curr_Sensor;
            if (!FL_DonotSend_TempS) TX_ISR(Cmd10);
        }

        private void checkBoxRPM2_CheckedChanged(object sender, EventArgs e)
        {
            // FL_RPM2 is stored before SendSetup runs, so SendSetup sees the new state.
            FL_RPM2 = checkBoxRPM2.Checked;
            if (!FL_DonotSend_RPM2) SendSetup();
        }

        private void comboBoxFuelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DonotSend_Fuel) SendSetup();
        }

        private void comboBoxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index n gives (n + 2) × 30 HP: index 0 is 60 and index 4 is 180. With no selection,
            // PowerHP becomes 30 but FL_PowerSelect is false.
            PowerHP = (byte)((comboBoxPower.SelectedIndex + 2) * 30);
            FL_PowerSelect = comboBoxPower.SelectedIndex >= 0;
            // Reply 0x85 sets this flag for its own change and leaves it to be cleared here.
            if (!FL_DontSend_HP) SendSetup();
            // The flag is cleared after every change, so it holds back exactly one SendSetup.
            FL_DontSend_HP = false;
        }

        private void comboBoxCyl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text is parsed as the count, so entry "6" gives BrCyl 6; no selection gives
            // 0.
            BrCyl = comboBoxCyl.SelectedIndex < 0 ? 0 : int.Parse((string)comboBoxCyl.SelectedItem);
            if (!FL_DontSend_Cyl) SendSetup();
            // As with FL_DontSend_HP, only the first change after the flag is set is held back.
            FL_DontSend_Cyl = false;
        }

        private void comboBoxLambdaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DontSend_LambdaType) SendSetup();
        }

        private void comboBoxReducer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DontSend_Reducer) SendSetup();
        }

        private void comboBoxRail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FL_DontSend_Rail) SendSetup();
        }
    }
}
