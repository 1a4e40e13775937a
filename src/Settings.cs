/*
 * Load lists the serial ports present at that moment and preselects the stored port and language;
 * OK copies the choice into Form1's statics. Both buttons close the dialog through their
 * DialogResult, and Cancel changes nothing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Quarazo
{
    /// <summary>
    /// The COM port and language dialog. OK stores the choice in Form1.SPort, Form1.SLanguage
    /// and Form1.FL_Valid_COM; Form1 then reopens the port and renames its captions.
    /// </summary>
    public class Settings : Form
    {
        private Label labelPort;
        private ComboBox comboBoxPort;
        private Label labelLanguage;
        private ComboBox comboBoxLanguage;
        private Button buttonOK;
        private Button buttonCancel;

        public Settings()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(12, 18);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(100, 20);
            this.labelPort.Text = "COM Port";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.Location = new System.Drawing.Point(118, 15);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(150, 21);
            // 
            // labelLanguage
            // 
            this.labelLanguage.Location = new System.Drawing.Point(12, 52);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(100, 20);
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            "Български", "English", "Serbian", "Hungarian", "Macedonian", "Italiano", "ภาษาไทย", "Turkce"});
            this.comboBoxLanguage.Location = new System.Drawing.Point(118, 49);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(150, 21);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(112, 90);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(193, 90);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.Text = "Cancel";
            // 
            // Settings
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 127);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.comboBoxPort);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.comboBoxLanguage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            // The port list is read again each time the dialog opens.
            comboBoxPort.Items.Clear();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.SelectedItem = Form1.SPort;
            comboBoxLanguage.SelectedItem = Form1.SLanguage;
            // The title and language caption come from Form1.Languages at row SelLang, columns 13
            // and 53.
            Text = Form1.Languages[Form1.SelLang, 13];
            labelLanguage.Text = Form1.Languages[Form1.SelLang, 53];
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxPort.SelectedItem != null)
            {
                Form1.SPort = (string)comboBoxPort.SelectedItem;
            }
            // With no port chosen, the old SPort stays but FL_Valid_COM turns false, so Form1 does
            // not reopen the port.
            Form1.FL_Valid_COM = comboBoxPort.SelectedItem != null;
            if (comboBoxLanguage.SelectedItem != null)
            {
                Form1.SLanguage = (string)comboBoxLanguage.SelectedItem;
            }
        }
    }
}
