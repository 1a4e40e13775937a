/*
 * Turns the serial byte stream from the connected unit into form updates and further TX_ISR calls.
 * RX_ISR first uses the Cnt_Comm counter to pass Cmd07, and later Cmd06 and Cmd0E, to TX_ISR, then
 * drains the port into RecBufWork and feeds each byte through a sync-and-state parser. Each frame
 * whose checksum matches is dispatched on its command byte, and the matching case reads RecBufData
 * into labels, track bars, images and flags. Several replies pass the next request to TX_ISR
 * themselves, so multi-step transfers such as the MAP table read and write advance one frame at a
 * time. FL_DonotSend and FL_DontSend flags are raised around control changes made from received
 * data.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using Quarazo.Properties;

namespace Quarazo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region /* стараа функца _ISR */
        /// <summary>
        /// Polls the serial port, reassembles frames from the byte stream and applies each frame
        /// that passes its checksum to the form. Frame layout: a 0x55 sync byte, then command,
        /// length, that many data bytes, and a checksum byte. Parser state (RxState, RxDataPtr, CRCR,
        /// FL_FSYN, ReadPtr, WritePtr) lives in fields, so a frame split across calls continues on
        /// the next call.
        /// </summary>
        public void RX_ISR()
        {
            // i is a byte and is the counter in most loops here, so every loop bound it runs
            // against must stay at or below 255 or the loop would never end.
            byte i;
            byte RXValue = 0;
            string s;

            // With the port closed nothing is read, and the Cnt_Comm checks below are skipped as
            // well.
            if (!sp.IsOpen)
                return;

            // An 0x84 frame resets Cnt_Comm, so these thresholds are reached only if no such frame
            // resets it first. The checks use equality, so each fires only on the call where the
            // count equals that value: at 30 Cmd07 goes to TX_ISR once, and at 40 the link is
            // marked down, Cmd06 and Cmd0E are passed and counting restarts from 0.
            if (Cnt_Comm == 30)
            {
                TX_ISR(Cmd07);
            }

            if (Cnt_Comm == 40)
            {
                // Cleared before the two requests are passed; the next 0x85 frame sets it back to
                // true.
                FL_Connected = false;

                TX_ISR(Cmd06);
                TX_ISR(Cmd0E);

                Cnt_Comm = 0;
            }

            // BytesToRead is what the port holds at this moment; bytes that arrive after this call
            // wait for the next call.
            int k = sp.BytesToRead;

            if (k > 0)
            {

                // The loop counter i is a byte, so k must stay at or below 255 for the copy loop
                // to end. A larger backlog is read 240 bytes at a time, and the rest stays in the
                // port for later calls.
                if (k > 255/*Width of the ReadFromSerial Buf*/)
                {
                    k = 240;
                }

                // Read fills RecBuf from index 0 on every call, so RecBuf holds only this call's
                // chunk; RecBufWork is what carries unparsed bytes from one call to the next.
                sp.Read(RecBuf, 0, k);

                for (i = 0; i < k; i++)
                {
                    // The chunk is appended at WritePtr while the parser consumes from ReadPtr, so
                    // the two pointers being equal means every stored byte has been parsed.
                    RecBufWork[WritePtr] = RecBuf[i];
                    WritePtr++;
                }


                // Parses every byte received so far. When a frame is incomplete, RxState keeps its
                // state until more bytes arrive.
                while (ReadPtr != WritePtr)
                {
                    // ReadPtr advances before the byte is handled, so the continue used for a sync
                    // byte still consumes it.
                    RXValue = RecBufWork[ReadPtr];
                    ReadPtr++;

                    /*Transform CommByte into Frame*/


                    if (RXValue == Synchro)
                    {
                        // Synchro is escaped inside frames. A lone Synchro arms FL_FSYN and is
                        // swallowed; a second Synchro straight after it cancels the flag and is
                        // parsed as an ordinary byte; any other byte after an armed flag starts a
                        // new frame. So Synchro followed by 0x84 begins a frame with command 0x84,
                        // while Synchro Synchro inside the data yields one data byte equal to
                        // Synchro.
                        if (!FL_FSYN)
                        {
                            FL_FSYN = true;
                            RxByteCnt++;
                            continue;
                        }
                        else
                        {
                            // Second Synchro in a row: the flag is cleared and this byte goes on
                            // to the state switch as data.
                            FL_FSYN = false;
                        }
                    }
                    else
                    {
                        if (FL_FSYN)
                        {
                            // The byte after the sync is not consumed here; it falls through to
                            // case 1 as the command, with the sum restarted and any earlier ready
                            // flag cleared. A half-received frame is abandoned this way, so a new
                            // sync always restarts the parser.
                            RxState = 1;
                            CRCR = 0;
                            DataRdy = false;
                        }
                        // Any non-Synchro byte clears the flag, whether or not it started a frame.
                        FL_FSYN = false;
                    }

                    // State 1 takes the command, 2 the length, 3 the data bytes and 4 the
                    // checksum; every other state value drops the byte.
                    switch (RxState)
                    {
                        case 1:
                            // The command byte seeds the running sum; CRCR wraps at 256 as
                            // command, length and data are added.
                            Rx_Cmd = RXValue;
                            RxState++;
                            CRCR += RXValue;
                            break;
                        case 2:
                            // MSGLenght counts down as data arrives while MSGLenght2 keeps the
                            // announced length, which the handlers use to tell frame layouts
                            // apart: 7 or 16 bytes for 0x85, at least 18 or 19 for the extra 0x84
                            // fields.
                            MSGLenght = RXValue;
                            MSGLenght2 = RXValue;
                            RxState++;

                            // A zero length skips state 3 and expects the checksum next, so a
                            // frame can be just command, length and checksum.
                            if (MSGLenght == 0)
                            {
                                RxState++;
                            }
                            CRCR = (byte)(CRCR + RXValue);
                            // RxDataPtr indexes RecBufData, and nothing here bounds the length byte
                            // against that buffer's size.
                            RxDataPtr = 0;
                            break;
                        case 3:
                            // Each data byte lands at RxDataPtr, so RecBufData[0] is the first
                            // data byte of the current frame. RecBufData is not cleared between
                            // frames, so bytes past a short frame's length still hold values from
                            // an earlier, longer one.
                            RecBufData[RxDataPtr] = RXValue;
                            CRCR = (byte)(CRCR + RXValue);
                            RxDataPtr++;
                            MSGLenght--;

                            if (MSGLenght == 0)
                            {
                                RxState++;
                            }
                            break;
                        case 4:
                            // The checksum is the two's complement of the sum, so command, length,
                            // data and checksum of a valid frame add up to 0 mod 256. For command
                            // 0x85, length 1 and data 0x02 the sum is 0x88; ~0x88 is 0x77, plus 1
                            // gives 0x78, which the checksum byte must equal.
                            CRCR = (byte)~CRCR;
                            CRCR++;

                            if (CRCR == RXValue)
                            {
                                DataRdy = true;
                            }
                            else
                            {
                                DataRdy = false;
                            }

                            // Only a frame whose checksum matched is decoded; on a mismatch
                            // nothing below runs and the frame's data is simply not used.
                            if (DataRdy)
                            {
                                // Each case reads its fields from RecBufData at fixed offsets.
                                // 0x82, 0x83 and commands without a case change nothing.
                                switch (Rx_Cmd)
                                {
                                    case 0x80:					// запрос 
                                        // FL_Temp1 is set here and nowhere in this method cleared;
                                        // it picks abTemp1 and atTemp1 over abTemp2 and atTemp2 in
                                        // every temperature conversion below.
                                        if (RecBufData[0] == 1)	// уровень 
                                        {
                                            FL_Temp1 = true;	// выбор датчика температуры 
                                        }
                                        // Shown as plain decimal numbers, unlike the 0x8B reply,
                                        // which shows each byte as high nibble dot low nibble.
                                        textBoxHV.Text = Convert.ToString(RecBufData[0]);//аппаратная версия
                                        textBoxSV.Text = Convert.ToString(RecBufData[1]);//программная версия
                                        break;
                                    case 0x81:					// запрос температуры(1) 
                                        if (FL_Temp1)
                                        {
                                            // Only RecBufData[1] is converted; the first data byte
                                            // of this reply is not read.
                                            labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            labelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp2, atTemp2);
                                        }

                                        // CalcTemp is clamped to 0..100 because it drives
                                        // trackBarTempSwitch.Value, and a value outside the track
                                        // bar's range would throw.
                                        if (CalcTemp < 0)
                                        {
                                            CalcTemp = 0;
                                        }

                                        if (CalcTemp > 100)
                                        {
                                            CalcTemp = 100;
                                        }

                                        trackBarTempSwitch.Value = (int)CalcTemp;
                                        // Timer_TempPr is reset on every reply; the setting
                                        // replies further down reset their own Timer_ fields the
                                        // same way.
                                        Timer_TempPr = 0;
                                        break;
                                    case 0x82:
                                        break;
                                    case 0x83:
                                        break;
                                    case 0x84:
                                        // Receiving this frame resets the counter that RX_ISR
                                        // compares with 30 and 40 at the top.
                                        Cnt_Comm = 0;
                                        // Two-byte fields are big-endian: byte 0 is the high part,
                                        // so 0x01 then 0x40 gives 320. InjLPG is built the same
                                        // way from bytes 7 and 8.
                                        InjBenzin = (short)(RecBufData[0] * 256);
                                        InjBenzin += RecBufData[1];
                                        InjLPG = (short)(RecBufData[7] * 256);
                                        InjLPG += RecBufData[8];

                                        // Byte 4 maps 0..255 onto 0..5. For example 51 gives 1,
                                        // whose one-character text becomes 1.00, and 128 gives
                                        // 2.5098..., cut to four characters as 2.50. Zero is shown
                                        // directly as 0.00.
                                        if (RecBufData[4] == 0)
                                        {
                                            labelLambdaV.Text = "0.00";
                                        }
                                        else
                                        {
                                            s = Convert.ToString(RecBufData[4] * 5f / 255f);
                                            len = s.Length;
                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                s += ".00";
                                                len = 4;
                                            }
                                            labelLambdaV.Text = s.Substring(0, len);
                                        }

                                        // Byte 12 fills labelTempReika and byte 5 labelTempIzp,
                                        // both through the table pair chosen by the 0x80 reply.
                                        if (FL_Temp1)
                                        {
                                            labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp1, atTemp1);
                                            labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            labelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp2, atTemp2);
                                            labelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp2, atTemp2);
                                        }


                                        // LambdaLineTemp becomes the plotted height, mapped by
                                        // comboBoxLambdaType: index 0 scales by 6.25 and caps at
                                        // 255 (40 gives 250), 1 keeps the raw byte, 2 inverts it
                                        // (200 gives 55), 3 subtracts 41, scales by 6.25 and
                                        // clamps to 0..255 (73 gives 200), and 4 draws a flat line
                                        // at the bottom. LambdaLineTemp2 is an int so that index 3
                                        // can go negative before clamping.
                                        ushort LambdaLineTemp = RecBufData[4];
                                        int LambdaLineTemp2 = RecBufData[4];
                                        switch (comboBoxLambdaType.SelectedIndex)
                                        {
                                            case 0: LambdaLineTemp = (ushort)(LambdaLineTemp * 6.25f); if (LambdaLineTemp > 0xFF) { LambdaLineTemp = 0xFF; } break;
                                            case 1: break;
                                            case 2: LambdaLineTemp = (ushort)(0xFF - LambdaLineTemp); break;
                                            case 3: LambdaLineTemp2 = (int)((LambdaLineTemp - 41) * 6.25f); if (LambdaLineTemp2 < 0) { LambdaLineTemp2 = 0; } if (LambdaLineTemp2 > 0xFF) { LambdaLineTemp2 = 0xFF; } LambdaLineTemp = (ushort)LambdaLineTemp2; break;
                                            case 4: LambdaLineTemp = 0; break;

                                        }

                                        // Scaling by 0.6 puts the highest possible point, from
                                        // 255, at 153 pixels above the bottom edge.
                                        LambdaLineTemp = (ushort)(LambdaLineTemp * 0.6f);
                                        // The x position advances one pixel per 0x84 frame. Once
                                        // it passes the image width, the old image is disposed,
                                        // Resources.Lambda takes its place and x restarts at 0;
                                        // LYo keeps its last value, so the first segment after a
                                        // restart starts at the left edge at the previous height.
                                        LXn++;
                                        if (LXn > pictureBoxLambda.Image.Width)
                                        {
                                            LXn = 0;
                                            LXo = 0;
                                            pictureBoxLambda.Image.Dispose();
                                            pictureBoxLambda.Image = Resources.Lambda;
                                        }
                                        LYn = LambdaLineTemp;
                                        // Height 0 is raised to 1, so the drawn y is never the
                                        // full picture box height.
                                        if (LYn == 0)
                                        {
                                            LYn = 1;
                                        }
                                        // Drawing goes onto the image itself, so earlier segments
                                        // stay until the reset. Subtracting from the picture box
                                        // height flips y, so larger values rise from the bottom.
                                        // Refresh repaints the control so the new segment shows at
                                        // once.
                                        Graphics Canvas = Graphics.FromImage(pictureBoxLambda.Image);
                                        Canvas.DrawLine(pen4, LXo, pictureBoxLambda.Height - LYo, LXn,
                                            pictureBoxLambda.Height - LYn);
                                        Canvas.Dispose();
                                        LXo = LXn;
                                        LYo = LYn;
                                        pictureBoxLambda.Refresh();


                                        // Bytes 2 and 3 hold a period, not a speed: the constant
                                        // divided by it gives rpm, so 1563 gives 1499. A zero
                                        // period skips the division and shows 0.
                                        RPM = (short)(RecBufData[2] * 256);
                                        RPM += RecBufData[3];

                                        if (RPM != 0)
                                        {
                                            RPM = 2343750 / RPM;  //2343750 = 15M/40K/4/15/1000 40K
                                        }

                                        // FL_RPM2 halves the result; it is loaded from byte 0 of
                                        // the 7-byte 0x85 reply.
                                        if (FL_RPM2)
                                        {
                                            RPM /= 2;
                                        }

                                        labelRPM.Text = Convert.ToString(RPM);

                                        // Only a change of more than 50 rpm from the value kept in
                                        // RPM_Old2 sets FL_Refresh_ball and becomes the new
                                        // reference. With RPM_Old2 at 800, readings of 820 and 850
                                        // do nothing and 851 does.
                                        if (RPM < RPM_Old2 - 50 || RPM > RPM_Old2 + 50)
                                        {
                                            RPM_Old2 = RPM;
                                            FL_Refresh_ball = true;
                                        }
                                        // Auto_Alg runs after RPM and FL_Refresh_ball are updated
                                        // for this frame, but before InjBenz, the injection labels
                                        // and the table cell highlight are updated from InjBenzin.
                                        Auto_Alg();

                                        // InjBenz is InjBenzin divided by 16 without clamping; any
                                        // change in it also sets FL_Refresh_ball.
                                        InjBenz = InjBenzin / 16;
                                        if (InjBenz != InjBenz_Old)
                                        {
                                            FL_Refresh_ball = true;
                                            InjBenz_Old = InjBenz;
                                        }

                                        // Injection time is the raw count times 0.0512, cut to
                                        // four characters, and a three-character result gets a
                                        // trailing 0. For example 125 gives 6.4, shown as 6.40,
                                        // and 320 gives 16.384, shown as 16.3.
                                        s = System.Convert.ToString(InjBenzin * 0.0512);
                                        len = s.Length;
                                        if (len > 4)
                                        {
                                            len = 4;
                                        }

                                        if (len == 3)
                                        {
                                            len = 4;
                                            s += "0";
                                        }
                                        labelBenzinInjTime.Text = s.Substring(0, len);

                                        // The gas injection time uses the same scaling and
                                        // formatting, taken from InjLPG.
                                        s = System.Convert.ToString(InjLPG * 0.0512);
                                        len = s.Length;
                                        if (len > 4)
                                        {
                                            len = 4;
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            s += "0";
                                        }

                                        labelLPGInjTime.Text = s.Substring(0, len);

                                        // From here InjBenzin is reused as a cell index 0..15: 100
                                        // gives 100 / 16 - 1 = 5, 320 gives 19 and is clamped to
                                        // 15, and any value below 32 ends up at 0.
                                        InjBenzin = (short)(InjBenzin / 16 - 1);
                                        if (InjBenzin > 15)
                                        {
                                            InjBenzin = 15;
                                        }
                                        if (InjBenzin < 0)
                                        {
                                            InjBenzin = 0;
                                        }

                                        // Only on a change is the previously highlighted cell set
                                        // back to white and the new one turned blue; InjBenzin_Old
                                        // then remembers the cell for the next frame.
                                        if (InjBenzin_Old != InjBenzin)
                                        {
                                            labelArr[InjBenzin_Old].BackColor = Color.White;
                                            labelArr[InjBenzin].BackColor = Color.DodgerBlue;
                                        }

                                        InjBenzin_Old = InjBenzin;

                                        // режим работы двигателя 
                                        if ((RecBufData[6] & 0x03) == 0)        //бензин
                                        {
                                            // Bits 0 and 1 of byte 6 both clear selects petrol
                                            // mode. The low-pressure counter and flag are reset,
                                            // and the petrol injection text is copied to
                                            // labelOldPetrol.
                                            roundButtonPetrol.BackColor = Color.Red;
                                            roundButtonGAS.BackColor = Form.DefaultBackColor;
                                            FL_Fuel = false;

                                            BrLowPr = 0;

                                            FL_LowPr = false;
                                            labelOldPetrol.Text = labelBenzinInjTime.Text;
                                        }
                                        else
                                        {
                                            if ((RecBufData[6] & 0x02) == 0)    //газ
                                            {
                                                // Bit 0 set with bit 1 clear: the petrol button
                                                // stays red, the gas button blinks on bit 2 of
                                                // Blink_Cnt, and FL_Fuel keeps its previous value.
                                                roundButtonPetrol.BackColor = Color.Red;

                                                if ((Blink_Cnt & 0x04) == 0)
                                                {
                                                    roundButtonGAS.BackColor = Form.DefaultBackColor;
                                                }
                                                else
                                                {
                                                    roundButtonGAS.BackColor = Color.FromArgb(0, 192, 0);
                                                }
                                            }
                                            else
                                            {
                                                // Bit 1 set selects gas mode: FL_Fuel turns true and
                                                // the petrol injection text is copied to
                                                // labelNewPetrol, so labelOldPetrol and
                                                // labelNewPetrol hold the last petrol-mode and
                                                // gas-mode readings.
                                                roundButtonPetrol.BackColor = Form.DefaultBackColor;

                                                roundButtonGAS.BackColor = Color.FromArgb(0, 192, 0);

                                                FL_Fuel = true;
                                                labelNewPetrol.Text = labelBenzinInjTime.Text;
                                            }

                                            //Блок контроля низкого давления
                                            if ((RecBufData[6] & 0x04) == 0)
                                            {
                                                // In both gas states bit 2 of byte 6 is debounced:
                                                // each frame with the bit set raises BrLowPr up to
                                                // 6, and FL_LowPr turns true on the next frame with
                                                // the bit still set, the seventh in a row from 0.
                                                // Any frame without the bit, or in petrol mode,
                                                // resets both.
                                                BrLowPr = 0;
                                                FL_LowPr = false;

                                            }
                                            else
                                            {
                                                if (BrLowPr < 6)
                                                {
                                                    BrLowPr++;
                                                }
                                                else
                                                {
                                                    FL_LowPr = true;
                                                }

                                            }
                                        }//end режим работы двигателя (бензин)

                                        //Мигание при низком давлении
                                        if ((RecBufData[6] & 0x04) == 0)
                                        {
                                            // The warning text follows bit 2 directly, without the
                                            // debounce, in every mode; while the bit is set it
                                            // blinks on bit 3 of Timer1_Sec, showing Languages
                                            // entry 55 for the selected language.
                                            label_LowPr.Text = "";
                                        }
                                        else
                                        {
                                            if ((Timer1_Sec & 0x08) == 0)
                                            {
                                                label_LowPr.Text = Languages[SelLang, 55];
                                            }
                                            else
                                            {
                                                label_LowPr.Text = "";
                                            }
                                        }


                                        // Each pressure label is rebuilt only when its byte
                                        // differs from the value stored for the previous frame.
                                        if (RecBufData[10] != PB1_Old)
                                        {
                                            // Byte 10 maps 0..255 onto 0..3 and is padded to four
                                            // characters: 85 gives 1, shown as 1.00, and 51 gives
                                            // 0.6, shown as 0.60. 0xFF is shown as a dash instead.
                                            double Pressure = RecBufData[10] * 3d / 255d;
                                            s = Convert.ToString(Pressure);
                                            len = s.Length;
                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                len = 4;
                                                s += ".00";
                                            }

                                            if (len == 3)
                                            {
                                                len = 4;
                                                s += "0";
                                            }

                                            if (RecBufData[10] == 0xFF)
                                            {
                                                len = 1;
                                                s = "-";
                                                // The byte is zeroed before PB1_Old is stored below,
                                                // so PB1_Old records 0 after a dash; bytes 9 and 11
                                                // are handled the same way.
                                                RecBufData[10] = 0;
                                            }
                                            labelPB1.Text = s.Substring(0, len);

                                        }
                                        PB1_Old = RecBufData[10];

                                        if (RecBufData[9] != PB2_Old)
                                        {
                                            // Byte 9 maps onto -1..2 by subtracting 1. Negative
                                            // text carries a leading minus, so its limits are one
                                            // character longer: 0 gives -1, shown as -1.00; 34
                                            // gives -0.6, shown as -0.60; 85 gives 0, shown as
                                            // 0.00.
                                            double Pressure = RecBufData[9] * 3d / 255d - 1d;
                                            s = Convert.ToString(Pressure);
                                            len = s.Length;

                                            if (Pressure >= 0)
                                            {
                                                if (len > 4)
                                                {
                                                    len = 4;
                                                }
                                                if (len == 1)
                                                {
                                                    len = 4;
                                                    s += ".00";
                                                }

                                                if (len == 3)
                                                {
                                                    len = 4;
                                                    s += "0";
                                                }
                                            }
                                            else
                                            {
                                                if (len > 5)
                                                {
                                                    len = 5;
                                                }
                                                if (len == 2)
                                                {
                                                    len = 5;
                                                    s += ".00";
                                                }

                                                if (len == 4)
                                                {
                                                    len = 5;
                                                    s += "0";
                                                }

                                            }

                                            if (RecBufData[9] == 0xFF)
                                            {
                                                len = 1;
                                                s = "-";
                                                RecBufData[9] = 0;
                                            }
                                            labelPB2.Text = s.Substring(0, len);
                                        }
                                        PB2_Old = RecBufData[9];

                                        if (RecBufData[11] != PB3_Old)
                                        {
                                            // Byte 11 uses the same 0..3 scale, padding and dash
                                            // rule as byte 10.
                                            double Pressure = RecBufData[11] * 3d / 255d;
                                            s = Convert.ToString(Pressure);
                                            len = s.Length;
                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                len = 4;
                                                s += ".00";
                                            }

                                            if (len == 3)
                                            {
                                                len = 4;
                                                s += "0";
                                            }

                                            if (RecBufData[11] == 0xFF)
                                            {
                                                len = 1;
                                                s = "-";
                                                RecBufData[11] = 0;
                                            }
                                            labelPB3.Text = s.Substring(0, len);
                                        }
                                        PB3_Old = RecBufData[11];

                                        // Byte 13 has one bit per entry of roundButtonArr, bit i
                                        // for entry i, green when set and red when clear; 0x05
                                        // turns entries 0 and 2 green. The buttons are repainted
                                        // only when the byte changes.
                                        if (ST1Cyl_Old != RecBufData[13])
                                        {
                                            for (i = 0; i < roundButtonArr.Length; i++)
                                            {
                                                if ((RecBufData[13] & (1 << i)) == 0)
                                                {
                                                    roundButtonArr[i].BackColor = Color.Red;
                                                }
                                                else
                                                {
                                                    roundButtonArr[i].BackColor = Color.Green;
                                                }
                                            }
                                        }
                                        ST1Cyl_Old = RecBufData[13];

                                        if (ST2Cyl_Old != RecBufData[14])
                                        {
                                            // Byte 14 as a whole drives the gas valve lamp: zero
                                            // shows red, any other value green.
                                            if (RecBufData[14] == 0)
                                            {
                                                roundButtonGASValve.BackColor = Color.Red;
                                            }
                                            else
                                            {
                                                roundButtonGASValve.BackColor = Color.Green;
                                            }
                                        }

                                        ST2Cyl_Old = RecBufData[14];

                                        // The cylinder trace from byte 16 is updated only while
                                        // the first diagnostics tab is selected; frames that
                                        // arrive while another tab is shown are not stored.
                                        if (tabControlDiagnostics.SelectedIndex == 0)
                                        {
                                            // Equ_Cnt decides when a sample is stored: a new value
                                            // is taken at once, an unchanged one only every fourth
                                            // repeat. For a run A A A A A, the first A is stored
                                            // if it differs from the value before, the next three
                                            // raise Equ_Cnt to 1, 2 and 3, and the fifth wraps it
                                            // to 0 and stores A again.
                                            if (Cyl_Old == RecBufData[16])
                                            {
                                                Equ_Cnt++;
                                                if (Equ_Cnt > 3)
                                                {
                                                    Equ_Cnt = 0;
                                                }
                                            }
                                            else
                                            {
                                                Equ_Cnt = 0;
                                            }

                                            Cyl_Old = RecBufData[16];


                                            if (Equ_Cnt == 0)
                                            {
                                                // CylinderArr is a four-slot ring indexed by
                                                // Cyl_Cnt, which the mask wraps from 3 back to 0.
                                                Cyl_Cnt++;
                                                Cyl_Cnt &= (0x03);

                                                CylinderArr[Cyl_Cnt] = RecBufData[16];

                                                // Row i + 1 of labelArrD shows the sample i steps
                                                // back, so row 1 is the newest; with Cyl_Cnt at 1
                                                // the rows show slots 1, 0, 3 and 2, since -1 & 3 is
                                                // 3. Column q shows bit q, black when set.
                                                for (i = 0; i < 4; i++)
                                                {
                                                    for (int q = 0; q < 8; q++)
                                                    {
                                                        if ((CylinderArr[(Cyl_Cnt - i) & 0x03] & (1 << q)) == 0)
                                                        {
                                                            labelArrD[i + 1, q].BackColor = Color.LightGoldenrodYellow;
                                                        }
                                                        else
                                                        {
                                                            labelArrD[i + 1, q].BackColor = Color.Black;
                                                        }
                                                    }
                                                }

                                                // A stored sample with bit 0 set closes the current
                                                // Sequence: the text gathered so far goes to
                                                // labelSequence and a new text starts with this
                                                // sample.
                                                if ((Cyl_Old & 1) == 1)
                                                {
                                                    labelSequence.Text = Sequence;
                                                    Sequence = "";
                                                }

                                                // Each stored sample appends the 1-based numbers of
                                                // its set bits, then a comma. Samples 0x01, 0x02 and
                                                // 0x0C build 1 ,2 ,3 4 , and the next stored sample
                                                // with bit 0 set publishes that text.
                                                for (int q = 0; q < 8; q++)
                                                {
                                                    if ((Cyl_Old & (1 << q)) != 0)
                                                    {
                                                        Sequence = Sequence + Convert.ToString(q + 1) + " ";
                                                    }
                                                }
                                                Sequence += ",";

                                            }

                                        }

                                        // Byte 17 is only present in frames of 18 or more data
                                        // bytes; older units send shorter frames. It is shown as
                                        // byte * 0.0196 V, for example 255 gives 5.0.
                                        if (MSGLenght2 >= 18)
                                        {
                                            // Rounded to two decimals, then padded: 100 gives
                                            // 1.96V, and 250 gives 4.9, padded to 4.90V.
                                            string ss = Convert.ToString(Math.Round(RecBufData[17] * (0.0196), 2));
                                            int le = ss.Length;
                                            if (le == 3)
                                            {
                                                ss = ss + "0";
                                            }
                                            if (le == 1)
                                            {
                                                ss = ss + ",00";
                                            }

                                            labelCurrentLevelShow.Text = ss + "V";
                                        }

                                        // Bits 0..2 of byte 18 light 0..4 quarter lamps. Value 1
                                        // makes the first lamp blink using Blink_Cnt bit 2.
                                        if (MSGLenght2 >= 19)
                                        {
                                            // Lamp code 2 lights the first lamp, each higher code
                                            // one more, up to 5 for all four. Codes 6 and 7 have
                                            // no case, so the four images keep what they showed
                                            // before.
                                            byte LampBits = (byte)(RecBufData[18] & 7);



                                            switch (LampBits)
                                            {
                                                case 0:
                                                    pictureBoxOneFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Offs;
                                                    break;
                                                case 1:
                                                    if ((Blink_Cnt & 0x04) == 0)
                                                    {
                                                        pictureBoxOneFour.Image = Resources.Yellow_Offs;
                                                    }
                                                    else
                                                    {
                                                        pictureBoxOneFour.Image = Resources.Yellow_Ons;
                                                    }
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Offs;
                                                    break;
                                                case 2:
                                                    pictureBoxOneFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Offs;
                                                    break;
                                                case 3:
                                                    pictureBoxOneFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Offs;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Offs;
                                                    break;
                                                case 4:
                                                    pictureBoxOneFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Offs;
                                                    break;
                                                case 5:
                                                    pictureBoxOneFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxTwoFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxThreeFour.Image = Resources.Yellow_Ons;
                                                    pictureBoxFourFour.Image = Resources.Yellow_Ons;
                                                    break;
                                            }

                                            // The top two bits of byte 18 pick the level images: 0
                                            // lights petrol only, 1 gas only, 2 both, and 3 petrol
                                            // with a blinking gas lamp. Bits 3 to 5 are not read
                                            // here.
                                            LampBits = (byte)(RecBufData[18] >> 6);
                                            switch (LampBits)
                                            {
                                                case 0:
                                                    pictureBoxGASLevel.Image = Resources.Green_Offs;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_Ons;
                                                    break;
                                                case 1:
                                                    pictureBoxGASLevel.Image = Resources.Green_Ons;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_Offs;
                                                    break;
                                                case 2:
                                                    pictureBoxGASLevel.Image = Resources.Green_Ons;
                                                    pictureBoxBENZINLevel.Image = Resources.Red_Ons;
                                                    break;
                                                case 3:
                                                    if ((Blink_Cnt & 0x04) == 0)
                                                    {
                                                        pictureBoxGASLevel.Image = Resources.Green_Offs;
                                                    }
                                                    else
                                                    {
                                                        pictureBoxGASLevel.Image = Resources.Green_Ons;
                                                    }
                                                    pictureBoxBENZINLevel.Image = Resources.Red_Ons;
                                                    break;
                                            }

                                        }

                                        // Battery voltage is byte 19 times Multiplier from the
                                        // 0x9C reply, rounded to one decimal; hardware versions
                                        // below 0x50, as set by the 0x8B reply, show a dash.
                                        // MultiplierB keeps the raw byte.
                                        if (HWVers >= 0x50)
                                        {
                                            labelBatteryVoltage.Text = Convert.ToString(Math.Round(RecBufData[19] * Multiplier, 1)) + "V";
                                            MultiplierB = RecBufData[19];
                                        }
                                        else
                                        {
                                            labelBatteryVoltage.Text = "-";
                                        }

                                        break;

                                    case 0x85:
                                        // Any 0x85 frame marks the link as up. It is then read in
                                        // one of three layouts chosen by flags from earlier
                                        // frames: the 7-byte settings layout while FL_Read_Fuel is
                                        // set, the coefficient layout while FL_ReadEE_Koef is set,
                                        // else the 16-byte layout.
                                        FL_Connected = true;

                                        if (FL_Read_Fuel)
                                        {
                                            if (MSGLenght2 == 7)
                                            {
                                                // In the 7-byte layout byte 0 sets checkBoxRPM2,
                                                // byte 1 comboBoxFuelType and bytes 2 to 6 the
                                                // power, cylinder, lambda type, reducer and rail
                                                // combo boxes. Each matching FL_DonotSend or
                                                // FL_DontSend flag is raised before its control is
                                                // set from the received byte.
                                                FL_Read_Fuel = false;

                                                FL_DonotSend_RPM2 = true;

                                                if (RecBufData[0] == 1)
                                                {
                                                    checkBoxRPM2.CheckState = CheckState.Checked;
                                                    FL_RPM2 = true;
                                                }
                                                else
                                                {
                                                    checkBoxRPM2.CheckState = CheckState.Unchecked;
                                                    FL_RPM2 = false;
                                                }

                                                FL_DonotSend_RPM2 = false;

                                                FL_DonotSend_Fuel = true;

                                                // A fuel type above 1 falls back to index 0; the
                                                // other five indexes are applied only when below 5,
                                                // otherwise the combo box keeps its current
                                                // selection.
                                                if (RecBufData[1] > 1)
                                                {
                                                    comboBoxFuelType.SelectedIndex = 0;
                                                }
                                                else
                                                {
                                                    comboBoxFuelType.SelectedIndex = RecBufData[1];
                                                }

                                                if (RecBufData[2] < 5)
                                                {
                                                    FL_DontSend_HP = true;
                                                    comboBoxPower.SelectedIndex = RecBufData[2];
                                                }

                                                if (RecBufData[3] < 5)
                                                {
                                                    FL_DontSend_Cyl = true;
                                                    comboBoxCyl.SelectedIndex = RecBufData[3];
                                                }

                                                if (RecBufData[4] < 5)
                                                {
                                                    FL_DontSend_LambdaType = true;
                                                    comboBoxLambdaType.SelectedIndex = RecBufData[4];
                                                    FL_DontSend_LambdaType = false;
                                                }

                                                if (RecBufData[5] < 5)
                                                {
                                                    FL_DontSend_Reducer = true;
                                                    comboBoxReducer.SelectedIndex = RecBufData[5];
                                                    FL_DontSend_Reducer = false;
                                                }

                                                if (RecBufData[6] < 5)
                                                {
                                                    FL_DontSend_Rail = true;
                                                    comboBoxRail.SelectedIndex = RecBufData[6];
                                                    FL_DontSend_Rail = false;
                                                }

                                                FL_DonotSend_Fuel = false;

                                                // The settings reply starts the MAP table read at
                                                // column 0: ReadTable_TimeOut is set, Cmd18 goes to
                                                // TX_ISR with index 0, and each 0x8D reply then
                                                // requests the next column until the last one clears
                                                // ReadTable_TimeOut.
                                                ReadTable_TimeOut = 40;

                                                Cmd18[2] = 0;
                                                TX_ISR(Cmd18);
                                                // This break ends the 0x85 handling, so the
                                                // coefficient and 16-byte branches below are not
                                                // reached for this frame.
                                                break;
                                            }
                                        }

                                        if (FL_ReadEE_Koef)
                                        {
                                            // A driving mode above 2 falls back to 1, keeping
                                            // DrivingMode in 0..2 before it indexes the two list
                                            // boxes below.
                                            if (RecBufData[0] > 2)
                                            {
                                                DrivingMode = 1;
                                            }
                                            else
                                            {
                                                DrivingMode = RecBufData[0];
                                            }

                                            // FL_MustSendKoef stays false while the sixteen
                                            // numeric controls are filled and turns true only
                                            // afterwards, when FL_ReadEE_Koef is also cleared so
                                            // that the next 0x85 frame goes to the other branches.
                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = false;

                                            for (i = 0; i < 16; i++)
                                            {
                                                // Bytes 1 to 16 are coefficients capped at 191, kept
                                                // raw in akoefWork and shown in numericUpDownArr
                                                // through HextoOne.
                                                if (RecBufData[i + 1] > 191)
                                                {
                                                    RecBufData[i + 1] = 191;
                                                }

                                                akoefWork[i] = RecBufData[i + 1];
                                                numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                                            }

                                            // The same DrivingMode index is checked in both list
                                            // boxes.
                                            checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                                            checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);

                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = true;
                                            FL_ReadEE_Koef = false;

                                            Cmd0A[2] = 16;
                                            Cmd0A[3] = 48;

                                            TX_ISR(Cmd0A);
                                        }
                                        else
                                        {
                                            // With neither flag set, only a frame of exactly 16
                                            // data bytes is used; other lengths are ignored apart
                                            // from the connection flag.
                                            if (MSGLenght2 == 16)
                                            {
                                                // Dcold from byte 2 and Dwarm from byte 3 are kept
                                                // in 1..100: zero becomes 1 and anything above 100
                                                // is capped before DispDcoldDwarm shows them.
                                                if (RecBufData[2] == 0)
                                                {
                                                    RecBufData[2] = 1;
                                                }
                                                Dcold = RecBufData[2];
                                                if (Dcold > 100)
                                                {
                                                    Dcold = 100;
                                                }
                                                if (RecBufData[3] == 0)
                                                {
                                                    RecBufData[3] = 1;
                                                }
                                                Dwarm = RecBufData[3];
                                                if (Dwarm > 100)
                                                {
                                                    Dwarm = 100;
                                                }
                                                DispDcoldDwarm();
                                                Timer_DcoldDwarm = 0;

                                                // Byte 11 is kept in 1..127 before it sets
                                                // trackBarPressSwitch.
                                                if (RecBufData[11] == 0)
                                                {
                                                    RecBufData[11] = 1;
                                                }
                                                if (RecBufData[11] > 127)
                                                {
                                                    RecBufData[11] = 127;
                                                }
                                                trackBarPressSwitch.Value = RecBufData[11];
                                                Timer_PressPr = 0;

                                                // After the values are shown, this reply passes a
                                                // fixed batch of commands to TX_ISR in the order
                                                // below. FL_Read_Fuel is raised after Cmd0A, so the
                                                // next 0x85 frame of 7 bytes is read as the settings
                                                // layout, which in turn starts the MAP table read.
                                                TX_ISR(Cmd03);//Req Speed
                                                TX_ISR(Cmd16);//Req level
                                                TX_ISR(Cmd04);//Req Temp
                                                Cmd10[2] = 0;
                                                TX_ISR(Cmd10);
                                                TX_ISR(Cmd06);
                                                TX_ISR(Cmd0E);
                                                Cmd0A[2] = 7;
                                                Cmd0A[3] = 7;
                                                TX_ISR(Cmd0A);
                                                FL_Read_Fuel = true;


                                                // Each remaining command gets its fixed parameter
                                                // bytes set just before it is passed to TX_ISR.
                                                Cmd1B[2] = 0;
                                                TX_ISR(Cmd1B);
                                                Cmd1C[2] = 0;
                                                TX_ISR(Cmd1C);
                                                Cmd1D[2] = 0;
                                                Cmd1D[3] = 0;
                                                TX_ISR(Cmd1D);
                                                Cmd17[2] = 255;
                                                TX_ISR(Cmd17);
                                                Cmd1E[2] = 0;
                                                TX_ISR(Cmd1E);

                                                Cmd20[2] = 255;
                                                TX_ISR(Cmd20);
                                                Cmd21[2] = 255;
                                                TX_ISR(Cmd21);
                                                Cmd22[2] = 0;
                                                TX_ISR(Cmd22);
                                                Cmd23[2] = 0;
                                                TX_ISR(Cmd23);
                                                Cmd24[2] = 0;
                                                Cmd24[3] = 0;
                                                TX_ISR(Cmd24);
                                                Cmd25[2] = 0;
                                                TX_ISR(Cmd25);
                                                Cmd26[2] = 0;
                                                TX_ISR(Cmd26);
                                                Cmd27[2] = 0;
                                                TX_ISR(Cmd27);
                                                Cmd28[2] = 255;
                                                TX_ISR(Cmd28);
                                                Cmd29[2] = 0;
                                                TX_ISR(Cmd29);
                                            }
                                        }
                                        break;
                                    case 0x86:
                                        // Byte 0 is the selected sensor number 1..8, anything else
                                        // becomes 1, and byte 1 is a bit mask of the available
                                        // sensors.
                                        Curr_Sensor = RecBufData[0];
                                        Available_Sensor = RecBufData[1];

                                        if (Curr_Sensor < 1 || Curr_Sensor > 8)
                                        {
                                            Curr_Sensor = 1;
                                        }

                                        // FL_DonotSend_TempS stays raised while the list is
                                        // cleared, refilled and given its selection.
                                        FL_DonotSend_TempS = true;

                                        // The list is rebuilt with TempSensorArr[i] for each set
                                        // bit i, so a mask of 0x05 lists entries 0 and 2. The
                                        // selection uses the entry for Curr_Sensor - 1, which is
                                        // in the list only when that sensor's bit is set.
                                        comboBoxTempS.Items.Clear();

                                        for (i = 0; i < 8; i++)
                                        {
                                            if ((Available_Sensor & (1 << i)) != 0)
                                            {
                                                comboBoxTempS.Items.Add(TempSensorArr[i]);
                                            }
                                        }
                                        comboBoxTempS.SelectedItem = TempSensorArr[Curr_Sensor - 1];

                                        FL_DonotSend_TempS = false;
                                        break;
                                    case 0x8B:
//Кнопка программа и версия
                                        textBoxHV.Text = Convert.ToString(RecBufData[0] >> 4) + "." + Convert.ToString(RecBufData[0] & 15);
                                        // Both version bytes are shown as high nibble, dot, low
                                        // nibble, so 0x52 reads 5.2.
                                        textBoxSV.Text = Convert.ToString(RecBufData[1] >> 4) + "." + Convert.ToString(RecBufData[1] & 15);

                                        // HWVers gates the battery voltage in the 0x84 handler,
                                        // which shows it from 0x50 up.
                                        HWVers = RecBufData[0];
                                        SWVers = RecBufData[1];

                                        BrCyl_V = RecBufData[2];
                                        toolTip2.SetToolTip(textBox7, Languages[SelLang, 54] + " " + Convert.ToString(BrCyl_V));


                                        // Software version 0x40 or lower hides the MAP grid and
                                        // its three buttons; any higher version shows them.
                                        if (SWVers <= 0x40)
                                        {
                                            dataGridView1.Visible = false;
                                            buttonRecordMAP.Visible = false;
                                            checkBoxUseMAP.Visible = false;
                                            buttonCalculateMAP.Visible = false;
                                        }
                                        else
                                        {
                                            dataGridView1.Visible = true;
                                            buttonRecordMAP.Visible = true;
                                            checkBoxUseMAP.Visible = true;
                                            buttonCalculateMAP.Visible = true;
                                        }
                                        break;
                                    case 0x8C:
                                        FL_DonotSend_NUDPPH = true;

                                        // A value above 7 is replaced by 0 before it reaches
                                        // numericUpDownPPH, with FL_DonotSend_NUDPPH raised around
                                        // the change.
                                        if (RecBufData[0] > 7)
                                        {
                                            RecBufData[0] = 0;
                                        }

                                        numericUpDownPPH.Value = RecBufData[0];

                                        FL_DonotSend_NUDPPH = false;
                                        break;
                                    case 0x8D:
                                        // Any exception in the copy or the follow-up calls is
                                        // caught and dropped, which leaves the read chain stopped
                                        // at that column without FillMyGrid.
                                        try
                                        {
                                            // Byte 0 is the column index and bytes 1 to 16 that
                                            // column's sixteen rows in MAPTable. Each index below
                                            // 11 requests index + 1 through Cmd18, so columns 0 to
                                            // 11 arrive one per reply; index 11 ends the read,
                                            // clears ReadTable_TimeOut and fills the grid.
                                            for (i = 0; i < 16; i++)
                                            {
                                                MAPTable[i, RecBufData[0]] = RecBufData[i + 1];
                                            }

                                            if (RecBufData[0] < 11)
                                            {
                                                Cmd18[2] = (byte)(RecBufData[0] + 1);
                                                TX_ISR(Cmd18);
                                            }
                                            else
                                            {
                                                ReadTable_TimeOut = 0;
                                                FillMyGrid();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        break;
                                    case 0x8E:
                                        // A reply naming column n, with n below MaxSelColumn,
                                        // passes column n + 1 of MAPTable with Cmd19: the index in
                                        // byte 2 and the sixteen rows in bytes 3 to 18. The table
                                        // is thus sent one column per reply.
                                        if (RecBufData[0] < MaxSelColumn)
                                        {
                                            Cmd19[2] = (byte)(RecBufData[0] + 1);
                                            for (i = 0; i < 16; i++)
                                            {
                                                Cmd19[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                            }
                                            TX_ISR(Cmd19);
                                        }
                                        break;
                                    case 0x8F:
                                        // Same stepping as 0x8E but with Cmd1A and a fixed last
                                        // index of 11; the reply for column 11 runs the closing
                                        // steps below instead.
                                        if (RecBufData[0] < 11)
                                        {
                                            Cmd1A[2] = (byte)(RecBufData[0] + 1);
                                            for (i = 0; i < 16; i++)
                                            {
                                                Cmd1A[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                            }
                                            TX_ISR(Cmd1A);
                                        }
                                        else
                                        {
                                            #region /* Установка на дефолт */
                                            // With FL_Set_Def raised, the default settings below
                                            // are passed after the table transfer, then both
                                            // FL_Set_Def and FL_Connected are cleared.
                                            if (FL_Set_Def)
                                            {
                                                Cmd20[2] = 0;
                                                TX_ISR(Cmd20);

                                                Cmd21[2] = 0;
                                                TX_ISR(Cmd21);

                                                Cmd22[2] = 1; // LevelMode 
                                                Cmd22[3] = 19; // 1
                                                Cmd22[4] = 42; // 2 
                                                Cmd22[5] = 67; // 3
                                                Cmd22[6] = 84; // 4
                                                TX_ISR(Cmd22);

                                                Cmd23[2] = 1;
                                                TX_ISR(Cmd23);

                                                Cmd24[2] = 0xFF;
                                                Cmd24[3] = 0xFF;
                                                TX_ISR(Cmd24);

                                                Cmd25[2] = 3;
                                                TX_ISR(Cmd25);

                                                Cmd26[2] = 74;
                                                TX_ISR(Cmd26);

                                                Cmd28[2] = 0;
                                                TX_ISR(Cmd28);

                                                Cmd29[2] = 25;
                                                TX_ISR(Cmd29);

                                                FL_Set_Def = false;
                                                FL_Connected = false;
                                            }

                                            // A pending load ends here once the reply for column
                                            // 11 arrives: FL_Load and TimeOutLoad are cleared and
                                            // Languages entry 82 is shown.
                                            if (FL_Load)
                                            {
                                                FL_Load = false;
                                                TimeOutLoad = 0;
                                                MessageBox.Show(Languages[SelLang, 82]);
                                            }
                                            #endregion
                                        }
                                        break;
                                    case 0x90:
                                        FL_DonotSend_UseMAP = true;
                                        // Only 0x02 means checked and any other value unchecks,
                                        // with FL_DonotSend_UseMAP raised around the change.
                                        if (RecBufData[0] == 0x02)
                                            checkBoxUseMAP.CheckState = CheckState.Checked;
                                        else
                                            checkBoxUseMAP.CheckState = CheckState.Unchecked;

                                        FL_DonotSend_UseMAP = false;
                                        break;
                                    case 0x91:
                                        // The FG check box is made visible when this reply arrives
                                        // and follows the same 0x02 rule.
                                        checkBoxFG.Visible = true;

                                        FL_DonotSend_FG = true;
                                        if (RecBufData[0] == 0x02)
                                            checkBoxFG.CheckState = CheckState.Checked;
                                        else
                                            checkBoxFG.CheckState = CheckState.Unchecked;

                                        FL_DonotSend_FG = false;
                                        break;
                                    case 0x92:
                                        // Several replies below first make their group box
                                        // visible, so each group appears once the unit answers
                                        // that command.
                                        groupBoxRPMGtoP.Visible = true;

                                        // Bytes 0 and 1 form a big-endian period. 0xFFFF puts the
                                        // slider at 81, above the 20..80 range used for real
                                        // periods, and 0 leaves the slider unchanged. Otherwise
                                        // the value is rpm in hundreds: period 500 gives 4687 rpm,
                                        // then 46.
                                        RPMGtoP = (ushort)(RecBufData[0] * 256);
                                        RPMGtoP += RecBufData[1];

                                        if (RPMGtoP == 0xFFFF)
                                        {
                                            trackBarRPMGtoP.Value = 81;
                                        }
                                        else
                                        {
                                            if (RPMGtoP != 0)
                                            {
                                                RPMGtoP = (ushort)(2343750 / RPMGtoP);
                                                RPMGtoP = (ushort)(RPMGtoP / 100);

                                                if (RPMGtoP < 20)
                                                {
                                                    RPMGtoP = 20;

                                                }
                                                if (RPMGtoP > 80)
                                                {
                                                    RPMGtoP = 80;
                                                }
                                                trackBarRPMGtoP.Value = RPMGtoP;
                                            }
                                        }
                                        Timer_RPMGtoP = 0;
                                        break;
                                    case 0x93:
                                        groupBoxTogether.Visible = true;

                                        FL_DonotSend_Together = true;
                                        if (RecBufData[0] == 0x02)
                                            checkBoxTogether.CheckState = CheckState.Checked;
                                        else
                                            checkBoxTogether.CheckState = CheckState.Unchecked;

                                        FL_DonotSend_Together = false;
                                        break;
                                    case 0x95:
                                        groupBoxSecPPH.Visible = true;
                                        
                                        // Capped at 200 and divided by 10, so the slider runs
                                        // 0..20; 135 gives 13.
                                        if (RecBufData[0] > 200)
                                        {
                                            RecBufData[0] = 200;
                                        }

                                        trackBarSecPPH.Value = RecBufData[0] / 10;
                                        Timer_SecPPH = 0;
                                        break;
                                    case 0x96:
                                        groupBoxMilSecPPH.Visible = true;

                                        // Capped at 250 and used as is.
                                        if (RecBufData[0] > 250)
                                        {
                                            RecBufData[0] = 250;
                                        }

                                        trackBarMilSecPPH.Value = RecBufData[0];
                                        Timer_MilSecPPH = 0;
                                        break;
                                    case 0x97:
                                        labelCurrentLevel.Visible = true;
                                        labelCurrentLevelShow.Visible = true;
                                        pictureBoxGASLevel.Visible = true;
                                        pictureBoxBENZINLevel.Visible = true;
                                        pictureBoxOneFour.Visible = true;
                                        pictureBoxTwoFour.Visible = true;
                                        pictureBoxThreeFour.Visible = true;
                                        pictureBoxFourFour.Visible = true;
                                        pictureBoxSwitch.Visible = true;
                                        buttonSwitch.Visible = true;

                                        // Bytes 1 to 4 set the four level sliders and are also
                                        // copied into Cmd22 bytes 3 to 6, so Cmd22 holds the
                                        // values the unit reported.
                                        trackBarReserve.Value = RecBufData[1];
                                        Cmd22[3] = RecBufData[1];
                                        trackBarOneFour.Value = RecBufData[2];
                                        Cmd22[4] = RecBufData[2];
                                        trackBarTwoFour.Value = RecBufData[3];
                                        Cmd22[5] = RecBufData[3];
                                        trackBarThreeFour.Value = RecBufData[4];
                                        Cmd22[6] = RecBufData[4];

                                        // Byte 0 is a mode 1..5, shown as combo index 0..4 and
                                        // stored in Cmd22[2]. Mode 3 or 4 together with exactly
                                        // the thresholds 181, 102, 59 and 15 selects index 5 and
                                        // stores mode 4. Any mode outside 1..5 falls back to index
                                        // 0 and mode 1.
                                        if (RecBufData[0] >= 1 && RecBufData[0] <= 5)
                                        {
                                            if ((RecBufData[0] == 3 || RecBufData[0] == 4)
                                                && (RecBufData[1] == 181 && RecBufData[2] == 102
                                                && RecBufData[3] == 59 && RecBufData[4] == 15))
                                            {
                                                comboBoxSensorLevel.SelectedIndex = 5;
                                                Cmd22[2] = 4;
                                            }
                                            else
                                            {
                                                comboBoxSensorLevel.SelectedIndex = RecBufData[0] - 1;
                                                Cmd22[2] = RecBufData[0];
                                            }
                                        }
                                        else
                                        {
                                            comboBoxSensorLevel.SelectedIndex = 0;
                                            Cmd22[2] = 1;
                                        }
                                        Timer_SensorLevel = 0;
                                        break;
                                    case 0x98:
                                        groupBoxPressureSensor.Visible = true;

                                        FL_DonotSend_PressureSensor = true;

                                        // Values 1 and 2 select index 0 and 1; anything else
                                        // selects index 0, with FL_DonotSend_PressureSensor raised
                                        // around the change.
                                        if (RecBufData[0] >= 1 && RecBufData[0] <= 2)
                                        {
                                            comboBoxPressureSensor.SelectedIndex = RecBufData[0] - 1;
                                        }
                                        else
                                        {
                                            comboBoxPressureSensor.SelectedIndex = 0;
                                        }

                                        FL_DonotSend_PressureSensor = false;
                                        break;
                                    case 0x99://RPM P to G
                                        groupBoxRPMPtoG.Visible = true;

                                        RPMPtoG = (ushort)(RecBufData[0] * 256);
                                        RPMPtoG += RecBufData[1];

                                        // 0 or 0xFFFF is treated as period 3100, which gives 756 rpm
                                        // and a slider value of 7, raised to the minimum of 10.
                                        // The result is clamped to 10..31.
                                        if (RPMPtoG == 0xFFFF || RPMPtoG == 0)
                                        {
                                            RPMPtoG = 3100;
                                        }

                                        // Period 1000 gives 2343 rpm, then 23, inside the 10..31
                                        // range.
                                        RPMPtoG = (ushort)(2343750 / RPMPtoG);
                                        RPMPtoG = (ushort)(RPMPtoG / 100);

                                        if (RPMPtoG < 10)
                                        {
                                            RPMPtoG = 10;
                                        }
                                        if (RPMPtoG > 31)
                                        {
                                            RPMPtoG = 31;
                                        }
                                        trackBarRPMPtoG.Value = RPMPtoG;

                                        Timer_RPMPtoG = 0;
                                        break;
                                    case 0x9A://time Cyclinder

                                        groupBoxTimeCyl.Visible = true;

                                        // The 1 sec text is set only for value 1; other values
                                        // leave labelTimeCyl unchanged here. The slider value is
                                        // then clamped to 1..21.
                                        if (RecBufData[0] == 1)
                                        {
                                            labelTimeCyl.Text = "1 sec";
                                        }

                                        if (RecBufData[0] < 1)
                                        {
                                            RecBufData[0] = 1;
                                        }

                                        if (RecBufData[0] > 21)
                                        {
                                            RecBufData[0] = 21;
                                        }
                                        trackBarTimeCyl.Value = RecBufData[0];

                                        Timer_TimeCyl = 0;
                                        break;
                                    case 0x9B://injector start pulse

                                        groupBoxStartPulse.Visible = true;

                                        // Clamped to 39..88 before it reaches the slider.
                                        if (RecBufData[0] > 88)
                                        {
                                            RecBufData[0] = 88;
                                        }

                                        if (RecBufData[0] < 39)
                                        {
                                            RecBufData[0] = 39;
                                        }
                                        trackBarStartPulse.Value = RecBufData[0];

                                        Timer_StartPulse = 0;
                                        break;
                                    case 0x9C:// Voltage regulator
                                        // 255 is read as 127, which makes the second term zero.
                                        // Multiplier is linear in the byte: it grows by the second
                                        // constant for each step below 127 and shrinks for each
                                        // step above. The result is kept as a decimal and used for
                                        // the battery voltage in the 0x84 handler.
                                        if (RecBufData[0] == 255)
                                        {
                                            RecBufData[0] = 127;
                                        }
                                        Multiplier = 0.0627450980392156862745098039M
                                            + 0.0000497976968565203859321506M * (127M - RecBufData[0]);
                                        break;
                                    case 0x9D:
                                        groupBoxOverlap.Visible = true;

                                        // Capped at 250 before it reaches the slider.
                                        if (RecBufData[0] > 250)
                                        {
                                            RecBufData[0] = 250;
                                        }
                                        trackBarOverlap.Value = RecBufData[0];

                                        Timer_Overlap = 0;
                                        break;
                                    case 0x9E:
                                        groupBoxPWM.Visible = true;

                                        // Clamped to 3..37 before it reaches the slider.
                                        if (RecBufData[0] > 37)
                                        {
                                            RecBufData[0] = 37;
                                        }

                                        if (RecBufData[0] < 3)
                                        {
                                            RecBufData[0] = 3;
                                        }

                                        trackBarPWM.Value = RecBufData[0];

                                        Timer_PWM = 0;
                                        break;

                                    // Commands without a case are ignored once their checksum has
                                    // been checked.
                                    default:
                                        break;


                                }//end collect command !DataRdy
                            }//end collect command CRC

                            // RxState keeps the value 4 after the checksum, so later bytes reach the
                            // default case and are dropped until the next sync.
                            break;

                        default:
                            // States outside 1..4, including 0 before any sync has been seen, drop
                            // the byte and leave the parser idle until a Synchro followed by a
                            // non-Synchro byte sets state 1.
                            RxState = 0;

                            break;

                    }//end detection frame

                    // RxByteCnt counts each parsed byte once: a swallowed Synchro is counted
                    // before its continue, and every other byte here.
                    RxByteCnt++;
                }//end collect frame
            }//end collect RX buf

        }//end ISR

        #endregion
    }
}
