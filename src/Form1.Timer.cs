/*
 * Runs the form's periodic work on each timer tick. It repaints the form, moves a marker across
 * the tuning grid and counts down a set of delay counters, each of which sends a serial command or
 * applies an edit when it runs out. It also sends the boot request, updates the link indicator,
 * polls the receive path and rebuilds the coefficient chart points. All of this state lives in
 * form fields shared with the rest of the partial class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace Quarazo
{
    public partial class Form1 : Form
    {
        private void timer1_Tick(object sender, EventArgs e)
        {
            Timer1_Sec++;
            Invalidate();

            Blink_Cnt++;
            br2++;
            Cnt_Comm++;

            // When the countdown reaches zero, Cmd18 is sent with byte 2 cleared. If SWVers is
            // above 64 the countdown is first reset to 40, so the request repeats every 40 ticks.
            if (ReadTable_TimeOut > 0)
            {
                ReadTable_TimeOut--;
                if (ReadTable_TimeOut == 0)
                {
                    if (SWVers > 64)
                        ReadTable_TimeOut = 40;
                    Cmd18[2] = 0x00;
                    TX_ISR(Cmd18);
                }
            }

            if (tabControlTuning.SelectedIndex == 2)
            {
                if (FL_Refresh_ball)
                {
                    // The marker's old rectangle is invalidated before the position is
                    // recalculated and again after it, so both the old and the new spots repaint.
                    MBrc.Size = MBsz;
                    MBrc.X = MBX;
                    MBrc.Y = MBY;
                    dataGridView1.Invalidate(MBrc);
                    // With a grid 700 wide, 100 of it row headers, and RPM 3000: 600/6000*3000 =
                    // 300, plus 100, minus 8, gives 392. The result is then clamped to width minus
                    // 16.
                    MBX = (int)((dataGridView1.Size.Width - dataGridView1.RowHeadersWidth) / 6000f * RPM) + dataGridView1.RowHeadersWidth - 8;
                    if (MBX > (dataGridView1.Size.Width - 16))
                        MBX = dataGridView1.Size.Width - 16;
                    // InjBenz is clamped to 16. Zero puts the marker in the column header band.
                    // Otherwise, with a height of 340 and InjBenz 4, Y = 340/17*4 + 4 = 84.
                    if (InjBenz > 16)
                        InjBenz = 16;
                    if (InjBenz == 0)
                        MBY = dataGridView1.ColumnHeadersHeight - 8;
                    else
                        MBY = (int)(dataGridView1.Size.Height / 17f * InjBenz) + 4;
                    if (MBY > (dataGridView1.Size.Height - 16))
                        MBY = dataGridView1.Size.Height - 16;
                    MBrc.X = MBX;
                    MBrc.Y = MBY;
                    dataGridView1.Invalidate(MBrc);
                    FL_Refresh_ball = false;
                }
            }
            if (TimeOutLoad > 0)
            {
                TimeOutLoad--;
                if (TimeOutLoad == 0)
                {
                    // An expired load countdown clears FL_Load and shows message 83 in the
                    // selected language.
                    FL_Load = false;
                    MessageBox.Show(Languages[SelLang,83]);
                }
            }
            
            if (TimeOutBoot > 0) TimeOutBoot--;
            if (FL_StartBoot)
            {
                // While not connected, the four bytes "boot" are written on every even tick.
                // TimeOutBoot is decremented above, so after it reaches zero the next even tick
                // gives up and clears both boot flags.
                if (!FL_ConnectBoot)
                    if ((Timer1_Sec & 1) == 0)
                {
                    byte[] ma = new byte[4];
                    ma[0] = (byte)'b';
                    ma[1] = (byte)'o';
                    ma[2] = (byte)'o';
                    ma[3] = (byte)'t';
                    sp.Write(ma, 0, 4);
                    if (TimeOutBoot == 0)
                    {
                        FL_StartBoot = false;
                        FL_ConnectBoot = false;
                        MessageBox.Show("Error Cannot connect with ECU");
                    }
                }
                if (FL_ConnectBoot)
                {
                }
            }

            // Each Timer_ field below is a deferred send. The command goes out only on the tick
            // where the counter equals 1, then the counter drops to 0. Writing a new value before
            // then postpones the send, so repeated changes cause a single transmission.
            if (Timer_Overlap > 0)
            {
                if (Timer_Overlap == 1)
                    TX_ISR(Cmd28);
                Timer_Overlap--;
            }
            if (Timer_PWM > 0)
            {
                if (Timer_PWM == 1)
                    TX_ISR(Cmd29);
                Timer_PWM--;
            }
            if (Timer_TimeCyl > 0)
            {
                if (Timer_TimeCyl == 1)
                    TX_ISR(Cmd25);
                Timer_TimeCyl--;
            }
            if (Timer_RPMPtoG > 0)
            {
                if (Timer_RPMPtoG == 1)
                    TX_ISR(Cmd24);
                Timer_RPMPtoG--;
            }
            if (Timer_RPMGtoP > 0)
            {
                if (Timer_RPMGtoP == 1)
                    TX_ISR(Cmd1D);
                Timer_RPMGtoP--;
            }
            if (Timer_StartPulse > 0)
            {
                if (Timer_StartPulse == 1)
                    TX_ISR(Cmd26);
                Timer_StartPulse--;
            }
            if (Timer_SecPPH > 0)
            {
                if (Timer_SecPPH == 1)
                    TX_ISR(Cmd20);
                Timer_SecPPH--;
            }

            if (Timer_MilSecPPH > 0)
            {
                if (Timer_MilSecPPH == 1)
                    TX_ISR(Cmd21);
                Timer_MilSecPPH--;
            }
            if (Timer_SensorLevel > 0)
            {
                if (Timer_SensorLevel == 1)
                    TX_ISR(Cmd22);
                Timer_SensorLevel--;
            }

            if (Timer_Koef > 0)
            {
                if (Timer_Koef == 1)
                {
                    // The track bar value is written to the selected coefficient slot and copied
                    // to its neighbours, staying within slots 0 to 15, before the controls are
                    // reloaded.
                    akoefWork[Benzin_CK] = (byte)(trackBarKoef.Value);
                    if (Benzin_CK < 15)
                        akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                    if (Benzin_CK > 0)
                        akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                    Reload_NUD();
                }
                Timer_Koef--;
            }

            if (Timer_DcoldDwarm > 0)
            {
                if (Timer_DcoldDwarm == 1)
                    SendDcoldDwarm();
                Timer_DcoldDwarm--;
            }

            if (Timer_PressPr > 0)
            {
                if (Timer_PressPr == 1)
                    TX_ISR(Cmd15);
                Timer_PressPr--;
            }
            if (Timer_TempPr > 0)
            {
                if (Timer_TempPr == 1)
                    SendTempPr();
                Timer_TempPr--;
            }
            if (Alg_Timeout > 0) Alg_Timeout--;
            if (Alg_Delay > 0) Alg_Delay--;

            // The indicator is green only when the port is valid, not busy and connected. Any
            // other state shows red.
            if (FL_Valid_COM && (!FL_PortBusy) && FL_Connected)
            {
                pictureBoxComm.Image = global::Quarazo.Properties.Resources.Green_On;
                textBoxComm.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                pictureBoxComm.Image = global::Quarazo.Properties.Resources.Red_On;
                textBoxComm.ForeColor = System.Drawing.Color.Red;
            }

            if (FL_Valid_COM && (!FL_PortBusy))
            {
                // Until connected, every tick resends Cmd0A with bytes 2 and 3 set to 0x11 and
                // 0x1F and sets FL_ReadEE_Koef. RX_ISR is polled on each tick either way.
                if (!FL_Connected)
                {
                    FL_ReadEE_Koef = true;
                    Cmd0A[2] = 0x11; Cmd0A[3] = 0x1F;
                    TX_ISR(Cmd0A);
                }
                RX_ISR();

                for (byte i = 0; i < 16; i++)
                {
                    // X runs from 20 to 170 in steps of 10. Y is 320 minus i*10 scaled by HextoOne
                    // of the working coefficient.
                    aptkoef[i].X = i * 10 + 20;
                    aptkoef[i].Y = 320f - (i * 10 * HextoOne(akoefWork[i]));
                }
            }
        }
    }
}
