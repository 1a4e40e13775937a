/*
 * Checks how Form1 starts and runs its shell: it reads and saves the port and language in
 * Quarazo.txt, lets the Settings dialog choose both, and brings each section's tab control to the
 * front. Form1.SPort, Form1.SLanguage and Form1.FL_Valid_COM are static. The tests therefore set
 * SLanguage back to English before stopping a form, and clear FL_Valid_COM before building a new
 * one, so one test's choices don't carry into the next.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Quarazo.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Read back after the form closes; the check expects exactly two lines, the port first and
        /// then the language.
        /// </summary>
        static string SettingsFile { get { return Path.Combine(Application.StartupPath, "Quarazo.txt"); } }

        [Fact]
        public void StartReadsPortAndLanguage_WarnsOfUnlistedPort_SavesOnClose()
        {
            Ui.Run(() =>
            {
                List<string> messages = new List<string>();
                Form1 form = Ui.Start("COM42", messages, "Italiano");
                // For COM42 the only expected message is the invalid-port warning, label18 shows
                // the Italiano text, and sp stays closed.
                Assert.Equal(new[] { "Invalid COM Port" }, messages);
                Assert.Equal("Giri", Ui.Get<Label>(form, "label18").Text);
                Assert.False(form.sp.IsOpen);
                // Set before stopping, so the file written on close holds English and the static
                // language carries into no later test.
                Form1.SLanguage = "English";
                Ui.Stop(form);
                Assert.Equal(new[] { "COM42", "English" }, File.ReadAllLines(SettingsFile));

                // Without Quarazo.txt: COM1 and English.
                File.Delete(SettingsFile);
                // Cleared because it is static and would otherwise keep the value left by the form
                // above.
                Form1.FL_Valid_COM = false;
                form = new Form1();
                // timer1 is switched off before the form is shown, so it doesn't tick while the
                // default port and label are checked.
                Ui.Get<Timer>(form, "timer1").Enabled = false;
                Ui.Dialogs(form.Show);
                Assert.Equal("COM1", Form1.SPort);
                Assert.Equal("RPM", Ui.Get<Label>(form, "label18").Text);
                Ui.Stop(form);
            });
        }

        [Fact]
        public void SettingsDialogPicksListedPortAndLanguage()
        {
            using (new Ecu())
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Start("COM42", new List<string>());
                    // A Windows Forms timer ticks through the message loop, so it can reach the
                    // Settings form while it is visible. Each tick records every listed port,
                    // picks Ecu.Port and Serbian, and presses OK. The break stops the loop at the
                    // first match.
                    Timer chooser = new Timer { Interval = 100 };
                    List<string> ports = new List<string>();
                    chooser.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open is Settings && open.Visible)
                            {
                                ComboBox port = Ui.Get<ComboBox>(open, "comboBoxPort");
                                foreach (object item in port.Items) ports.Add((string)item);
                                port.SelectedItem = Ecu.Port;
                                Ui.Get<ComboBox>(open, "comboBoxLanguage").SelectedItem = "Serbian";
                                Ui.Get<Button>(open, "buttonOK").PerformClick();
                                break;
                            }
                        }
                    };
                    chooser.Start();
                    Ui.Click(form, "roundButtonCOMLang");
                    // Stopped once the click returns, so it can't act on a later Settings form.
                    chooser.Stop();
                    // The chosen port must have been offered, be stored in SPort, be marked valid
                    // and be open on sp, and label18 must switch to the Serbian text.
                    Assert.Contains(Ecu.Port, ports);
                    Assert.Equal(Ecu.Port, Form1.SPort);
                    Assert.True(Form1.FL_Valid_COM);
                    Assert.True(form.sp.IsOpen);
                    Assert.Equal(Ecu.Port, form.sp.PortName);
                    Assert.Equal("Broj obrtaja", Ui.Get<Label>(form, "label18").Text);
                    Form1.SLanguage = "English";
                    Ui.Stop(form);
                });
            }
        }

        [Fact]
        public void SectionButtonsBringTheirPageForward()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Start("COM42", new List<string>());
                // Each row gives the control to click, the tab control expected in front, the page
                // it must select, and the label expected in LightGoldenrodYellow.
                string[,] steps =
                {
                    { "buttonMAP", "tabControlTuning", "tabPageMAP", "labelTuning" },
                    { "labelDiag", "tabControlDiagnostics", "tabPageD", "labelDiag" },
                    { "buttonSwitchover", "tabControlConfig", "tabPageSwitchover", "labelConfig" },
                    { "buttonAdd2", "tabControlAdvance", "tabPageA2", "labelAdv" },
                    { "labelDB", "tabControlDB", "tabPageDB", "labelDB" },
                };
                for (int i = 0; i < steps.GetLength(0); i++)
                {
                    Ui.Click(form, steps[i, 0]);
                    TabControl tabs = Ui.Get<TabControl>(form, steps[i, 1]);
                    // Child index 0 is the front of the form's z-order.
                    Assert.Equal(0, form.Controls.GetChildIndex(tabs));
                    Assert.Same(Ui.Get<TabPage>(form, steps[i, 2]), tabs.SelectedTab);
                    Assert.Equal(System.Drawing.Color.LightGoldenrodYellow, Ui.Get<Label>(form, steps[i, 3]).BackColor);
                    // A second label must stay Black: labelTuning when labelConfig is the lit one,
                    // and labelConfig otherwise.
                    Assert.Equal(System.Drawing.Color.Black, Ui.Get<Label>(form, "labelConfig" == steps[i, 3] ? "labelTuning" : "labelConfig").BackColor);
                }
                Ui.Stop(form);
            });
        }
    }
}
