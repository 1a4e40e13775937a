/*
 * Drives Form1's tuning features against an Ecu that each test creates and disposes when its using
 * block ends. The features covered are the fuel and cylinder buttons, autotuning and its start
 * rules, driving modes, manual stepping, the map grid, column request chains and restoring
 * defaults. Most tests follow one path: start the form on Ecu.Port, call Ui.Connect, act on a
 * control, call Ui.Tick for some rounds, and then check values. The checks are often preceded by
 * Ui.Reread. Members are named as strings such as "FL_Fuel", "akoefWork" and "MBX", so renaming
 * them in Form1 breaks these tests without any compile error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GaryPerkin.UserControls.Buttons;
using Xunit;

namespace Quarazo.Tests
{
    public class TuningTests
    {
        /// <summary>
        /// Color.Green is 0,128,0, so the gas button is checked against this exact shade instead.
        /// </summary>
        static readonly Color GasGreen = Color.FromArgb(0, 192, 0);

        [Fact]
        public void FuelButtonsSwitchGasPetrolAndForcedGas()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Ui.Click(form, "roundButtonGAS");
                    // Gas doesn't engage at once: FL_Fuel is still false after 2 rounds and true
                    // only after 18 more, 20 in all. Petrol, forced gas and buttonSwitch each take
                    // effect within 3.
                    Ui.Tick(form, 2);
                    Assert.False(Ui.Get<bool>(form, "FL_Fuel"));
                    Ui.Tick(form, 18);
                    Assert.True(Ui.Get<bool>(form, "FL_Fuel"));
                    Assert.Equal(GasGreen, Ui.Get<RoundButton>(form, "roundButtonGAS").BackColor);
                    Ui.Click(form, "roundButtonPetrol");
                    Ui.Tick(form, 3);
                    Assert.False(Ui.Get<bool>(form, "FL_Fuel"));
                    Assert.Equal(Color.Red, Ui.Get<RoundButton>(form, "roundButtonPetrol").BackColor);
                    Ui.Click(form, "roundButtonFGAS");
                    Ui.Tick(form, 3);
                    Assert.True(Ui.Get<bool>(form, "FL_Fuel"));
                    // Pressing buttonSwitch while forced gas is on leaves FL_Fuel false.
                    Ui.Click(form, "buttonSwitch");
                    Ui.Tick(form, 3);
                    Assert.False(Ui.Get<bool>(form, "FL_Fuel"));
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void CylinderAndGasValveButtonsToggleTheirBit()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    RoundButton[] cylinders = Ui.Get<RoundButton[]>(form, "roundButtonArr");
                    // The sixth cylinder button is pressed through its OnClick; afterwards it and
                    // the first button both show Green.
                    Ui.Call(cylinders[5], "OnClick", EventArgs.Empty);
                    Ui.Tick(form, 3);
                    Assert.Equal(Color.Green, cylinders[5].BackColor);
                    Assert.Equal(Color.Green, cylinders[0].BackColor);
                    // The gas valve turns Red on the first press and Green on the second, and
                    // cylinder 5 keeps Green in between.
                    Ui.Click(form, "roundButtonGASValve");
                    Ui.Tick(form, 3);
                    Assert.Equal(Color.Red, Ui.Get<RoundButton>(form, "roundButtonGASValve").BackColor);
                    Assert.Equal(Color.Green, cylinders[5].BackColor);
                    Ui.Click(form, "roundButtonGASValve");
                    Ui.Tick(form, 3);
                    Assert.Equal(Color.Green, Ui.Get<RoundButton>(form, "roundButtonGASValve").BackColor);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void AutotuningFindsTheCoefficientThenCurveAndMap()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Ui.Click(form, "buttonSAutoTuning");
                    // The caption changes as soon as the button is clicked, before any Ui.Tick.
                    Assert.Equal("Stop AutoTuning", Ui.Get<Button>(form, "buttonSAutoTuning").Text);
                    TextBox result = Ui.Get<TextBox>(form, "textBoxKoef");
                    // Polls in blocks of 10 rounds, at most 60 blocks, so a run that never reports
                    // OK fails the next assert instead of hanging.
                    for (int i = 0; i < 60 && result.Text != "OK"; i++) Ui.Tick(form, 10);
                    Assert.Equal("OK", result.Text);
                    Assert.Equal("Start AutoTuning", Ui.Get<Button>(form, "buttonSAutoTuning").Text);
                    NumericUpDown[] koef = Ui.Get<NumericUpDown[]>(form, "numericUpDownArr");
                    // The found coefficient sits in slot 5 as 1.60, and slot 15 ends below it.
                    Assert.Equal(1.60m, koef[5].Value);
                    Assert.True(koef[15].Value < koef[5].Value);
                    // After 15 more rounds and a reread, row 5 of dataGridView1 holds 1.60 in
                    // column 4 and 1.65 in column 11.
                    Ui.Tick(form, 15);
                    Ui.Reread(form);
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                    Assert.Equal("1.60", grid.Rows[5].Cells[4].Value);
                    Assert.Equal("1.65", grid.Rows[5].Cells[11].Value);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void Rules_AutotuningStartConditionsStopAndCurveBand()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    TextBox result = Ui.Get<TextBox>(form, "textBoxKoef");
                    // The start checks run in order. With no cylinder count the text asks for
                    // cylinders and FL_StartAT stays false. With no engine power it asks for
                    // power, and with both set it shows Please wait.
                    Ui.Get<ComboBox>(form, "comboBoxCyl").SelectedIndex = -1;
                    Ui.Click(form, "buttonSAutoTuning");
                    Ui.Tick(form, 3);
                    Assert.Equal("Select cylinders", result.Text);
                    Assert.False(Ui.Get<bool>(form, "FL_StartAT"));
                    Ui.Get<ComboBox>(form, "comboBoxCyl").SelectedIndex = 1;
                    Ui.Get<ComboBox>(form, "comboBoxPower").SelectedIndex = -1;
                    Ui.Click(form, "buttonSAutoTuning");
                    Ui.Tick(form, 3);
                    Assert.Equal("Select Engine power", result.Text);
                    Ui.Get<ComboBox>(form, "comboBoxPower").SelectedIndex = 0;
                    Ui.Click(form, "buttonSAutoTuning");
                    Ui.Tick(form, 3);
                    Assert.Equal("Please wait", result.Text);
                    // A second click during a run cancels at once, and after 3 rounds FL_Fuel is
                    // false.
                    Ui.Click(form, "buttonSAutoTuning");
                    Assert.Equal("Auto tuning canceled", result.Text);
                    Ui.Tick(form, 3);
                    Assert.False(Ui.Get<bool>(form, "FL_Fuel"));

                    // 60 HP over 4 cylinders: the band 1.2..1.8. Outside it every slot takes the value.
                    NumericUpDown[] koef = Ui.Get<NumericUpDown[]>(form, "numericUpDownArr");
                    byte[] work = Ui.Get<byte[]>(form, "akoefWork");
                    // Benzin_CK points at slot 5, the same index whose akoefWork byte is varied
                    // below. MakeCurve is called directly, with no Ui.Tick.
                    Ui.Set(form, "Benzin_CK", (byte)5);
                    // The value 20 gives the too-big message and sets every slot to 1.16, and 160
                    // gives the too-small message. The value 77 gives OK, makes slot 0 equal slot
                    // 5 and keeps slot 15 below slot 6.
                    work[5] = 20;
                    form.MakeCurve();
                    Assert.Equal("Nozzles are too big", result.Text);
                    Assert.All(koef, n => Assert.Equal(1.16m, n.Value));
                    work[5] = 160;
                    form.MakeCurve();
                    Assert.Equal("Nozzles are too small", result.Text);
                    work[5] = 77;
                    form.MakeCurve();
                    Assert.Equal("OK", result.Text);
                    Assert.Equal(koef[5].Value, koef[0].Value);
                    Assert.True(koef[15].Value < koef[6].Value);

                    // A petrol time under 32 counts (1.6 ms) falls in the first slot.
                    Ui.Set(form, "InjBenzin", (short)10);
                    form.Auto_Alg();
                    // Auto_Alg is called directly, so the slot is set without any Ui.Tick.
                    Assert.Equal(0, Ui.Get<byte>(form, "Benzin_CK"));
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void DrivingModePickLoadsItsRowAndSaveWritesTheBlock()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    CheckedListBox fine = Ui.Get<CheckedListBox>(form, "checkedListBox4");
                    CheckedListBox auto = Ui.Get<CheckedListBox>(form, "checkedListBox3");
                    // Selecting item 2 in checkedListBox4 sets DrivingMode to 2 and leaves only
                    // item 2 checked in both lists. It also loads that mode's values: 1.44 in slot
                    // 15 and 1.40 in slot 0.
                    fine.SelectedIndex = 2;
                    Assert.Equal(2, Ui.Get<byte>(form, "DrivingMode"));
                    Assert.Equal(new[] { 2 }, fine.CheckedIndices.Cast<int>());
                    Assert.Equal(new[] { 2 }, auto.CheckedIndices.Cast<int>());
                    NumericUpDown[] koef = Ui.Get<NumericUpDown[]>(form, "numericUpDownArr");
                    Assert.Equal(1.44m, koef[15].Value);
                    Assert.Equal(1.40m, koef[0].Value);
                    // After buttonSave and a reread, item 2 is still checked and slot 15 still
                    // reads 1.44.
                    Ui.Click(form, "buttonSave");
                    Ui.Reread(form);
                    Assert.True(auto.GetItemChecked(2));
                    Assert.Equal(1.44m, koef[15].Value);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void ManualTuningStepsTheCurrentSlot()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    TrackBar bar = Ui.Get<TrackBar>(form, "trackBarKoef");
                    // The track bar is enabled only while checkBoxHandTune is checked, and it
                    // starts at 0x33.
                    Assert.False(bar.Enabled);
                    Ui.Get<CheckBox>(form, "checkBoxHandTune").Checked = true;
                    Assert.True(bar.Enabled);
                    Assert.Equal(0x33, bar.Value);
                    // Three presses of buttonKoefP bring labelKoef to 1.42.
                    for (int i = 0; i < 3; i++) Ui.Click(form, "buttonKoefP");
                    Assert.Equal("1.42", Ui.Get<Label>(form, "labelKoef").Text);
                    Ui.Tick(form, 12);
                    NumericUpDown[] koef = Ui.Get<NumericUpDown[]>(form, "numericUpDownArr");
                    // Skip(3).Take(5) covers slots 3 to 7. Slots 4, 5 and 6 take 1.42 while 3 and
                    // 7 keep 1.40, so a step changes slot 5 and its two neighbours.
                    Assert.Equal(new[] { 1.40m, 1.42m, 1.42m, 1.42m, 1.40m }, koef.Skip(3).Take(5).Select(n => n.Value));
                    Ui.Reread(form);
                    // Slot 5 still reads 1.42 after a reread.
                    Assert.Equal(1.42m, koef[5].Value);
                    Ui.Get<CheckBox>(form, "checkBoxHandTune").Checked = false;
                    // Unchecking hand tuning disables buttonKoefP again.
                    Assert.False(Ui.Get<Button>(form, "buttonKoefP").Enabled);
                    Ui.Stop(form);
                });
            }
        }

        /// <summary>
        /// Setting Value in code raises no end-edit, so the helper calls OnCellEndEdit itself.
        /// DataGridViewCellEventArgs takes the column first, then the row.
        /// </summary>
        static void Edit(DataGridView grid, int row, int column, string text)
        {
            grid.Rows[row].Cells[column].Value = text;
            Ui.Call(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void MapEditRecordCalculateAndMarker()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                    // Entered text is written back as two-decimal text: 2.00 stays, 3.7 is shown
                    // as 2.50 and 0.5 as 1.00.
                    Edit(grid, 2, 3, "2.00");
                    Edit(grid, 2, 4, "3.7");
                    Edit(grid, 2, 5, "0.5");
                    Assert.Equal(new object[] { "2.00", "2.50", "1.00" }, new[] { grid.Rows[2].Cells[3].Value, grid.Rows[2].Cells[4].Value, grid.Rows[2].Cells[5].Value });
                    // Only cells 3 and 5 of row 2 are selected before buttonRecordMAP. After a
                    // reread, columns 2 to 6 read 1.41, 2.00, 2.50, 1.00 and 1.44, so column 4
                    // between the selected cells also keeps its edit.
                    grid.ClearSelection();
                    grid.Rows[2].Cells[3].Selected = true;
                    grid.Rows[2].Cells[5].Selected = true;
                    Ui.Click(form, "buttonRecordMAP");
                    Ui.Tick(form, 5);
                    Ui.Reread(form);
                    Assert.Equal(new object[] { "1.41", "2.00", "2.50", "1.00", "1.44" },
                        Enumerable.Range(2, 5).Select(c => grid.Rows[2].Cells[c].Value));

                    // After buttonCalculateMAP, 15 rounds and a reread, column 4 of row 2 reads
                    // 1.40 and column 11 reads 1.44, replacing the edited 2.50.
                    Ui.Click(form, "buttonCalculateMAP");
                    Ui.Tick(form, 15);
                    Ui.Reread(form);
                    Assert.Equal("1.40", grid.Rows[2].Cells[4].Value);
                    Assert.Equal("1.44", grid.Rows[2].Cells[11].Value);

                    Ui.Click(form, "buttonMAP");
                    Ui.Tick(form, 3);
                    // The grid is painted into a bitmap, and the pixel 8 right of and below MBX,
                    // MBY must be red. The colours are compared by ARGB because Color equality
                    // also compares whether a colour is named.
                    using (Bitmap shot = new Bitmap(grid.Width, grid.Height))
                    using (Graphics g = Graphics.FromImage(shot))
                    {
                        Ui.Call(grid, "OnPaint", new PaintEventArgs(g, grid.ClientRectangle));
                        Color centre = shot.GetPixel(Ui.Get<int>(form, "MBX") + 8, Ui.Get<int>(form, "MBY") + 8);
                        Assert.Equal(Color.Red.ToArgb(), centre.ToArgb());
                    }
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void Rules_MapColumnChainsStopAtTheLastColumn()
        {
            using (Ecu wire = Ecu.Wire())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    // The result of this first Take is discarded before any frame is sent, and
                    // RX_ISR is then called directly after each Send.
                    wire.Take();
                    // A 17-byte column whose first byte is 10 draws the five-byte reply checked
                    // below. The same frame with 11 draws none, and row 0 column 11 then reads
                    // 1.00.
                    byte[] column = new byte[17];
                    column[0] = 10;
                    wire.Send(Ecu.Frame(new byte[] { 0x8D, 17 }.Concat(column).ToArray()));
                    form.RX_ISR();
                    Assert.Equal(new byte[] { 0x55, 0x18, 0x01, 0x0B, 0xDC }, wire.Take());
                    column[0] = 11;
                    wire.Send(Ecu.Frame(new byte[] { 0x8D, 17 }.Concat(column).ToArray()));
                    form.RX_ISR();
                    Assert.Empty(wire.Take());
                    Assert.Equal("1.00", Ui.Get<DataGridView>(form, "dataGridView1").Rows[0].Cells[11].Value);

                    // With MaxSelColumn at 5, a frame ending in 4 draws a reply whose first four
                    // bytes are checked, and a frame ending in 5 draws nothing.
                    Ui.Set(form, "MaxSelColumn", (byte)5);
                    wire.Send(Ecu.Frame(0x8E, 0x01, 0x04));
                    form.RX_ISR();
                    Assert.Equal(new byte[] { 0x55, 0x19, 0x11, 0x05 }, wire.Take().Take(4));
                    wire.Send(Ecu.Frame(0x8E, 0x01, 0x05));
                    form.RX_ISR();
                    Assert.Empty(wire.Take());
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void DefaultsAskThenRestoreMapAndSettings()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                    // Answering No to the confirmation leaves FL_Set_Def false, and only the Yes
                    // answer goes on to restore anything.
                    Assert.Equal(new[] { "Do you want to restore Default settings" },
                        Ui.Dialogs(() => Ui.Click(form, "roundButtonDefault"), DialogResult.No));
                    Assert.False(Ui.Get<bool>(form, "FL_Set_Def"));
                    Ui.Dialogs(() => Ui.Click(form, "roundButtonDefault"), DialogResult.Yes);
                    // After 20 rounds and a reconnect, FL_Connected is true, the four track bars
                    // sit at their default positions, and every map cell reads 1.40.
                    Ui.Tick(form, 20);
                    Ui.Connect(form);
                    Assert.True(Ui.Get<bool>(form, "FL_Connected"));
                    Assert.Equal(0, Ui.Get<TrackBar>(form, "trackBarOverlap").Value);
                    Assert.Equal(25, Ui.Get<TrackBar>(form, "trackBarPWM").Value);
                    Assert.Equal(19, Ui.Get<TrackBar>(form, "trackBarReserve").Value);
                    Assert.Equal(81, Ui.Get<TrackBar>(form, "trackBarRPMGtoP").Value);
                    Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => Assert.Equal("1.40", c.Value));
                    Ui.Stop(form);
                });
            }
        }
    }
}
