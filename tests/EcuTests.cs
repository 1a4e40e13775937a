/*
 * Runs Form1 end to end against an Ecu on a serial port: connecting and reading everything back,
 * live data, loading a file into the ECU, and byte-level framing. Each test keeps an Ecu open for
 * its using block and runs its body through Ui.Run. Ui.Start opens the form on Ecu.Port and
 * Ui.Connect connects it. Ui.Tick(form, n) stands for n timer ticks, so delayed sends and timeouts
 * happen in a fixed order. Ecu.Wire gives the raw bytes instead: Take returns what the form sent
 * since the last call, and Send feeds bytes to the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GaryPerkin.UserControls.Buttons;
using Xunit;

namespace Quarazo.Tests
{
    public class EcuTests
    {
        [Fact]
        public void ConnectReadsVersionsCoefficientsSettingsAndMap()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    List<string> messages = new List<string>();
                    Form1 form = Ui.Start(Ecu.Port, messages);
                    // No dialog may appear while the form starts and opens the port.
                    Assert.Empty(messages);
                    Assert.True(form.sp.IsOpen);
                    Ui.Connect(form);
                    Assert.Equal(Color.Green, Ui.Get<TextBox>(form, "textBoxComm").ForeColor);
                    Assert.Equal("4.2", Ui.Get<TextBox>(form, "textBoxSV").Text);
                    Assert.Equal("5.1", Ui.Get<TextBox>(form, "textBoxHV").Text);
                    // All sixteen coefficients of the selected mode come back equal, and item 1 of
                    // the mode list is checked.
                    Assert.All(Ui.Get<NumericUpDown[]>(form, "numericUpDownArr"), n => Assert.Equal(1.40m, n.Value));
                    Assert.True(Ui.Get<CheckedListBox>(form, "checkedListBox3").GetItemChecked(1));
                    Assert.Equal("4", Ui.Get<ComboBox>(form, "comboBoxCyl").Text);
                    Assert.Equal("60 HP", Ui.Get<ComboBox>(form, "comboBoxPower").Text);
                    Assert.Equal("4.7 Kohm", Ui.Get<ComboBox>(form, "comboBoxTempS").Text);
                    Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBoxTempS").Items.Count);
                    Assert.Equal(10, Ui.Get<TrackBar>(form, "trackBarDcold").Value);
                    Assert.Equal(40, Ui.Get<TrackBar>(form, "trackBarPressSwitch").Value);
                    // 81 is the slider's switch-off position in trackBarRPMGtoP_ValueChanged.
                    Assert.Equal(81, Ui.Get<TrackBar>(form, "trackBarRPMGtoP").Value);
                    Assert.Equal(15, Ui.Get<TrackBar>(form, "trackBarRPMPtoG").Value);
                    Assert.Equal(3, Ui.Get<TrackBar>(form, "trackBarSecPPH").Value);
                    Assert.Equal(74, Ui.Get<TrackBar>(form, "trackBarStartPulse").Value);
                    Assert.Equal(25, Ui.Get<TrackBar>(form, "trackBarPWM").Value);
                    Assert.Equal(2m, Ui.Get<NumericUpDown>(form, "numericUpDownPPH").Value);
                    // Every advanced-settings group must be visible after connecting; the group
                    // name becomes the failure message.
                    foreach (string group in new[] { "groupBoxRPMGtoP", "groupBoxRPMPtoG", "groupBoxTogether", "groupBoxSecPPH",
                        "groupBoxMilSecPPH", "groupBoxPressureSensor", "groupBoxTimeCyl", "groupBoxStartPulse", "groupBoxOverlap", "groupBoxPWM" })
                        Assert.True(Ui.Shown(form, group), group);
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                    // The grid holds two-decimal text made from MAPTable, so the corners are
                    // compared as strings.
                    Assert.Equal("1.38", grid.Rows[0].Cells[0].Value);
                    Assert.Equal("1.58", grid.Rows[15].Cells[11].Value);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void LiveDataValuesLampsCylindersSequenceAndMarker()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Ui.Click(form, "buttonMAP");
                    Ui.Tick(form, 10);
                    Assert.InRange(int.Parse(Ui.Get<Label>(form, "labelRPM").Text), 2900, 3100);
                    Assert.Equal("5.32", Ui.Get<Label>(form, "labelBenzinInjTime").Text);
                    Assert.EndsWith("°C", Ui.Get<Label>(form, "labelTempIzp").Text);
                    Assert.EndsWith("V", Ui.Get<Label>(form, "labelBatteryVoltage").Text);
                    Assert.Equal(Color.Red, Ui.Get<RoundButton>(form, "roundButtonPetrol").BackColor);
                    RoundButton[] cylinders = Ui.Get<RoundButton[]>(form, "roundButtonArr");
                    // Only the first four cylinder buttons are green, matching the four cylinders
                    // read on connect.
                    Assert.Equal(new[] { true, true, true, true, false, false, false, false }, cylinders.Select(b => b.BackColor == Color.Green));
                    Assert.Equal("1 ,2 ,3 ,4 ,", Ui.Get<Label>(form, "labelSequence").Text);
                    Assert.Equal(Color.DodgerBlue, Ui.Get<Label[]>(form, "labelArr")[5].BackColor);
                    Bitmap lambda = (Bitmap)Ui.Get<PictureBox>(form, "pictureBoxLambda").Image;
                    // Some pixel in column 5 of the lambda picture must be black, showing the
                    // trace has been drawn.
                    Assert.Contains(Enumerable.Range(0, lambda.Height), y => lambda.GetPixel(5, y).ToArgb() == Color.Black.ToArgb());
                    // The marker: 3000 rpm halfway across the columns, petrol time 104 in band 6 of 17.
                    DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView1");
                    // Marker X sits half the data width past the row headers, less 8, with ±10
                    // pixels allowed because the rpm varies.
                    int half = (grid.Width - grid.RowHeadersWidth) / 2 + grid.RowHeadersWidth - 8;
                    Assert.InRange(Ui.Get<int>(form, "MBX"), half - 10, half + 10);
                    // The integer truncation matches the expected formula: a 340-pixel grid gives
                    // (int)(20 × 6) + 4 = 124.
                    Assert.Equal((int)(grid.Height / 17f * 6) + 4, Ui.Get<int>(form, "MBY"));

                    // On gas, a pressure below the switchover pressure: the warning blinks.
                    Ui.Call(form, "SwitchtoLPG");
                    // By the label formula, 127 is 1.49 bar.
                    Ui.Get<TrackBar>(form, "trackBarPressSwitch").Value = 127;
                    HashSet<string> shown = new HashSet<string>();
                    // Forty ticks must show both the blank and the warning text.
                    for (int i = 0; i < 40; i++)
                    {
                        Ui.Tick(form, 1);
                        shown.Add(Ui.Get<Label>(form, "label_LowPr").Text);
                    }
                    Assert.Equal(new HashSet<string> { "", "GAS - low pressure" }, shown);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void LoadToEcuSendsTheFileAndReportsDoneOrTimeOut()
        {
            using (Ecu ecu = new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    // Files.Save returns the lines a save would write, and the test edits them
                    // before loading.
                    string[] file = Files.Save(form);
                    for (int i = 26; i < 42; i++) file[i] = "100";
                    file[9] = "1";
                    file[68] = "30";
                    // The edited file must pass Check_Error_File, which also loads it into the
                    // form.
                    Assert.True(form.Check_Error_File(file));
                    Assert.Equal(new[] { "Data are loaded into ECU" }, Ui.Dialogs(() =>
                    {
                        Ui.Click(form, "buttonLoadECU");
                        Ui.Tick(form, 15);
                    }));
                    // Ui.Reread asks the ECU again, so the asserts check what it stored rather
                    // than what the form staged.
                    Ui.Reread(form);
                    Assert.All(Ui.Get<NumericUpDown[]>(form, "numericUpDownArr"), n => Assert.Equal(1.78m, n.Value));
                    Assert.Equal("CNG", Ui.Get<ComboBox>(form, "comboBoxFuelType").Text);
                    Assert.Equal(30, Ui.Get<TrackBar>(form, "trackBarPWM").Value);

                    // While paused the Ecu sends no replies, and 25 ticks are enough to reach the
                    // timeout message.
                    ecu.Pause(true);
                    Assert.Equal(new[] { "Can not establish connection with ECU" }, Ui.Dialogs(() =>
                    {
                        Ui.Click(form, "buttonLoadECU");
                        Ui.Tick(form, 25);
                    }));
                    ecu.Pause(false);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void Frames_SyncIsDoubledChecksumIsTwosComplementBadChecksumIsDropped()
        {
            using (Ecu wire = Ecu.Wire())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    // This drops the start-up traffic, so the next Take holds only the frame
                    // below.
                    wire.Take();
                    Ui.Call(form, "TX_ISR", new byte[] { 0x0F, 0x02, 0x55, 0x01 });
                    // A frame is 0x55, command, length, data, checksum, and a 0x55 data byte is
                    // sent twice. The checksum leaves out the sync byte: 0x100 − (0x0F + 0x02 +
                    // 0x55 + 0x01) = 0x100 − 0x67 = 0x99.
                    Assert.Equal(new byte[] { 0x55, 0x0F, 0x02, 0x55, 0x55, 0x01, 0x99 }, wire.Take());
                    // A checksum of 0x55 is doubled too.
                    Ui.Call(form, "TX_ISR", new byte[] { 0x0B, 0x01, 0x9F });
                    // 0x0B + 0x01 + 0x9F = 0xAB, and 0x100 − 0xAB = 0x55.
                    Assert.Equal(new byte[] { 0x55, 0x0B, 0x01, 0x9F, 0x55, 0x55 }, wire.Take());

                    // A doubled 0x55 arrives as one data byte.
                    wire.Send(Ecu.Frame(0x9D, 0x01, 0x55));
                    // RX_ISR is called directly to process the bytes already sent.
                    form.RX_ISR();
                    Assert.Equal(0x55, Ui.Get<TrackBar>(form, "trackBarOverlap").Value);
                    wire.Send(Ecu.Frame(0x8C, 0x01, 0x05));
                    form.RX_ISR();
                    Assert.Equal(5m, Ui.Get<NumericUpDown>(form, "numericUpDownPPH").Value);
                    byte[] bad = Ecu.Frame(0x8C, 0x01, 0x03);
                    // Adding one to the checksum must make RX_ISR drop the frame, so the earlier
                    // value 5 stays.
                    bad[bad.Length - 1]++;
                    wire.Send(bad);
                    form.RX_ISR();
                    Assert.Equal(5m, Ui.Get<NumericUpDown>(form, "numericUpDownPPH").Value);
                    Ui.Stop(form);
                });
            }
        }
    }
}
