/*
 * Turns the fuel-switch buttons, the auto-tuning start, the driving-mode lists, hand tuning and
 * the MAP grid into ECU commands. Most handlers fill the data bytes of a preset command array
 * (byte 0 command, byte 1 length, data from byte 2) and pass it to TX_ISR, which frames and sends
 * it at once. The hand-tuning slider is the exception: it only reloads Timer_Koef and leaves the
 * send to the timer. MAPTable is the shared 16-row by 12-column table. Grid edits and the default
 * reset write it, and the record and reset buttons send one column of it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quarazo
{
    public partial class Form1 : Form
    {
        private void roundButtonGAS_Click(object sender, EventArgs e)
        {
            SwitchtoLPG();
        }

        private void roundButtonPetrol_Click(object sender, EventArgs e)
        {
            SwitchtoPetrol();
        }

        private void roundButtonFGAS_Click(object sender, EventArgs e)
        {
            // 3 forces gas at once, without the ECU's own switchover conditions.
            Cmd0B[2] = 3;
            TX_ISR(Cmd0B);
        }

        private void roundButtonGASValve_Click(object sender, EventArgs e)
        {
            // As roundButtonArr_Click, but the valve byte is flipped and the cylinder byte kept.
            Cmd0F[2] = ST1Cyl_Old;
            // Any nonzero ST2Cyl_Old becomes 0 and only 0 becomes 1, so the valve byte is always 0
            // or 1.
            Cmd0F[3] = (byte)(ST2Cyl_Old == 0 ? 1 : 0);
            TX_ISR(Cmd0F);
        }

        private void buttonSAutoTuning_Click(object sender, EventArgs e)
        {
            // Auto_Alg, called with each live frame, does the rest.
            if (FL_StartAT)
            {
                Fail(Languages[SelLang, 56]);
            }
            else
            {
                FL_StartAuto = true;
                FL_StartAT = true;
                buttonSAutoTuning.Text = Languages[SelLang, 31];
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SendKoefBlock();
        }

        private void checkedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckedListBox list = (CheckedListBox)sender;
            // A cleared selection (-1) is ignored as well; otherwise the byte cast would turn it
            // into DrivingMode 255.
            if (FL_DontSend_MAP || list.SelectedIndex < 0) return;
            DrivingMode = (byte)list.SelectedIndex;
            // Both lists hold the same three modes, so whichever list was clicked, both end with
            // only the chosen item checked.
            for (int i = 0; i < 3; i++)
            {
                CheckState state = i == DrivingMode ? CheckState.Checked : CheckState.Unchecked;
                checkedListBox3.SetItemCheckState(i, state);
                checkedListBox4.SetItemCheckState(i, state);
            }
            // Each changed value sends its coefficient through numericUpDownArr_ValueChanged.
            for (int i = 0; i < 16; i++)
            {
                // Row DrivingMode of akoefArr holds that mode's 16 coefficients: picking item 1
                // loads akoefArr[1, 0..15].
                numericUpDownArr[i].Value = (decimal)HextoOne(akoefArr[DrivingMode, i]);
            }
        }

        private void checkBoxHandTune_CheckedChanged(object sender, EventArgs e)
        {
            trackBarKoef.Enabled = checkBoxHandTune.Checked;
            buttonKoefM.Enabled = checkBoxHandTune.Checked;
            buttonKoefP.Enabled = checkBoxHandTune.Checked;
            if (checkBoxHandTune.Checked)
            {
                // If this differs from the slider's current value, it fires
                // trackBarKoef_ValueChanged and so schedules a send.
                trackBarKoef.Value = akoefWork[Benzin_CK];
            }
        }

        private void trackBarKoef_ValueChanged(object sender, EventArgs e)
        {
            labelKoef.Text = Convert.ToString(HextoOne((byte)trackBarKoef.Value));
            // Each move reloads the counter instead of sending, so a drag sends only the value
            // still set when timer1_Tick runs the counter out.
            Timer_Koef = 10;
        }

        private void buttonKoefM_Click(object sender, EventArgs e) { Step(trackBarKoef, -1); }
        private void buttonKoefP_Click(object sender, EventArgs e) { Step(trackBarKoef, 1); }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal factor;
            // decimal.TryParse follows the current culture. Text that does not parse leaves
            // MAPTable untouched, and the last line then rewrites the cell, undoing the edit.
            if (decimal.TryParse(Convert.ToString(cell.Value), out factor))
            {
                // Values are clamped to 1.00–2.50 before conversion, so typing 3 stores
                // OnetoHex(2.5) and typing 0.4 stores OnetoHex(1.0).
                factor = Math.Max(1.0m, Math.Min(2.5m, factor));
                MAPTable[e.RowIndex, e.ColumnIndex] = OnetoHex(factor);
            }
            // This runs in both cases, so the cell always shows the stored byte converted back
            // with two decimals, never the raw typed text.
            cell.Value = HextoOne(MAPTable[e.RowIndex, e.ColumnIndex]).ToString("0.00");
        }

        private void buttonRecordMAP_Click(object sender, EventArgs e)
        {
            // The selected columns are written one by one: reply 0x8E asks for the next one up
            // to MaxSelColumn. With nothing selected, all twelve.
            MinSelColumn = 0;
            MaxSelColumn = 11;
            if (dataGridView1.SelectedCells.Count > 0)
            {
                // The bounds start swapped so the first cell sets both. Cells in columns 3 and 7
                // give MinSelColumn 3 and MaxSelColumn 7.
                MinSelColumn = 11;
                MaxSelColumn = 0;
                foreach (DataGridViewCell cell in dataGridView1.SelectedCells)
                {
                    MinSelColumn = (byte)Math.Min(MinSelColumn, cell.ColumnIndex);
                    MaxSelColumn = (byte)Math.Max(MaxSelColumn, cell.ColumnIndex);
                }
            }
            // Only the first selected column goes now: byte 2 is its number and its 16 rows fill
            // Cmd19[3..18].
            Cmd19[2] = MinSelColumn;
            for (int i = 0; i < 16; i++)
            {
                Cmd19[i + 3] = MAPTable[i, MinSelColumn];
            }
            TX_ISR(Cmd19);
        }

        private void buttonCalculateMAP_Click(object sender, EventArgs e)
        {
            MakeMAPTable();
        }

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // The dot is drawn on every grid paint, so it stays on top after the grid redraws its
            // cells.
            e.Graphics.FillEllipse(myBrush, new Rectangle(new Point(MBX, MBY), MBsz));
        }

        private void roundButtonDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Languages[SelLang, 41], "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Reply 0x8F writes the other columns and then the default settings.
            FL_Set_Def = true;
            // The reset starts with column 0, and its 16 rows go in Cmd1A[3..18].
            Cmd1A[2] = 0;
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < 12; j++)
                {
                    // All 192 cells are set locally before anything is sent, and FillMyGrid then
                    // shows them.
                    MAPTable[i, j] = 0x33;
                }
                Cmd1A[i + 3] = 0x33;
            }
            FillMyGrid();
            TX_ISR(Cmd1A);
        }
    }
}
