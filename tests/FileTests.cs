/*
 * Checks Form1's vehicle-data file with no Ecu open: the order of the save validation messages, a
 * full save loaded back into a fresh form, and rejection of bad files. The form is started on
 * COM42, and Files.Save collects the lines the form would write.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Quarazo.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Setting SelectedIndex fires the combo box's SelectedIndexChanged handler, just as a user
        /// choice would.
        /// </summary>
        static void Pick(Form1 form, string combo, int index)
        {
            Ui.Get<ComboBox>(form, combo).SelectedIndex = index;
        }

        [Fact]
        public void VehicleFileValidatesSavesAndLoadsBack()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start("COM42", new List<string>());
                string[] expected = { "Select cylinders", "Select Engine power", "Please enter Automobile name",
                    "Please enter Model", "Please enter Engine Type", "Please select Nozzles" };
                List<string> shown = new List<string>();
                System.Action[] fill =
                {
                    () => Pick(form, "comboBoxCyl", 1), () => Pick(form, "comboBoxPower", 2),
                    () => Ui.Get<TextBox>(form, "textBoxAutomobile").Text = "Opel",
                    () => Ui.Get<TextBox>(form, "textBoxModel").Text = "Astra",
                    () => Ui.Get<TextBox>(form, "textBoxEngineType").Text = "1.6",
                    () => Pick(form, "comboBoxNozzles", 3),
                };
                // Saving before each field is filled yields exactly one message per missing field,
                // in the order the save checks them.
                foreach (System.Action step in fill)
                {
                    shown.AddRange(Ui.Dialogs(() => Ui.Click(form, "buttonSaveAD")));
                    step();
                }
                Assert.Equal(expected, shown);
                // Even with every vehicle field filled, the customer-data save still asks for the
                // plate number.
                Assert.Equal(new[] { "Please enter Car plate number" }, Ui.Dialogs(() => Ui.Click(form, "buttonSaveCD")));

                // Every list chosen, the first temperature sensor among them.
                Pick(form, "comboBoxYear", 20);
                Pick(form, "comboBoxFuelType", 1);
                Pick(form, "comboBoxLambdaType", 3);
                Pick(form, "comboBoxReducer", 2);
                Pick(form, "comboBoxRail", 1);
                // Index 0 is the first temperature sensor, and it loads back as "1.5 Kohm".
                Pick(form, "comboBoxTempS", 0);
                Pick(form, "comboBoxSensorLevel", 2);
                Pick(form, "comboBoxPressureSensor", 1);
                string[] file = Files.Save(form);
                Ui.Stop(form);

                // A fresh form shows that the values come from the file, not from the earlier
                // instance.
                form = Ui.Start("COM42", new List<string>());
                Assert.True(form.Check_Error_File(file));
                Assert.Equal("Opel", Ui.Get<TextBox>(form, "textBoxAutomobile").Text);
                Assert.Equal("2010", Ui.Get<ComboBox>(form, "comboBoxYear").Text);
                Assert.Equal("2.2 mm", Ui.Get<ComboBox>(form, "comboBoxNozzles").Text);
                Assert.Equal("1.5 Kohm", Ui.Get<ComboBox>(form, "comboBoxTempS").Text);
                Assert.Equal("CNG", Ui.Get<ComboBox>(form, "comboBoxFuelType").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "comboBoxSensorLevel").SelectedIndex);
                // comboBoxCyl index 1 loads back as 4 cylinders.
                Assert.Equal(4, Ui.Get<int>(form, "BrCyl"));

                // Out of range or too short: the form is left as it was.
                file[7] = "7";
                Assert.Equal(new[] { "File is corrupted", "File is corrupted" }, Ui.Dialogs(() =>
                {
                    Assert.False(form.Check_Error_File(file));
                    Assert.False(form.Check_Error_File(new string[68]));
                }));
                // The cylinder choice loaded earlier survives both rejected files.
                Assert.Equal("4", Ui.Get<ComboBox>(form, "comboBoxCyl").Text);
                Ui.Stop(form);
            });
        }
    }
}
