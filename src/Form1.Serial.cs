using System;
using System.Windows.Forms;

namespace Quarazo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends one frame: 0x55, command, length, the length's data bytes and the checksum (two's
        /// complement of the byte sum of command, length and data). After the leading 0x55 every
        /// 0x55 goes out twice, which RX_ISR on the other side reads as one data byte.
        /// </summary>
        public void TX_ISR(byte[] Cmd)
        {
            if (!sp.IsOpen)
                return;

            int n = 0;
            byte crc = 0;
            TxBuf[n++] = Synchro;
            for (int i = 0; i < Cmd[1] + 3; i++)
            {
                byte b;
                if (i < Cmd[1] + 2)
                {
                    b = Cmd[i];
                    crc += b;
                }
                else
                {
                    b = (byte)(~crc + 1);
                }
                TxBuf[n++] = b;
                if (b == Synchro)
                {
                    TxBuf[n++] = Synchro;
                }
            }
            sp.Write(TxBuf, 0, n);
        }

        public void TrytoOpenSP()
        {
            try
            {
                if (sp.IsOpen)
                {
                    sp.Close();
                }
                sp.PortName = SPort;
                sp.Open();
                FL_PortBusy = false;
            }
            catch
            {
                FL_PortBusy = true;
                MessageBox.Show("COM Port " + SPort + " is busy");
            }
        }

        /// <summary>
        /// Shows MAPTable: a row per petrol-time slot and a column per 500 rpm. The column headers
        /// and the 16 rows take one seventeenth of the grid's height each, and the columns share
        /// its width past the row headers, which the marker in timer1_Tick relies on.
        /// </summary>
        public void FillMyGrid()
        {
            int band = dataGridView1.Height / 17;
            dataGridView1.ColumnHeadersHeight = band;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                column.Width = (dataGridView1.Width - dataGridView1.RowHeadersWidth - 3) / 12;
            }
            if (dataGridView1.Rows.Count == 0)
            {
                dataGridView1.Rows.Add(16);
            }
            for (int i = 0; i < 16; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                row.Height = band;
                row.HeaderCell.Value = labelArr[i].Text;
                for (int j = 0; j < 12; j++)
                {
                    row.Cells[j].Value = HextoOne(MAPTable[i, j]).ToString("0.00");
                }
            }
        }

        public void DispDcoldDwarm()
        {
            trackBarDcold.Value = Dcold;
            trackBarDwarm.Value = Dwarm;
            labelDcold.Text = Convert.ToString(Dcold);
            labelDwarm.Text = Convert.ToString(Dwarm);
        }

        public void SendDcoldDwarm()
        {
            Cmd02[2] = Dcold;
            Cmd02[3] = Dwarm;
            TX_ISR(Cmd02);
        }

        public void SendTempPr()
        {
            if (FL_Temp1)
                Cmd08[2] = SetTByte((byte)trackBarTempSwitch.Value, abTemp1, atTemp1);
            else
                Cmd08[2] = SetTByte((byte)trackBarTempSwitch.Value, abTemp2, atTemp2);
            TX_ISR(Cmd08);
        }

        private void roundButtonCOMLang_Click(object sender, EventArgs e)
        {
            if (ps.ShowDialog(this) == DialogResult.OK)
            {
                if (FL_Valid_COM)
                {
                    TrytoOpenSP();
                }
                SetNames();
            }
        }
    }
}
