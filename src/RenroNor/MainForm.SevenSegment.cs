/*
 * Handlers of a device-settings form that turn button clicks into read or write requests keyed by
 * a parameter name, check and rescale typed range values, run a retried read of the interface
 * settings, and draw a 3-, 4- or 5-digit seven-segment preview. Typed numbers pass through
 * Match_FloatString and a limit clamp, then are stored as integers scaled by ten to the power of
 * the point position; Correct_ZAK_Float turns those integers back into text when the point
 * changes. The preview is a pipeline in Load_Value_To_Segment: Convert_to_BCD fills Digits,
 * Update_Space_Position decides how many digits stay, Update_Value_Buffer builds segment codes
 * with the sign, and Buffer_To_7SEG lights the controls through update_seg. These steps share the
 * fields Digits, Space_Position, Value_Buffer, Video_Buffer and seg, and they rely on
 * Indicator_Count and the numeric limits that Check_Count_of_Indicators sets for the chosen digit
 * count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;

namespace RenroNor
{
    public partial class MainForm : Form
    {
		#region Индикатор 7-ми сегментный

		private void btn_Write_Real_LO_Click(object sender, EventArgs e)
		{
			// Write handlers pass only a key string; which control supplies the value and what is
			// sent is decided inside WriteButton_with_check, so the key must match the name it
			// expects.
			WriteButton_with_check("Real_LO");
		}

		private void btn_Write_Real_HI_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("Real_HI");
		}

		private void btn_Write_Ustavka_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("Ustavka");
		}

		private void btn_Read_Zak_Dot_Click(object sender, EventArgs e)
		{
		  // The point position is requested first, ahead of the range, setpoint and blink values;
		  // the four calls below reuse the single-value click handlers, so each value is read just
		  // as if its own button had been pressed.
		  ReadButton_with_check("Zak_Dot"); 
          btn_Read_Zak_LO_Click(sender,e);
          btn_Read_Zak_HI_Click(sender,e);
          btn_Read_Ustavka_Click(sender, e);
          btn_Read_Ustavka_Miganie_Click(sender, e); // Инициировать считывание параметра
		}

        /// <summary>
        /// Минимальный дискрет индикации = 0.1
        /// Если заказанный диапазон установить меньшим, чем 0.1,
        /// то закостылим, так как дельта между максимумом и минимумом = 1
        /// (Float на приборе из-за этого глючит - округляет число до целых)
        /// Поэтому дельта между максимумом и минимумом на приборе равна 1 
        /// в диапазоне индикации GOST меньшим, чем 0.1
        /// Здесь эту логику переносим в данную форму
        /// </summary>
        private bool Check_ZAK_Value_for_FREQ()
        {
            double a;
            double b;
            // An empty box means the pair can't be compared yet, so the write is let through
            // instead of being blocked.
            if (textBox_Zak_HI_freq.Text == "" || textBox_Zak_LO_freq.Text == "") return true;
            a = Convert.ToDouble(textBox_Zak_HI_freq.Text);
            b = Convert.ToDouble(textBox_Zak_LO_freq.Text);
            double d = Math.Abs(a - b);
            // Example: HI 10.5 and LO 10 give d = 0.5, so the write is refused; HI 11 and LO 10
            // give d = 1 and pass. Math.Abs makes the order of the two ends irrelevant, so HI
            // below LO is not caught here.
            if (d < 1.0)
            {
                MessageBox.Show("Разница между верхн. и нижн. значениями\r\n" +
                                "заказанного диапазона должна быть не меньше 1.\r\n" +
                                "Пожалуйста, установите другие значения.",
                                "Ошибка ввода заказанного диапазона");
                return false;
            }
           return true;
        }



		private void btn_Read_Zak_LO_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Zak_LO");
		}

		private void btn_Read_Zak_HI_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Zak_HI");
		}

		private void btn_Read_Real_LO_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Real_LO");
		}

		private void btn_Read_Real_HI_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Real_HI");
		}

		private void btn_Read_Ustavka_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Ustavka");
		}

		private void btn_Write_Zak_LO_freq_Click(object sender, EventArgs e)
		{
            // Each end of the frequency range is checked against the other end before it is
            // written, so neither end can be written while the pair is less than 1 apart.
            if (Check_ZAK_Value_for_FREQ())
            {
                WriteButton_with_check("Zak_LO_freq");
            }
		}

		private void btn_Write_Zak_HI_freq_Click(object sender, EventArgs e)
		{
            if (Check_ZAK_Value_for_FREQ())
            {
                WriteButton_with_check("Zak_HI_freq");
            }
		}

		private void btn_Write_Ustavka_freq_Click(object sender, EventArgs e)
		{
			// Unlike the two range ends, the frequency setpoints are written without the spacing
			// check.
			WriteButton_with_check("Ustavka_freq");
		}

		private void btn_Write_Ustavka_Miganie_freq_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("Ustavka_Miganie_freq");
		}

		private void btn_Read_Zak_LO_freq_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Zak_LO_freq");
		}

		private void btn_Read_Zak_HI_freq_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Zak_HI_freq");
		}

		private void btn_Read_Ustavka_freq_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ustavka_freq");
		}

		private void btn_Read_Ustavka_Miganie_freq_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ustavka_Miganie_freq");
		}

        //-----------------------------------------------------------------------
        //------------------- Параметры НАСТРОЙКИ  ------------------------------
        //-----------------------------------------------------------------------

		private void btn_Write_b_Click(object sender, EventArgs e)
		{
            // The value is read back right after the write, so the box ends up with what the
            // device reports rather than only what was typed.
            WriteButton_with_check("b");
            ReadButton_with_check("b");
		}

		private void btn_Write_ts_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("ts");
		}

		private void btn_Write_Light_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("light");
		}

		private void btn_Write_TestInd_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("TestInd");
		}

		private void btn_Write_Name_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("Name");
		}

		private void btn_Write_Ed_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("Ed");
		}

		private void btn_Write_Ustavka_Miganie_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("Ustavka_Miganie");
		}

		private void btn_Write_FILTER_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("FILTER");
		}

        private void btnWrite_TimePerehod_Click(object sender, EventArgs e)
        {
            WriteButton_with_check("TimePerehod");
        }

		private void btn_Read_b_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("b");
		}

		private void btn_Read_ts_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("ts");
		}

		private void btn_Read_Light_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("light");
		}

		private void btn_Read_Name_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Name");
		}

		private void btn_Read_Ed_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Ed");
		}

		private void btn_Read_Ver_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Ver");
		}

		private void btn_Read_Ustavka_Miganie_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("Ustavka_Miganie");
		}

		private void btn_Read_FILTER_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("FILTER");
		}

        private void btnRead_TimePerehod_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("TimePerehod");
        }
        //----------------------------------------------------------------------
        //-------------------- Показания индикатора ------------------------------
        //------------------------------------------------------------------------
        /// <summary>
        /// Проверка значения показания индикатора
        /// </summary>
        private string Check_textBox_on_Float(string text)
        {
            // Check_Limits_REAL receives the output of Match_FloatString, which is either a
            // well-formed number or the earlier text kept in temp_text.
            text = Match_FloatString(text);
            text = Check_Limits_REAL(text);
            return text;
       }


        private string Check_textBox_on_Float_ZAK(string text)
        {
            // Same cleanup as Check_textBox_on_Float, but the clamp is Check_Limits_ZAK, which
            // scales by the range point in textBox_Zak_Dot.
            text = Match_FloatString(text);
            text = Check_Limits_ZAK(text);
            return text;
        }

        private void textBox_Real_HI_Leave(object sender, EventArgs e)
        {
            textBox_Real_HI.Text = Check_textBox_on_Float(textBox_Real_HI.Text);
        }

        private void textBox_Real_LO_Leave(object sender, EventArgs e)
        {
            textBox_Real_LO.Text = Check_textBox_on_Float(textBox_Real_LO.Text);
        }

		//-------------------------------------------------------------------------
		//-------------- Отображение заказанного диапазона ------------------------
		//--------------------------------------------------------------------------
		private void textBox_Zak_HI_Leave(object sender, EventArgs e)
		{
            // vhod picks which set of boxes and integers this event updates: the freq set when it
            // equals "freq", the plain set otherwise; the other set is left untouched.
            if (vhod == "freq")
            {
                textBox_Zak_HI_freq.Text = Check_textBox_on_Float_ZAK(textBox_Zak_HI_freq.Text);
                // The integer is taken from the already clamped text, so it matches what the box
                // shows, e.g. "12.5" with point 1 stores 125.
                intZak_HI_freq = Correct_Integer(textBox_Zak_HI_freq.Text);
            }
            else
            {
                textBox_Zak_HI.Text = Check_textBox_on_Float_ZAK(textBox_Zak_HI.Text);
                intZak_HI = Correct_Integer(textBox_Zak_HI.Text);                
            }
		}

		private void textBox_Zak_LO_Leave(object sender, EventArgs e)
		{
            if (vhod == "freq")
            {
                textBox_Zak_LO_freq.Text = Check_textBox_on_Float_ZAK(textBox_Zak_LO_freq.Text);
                intZak_LO_freq = Correct_Integer(textBox_Zak_LO_freq.Text);
            }
            else
            {
                textBox_Zak_LO.Text = Check_textBox_on_Float_ZAK(textBox_Zak_LO.Text);
                intZak_LO = Correct_Integer(textBox_Zak_LO.Text);                
            }
        }

        private void textBox_Ustavka_Leave(object sender, EventArgs e)
		{
            if (vhod == "freq")
            {
                textBox_Ustavka_freq.Text = Check_textBox_on_Float_ZAK(textBox_Ustavka_freq.Text);
                intUstavka_freq = Correct_Integer(textBox_Ustavka_freq.Text);
            }
            else
            {
                textBox_Ustavka.Text = Check_textBox_on_Float_ZAK(textBox_Ustavka.Text);
                intUstavka = Correct_Integer(textBox_Ustavka.Text);
            }	    

		}

		/// <summary>
		/// Scales the text by 10 to the power Zak_Dot and rounds to int: "12.5" with Zak_Dot "1"
		/// gives 125, "3.14" with "2" gives 314. Convert.ToByte throws when Zak_Dot is not a whole
		/// number from 0 to 255, and Convert.ToInt32 throws OverflowException past the Int32 range.
		/// </summary>
		private int Correct_Integer(string text)
		{
            Single z = 0;
            Byte dot = 0;
            dot = Convert.ToByte(Zak_Dot);
            z = (Single)Convert.ToDouble(text);
            // The Single is widened to double for the product, and Convert.ToInt32 rounds to the
            // nearest integer with halves going to the even side, so small float error in the
            // parsed value is absorbed by the rounding.
            return Convert.ToInt32(z * Math.Pow(10,dot));
		}
		/// <summary>
		/// Переход между MODBUS значением заказанного диапазона
		/// и отображением ГОСТ заказанного диапазона
		/// </summary>
		private void Correct_ZAK_Float()
		{
			Byte dot = 0;
			// A cleared point box (a failed read) leaves the values as they are.
			if (!Byte.TryParse(Zak_Dot, out dot)) return;

		  	// Reverse of Correct_Integer: intZak_HI 125 with point 1 shows "12.5". Only the plain
		  	// boxes are refreshed here; the freq integers are not rescaled.
		  	textBox_Zak_HI.Text = Convert.ToString((Single)intZak_HI / (Math.Pow(10, dot)));
			textBox_Zak_LO.Text = Convert.ToString((Single)intZak_LO / (Math.Pow(10, dot)));
			textBox_Ustavka.Text = Convert.ToString((Single)intUstavka / (Math.Pow(10, dot)));
		}

		private void textBox_Zak_Dot_TextChanged(object sender, EventArgs e)
		{
			// The previous point is saved before the new one replaces it. Rescaling works from the
			// stored integers, so moving the point from 1 to 2 turns 125 into "1.25" instead of
			// keeping 12.5.
			old_Zak_Dot = Zak_Dot;
			Zak_Dot = textBox_Zak_Dot.Text;
			Correct_ZAK_Float();
		}
		//---------------------------------------------------------------------------
		//---------------------------(Считать ВСЁ)-----------------------------------
		//---------------------------------------------------------------------------

		private void btn_Panel4_Click(object sender, EventArgs e)
		{
            /// Отображение хода считывания параметров с прибора в StatussStrip  
			tool_ReadParam.Visible = true; //отображаем на свету объекты статусного бара
			// These status-strip items show read progress while the normal status strip is hidden;
			// all of them are put back at the end of the handler.
			tool_ReadParam.Text = "Чтение параметров \"Интерфейс\"";
			tool_progress.Visible = true;
			tool_progress.Value = 0;
			tool_label_popytka.Text = "";
			tool_label_popytka.Visible = true;
			tool_statusStrip.Visible = false;

			Boolean isCorrect = true;
			Int32 count = 0;
            /// Определяем было ли включено отображение информации на приборе
            /// чтобы не мешать в процессе считывания
			Boolean isChekedEkran = checkBox_Ekran_Enable.Checked;
			// Unchecking raises checkBox_Ekran_Enable_CheckedChanged, which blanks richTextBox1,
			// and the timer is stopped so its ticks don't fire during the reads; both are switched
			// back on after the loop only if they were on before.
			if (isChekedEkran)
			{
				checkBox_Ekran_Enable.Checked = false;
				timer.Stop();
			}
			//---------- Если адрес прибора не явно не нулевой, то попытаться считать всё с прибора ---------------

			while (count < 5)
			{
				// Up to five attempts are made and each one starts over from the first parameter.
				// The handler blocks the UI thread until it returns, so Update repaints the strip
				// at once instead of waiting.
				statusStrip.Update();
                // count starts at 0 and only grows, so this test always passes and the label is
                // set on every pass, "(1 попытка)" for count 0.
                if (count >= 0)
                {
                    tool_label_popytka.Text = "(" + Convert.ToString(count + 1) + " попытка)";
                }
				// When the slave ID label reads "0" no request is made and isCorrect keeps its
				// value; on the first pass that is its initial true, so the loop ends at once and
				// no warning is shown.
				if (label_txtSlaveID.Text != "0")
				{
					isCorrect = ReadButton_with_check("INT_Ad"); //Slave ID
					tool_progress.Value = 20;
					// Each read runs only while the ones before it succeeded, so a failure skips
					// the rest of the attempt, though the progress bar still advances to 80.
					if (isCorrect != false)
					{
						isCorrect = ReadButton_with_check("INT_bd"); //Бодрейт
					}
					tool_progress.Value = 40;
					if (isCorrect != false)
					{
						isCorrect = ReadButton_with_check("INT_Pb"); //Четность
					}
					tool_progress.Value = 60;
					if (isCorrect != false)
					{
						isCorrect = ReadButton_with_check("INT_Sb"); //Стоп-биты
					}
					tool_progress.Value = 80;
				}
				// A full set of successful reads ends the loop; otherwise count grows, and after
				// the fifth failed attempt isCorrect is still false, which triggers the warning
				// below.
				if (isCorrect != false)
				{
					break; //выходим из цикла
				}
				count++;
			}
			if (isChekedEkran)
			{
				checkBox_Ekran_Enable.Checked = true;
				timer.Start();
			}
			if (isCorrect == false)
			{
				var warning = "";
				warning += "Не все параметры считались с прибора.\r\n";
				warning += "Повторите попытку нажав на кнопку \"Интерфейс\".\r\n";

				MessageBox.Show(warning, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// Panel4 is shown whether the reads succeeded or not, so after a failure it may hold
			// values from earlier reads.
			panel1.Visible = false;
			panel2.Visible = false;
			panel3.Visible = false;
			panel4.Visible = true;
			panel5.Visible = false;
			panel_main.Visible = false;

            tool_progress.Value = 100; // 100 %     
            tool_progress.Visible = false; // Закрыть строки состояния
			tool_ReadParam.Visible = false;
			tool_progress.Value = 0;
			tool_label_popytka.Visible = false;
			tool_statusStrip.Visible = true;
		}

		//------------------------------------------------------------------------------------
		//----------------------------------Нажатия кнопок считывания ------------------------
		//------------------------------------------------------------------------------------
		private void btn_Read_INT_Ad_Click(object sender, EventArgs e)
		{
           ReadButton_with_check("INT_Ad");
		}
		private void btn_Read_INT_bd_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("INT_bd");
		}
		private void btn_Read_INT_Pb_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("INT_Pb");
		}
		private void btn_Read_INT_Sb_Click(object sender, EventArgs e)
		{
            ReadButton_with_check("INT_Sb");
		}
		//-------------------------------------------------------------------------------------
		//----------------------------- Кнопки записи -----------------------------------------
        //-------------------------------------------------------------------------------------
		private void btn_Write_INT_Ad_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("INT_Ad"); 
		}

		private void btn_Write_INT_bd_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("INT_bd");
		}

		private void btn_Write_INT_Pb_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("INT_Pb");
		}

		private void btn_Write_INT_Sb_Click(object sender, EventArgs e)
		{
            WriteButton_with_check("INT_Sb");
		}

	
        //------------------------------------------------------------------------------------
        //----------------------- (Кнопка Поверка) -------------------------------------------
        //------------------------------------------------------------------------------------


        private void btn_Panel5_Click(object sender, EventArgs e)
		{
			panel1.Visible = false;
			panel2.Visible = false;
			panel3.Visible = false;
			panel4.Visible = false;
			panel5.Visible = true;
			panel_main.Visible = false;
			//---------- Очищаем поля индикации -------------
			textBox_Clb_LO.Text = "";
			// The calibration fields are emptied each time panel5 is opened, and the ADC checkbox
			// is reset to off.
			textBox_Clb_HI.Text = "";
			textBox_ADC.Text = "";

			checkBox_panel_ADC.Checked = false;
		}

		private void btn_Write_Clb_LO_Click(object sender, EventArgs e)
		{
            bool isCorrect = true;
            // The ADC value is read right before the calibration write and the write is skipped
            // when that read fails; the message suggests a hardware protection jumper as a
            // possible cause.
            isCorrect = ReadButton_with_check("ADC");
            if (isCorrect != false)
            {
            WriteButton_with_check("Clb_LO");
            }
            else
            {
                MessageBox.Show("Повторите калибровку повторно, т.к. не удалось прочитать значение АЦП.\r\n"+
                                "Возможно установлена аппаратная защита (перемычка).","Сообщение об ошибке",
                                MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
		}

		private void btn_Write_Clb_HI_Click(object sender, EventArgs e)
		{
            bool isCorrect = true;
            // Same read-then-write order as the low calibration point.
            isCorrect = ReadButton_with_check("ADC");
            if (isCorrect != false)
            {
                WriteButton_with_check("Clb_HI");
            }
            else
            {
                MessageBox.Show("Повторите калибровку повторно, т.к. не удалось прочитать значение АЦП.\r\n" +
                                "Возможно установлена аппаратная защита (перемычка).", "Сообщение об ошибке",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

		}

		private void btn_Write_Clb_LO_manual_Click(object sender, EventArgs e)
		{
			// The manual variants write straight away, without reading the ADC first.
			WriteButton_with_check("Clb_LO_manual");
		}

		private void btn_Write_Clb_HI_manual_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("Clb_HI_manual");
		}

		private void btn_Read_Clb_LO_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Clb_LO");
		}

		private void btn_Read_Clb_HI_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Clb_HI");
		}

		private void button14_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("ADC");
		}

		//-----------------------------------------------------------------------------------
		//------------------------------ О ПРОГРАММЕ ---------------------------------------
		//-----------------------------------------------------------------------------------
		private void оПрограммеToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			AboutBox about = new AboutBox();
			// The about box is shown modally, so the form waits until it is closed.
			about.ShowDialog();
		}
		//-----------------------------------------------------------------------------------
		//------------------------- Просмотр Измерительной информации -----------------------
		//-----------------------------------------------------------------------------------

		private void показанияИндикаторToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Menu items reuse the panel button handlers, so the menu and the buttons switch
			// panels the same way.
			btn_Panel1_Click(sender, e);
		}
		//-----------------------------------------------------------------------------------
		//-------------------------- ЗАПИСЬ НАСТРОЕЧНЫХ ПАРАМЕТРОВ --------------------------
		//-----------------------------------------------------------------------------------

		private void записьРегистровToolStripMenuItem_Click(object sender, EventArgs e)
		{
			btn_Panel2_Click(sender, e);
		}

		private void richTextBox1_TextChanged_1(object sender, EventArgs e)
		{
			// Setting the placeholder raises TextChanged again; that second pass sees non-empty
			// text, so the recursion stops after one level.
			if (Convert.ToString (richTextBox1.Text) == "")
			{ 
				richTextBox1.Text = "нет данных";
			}
			// The status text is mirrored into TextBox_Clb after the placeholder is applied, so it
			// never receives an empty string from here.
			TextBox_Clb.Text = richTextBox1.Text;
			// NotifyIcon.Text throws for text of 64 characters or more, so longer status text
			// is cut to 63.
			notifyIcon1.Text = richTextBox1.Text.Length < 64 ? richTextBox1.Text : richTextBox1.Text.Substring(0, 63);
		}


        private void Check_Count_of_Indicators()
        {
            // If none of the three radios is checked, Indicator_Count keeps its earlier value, and
            // if that is not 3, 4 or 5 the switch below changes nothing.
            if (radio_3ind.Checked == true)
            {
                Indicator_Count = 3;
            }
            if (radio_4ind.Checked == true)
            {
                Indicator_Count = 4;
            }
            if (radio_5ind.Checked == true)
            {
                Indicator_Count = 5;
            }

          
                // Both point selectors go back to position 0 because the set of allowed positions
                // depends on the digit count.
                radio_Zak_Point0.Checked = true;
                radio_IndPoint0.Checked = true;
                // Segments a to f and the point h are hidden on all five digits; the switch then
                // turns on only the middle bar g of the digits in use.
                seg4_a.Visible = seg3_a.Visible = seg2_a.Visible = seg1_a.Visible = seg0_a.Visible = false;
                seg4_b.Visible = seg3_b.Visible = seg2_b.Visible = seg1_b.Visible = seg0_b.Visible = false;
                seg4_c.Visible = seg3_c.Visible = seg2_c.Visible = seg1_c.Visible = seg0_c.Visible = false;
                seg4_d.Visible = seg3_d.Visible = seg2_d.Visible = seg1_d.Visible = seg0_d.Visible = false;
                seg4_e.Visible = seg3_e.Visible = seg2_e.Visible = seg1_e.Visible = seg0_e.Visible = false;
                seg4_f.Visible = seg3_f.Visible = seg2_f.Visible = seg1_f.Visible = seg0_f.Visible = false;
                seg4_h.Visible = seg3_h.Visible = seg2_h.Visible = seg1_h.Visible = seg0_h.Visible = false;
                switch (Indicator_Count)
                {
                    case 3:
                         // The lower limit -199 fits three digits because the top digit can show a
                         // minus together with a 1 (code 15 in update_seg); a minus alone on the
                         // top digit would allow only -99.
                         txtWrite_Ind_Integer_num.Maximum = 999;
                         txtWrite_Ind_Integer_num.Minimum = -199;
                        
                        // With three digits point positions 3 and 4 are removed from both
                        // selectors by hiding their radios; with four digits only position 4 is
                        // hidden, and with five all positions stay.
                        panel_Ind_View4.Visible = true;
                        panel_Ind_View3.Visible = true;
                        panel_IndPoint4.Visible = true;
                        panel_IndPoint3.Visible = true;
                        radio_IndPoint4.Visible = false;
                        radio_IndPoint3.Visible = false;

                        panel_Zak_Point4.Visible = true;
                        panel_Zak_Point3.Visible = true;
                        radio_Zak_Point4.Visible = false;
                        radio_Zak_Point3.Visible = false;

                        seg2_g.Visible = seg1_g.Visible = seg0_g.Visible = true;
                        seg4_g.Visible = seg3_g.Visible = false;
   
                        // The percent label shows the resolution each digit count allows, one
                        // decimal place for three and four digits and two for five.
                        radio_ts_2.Text = "процентная шкала " + Convert.ToString("(99.9%)");
                        break;

                    case 4:
                        txtWrite_Ind_Integer_num.Maximum = 9999;
                        txtWrite_Ind_Integer_num.Minimum = -1999;
                        
                        panel_Ind_View4.Visible = true;
                        panel_Ind_View3.Visible = false;
                        panel_IndPoint4.Visible = true;
                        panel_IndPoint3.Visible = false;
                        radio_IndPoint4.Visible = false;
                        radio_IndPoint3.Visible = true;

                        panel_Zak_Point4.Visible = true;
                        panel_Zak_Point3.Visible = false;
                        radio_Zak_Point4.Visible = false;
                        radio_Zak_Point3.Visible = true;

                        seg3_g.Visible = seg2_g.Visible = seg1_g.Visible = seg0_g.Visible = true;
                        seg4_g.Visible = false;
                    
                        radio_ts_2.Text = "процентная шкала " + Convert.ToString("(100.0%)");
                        break;

                    case 5:
                        txtWrite_Ind_Integer_num.Maximum = 19999;
                        txtWrite_Ind_Integer_num.Minimum = -19999;
                        
                        panel_Ind_View4.Visible = false;
                        panel_Ind_View3.Visible = false;
                        panel_IndPoint4.Visible = false;
                        panel_IndPoint3.Visible = false;
                        radio_IndPoint4.Visible = true;
                        radio_IndPoint3.Visible = true;

                        panel_Zak_Point4.Visible = false;
                        panel_Zak_Point3.Visible = false;
                    radio_Zak_Point4.Visible = true;
                        radio_Zak_Point3.Visible = true;


                        seg4_g.Visible = seg3_g.Visible = seg2_g.Visible = seg1_g.Visible = seg0_g.Visible = true;
                    
                        radio_ts_2.Text = "процентная шкала " + Convert.ToString("(100.00%)");
                        break;
                }
                // The full-scale label is built from the Maximum set above, e.g. "(9999.)" for
                // four digits.
                radio_ts_3.Text = "полная шкала " + Convert.ToString("(" + txtWrite_Ind_Integer_num.Maximum +".)");
        }


    #region Подключение / отключение изображения на индикаторе

        private void checkBox_Ekran_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the display off writes a single space rather than an empty string, so
            // richTextBox1_TextChanged_1 does not substitute its placeholder.
            if (checkBox_Ekran_Enable.Checked == false)
            {
                checkBox_Ekran_Enable.Text = "Включить";
                richTextBox1.Text = " ";
                checkBox_Ekran_Enable.Image = RenroNor.Properties.Resources.power_on1;
            }
            else
            {
                checkBox_Ekran_Enable.Text = "Отключить";
                checkBox_Ekran_Enable.Image = RenroNor.Properties.Resources.power_off1;
            }
        }
        #endregion


        /// <summary>
        /// Fills seg for one digit: index 0 to 7 maps to segments a to h in the order
        /// Buffer_To_7SEG copies them. Codes 0 to 9 are digits, 10 is blank, 11 lights only the
        /// point h, 12 only the top bar a, 13 only the bottom bar d, 14 only the middle bar g (a
        /// minus), and 15 lights b, c and g, a 1 with a minus.
        /// </summary>
        private void update_seg(byte temp)
        {
            switch (temp) // A B C D E F G H , 1 in *.bit mean light is on segment
            {
                case 0:
                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = true;
                    seg[5] = true;
                    seg[6] = false;
                    seg[7] = false;
                    break;

                case 1:
                    seg[0] = false;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = false;
                    break;
                case 2:
                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = false;
                    seg[3] = true;
                    seg[4] = true;
                    seg[5] = false;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 3:

                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 4:

                    seg[0] = false;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = true;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 5:

                    seg[0] = true;
                    seg[1] = false;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = false;
                    seg[5] = true;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 6:

                    seg[0] = true;
                    seg[1] = false;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = true;
                    seg[5] = true;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 7:

                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = false;
                    break;

                case 8:

                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = true;
                    seg[5] = true;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 9:

                    seg[0] = true;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = true;
                    seg[4] = false;
                    seg[5] = true;
                    seg[6] = true;
                    seg[7] = false;
                    break;


                case 10:

                    seg[0] = false;
                    seg[1] = false;
                    seg[2] = false;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = false;
                    break;

                case 11:

                    seg[0] = false;
                    seg[1] = false;
                    seg[2] = false;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = true;
                    break;

                case 12:

                    seg[0] = true;
                    seg[1] = false;
                    seg[2] = false;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = false;
                    break;

                case 13:

                    seg[0] = false;
                    seg[1] = false;
                    seg[2] = false;
                    seg[3] = true;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = false;
                    seg[7] = false;
                    break;

                case 14:

                    seg[0] = false;
                    seg[1] = false;
                    seg[2] = false;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                case 15:

                    seg[0] = false;
                    seg[1] = true;
                    seg[2] = true;
                    seg[3] = false;
                    seg[4] = false;
                    seg[5] = false;
                    seg[6] = true;
                    seg[7] = false;
                    break;

                // Unknown codes change nothing, so that digit repeats the pattern left in seg by
                // the previous call.
                default:

                    break;
            }
        }



        /// <summary>
        /// Buf[4] drives the leftmost digit seg4 and Buf[0] the rightmost seg0. seg is shared, so
        /// each update_seg call must come directly before the eight assignments for its own digit.
        /// </summary>
        private void Buffer_To_7SEG(byte[] Buf, byte Point_Position)
        {
 

            update_seg(Buf[4]);
            seg4_a.Visible = seg[0];
            seg4_b.Visible = seg[1];
            seg4_c.Visible = seg[2];
            seg4_d.Visible = seg[3];
            seg4_e.Visible = seg[4];
            seg4_f.Visible = seg[5];
            seg4_g.Visible = seg[6];
            seg4_h.Visible = seg[7];

            update_seg(Buf[3]);
            seg3_a.Visible = seg[0];
            seg3_b.Visible = seg[1];
            seg3_c.Visible = seg[2];
            seg3_d.Visible = seg[3];
            seg3_e.Visible = seg[4];
            seg3_f.Visible = seg[5];
            seg3_g.Visible = seg[6];
            seg3_h.Visible = seg[7];

            update_seg(Buf[2]);
            seg2_a.Visible = seg[0];
            seg2_b.Visible = seg[1];
            seg2_c.Visible = seg[2];
            seg2_d.Visible = seg[3];
            seg2_e.Visible = seg[4];
            seg2_f.Visible = seg[5];
            seg2_g.Visible = seg[6];
            seg2_h.Visible = seg[7];

            update_seg(Buf[1]);
            seg1_a.Visible = seg[0];
            seg1_b.Visible = seg[1];
            seg1_c.Visible = seg[2];
            seg1_d.Visible = seg[3];
            seg1_e.Visible = seg[4];
            seg1_f.Visible = seg[5];
            seg1_g.Visible = seg[6];
            seg1_h.Visible = seg[7];

            update_seg(Buf[0]);
            seg0_a.Visible = seg[0];
            seg0_b.Visible = seg[1];
            seg0_c.Visible = seg[2];
            seg0_d.Visible = seg[3];
            seg0_e.Visible = seg[4];
            seg0_f.Visible = seg[5];
            seg0_g.Visible = seg[6];
            seg0_h.Visible = seg[7];
            // The point is drawn last, on top of whatever the codes set in h. Example: 125 with
            // point 1 lights h of digit 1 and reads 12.5. Point 0 or a position not below
            // Indicator_Count draws no point, so case 4 can only be reached with five digits.
            if ((Point_Position > 0) && (Point_Position < (Indicator_Count)))
            {
                switch (Point_Position)
                {
                    case 1:
                        seg1_h.Visible = true;
                        break;
                    case 2:
                        seg2_h.Visible = true;
                        break;
                    case 3:
                        seg3_h.Visible = true;
                        break;
                    case 4:
                        seg4_h.Visible = true;
                        break;
                }
            }
        }




        /// <summary>
        /// Drops the sign, which Update_Value_Buffer takes from Value instead, and splits the
        /// magnitude into five decimal digits with Digits[0] as units. Example: -1234 gives Digits
        /// = {4, 3, 2, 1, 0}.
        /// </summary>
        private void Convert_to_BCD(int Value)
        {
            if (Value < 0)
            {
                Value = -Value; 
            }
            // Digits[4] takes everything from 10000 up, so it stays a single digit only for
            // magnitudes up to 99999; the preview limit of ±19999 keeps it at 0 or 1.
            Digits[4] = (byte)(Value / 10000); 
            Value %= 10000;
            Digits[3] = (byte)(Value / 1000); 
            Value %= 1000;
            Digits[2] = (byte)(Value / 100);
            Value %= 100;
            Digits[1] = (byte)(Value / 10);
            Value %= 10;
            Digits[0] = (byte)Value;

        }

        /// <summary>
        /// Builds segment codes for the digits in use. Example with four digits and point 0: -25
        /// gives Digits {5, 2, 0, 0, 0} and Space_Position 2, so positions 0 and 1 get 5 and 2,
        /// positions 2 and 3 are blank, and position 2 then becomes a minus, showing " -25".
        /// </summary>
        private void Update_Value_Buffer(int Value)
        {
            for (byte n = 0; n < Space_Position; n++)
            {
                // Digits_Table converts a digit to the code that update_seg understands.
                Value_Buffer[n] = Digits_Table[Digits[n]];
            }
            for (byte n = Space_Position; n < Indicator_Count; n++)
            {
                // Code 10 is the blank pattern for positions with stripped leading zeros.
                Value_Buffer[n] = 10;
            }
            // When every digit position is in use there is no blank left for the minus, so the top
            // digit carries it: code 15 when that digit is nonzero (a 1 within the range), 14 when
            // it is zero. Example: -1500 on four digits gives 15, 5, 0, 0, read as -1500.
            if (Space_Position == Indicator_Count)
            {
                if (Value < 0)
                {
                    if (Digits[Indicator_Count - 1] != 0)
                    {
                        Value_Buffer[Indicator_Count - 1] = 15;
                    }
                    else
                    {
                        Value_Buffer[Indicator_Count - 1] = 14;
                    }
                }
                else
                {
                    Value_Buffer[Indicator_Count - 1] = Digits_Table[Digits[Indicator_Count - 1]];
                }
            }
            else if (Value < 0)
            {
                // Otherwise the minus goes into the first blank position, just left of the leading
                // digit.
                Value_Buffer[Space_Position] = 14;
            }
        }

        private void Update_Video_Buffer(byte[] Buf)
        {
            // All five entries are copied whatever the digit count; Video_Buffer is the array that
            // Buffer_To_7SEG reads.
            Video_Buffer[4] = Buf[4];
            Video_Buffer[3] = Buf[3];
            Video_Buffer[2] = Buf[2];
            Video_Buffer[1] = Buf[1];
            Video_Buffer[0] = Buf[0];
        }

        /// <summary>
        /// Returns how many low-order digits are kept. Leading zeros are dropped from the top down
        /// until a nonzero digit or the point position is reached, and the result is never below 1,
        /// so the units digit always shows. Example: 5 with point 2 stops at position 2, giving 3
        /// and the display 0.05.
        /// </summary>
        private byte Update_Space_Position(byte[] Dig, byte PPosition)
        {
            byte Sp_Pos = 0;
            // PPosition is a byte, so the first test always holds; positions 0 to 4 use this
            // branch, while 5 or more, which Change_Preview_7SEG can pass, ignores the point
            // entirely.
            if ((PPosition >= 0) && (PPosition < 5))
            {
                Sp_Pos = 5;
                if ((PPosition != 4) && (Dig[4] == 0))
                {
                    Sp_Pos = 4;
                    if ((PPosition != 3) && (Dig[3] == 0))
                    {
                        Sp_Pos = 3;
                        if ((PPosition != 2) && (Dig[2] == 0))
                        {
                            Sp_Pos = 2;
                            if ((PPosition != 1) && (Dig[1] == 0))
                            {
                                Sp_Pos = 1;
                            }
                        }
                    }
                }
            }
            else
            {
                // As in the first branch, a nonzero top digit keeps all five digits.
                Sp_Pos = 5;
                if (Dig[4] == 0)
                {
                    Sp_Pos = 4;
                    if (Dig[3] == 0)
                    {
                        Sp_Pos = 3;
                        if (Dig[2] == 0)
                        {
                            Sp_Pos = 2;
                            if (Dig[1] == 0)
                            {
                                Sp_Pos = 1;
                            }
                        }
                    }
                }
            }
            return Sp_Pos; 
        }

        /// <summary>
        /// The calls must run in this order: each one reads the fields written by the one before
        /// (Digits, then Space_Position, then Value_Buffer, then Video_Buffer).
        /// </summary>
        private void Load_Value_To_Segment(int Value, byte Point_Position)
        {
     
            Convert_to_BCD(Value);
            Space_Position = Update_Space_Position(Digits, Point_Position);
            Update_Value_Buffer(Value);
            Update_Video_Buffer(Value_Buffer);
            Buffer_To_7SEG(Video_Buffer, Point_Position);
        }

        /// <summary>
        /// В зависимости от различных параметров, отображаем предпросмотр ввода показаний индикации
        /// </summary>
        private void Change_Preview_7SEG()
        {
            int Ind_value = 0;
            byte Ind_dot = 0;
            
            // An Int16 is enough because the numeric control's limits are at most ±19999.
            Ind_value = (Int16)txtWrite_Ind_Integer_num.Value;
            if (txtWrite_Ind_Dot.Text != "")
            {
                // An empty point box counts as position 0 and values above 5 are clamped to 5;
                // Convert.ToInt16 throws on text that is not a number.
                Ind_dot = (byte)Convert.ToInt16(txtWrite_Ind_Dot.Text);
                if (Ind_dot > 5)
                {
                    Ind_dot = 5;
                }
            }
            else
            {
                Ind_dot = 0;
            }
            
            Load_Value_To_Segment(Ind_value, Ind_dot);
        }

        /// <summary>
        /// Метод корректирует дробное число из потенциально некорректно введеной
        /// строки в формат, пригодный для дальнейшего парсинга
        /// </summary>
        /// <param name="temp">исходная строка</param>
        /// <returns>скорректированная строка</returns>
        public string Match_FloatString(String temp)
        {
            // The separator comes from CurrentUICulture, and both '.' and ',' are rewritten to it,
            // so "3,5" and "3.5" end up as the same string.
            var fm = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            String preString = Convert.ToString(temp).Trim().Replace(".", fm).Replace(",", fm);

            String text = preString;
            // Accepts an optional sign, at least one digit, then optionally the separator and more
            // digits: "12." and "-7" pass, while ".5", "1e3" and "1.2.3" fail. The backslash
            // escapes the separator so a '.' is matched literally.
            var regexFloat = new System.Text.RegularExpressions.Regex(@"^[-+]?\d+(\" + fm + @"\d*)?$");
            System.Text.RegularExpressions.Match matchFloat = regexFloat.Match(text);

            // On failure the method returns temp_text, the text kept from earlier, instead of the
            // rejected input.
            String returnString = temp_text; //в случае, если строка некорректна, вернется предыдущее состояние

            if (matchFloat.Success)
            {
                // Groups[0] is the whole match, i.e. the trimmed text with the culture's
                // separator, so " 3.5 " comes back as "3,5" under a comma culture.
                returnString = matchFloat.Groups[0].Value;
            }

            return returnString;
        }

        /// <summary>
        /// Проверяет строку на соответсвие регулярному выражению, соотвутствующему
        /// формату корректных вещественных чисел
        /// </summary>
        /// <param name="temp">входная строка</param>
        /// <returns>корректна/некорректна</returns>
        public Boolean Check_FloatString(String temp)
        {
            // Same normalization and pattern as Match_FloatString but only reports the result; the
            // two methods must be changed together to keep accepting the same input.
            var fm = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            String preString = Convert.ToString(temp).Trim().Replace(".", fm).Replace(",", fm);

            String text = preString;
            var regexFloat = new System.Text.RegularExpressions.Regex(@"^[-+]?\d+(\" + fm + @"\d*)?$");
            System.Text.RegularExpressions.Match matchFloat = regexFloat.Match(text);

            if (matchFloat.Success)
            {
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// Перобразует строковое представление вещественного числа, введенного в 
        /// индикации в число в соответствии с текущими настройками индикации
        /// </summary>
        /// <param name="temp">Входная строка</param>
        /// <returns>Число</returns>
        public Single Convert_To_Float_String(string temp)
        {
            Single all = 0;
            // The limits come from the preview numeric control, so they follow the digit count
            // chosen in Check_Count_of_Indicators.
            Single ind_Max = (Single)txtWrite_Ind_Integer_num.Maximum;
            Single ind_Min = (Single)txtWrite_Ind_Integer_num.Minimum;
            Byte dot = 0;

            Single text = (Single)Convert.ToDouble(temp);
            if (txtWrite_Ind_Dot.Text != "")
            {
                // An empty point box leaves the scale at 1; Convert.ToByte throws on non-numeric
                // text.
                dot = Convert.ToByte(txtWrite_Ind_Dot.Text);
            }
            all = (Single)Math.Pow(10, dot);
            Single all_num = (Single)(text * all);
            // The value is clamped so that, scaled by the point, it stays within the limits.
            // Example: four digits, point 2, 123.45 scales to 12345, above 9999, so 99.99 is
            // returned; values in range come back as parsed, not rounded to the point.
            if (all_num > ind_Max) text = (Single)ind_Max / all;
            if (all_num < ind_Min) text = (Single)ind_Min / all;      

            return text;
        }

        public Single Convert_To_Float(string temp)
        {
            Single text = (Single)Convert.ToDouble(temp); 
            return text;
        }
        /// <summary>
        /// Проверка текстового значения заказанного диапазона
        /// Параметр M44CNT.0410 настройки индикации может принимать значения в диапазоне от –1999 до 9999
        /// Поэтому приводим из настроек индикации к этим значениям   
        /// </summary>
        public string Check_Limits_ZAK(string text)
        {
            Single all = 0;
            Single ind_Max = (Single)txtWrite_Ind_Integer_num.Maximum;
            Single ind_Min = (Single)txtWrite_Ind_Integer_num.Minimum;
            Byte dot = 0;

            // Same clamp as Convert_To_Float_String but scaled by the range point. Example: four
            // digits, point 1, "-250" scales to -2500, below -1999, so the text becomes "-199.9".
            Single text_num = (Single)Convert.ToDouble(text);
            if (textBox_Zak_Dot.Text != "")
            {
                dot = Convert.ToByte(textBox_Zak_Dot.Text);
            }
            all = (Single)Math.Pow(10, dot);
            Single all_num = (Single)(text_num * all);
            if (all_num > ind_Max) text_num = (Single)ind_Max / all;
            if (all_num < ind_Min) text_num = (Single)ind_Min / all;

            // The result goes back as text formatted by the current culture, ready to be placed in
            // the box.
            return Convert.ToString(text_num);
        }

		#endregion
	}
}
