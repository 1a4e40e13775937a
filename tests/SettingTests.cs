/*
 * Checks that each setting control reaches the ECU and reads back unchanged, and pins the exact
 * bytes and timing of the setting handlers. The first three tests change controls on a connected
 * form and run enough ticks for the delayed sends. They then call Ui.Reread, so the asserts see
 * what the Ecu returned. The last test works on the raw wire, with FL_Connected set directly, and
 * checks frames byte by byte.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Quarazo.Tests
{
    public class SettingTests
    {
        static TrackBar Bar(Form1 form, string name) { return Ui.Get<TrackBar>(form, name); }
        static ComboBox Combo(Form1 form, string name) { return Ui.Get<ComboBox>(form, name); }
        static CheckBox Check(Form1 form, string name) { return Ui.Get<CheckBox>(form, name); }

        [Fact]
        public void SwitchoverSettingsReachTheEcu()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Bar(form, "trackBarDcold").Value = 20;
                    // The assert below expects 6, one step above the value the form had before.
                    Ui.Click(form, "buttonDwarmP");
                    Bar(form, "trackBarPressSwitch").Value = 60;
                    Bar(form, "trackBarTempSwitch").Value = 70;
                    Bar(form, "trackBarRPMGtoP").Value = 30;
                    // One step down from the 15 read on connect gives 14.
                    Ui.Click(form, "buttonRPMPtoGM");
                    Check(form, "checkBoxTogether").Checked = true;
                    Ui.Get<NumericUpDown>(form, "numericUpDownPPH").Value = 4;
                    // Twelve ticks cover the 10-tick countdown of every slider changed above.
                    Ui.Tick(form, 12);
                    Ui.Reread(form);
                    Assert.Equal(20, Bar(form, "trackBarDcold").Value);
                    Assert.Equal(6, Bar(form, "trackBarDwarm").Value);
                    Assert.Equal(60, Bar(form, "trackBarPressSwitch").Value);
                    Assert.Equal(70, Bar(form, "trackBarTempSwitch").Value);
                    Assert.Equal(30, Bar(form, "trackBarRPMGtoP").Value);
                    Assert.Equal(14, Bar(form, "trackBarRPMPtoG").Value);
                    Assert.True(Check(form, "checkBoxTogether").Checked);
                    Assert.Equal(4m, Ui.Get<NumericUpDown>(form, "numericUpDownPPH").Value);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void SetupSettingsReachTheEcu()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Combo(form, "comboBoxCyl").SelectedIndex = 3;
                    Combo(form, "comboBoxPower").SelectedIndex = 4;
                    // This selects by text, because the list holds only the available sensors and
                    // their positions vary.
                    Combo(form, "comboBoxTempS").SelectedItem = "1 Kohm";
                    Combo(form, "comboBoxFuelType").SelectedIndex = 1;
                    Combo(form, "comboBoxLambdaType").SelectedIndex = 2;
                    Combo(form, "comboBoxReducer").SelectedIndex = 3;
                    Combo(form, "comboBoxRail").SelectedIndex = 1;
                    Check(form, "checkBoxRPM2").Checked = true;
                    Check(form, "checkBoxFG").Checked = true;
                    Ui.Reread(form);
                    Assert.Equal("6", Combo(form, "comboBoxCyl").Text);
                    Assert.Equal(6, Ui.Get<int>(form, "BrCyl"));
                    Assert.Equal("180 HP", Combo(form, "comboBoxPower").Text);
                    Assert.Equal("1 Kohm", Combo(form, "comboBoxTempS").Text);
                    Assert.Equal("CNG", Combo(form, "comboBoxFuelType").Text);
                    Assert.Equal(2, Combo(form, "comboBoxLambdaType").SelectedIndex);
                    Assert.Equal(3, Combo(form, "comboBoxReducer").SelectedIndex);
                    Assert.Equal(1, Combo(form, "comboBoxRail").SelectedIndex);
                    Assert.True(Check(form, "checkBoxFG").Checked);
                    Assert.True(Check(form, "checkBoxRPM2").Checked);
                    // With checkBoxRPM2 on, the live rpm reads about half the 2900–3100 seen in
                    // the live-data test.
                    Assert.InRange(int.Parse(Ui.Get<Label>(form, "labelRPM").Text), 1450, 1550);
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void AdvancedSettingsAndCalibrationReachTheEcu()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    Ui.Connect(form);
                    Bar(form, "trackBarSecPPH").Value = 5;
                    Bar(form, "trackBarMilSecPPH").Value = 100;
                    Combo(form, "comboBoxPressureSensor").SelectedIndex = 1;
                    Combo(form, "comboBoxSensorLevel").SelectedIndex = 2;
                    Bar(form, "trackBarReserve").Value = 200;
                    Bar(form, "trackBarStartPulse").Value = 60;
                    Bar(form, "trackBarTimeCyl").Value = 10;
                    Bar(form, "trackBarOverlap").Value = 100;
                    Bar(form, "trackBarPWM").Value = 20;
                    // buttonCalibrate changes Multiplier, and the value is kept for comparison
                    // after the reread.
                    Ui.Click(form, "buttonCalibrate");
                    decimal multiplier = Ui.Get<decimal>(form, "Multiplier");
                    Ui.Tick(form, 12);
                    // Zeroing Multiplier before the reread shows that the later value came back
                    // from the ECU, not from the form.
                    Ui.Set(form, "Multiplier", 0m);
                    Ui.Reread(form);
                    Assert.Equal(5, Bar(form, "trackBarSecPPH").Value);
                    Assert.Equal(100, Bar(form, "trackBarMilSecPPH").Value);
                    Assert.Equal(1, Combo(form, "comboBoxPressureSensor").SelectedIndex);
                    Assert.Equal(2, Combo(form, "comboBoxSensorLevel").SelectedIndex);
                    Assert.Equal(200, Bar(form, "trackBarReserve").Value);
                    Assert.Equal(60, Bar(form, "trackBarStartPulse").Value);
                    Assert.Equal(10, Bar(form, "trackBarTimeCyl").Value);
                    Assert.Equal(100, Bar(form, "trackBarOverlap").Value);
                    Assert.Equal(20, Bar(form, "trackBarPWM").Value);
                    Assert.NotEqual(0.0627450980392156862745098039M, multiplier);
                    Assert.Equal(multiplier, Ui.Get<decimal>(form, "Multiplier"));
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void Rules_DelayedSendPeriodsOffValueLevelPresetAndSendFlags()
        {
            using (Ecu wire = Ecu.Wire())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start(Ecu.Port, new List<string>());
                    // Setting FL_Connected directly instead of calling Ui.Connect keeps handshake
                    // traffic out of the frames checked below.
                    Ui.Set(form, "FL_Connected", true);
                    wire.Take();

                    // The period of 3000 rpm, high byte first, sent on the tenth tick and only then.
                    Bar(form, "trackBarRPMGtoP").Value = 30;
                    // Nine ticks are one short of the countdown, so nothing is sent yet.
                    Ui.Tick(form, 9);
                    Assert.Empty(wire.Take());
                    Ui.Tick(form, 3);
                    // 0x1D + 0x02 + 0x03 + 0x0D = 0x2F, so the checksum is 0x100 − 0x2F = 0xD1.
                    Assert.Equal(new byte[] { 0x55, 0x1D, 0x02, 0x03, 0x0D, 0xD1 }, wire.Take());
                    Bar(form, "trackBarRPMGtoP").Value = 81;
                    Assert.Equal("Switch Off", Ui.Get<Label>(form, "labelRPMGtoP").Text);
                    Assert.Equal(new byte[] { 0xFF, 0xFF }, new[] { Ui.Get<byte[]>(form, "Cmd1D")[2], Ui.Get<byte[]>(form, "Cmd1D")[3] });
                    Bar(form, "trackBarRPMPtoG").Value = 12;
                    Assert.Equal(new byte[] { 0x07, 0xA1 }, new[] { Ui.Get<byte[]>(form, "Cmd24")[2], Ui.Get<byte[]>(form, "Cmd24")[3] });

                    // The sixth level entry is mode 4 with its own thresholds; no selection changes nothing.
                    Combo(form, "comboBoxSensorLevel").SelectedIndex = 5;
                    Assert.Equal(new byte[] { 4, 181, 102, 59, 15 }, new System.ArraySegment<byte>(Ui.Get<byte[]>(form, "Cmd22"), 2, 5));
                    // Clearing the selection returns early, so mode 4 stays staged.
                    Combo(form, "comboBoxSensorLevel").SelectedIndex = -1;
                    Assert.Equal(4, Ui.Get<byte[]>(form, "Cmd22")[2]);

                    // A flag stages the byte and holds the send; without it the frame goes at once.
                    wire.Take();
                    Ui.Set(form, "FL_DonotSend_UseMAP", true);
                    Check(form, "checkBoxUseMAP").Checked = true;
                    Assert.Equal(2, Ui.Get<byte[]>(form, "Cmd1B")[2]);
                    Assert.Empty(wire.Take());
                    Ui.Set(form, "FL_DonotSend_UseMAP", false);
                    Check(form, "checkBoxUseMAP").Checked = false;
                    // Unchecked sends 1, and 0x1B + 0x01 + 0x01 = 0x1D gives checksum 0xE3.
                    Assert.Equal(new byte[] { 0x55, 0x1B, 0x01, 0x01, 0xE3 }, wire.Take());

                    // Reply 0x85's flag holds one change of the cylinders; the next one sends the settings frame.
                    Ui.Set(form, "FL_DontSend_Cyl", true);
                    // FL_DontSend_Cyl holds back this first change, and the handler then clears
                    // the flag.
                    Combo(form, "comboBoxCyl").SelectedIndex = 1;
                    Assert.Empty(wire.Take());
                    Combo(form, "comboBoxCyl").SelectedIndex = 2;
                    byte[] frame = wire.Take();
                    // Only the leading four bytes and byte 7 of the settings frame are pinned, and
                    // Cmd09[1] must still read 18.
                    Assert.Equal(new byte[] { 0x55, 0x09, 0x08, 0x07 }, new System.ArraySegment<byte>(frame, 0, 4));
                    Assert.Equal(2, frame[7]);
                    Assert.Equal(18, Ui.Get<byte[]>(form, "Cmd09")[1]);
                    Ui.Stop(form);
                });
            }
        }
    }
}
