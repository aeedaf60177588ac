/*
 * Sends single settings from the form to a device and marks the result on screen. WriteButton
 * turns a key string into a start address, a count of 16-bit words and up to ten short values
 * taken from the matching control, then passes them to mb.SendFc16 for the slave address shown in
 * label_txtSlaveID. WriteButton_with_check makes up to three such attempts and passes the last
 * result to Set_Button_Color. Set_Button_Color paints the control for the same key red on failure
 * or its normal system color on success, so the key strings must match in both switches. Floats
 * travel as two words through the shared valval field, and text travels as windows-1251 bytes
 * packed two per word.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Text;
using System.Media;
using System.Drawing.Printing;
using System.Collections.Generic;


namespace RenroNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns true only when SendFc16 reports success. An empty slave ID, a false result or a
        /// caught exception all give false. Text that Convert.ToByte, Convert.ToInt16 or a
        /// decimal-to-short cast cannot handle throws out of this method, because those conversions
        /// run before the try block.
        /// </summary>
        private bool WriteButton(string btn)
        { bool res = false;
            bool flag_guard = true;  
            string tmp="";

            // windows-1251 is a single-byte code page, so each character of Name, Ed and Ver
            // becomes exactly one byte. That is what lets the packing loops below read menuOut at
            // bm*2 and bm*2+1 and get two characters per word.
            System.Text.Encoding windows1251 = System.Text.Encoding.GetEncoding("windows-1251");
            if (label_txtSlaveID.Text != "")
            {
                // Convert.ToByte accepts only decimal text from 0 to 255. Any other text throws
                // here, before the timer is paused or anything is sent.
                byte slaveAddress = Convert.ToByte(label_txtSlaveID.Text);
                // start and end default to address 0 and one word. A key that matches no case is
                // still sent, as a single zero word at address 0.
                ushort start = 0;
                ushort end = 1; int bm;
                // Ten words is the largest block any case fills (Name and Ver). Unfilled slots
                // stay 0, and SendFc16 receives the whole array together with the count end.
                short[] val = new short[10];

                switch (btn) 
                {
                    case "Ind_Integer":
                    {
                        // Casts the numeric control's decimal Value to short. The cast throws
                        // OverflowException for values outside -32768..32767.
                        start = 4096;
                        end = 1;
                        val[0] = (short)txtWrite_Ind_Integer_num.Value;
                        break;
                    }
 
                    case "Indicator_AutoPoint":
                    {
                        start = 4102;
                        end = 1;
                        // A checked box sends 1. An unchecked box takes the else break with val[0]
                        // still at its initial 0, so both states are written and an unchecked box
                        // is never skipped. The other checkbox cases below follow the same
                        // pattern.
                        if (checkBox_Indicator_AutoPoint.Checked == true)  val[0]=1;
                        else break;
                        break;
                    }

                    case "Ind_Dot":
                    {
                        start = 4097;
                        end = 1;
                        // Empty text sends 0 instead of skipping the write, because val[0] keeps
                        // its initial value.
                        if (txtWrite_Ind_Dot.Text != "") val[0]=Convert.ToInt16(txtWrite_Ind_Dot.Text);
                        else break;                
                        break;
                    }

                    case "Ind_Mod":
                    {
                        // Follows the checkbox pattern at 4098: checked sends 1, unchecked sends
                        // 0.
                        start = 4098;
                        end = 1;
                        if (checkBox_Ind_Enable.Checked == true)  val[0]=1;
                        else break;                  
                        break;
                    }

                    case "Ind_Float":
                    {
                        start = 4099;
                        // Two words: the float is sent as s0 then s1, filling 4099 and 4100.
                        end = 2;
                        if (txtWrite_Ind_Float.Text != "")
                        {
                            // The text goes through Match_FloatString, then
                            // Convert_To_Float_String. The box is then rewritten with the parsed
                            // float, so it shows the value that was actually sent rather than what
                            // was typed.
                            string sf = Match_FloatString(txtWrite_Ind_Float.Text);
                            if (txtWrite_Ind_Dot.Text != "") Convert.ToByte(txtWrite_Ind_Dot.Text);

                            valval.f = Convert_To_Float_String(sf);
                            txtWrite_Ind_Float.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;
                            val[1] = valval.s1;
                        }
                        else {  val[0]=0;  val[1]=0;  }  
                        break;
                    }

                       case "Ind_Float2":
                    {
                        // Reads the same box as Ind_Float but writes at 4107.
                        start = 4107;
                        end = 2;
                        if (txtWrite_Ind_Float.Text != "")
                        {
                            string sf = Match_FloatString(txtWrite_Ind_Float.Text);
                            if (txtWrite_Ind_Dot.Text != "") Convert.ToByte(txtWrite_Ind_Dot.Text);

                            valval.f = Convert_To_Float_String(sf);
                            txtWrite_Ind_Float.Text = Convert.ToString(valval.f);
                            // The word order is the reverse of Ind_Float: s1 goes into the first
                            // word and s0 into the second.
                            val[0] = valval.s1;
                            val[1] = valval.s0;
                        }
                        else {  val[0]=0;  val[1]=0;  }  
                        break;
                    }

                    case "Ind_Timeout":
                    {
                        start = 4101;
                        end = 1;
                        // Shares address 4101 with TimePerehod; only the source box differs. Empty
                        // text sends 0.
                        if (txtWrite_Ind_Timeout.Text != "") val[0]=Convert.ToInt16(txtWrite_Ind_Timeout.Text);
                        else break;                    
                        break;
                    }

                    case "INDICATOR_SCHM_ID":
                    {
                        start = 4105;
                        end = 1;
                        // SelectedIndex is -1 when no item is selected, so that case sends -1. The
                        // label is updated to the selected item's text even if the write later
                        // fails.
                        val[0]=Convert.ToInt16(checkedListBox1.SelectedIndex);
                        label_parametr_SCHM.Text = checkedListBox1.Text;                            
                        break;
                    }

                    case "Ind_Ustavka":
                    {
                        // Shares address 0x0A02 with Ustavka and Ustavka_freq; only the source
                        // text box differs. Unlike the float cases above, there is no empty-text
                        // branch here, so the text always goes to Convert_To_Float.
                        start = 0x0A02;
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(txtWrite_Ind_Ustavka.Text));
                            txtWrite_Ind_Ustavka.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Ind_MiganieUstavka":
                    {
                        // Shares address 0x0A12 with Ustavka_Miganie_freq and Ustavka_Miganie,
                        // using the checkbox pattern.
                        start = (0x0A12);
                        end = 1;
                        if (checkBox_Ind_MiganieUstavka.Checked == true)  val[0]=1;
                        else break; 
                        break;
                    }
               
                    case "Ind_Mnozhitel":
                    {
                        start = (0x100D);
                        end = 2;
                            if (txtWrite_Ind_Mnozhitel.Text != "")
                            { 
                                tmp = Match_FloatString(txtWrite_Ind_Mnozhitel.Text);
                                valval.f=Convert_To_Float(tmp);
                                // The custom format 0.####### prints at most seven decimals and
                                // drops trailing zeros. For example, 2.5 shows as 2.5 and 3.0
                                // shows as 3.
                                txtWrite_Ind_Mnozhitel.Text = String.Format("{0:0.#######}", valval.f);
                                // Word order s1 then s0, as in Ind_Float2 and unlike the
                                // s0-then-s1 cases.
                                val[0] = valval.s1;  val[1] = valval.s0;       
                            }
                            else { val[0] = 0;  val[1] = 0;  } 
                        break;
                    }

                    case "Zak_Dot":
                    {
                        start = (0x0A0C);
                        end = 1;
                        // Same handling as Ind_Dot at 0x0A0C, which is the word right after the
                        // Real_HI pair.
                        if (textBox_Zak_Dot.Text != "") val[0]=Convert.ToInt16(textBox_Zak_Dot.Text);
                        else break;                
                        break;
                    }

                    case "Ustavka":
                    {
                        start = 0x0A02;
                        end = 2;
                            // Same conversion and box rewrite as Ind_Ustavka, but the value comes
                            // from textBox_Ustavka.
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Ustavka.Text));
                            textBox_Ustavka.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Zak_LO":
                    {
                        // The four range values occupy consecutive word pairs with no overlap:
                        // 0x0A04-05, 0x0A06-07, 0x0A08-09 and 0x0A0A-0B.
                        start = (0x0A04);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Zak_LO.Text));
                            textBox_Zak_LO.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Zak_HI":
                    {
                        start = (0x0A06);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Zak_HI.Text));
                            textBox_Zak_HI.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Real_LO":
                    {
                        start = (0x0A08);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Real_LO.Text));
                            textBox_Real_LO.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Real_HI":
                    {
                        start = (0x0A0A);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Real_HI.Text));
                            textBox_Real_HI.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Ustavka_freq":
                    {
                        start = 0x0A02;
                        end = 2;
                        valval.f=Convert_To_Float(Match_FloatString(textBox_Ustavka_freq.Text));
                        // Clamps the setpoint to the limits typed in the two _freq boxes, not to
                        // values read from the device. With 10 and 50 in the boxes, entering 60
                        // sends 50 and entering 5 sends 10. If the low box holds more than the
                        // high box, the high check runs second and wins.
                        if (valval.f < Convert_To_Float(Match_FloatString(textBox_Zak_LO_freq.Text))) valval.f = Convert_To_Float(Match_FloatString(textBox_Zak_LO_freq.Text));
                        if (valval.f > Convert_To_Float(Match_FloatString(textBox_Zak_HI_freq.Text))) valval.f = Convert_To_Float(Match_FloatString(textBox_Zak_HI_freq.Text));
                        textBox_Ustavka_freq.Text = Convert.ToString(valval.f);
                        val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Zak_LO_freq":
                    {
                        // The _freq limits write to the same addresses, 0x0A04 and 0x0A06, as
                        // Zak_LO and Zak_HI.
                        start = (0x0A04);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Zak_LO_freq.Text));
                            textBox_Zak_LO_freq.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Zak_HI_freq":
                    {
                        start = (0x0A06);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_Zak_HI_freq.Text));
                            textBox_Zak_HI_freq.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "Ustavka_Miganie_freq":
                    {
                        start = (0x0A12);
                        end = 1;
                        // Checkbox pattern on 0x0A12, the same address as Ind_MiganieUstavka.
                        if (checkBox_Ustavka_Miganie_freq.Checked == true)  val[0]=1;
                        else break;
                        break;
                    }

                    case "TestInd":
                    {
                        start = ( 4106);
                        end = 1;
                        // Sends the fixed value 12345 to 4106, whatever the controls contain.
                        val[0]=12345;
                        break;
                    }

                    case "b":
                    {
                        // Two words at 0x0A00-01, directly below the 0x0A02 setpoint pair.
                        start = (0x0A00);
                        end = 2;
                            valval.f=Convert_To_Float(Match_FloatString(textBox_b.Text));
                            textBox_b.Text = Convert.ToString(valval.f);
                            val[0] = valval.s0;  val[1] = valval.s1;
                        break;
                    }

                    case "ts":
                    {
                        start = ( 0x0A11);
                        end = 1;
                        // Reads the number from label_ts rather than from an input box. Empty text
                        // sends 0.
                        if (label_ts.Text != "") val[0]=Convert.ToInt16(label_ts.Text);
                        else break;                   
                        break;
                    }

                    case "light":
                    {
                        start = (0x0A0D);
                        end = 1;
                        // Sends the trackbar's current integer position as a single word.
                        val[0]=Convert.ToInt16(trackBar_Light.Value);
                        break;
                    }

                    case "Name":
                    {
                        start = (0x0B00);
                        // Ten words carry 20 characters at two bytes per word.
                        end =10;
                        // PadRight lengthens short text to 20 characters with spaces but never
                        // shortens longer text. Longer input keeps its full length in tmp, and
                        // only its first 20 bytes are packed below.
                        tmp = textBox_Name.Text.PadRight(end*2,' ');
                        // The extra space makes the text longer than 20 characters, so Remove(20)
                        // always has something to cut. That leaves the box showing exactly the 20
                        // characters that were sent.
                        textBox_Name.Text = tmp + " ";
                        textBox_Name.Text=textBox_Name.Text.Remove(end*2);
                        byte[] menuOut = windows1251.GetBytes(tmp);
                        bm = 0;
                        while (bm<end)
                        {
                            // Each word gets two consecutive bytes through b0 and b1 and is then
                            // read out as s0. For example, "Temp" padded to 20 gives the pairs
                            // (T,e), (m,p) and then eight words of two spaces each.
                            valval.b0 = menuOut[bm*2];  valval.b1 = menuOut[bm*2+1];
                            val[bm] = valval.s0;
			               bm++;
                        }
                       	break;
                    }

                    case "Ed":
                    {
                        start = (0x0A0E);
                        // Three words carry 6 characters, padded and trimmed in the box exactly as
                        // Name is.
                        end = 3;
                        tmp = textBox_Ed.Text.PadRight(end*2,' ');
                        textBox_Ed.Text = tmp + " ";
                        textBox_Ed.Text=textBox_Ed.Text.Remove(end*2);
                        byte[] menuOut = windows1251.GetBytes(tmp);
                        bm = 0;
                        while (bm<end)
                        {
                            valval.b0 = menuOut[bm*2];  valval.b1 = menuOut[bm*2+1];
                            val[bm] = valval.s0;
			               bm++;
                        }
                        break;
                    }

                    case "Ver":
                    {
                        // Ten words at 0x100. The box receives the padded text but is not trimmed,
                        // so a longer string stays visible even though only its first 20
                        // characters are sent.
                        start = (0x100);
                        end = 10;
                        tmp = textBox_Ver.Text.PadRight(end*2,' ');
                        textBox_Ver.Text = tmp;
                        byte[] menuOut = windows1251.GetBytes(tmp);
                        bm = 0;
                        while (bm<end)
                        {
                            valval.b0 = menuOut[bm*2];  valval.b1 = menuOut[bm*2+1];
                            val[bm] = valval.s0;
			               bm++;
                        }
                        break;
                    }

                    case "Ustavka_Miganie":
                    {
                        start = (0x0A12);
                        end = 1;
                        if (checkBox_Ustavka_Miganie.Checked == true)  val[0]=1;
                        else break;
                        break;
                    }

                    case "FILTER":
                    {
                        start = (0x0A13);
                        end = 1;
                        // Empty text sends 0 to 0x0A13.
                        if (textBox_FILTER.Text != "") val[0]=Convert.ToInt16(textBox_FILTER.Text);
                        else break;                    
                        break;
                    }

                    case "TimePerehod":
                    {
                        // Same address as Ind_Timeout, read from a different box.
                        start = (4101);
                        end = 1;
                        if (txtTimePerehod.Text != "") val[0]=Convert.ToInt16(txtTimePerehod.Text);
                        else break;                    
                        break;
                    }

                    case "INT_Ad":
                    {
                        start = ( (0x800));
                        end = 1;
                        // Same decimal-to-short cast as Ind_Integer, sent to 0x800.
                        val[0]=(short)textBox_INT_Ad.Value;
                        break;
                    }

                    case "INT_bd":
                    {
                        start = ( (0x801));
                        end = 1;
                        // Sends the list position, not the displayed text. No selection gives -1.
                        // The same applies to INT_Sb and INT_Pb at 0x802 and 0x803.
                        val[0]=(short)textBox_INT_bd.SelectedIndex;
                        break;
                    }
                    
                    case "INT_Sb":
                    {
                        start = ((0x802));
                        end = 1;
                        val[0]=(short)textBox_INT_Sb.SelectedIndex;
                        break;
                    }
                    
                    case "INT_Pb":
                    {
                        start = (0x803);
                        end = 1;
                        val[0]=(short)textBox_INT_Pb.SelectedIndex;
                        break;
                    }
                   
                    case "Clb_LO":
                    {
                        start = (0x900);
                        end = 1;
                        // Sends the current reading shown in textBox_ADC to 0x900. Clb_LO_manual
                        // writes the same address from textBox_Clb_LO, and the HI pair works the
                        // same way at 0x901.
                        val[0]=Convert.ToInt16(textBox_ADC.Text);
                        break;
                    }

                    case "Clb_HI":
                    {
                        start = (0x901);
                        end = 1;
                        val[0]=Convert.ToInt16(textBox_ADC.Text);
                        break;
                    }

                    case "Clb_LO_manual":
                    {
                        start = (0x900);
                        end = 1;
                        // Convert.ToInt16 throws on empty or non-numeric text here, before the try
                        // block.
                        val[0]=Convert.ToInt16(textBox_Clb_LO.Text);    
                        break;
                    }

                    case "Clb_HI_manual":
                    {
                        start = (0x901);
                        end = 1;
                        val[0]=Convert.ToInt16(textBox_Clb_HI.Text);    
                        break;
                    }
              }  
              if (flag_guard ==true) 
              {  bool OldCheckBox = checkBox_Ekran_Enable.Checked; 
                 // Clears the checkbox and stops the timer for the duration of the write, so the
                 // timer's periodic work does not run while SendFc16 is in progress.
                 if (OldCheckBox == true) { checkBox_Ekran_Enable.Checked = false; timer.Stop();   }
                    // Passes the slave address, start, count and the whole ten-slot array. The
                    // result becomes this method's return value.
                    try { res = mb.SendFc16(slaveAddress, start, end, val);
                        // DoLEDRS gets 2 on success and 1 on failure. The status line shows
                        // mb.modbusStatus in both cases.
                        if (res) DoLEDRS(2); else DoLEDRS(1); DoGUIStatus(mb.modbusStatus);  }
                    catch (Exception exc) { DoGUIStatus("Ошибка в функции записи: " + exc.Message  );}
                    // Runs after success, failure and a caught exception alike, because the catch
                    // above shows the message and does not rethrow.
                    if (OldCheckBox == true) { checkBox_Ekran_Enable.Checked = true; timer.Start();    } 
                }
               else MessageBox.Show("Повторите калибровку повторно, т.к. не удалось прочитать значение АЦП.\r\nВозможно установлена аппаратная защита (перемычка).", "Сообщение об ошибке", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
                else DoGUIStatus("Ошибка: не указан ID прибора");
             // False whenever the slave ID is empty, SendFc16 returned false or an exception was
             // caught.
             return res;          
        }

        /// <summary>
        /// Delegates the button click to WriteFunction.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
          WriteFunction();
        }

        /// <summary>
        /// Retries WriteButton up to three times, stopping at the first success, and then recolors
        /// the matching control with the final result.
        /// </summary>
        private bool WriteButton_with_check(string str)
        { bool res = false;
            // The attempt label starts empty and visible, so the first attempt shows no number.
            tool_label_popytka_step.Text = "";
            tool_label_popytka_step.Visible = true;
            for (int ii=0; ii<3; ii++)
            {
                // Only the second and third attempts are numbered, for example "(2 запись)" on the
                // second pass.
                if (ii > 0) tool_label_popytka_step.Text = "(" + Convert.ToString(ii+1) + " запись)";
                // Forces the status strip to repaint now, because WriteButton runs synchronously
                // on this thread and the new label text would otherwise not appear until after the
                // write.
                statusStrip.Update();
                res = WriteButton(str);
                // A slave ID of exactly "0" counts as success, so the loop ends after one attempt.
                // The comparison is on text, so "00" does not match.
                if (label_txtSlaveID.Text == "0") res=true;
                if (res == true) break;
            }    
            tool_label_popytka_step.Visible = false;
            // Colors follow the final result only, not the earlier attempts.
            Set_Button_Color(str, res);
            return res;
        }

        /// <summary>
        /// Maps the same key strings as WriteButton to their controls. Success restores the usual
        /// system color and failure sets red. Keys with no case here, such as TestInd or the
        /// _manual calibration keys, leave every color unchanged.
        /// </summary>
        private void Set_Button_Color(string str, bool flag)
        {
           Color colorError = Color.Red;

            switch (str) 
                {
                    case "Ind_Mod":
                        {
                            // Checkboxes go back to ControlText, while text entries use
                            // WindowText.
                            if (flag) checkBox_Ind_Enable.ForeColor = System.Drawing.SystemColors.ControlText;
                            else  checkBox_Ind_Enable.ForeColor = colorError;
                            break;
                        }
 
                    case "Ind_Integer":
                        {
                            // The chained assignment gives the label and its input box the same
                            // color in one statement.
                            if (flag) label_Ind_Integer.ForeColor = txtWrite_Ind_Integer_num.ForeColor = System.Drawing.SystemColors.WindowText;
                            else label_Ind_Integer.ForeColor = txtWrite_Ind_Integer_num.ForeColor = colorError; 
                            break;
                        }
 
                    case "Indicator_AutoPoint":
                        {
                            if (flag) checkBox_Indicator_AutoPoint.ForeColor = System.Drawing.SystemColors.ControlText;
                            else  checkBox_Indicator_AutoPoint.ForeColor = colorError;
                            break;
                        }

                    case "Ind_Dot":
                    {
                        // The Dot boxes are marked through BackColor instead of ForeColor, and
                        // success restores the Control background.
                        if (flag)  txtWrite_Ind_Dot.BackColor = System.Drawing.SystemColors.Control;
                        else txtWrite_Ind_Dot.BackColor = colorError;
                        break;
                    }

                       case "Ind_Float":
                    {
                        if (flag) label_Ind_Float.ForeColor = txtWrite_Ind_Float.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Ind_Float.ForeColor = txtWrite_Ind_Float.ForeColor = colorError;
                        break;
                    }

                    case "Ind_Float2":
                    {
                        // Colors the same label and box as Ind_Float, since both keys read
                        // txtWrite_Ind_Float.
                        if (flag) label_Ind_Float.ForeColor = txtWrite_Ind_Float.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Ind_Float.ForeColor = txtWrite_Ind_Float.ForeColor = colorError;
                        break;
                    }

                    case "Ind_Timeout":
                    {
                        if (flag) label_Ind_Timeout.ForeColor = txtWrite_Ind_Timeout.ForeColor = System.Drawing.SystemColors.WindowText;  
                        else label_Ind_Timeout.ForeColor = txtWrite_Ind_Timeout.ForeColor = colorError;
                        break;
                    }

                    case "INDICATOR_SCHM_ID":
                    {
                        // Colors the whole list box, not just the selected item.
                        if (flag) checkedListBox1.ForeColor = System.Drawing.SystemColors.WindowText;
                        else checkedListBox1.ForeColor = colorError;                           
                        break;
                    }

                    case "Ind_Ustavka":
                    {
                        if (flag) label_Ind_Ustavka.ForeColor = txtWrite_Ind_Ustavka.ForeColor = System.Drawing.SystemColors.WindowText;  
                        else label_Ind_Ustavka.ForeColor = txtWrite_Ind_Ustavka.ForeColor = colorError;
                        break;
                    }

                    case "Ind_MiganieUstavka":
                    {
                        if (flag) checkBox_Ind_MiganieUstavka.ForeColor = System.Drawing.SystemColors.WindowText;
                        else checkBox_Ind_MiganieUstavka.ForeColor = colorError;
                        break;
                    }
               
                    case "Ind_Mnozhitel":
                    { 
                        if (flag) label_Mnozhitel.ForeColor = txtWrite_Ind_Mnozhitel.ForeColor = System.Drawing.SystemColors.WindowText;  
                        else label_Mnozhitel.ForeColor = txtWrite_Ind_Mnozhitel.ForeColor = colorError;
                        break;
                    }

                    case "Zak_Dot":
                    {
                        // Same BackColor handling as Ind_Dot.
                        if (flag)  textBox_Zak_Dot.BackColor = System.Drawing.SystemColors.Control;
                        else textBox_Zak_Dot.BackColor = colorError;
                        break;
                    }

                    case "Zak_LO":
                    {
                        if (flag) label_Zak_LO.ForeColor = textBox_Zak_LO.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Zak_LO.ForeColor = textBox_Zak_LO.ForeColor = colorError;
                        break;
                    }

                    case "Zak_HI":
                    {
                        if (flag) label_Zak_HI.ForeColor = textBox_Zak_HI.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Zak_HI.ForeColor = textBox_Zak_HI.ForeColor = colorError;
                        break;
                    }

                    case "Real_LO":
                    {
                        if (flag) label_Real_LO.ForeColor = textBox_Real_LO.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Real_LO.ForeColor = textBox_Real_LO.ForeColor = colorError;
                        break;
                    }

                    case "Real_HI":
                    {
                        if (flag) label_Real_HI.ForeColor = textBox_Real_HI.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Real_HI.ForeColor = textBox_Real_HI.ForeColor = colorError;
                        break;
                    }

                    case "Ustavka":
                    {
                        // Covers only textBox_Ustavka. Ind_Ustavka and Ustavka_freq, which write
                        // the same address, have their own cases.
                        if (flag) label_Ustavka.ForeColor = textBox_Ustavka.ForeColor = System.Drawing.SystemColors.WindowText; 
                        else label_Ustavka.ForeColor = textBox_Ustavka.ForeColor = colorError;
                        break;
                    }

                    case "Zak_LO_freq":
                    {
                        if (flag) label_Zak_LO_freq.ForeColor = textBox_Zak_LO_freq.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Zak_LO_freq.ForeColor = textBox_Zak_LO_freq.ForeColor = colorError;
                        break;
                    }

                    case "Zak_HI_freq":
                    {
                        if (flag) label_Zak_HI_freq.ForeColor = textBox_Zak_HI_freq.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_Zak_HI_freq.ForeColor = textBox_Zak_HI_freq.ForeColor = colorError;
                        break;
                    }

                    case "Ustavka_freq":
                    {
                        // Marks the setpoint box, which may show the clamped value rather than
                        // what was typed.
                        if (flag) label_Ustavka_freq.ForeColor = textBox_Ustavka_freq.ForeColor = System.Drawing.SystemColors.WindowText; 
                        else label_Ustavka_freq.ForeColor = textBox_Ustavka_freq.ForeColor = colorError;
                        break;
                    }

                    case "Ustavka_Miganie_freq":
                    {
                        if (flag) checkBox_Ustavka_Miganie_freq.ForeColor = System.Drawing.SystemColors.WindowText;
                        else checkBox_Ustavka_Miganie_freq.ForeColor = colorError;
                        break;
                    }

                    case "b":
                    {
                        if (flag) label_b.ForeColor = textBox_b.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_b.ForeColor = textBox_b.ForeColor = colorError;
                        break;
                    }

                    case "ts":
                    {
                        // All five radio buttons are colored together, because the written value
                        // comes from label_ts rather than from a single input.
                        if (flag)
                        { radio_ts_0.ForeColor = System.Drawing.SystemColors.WindowText; radio_ts_1.ForeColor = System.Drawing.SystemColors.WindowText;
                          radio_ts_2.ForeColor = System.Drawing.SystemColors.WindowText;  radio_ts_3.ForeColor = System.Drawing.SystemColors.WindowText;
                            radio_ts_4.ForeColor = System.Drawing.SystemColors.WindowText; 
                        }
                        else
                        { radio_ts_0.ForeColor = colorError; radio_ts_1.ForeColor = colorError; radio_ts_2.ForeColor = colorError; radio_ts_3.ForeColor = colorError; radio_ts_4.ForeColor = colorError; }
                        break;
                    }

                    case "light":
                    {
                        // Success restores ControlDarkDark rather than WindowText for this label.
                        if (flag) label_Light.ForeColor = System.Drawing.SystemColors.ControlDarkDark; else label_Light.ForeColor = colorError;
                        break;
                    }

                    case "Name":
                    {
                        // Only the label is colored for the text fields; the Name, Ed and Ver
                        // boxes keep their color.
                        if (flag) label_Name.ForeColor = System.Drawing.SystemColors.WindowText; else label_Name.ForeColor = colorError;
                        break;
                    }

                    case "Ed":
                    {
                        if (flag) label_Ed.ForeColor = System.Drawing.SystemColors.WindowText; else label_Ed.ForeColor = colorError;
                        break;
                    }

                    case "Ver":
                    {
                        if (flag) label_Ver.ForeColor = System.Drawing.SystemColors.WindowText; else label_Ver.ForeColor = colorError;
                        break;
                    }

                    case "Ustavka_Miganie":
                    {
                        if (flag) checkBox_Ustavka_Miganie.ForeColor = System.Drawing.SystemColors.WindowText;
                        else checkBox_Ustavka_Miganie.ForeColor = colorError;
                        break;
                    }

                    case "FILTER":
                    {
                        if (flag) label_FILTER.ForeColor = textBox_FILTER.ForeColor = System.Drawing.SystemColors.WindowText;
                        else label_FILTER.ForeColor = textBox_FILTER.ForeColor = colorError;
                        break;
                    }

                    case "TimePerehod":
                    {
                        // Colors the unit label next to txtTimePerehod together with the box.
                        if (flag) lable_TimePerehod_Secund.ForeColor = txtTimePerehod.ForeColor = System.Drawing.SystemColors.WindowText;
                        else lable_TimePerehod_Secund.ForeColor = txtTimePerehod.ForeColor = colorError;
                        break;
                    }

                    case "INT_Ad":
                    {
                        if (flag) textBox_INT_Ad.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_INT_Ad.ForeColor = colorError;
                        break;
                    }

                    case "INT_bd":
                    {
                        if (flag) textBox_INT_bd.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_INT_bd.ForeColor = colorError;
                        break;
                    }

                    case "INT_Sb":
                    {
                        if (flag) textBox_INT_Sb.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_INT_Sb.ForeColor = colorError;
                        break;
                    }

                    case "INT_Pb":
                    {
                        if (flag) textBox_INT_Pb.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_INT_Pb.ForeColor = colorError;
                        break;
                    }

                    case "Clb_LO":
                    {
                        // Marks textBox_Clb_LO, even though the Clb_LO write takes its value from
                        // textBox_ADC.
                        if (flag) textBox_Clb_LO.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_Clb_LO.ForeColor = colorError;
                        break;
                    }

                    case "Clb_HI":
                    {
                        if (flag) textBox_Clb_HI.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_Clb_HI.ForeColor = colorError;
                        break;
                    }

                    case "ADC":
                    {
                        // Colors textBox_ADC for the key ADC.
                        if (flag) textBox_ADC.ForeColor = System.Drawing.SystemColors.WindowText;
                        else textBox_ADC.ForeColor = colorError;
                        break;
                    }
                }

        }

    }
}
