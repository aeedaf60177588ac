/*
 * Reads device parameters over Modbus into the form and drives the indicator-mode and dial screens
 * built on those reads. ReadButton maps a parameter key to a register address and count, pauses
 * screen polling, and reads the registers. It then copies the decoded value into the matching
 * control. ReadButton_with_check retries that read and colours the button. The panel and write
 * handlers chain these reads, or derive the fixed-point integer and float from each other, and
 * pause and restore the checkBox_Ekran_Enable timer around each batch. Strelka_Init and
 * Strelka_Stop start and stop the two dial timers and reset the graph, table and collected data.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using ZedGraph;
using System.IO.Ports;
using System.Threading;

namespace RenroNor
{
	public partial class MainForm : Form
	{

		/// <summary>
		/// Самая главная фунция чтения данных из прибора 
		/// </summary>
		/// <param name="btn">Имя кнопки - параметра</param>
		private bool ReadButton(String btn)
		{
			//Вернет TRUE - если ответ от ModBus прибора получен
			//Вернет FALSE - если нет ответа от ModBus прибора
			bool flag = false;
			// Returns the boolean from mb.SendFc3, so true means the slave answered with good
			// data. label_txtSlaveID must hold a whole number from 0 to 255; this conversion runs
			// before the try block, so other text throws out of the method before polling is
			// touched.
			byte	nModbusId = Convert.ToByte(label_txtSlaveID.Text);
			UInt16  nStartingAddress = 0x0000;
			// Keys that set no count, such as ts, light and Ustavka_Miganie_freq, read this single
			// register. A key matching no case reads register 0 with one point, and the second
			// switch then updates nothing.
			UInt16  nNumberOfPoints = 1;	
			switch (btn) {
				
				case "Indicator_AutoPoint":
					nStartingAddress = 0x1006;
						nNumberOfPoints = 1;
					break;	
				
				case "Ind_Integer":
						nStartingAddress = 0x1000;
						nNumberOfPoints = 1;
					
					break;	
					
				case "Ind_Dot":					
					nStartingAddress = 0x1001;
					nNumberOfPoints = 1;
									break;
					
				case "Ind_Mod":					
					nStartingAddress = 0x1002;
					nNumberOfPoints = 1;
									break;
					
				case "Ind_Float":					
					nStartingAddress = 0x1003;
					nNumberOfPoints = 2;
									break;
					
				case "Ind_Float2":				
					// 0x1003 + 8 = 0x100B. Ind_Float reads the pair at 0x1003 instead, and the two
					// keys are decoded with opposite word order below.
					nStartingAddress = 0x1003 + 8;
					nNumberOfPoints = 2;
									break;
					
				case "Ind_Timeout":					
					nStartingAddress = 0x1005;
					nNumberOfPoints = 1;
									break;
					
				case "INDICATOR_SCHM_ID":				
					nStartingAddress = 0x1009;
					nNumberOfPoints = 1;
									break;	
					
				case "Ind_Mnozhitel":					
					// 0x1003 + 10 = 0x100D, decoded high word first like Ind_Float2.
					nStartingAddress = 0x1003 + 10;
					nNumberOfPoints = 2;
									break;
					
				case "Zak_Dot":				
					nStartingAddress = 0x0A0C;
					nNumberOfPoints = 1;
									break;
					
				case "Ustavka":					
				case "Ind_Ustavka":
					nStartingAddress = 0x0A02;
					nNumberOfPoints = 2;
									break;
					
				case "Zak_LO":					
					// The offsets work out to 0x0A04 for Zak_LO, 0x0A06 for Zak_HI, 0x0A08 for
					// Real_LO and 0x0A0A for Real_HI, each a two-register float.
					nStartingAddress = 0x0A04 - 8 + 8;
					nNumberOfPoints = 2;
									break;
					
				case "Zak_HI":					
					nStartingAddress = 0x0A04 - 8 + 10;
					nNumberOfPoints = 2;
									break;
					
				case "Real_LO":					
					nStartingAddress = 0x0A04 - 8 + 12;
					nNumberOfPoints = 2;
									break;
					
				case "Real_HI":					
					nStartingAddress = 0x0A04 - 8 + 14;
					nNumberOfPoints = 2;
									break;
					
				case "Ustavka_freq":					
					// The _freq keys share registers with their plain counterparts. Ustavka,
					// Ind_Ustavka and Ustavka_freq all read 0x0A02, Zak_LO_freq reads 0x0A04 and
					// Zak_HI_freq reads 0x0A06; only the control that gets filled differs.
					nStartingAddress = 0x0A02;
					nNumberOfPoints = 2;
									break;
					
				case "Zak_LO_freq":					
					nStartingAddress = 0x0A04 - 8 + 8;
					nNumberOfPoints = 2;
									break;
					
				case "Zak_HI_freq":					
					nStartingAddress = 0x0A04 - 8 + 10;
					nNumberOfPoints = 2;
									break;
					
				case "Ustavka_Miganie_freq":					
					// Same register, 0x0A12, as Ind_MiganieUstavka and Ustavka_Miganie, read with
					// the default count of 1.
					nStartingAddress = 0x0A12;
									break;
					
				case "b":					
					// 0x0A04 - 10 - 2 + 8 = 0x0A00, a two-register float.
					nStartingAddress = 0x0A04 - 10 - 2 + 8;
					nNumberOfPoints = 2;
									break;
					
				case "ts":					
					nStartingAddress = 0x0A11;
									break;
					
				case "light":					
					nStartingAddress = 0x0A0D;
									break;
					
				case "Name":					
					// Ten registers give the 20 bytes of text decoded below; Ver reads another ten
					// from 0x100, and Ed reads three from 0xA0E.
					nStartingAddress = 0xB00;
					nNumberOfPoints = 10;
									break;
					
				case "Ed":					
					nStartingAddress = 0xA0E;
					nNumberOfPoints = 3;
									break;
					
				case "Ver":					
					nStartingAddress = 0x100;//256 = 0x100;
					nNumberOfPoints = 10;
									break;
					
				case "Ind_MiganieUstavka":					
				case "Ustavka_Miganie":					
					// 2560 + 18 = 2578 = 0x0A12; FILTER below reads the next register, 0x0A13.
					nStartingAddress = 2560+18;//18 =(2560+18) = 0xA12;
					nNumberOfPoints = 1;
									break;
					
				case "FILTER":					
					nStartingAddress = 2560+19;
					nNumberOfPoints = 1;
									break;
					
				case "TimePerehod":					
					// Same register as Ind_Timeout; the two keys differ only in the control that
					// shows the value.
					nStartingAddress = 0x1005;
					nNumberOfPoints = 1;
									break;
					
				case "TestInd":					
					nStartingAddress = 0x100A;
					nNumberOfPoints = 1;
									break;
					
				case "INT_Ad":					
					nStartingAddress = 0x800;
					nNumberOfPoints = 1;
									break;
					
				case "INT_bd":					
					nStartingAddress = 0x801;
					nNumberOfPoints = 1;
									break;
					
				case "INT_Sb":					
					nStartingAddress = 0x802;
					nNumberOfPoints = 1;
									break;
					
				case "INT_Pb":					
					nStartingAddress = 0x803;
					nNumberOfPoints = 1;
									break;
					
				case "Clb_LO":					
					// 2304 and 2305 are 0x0900 and 0x0901.
					nStartingAddress = 2304;
					nNumberOfPoints = 1;
									break;
					
				case "Clb_HI":					
					nStartingAddress = 2305;
					nNumberOfPoints = 1;
									break;
					
				case "ADC":
					nNumberOfPoints = 1;
					nStartingAddress = 4;//0x0004;
									break;
					
				default:
										break;
			}
			/////////////////////
			/// Обяз.условие
			/// при чтении
		/// - отключить слежку за индикатором прибора (если она идет)
			/////////////////////
			bool enable_value = checkBox_Ekran_Enable.Checked;
			// enable_value remembers whether polling was on, so the end of the method can turn it
			// back on. When a caller has already paused polling, the box is unchecked here, so
			// this call neither stops nor restarts the timer and the caller keeps control of it.
			if (enable_value == true) {
				checkBox_Ekran_Enable.Checked = false;
				timer.Stop();
				Thread.Sleep(20);
			}
			/////////////////////
			/// Обяз.условие
			/////////////////////
			try
			{
				//modbus 
				short[] nData = new short[nNumberOfPoints]; 
				// nData is sized to nNumberOfPoints and passed by ref for SendFc3 to fill.
				// Multi-register values keep the device's register order in nData, and the
				// decoding below depends on that order.
				flag = mb.SendFc3(Convert.ToByte(label_txtSlaveID.Text), nStartingAddress, nNumberOfPoints, ref nData);
				//////////Работа светодиода для иллюстрации работы/////////
				if (flag == true)
					DoLEDRS(2); //data is good
				else{
					DoLEDRS(1); //there is communication data - but bad data
				}
				//modbus 
					
					// A failed read leaves nData all zeros, so then only Zak_Dot and ts run, which
					// clear their controls; every other control and field keeps its value.
					if (flag == true || btn == "Zak_Dot" || btn == "ts")
					switch (btn) {
				case "Indicator_AutoPoint":
					
					// Any value other than 1 unchecks the box.
					if (nData[0] == 1)
					{checkBox_Indicator_AutoPoint.Checked = true;}
					else {checkBox_Indicator_AutoPoint.Checked = false;}
					break;
		
				case "Ind_Integer":
					
					txtWrite_Ind_Integer_num.Value = nData[0];
					break;
					
				case "Ind_Dot":
					
					// Values outside 0 to 4 fall to point 0.
					if (Convert.ToString( nData[0])!="")
					{switch (nData[0])
							{case 0:
								radio_IndPoint0.Checked = true; break;
							case 1:
								radio_IndPoint1.Checked = true; break;
							case 2:
								radio_IndPoint2.Checked = true; break;
							case 3:
								radio_IndPoint3.Checked = true; break;
							case 4:
								radio_IndPoint4.Checked = true; break;
							default:
								radio_IndPoint0.Checked = true; break;}
						}
					 else {radio_IndPoint0.Checked = true;}
					break;
					
				case "Ind_Mod":
					
					if (nData[0]==1)
					{checkBox_Ind_Enable.Checked =true;}
					else {checkBox_Ind_Enable.Checked =false;}
					break;
					
				case "Ind_Float":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						txtWrite_Ind_Float.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Ind_Float2":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[1];
						valval.s1 = nData[0];
						txtWrite_Ind_Float.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Ind_Timeout":
					
					txtWrite_Ind_Timeout.Value = nData[0];
					break;
					
				case "INDICATOR_SCHM_ID":
					
					// The register value is used as an index into checkedListBox1. The item is
					// selected, every other item is unchecked, the item is checked and scrolled to
					// the top, and its text is copied to label_parametr_SCHM. A value outside the
					// item range throws at the first assignment, and the catch below reports it
					// through DoGUIStatus.
					checkedListBox1.SelectedIndex = Convert.ToInt16(nData[0]);
					for (int i = 0; i < checkedListBox1.Items.Count; ++i)
						if (i != Convert.ToInt16(nData[0]))
					{checkedListBox1.SetItemChecked(i, false);}
				checkedListBox1.SetItemChecked(Convert.ToInt16(nData[0]), true);
				checkedListBox1.TopIndex = checkedListBox1.SelectedIndex;
				label_parametr_SCHM.Text = checkedListBox1.Text;
					
					break;
					
				case "Ind_Mnozhitel":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[1];
						valval.s1 = nData[0];
						// The format shows up to seven decimals without trailing zeros; for
						// example, 2.5f gives "2.5".
						txtWrite_Ind_Mnozhitel.Text = String.Format ("{0:0.#######}",valval.f);
					}
					break;
					
				case "Ind_Ustavka":

					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
					txtWrite_Ind_Ustavka.Text = Convert.ToString(valval.f);
					}
					break;
				case "Ind_MiganieUstavka":
					if (nData[0] == 1)
						{checkBox_Ind_MiganieUstavka.Checked = true;}
					else {checkBox_Ind_MiganieUstavka.Checked = false;}
					break;
					
///////////////////////////////////
				case "Zak_Dot":
					
				if (Convert.ToString( nData[0])!="")
					{if (flag==true)
						{if (vhod != "freq")
							{
						// Only on a good read, and only when vhod is not "freq", is the setpoint
						// panel shown and the dot background hidden. The radio matching the value
						// is then checked, and a value above 4 leaves the current radio as it was.
						panel_Zak_Ustavka.Enabled = true;
						panel_Zak_Ustavka.Visible = true;
						groupBox_background_for_dot.Visible = false;//
							}
						switch (nData[0])
						{case 4:
							radio_Zak_Point4.Checked = true;
							break;
						case 3:
							radio_Zak_Point3.Checked = true;
							break;
						case 2:
							radio_Zak_Point2.Checked = true;
							break;
						case 1:
							radio_Zak_Point1.Checked = true;
							break; 
						case 0:
							radio_Zak_Point0.Checked = true;
							break; 
						default:
							break;}
				}
					else {if (vhod != "freq") {panel_Zak_Ustavka.Enabled = false;panel_Zak_Ustavka.Visible = false; groupBox_background_for_dot.Visible = true;}
						
						// On a failed read, all five radios and textBox_Zak_Dot are cleared, so no
						// dot setting is shown.
						radio_Zak_Point4.Checked = false;
						radio_Zak_Point3.Checked = false;
						radio_Zak_Point2.Checked = false;
						radio_Zak_Point1.Checked = false;
						radio_Zak_Point0.Checked = false;
						textBox_Zak_Dot.Text="";
					}
					
				}
				else {radio_Zak_Point4.Checked = false;radio_Zak_Point3.Checked = false;radio_Zak_Point2.Checked = false;radio_Zak_Point1.Checked = false;radio_Zak_Point0.Checked = false;}
					break;
					
				case "Ustavka":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Ustavka.Text = Convert.ToString(valval.f);
						// The float's text also goes through Correct_Integer, and the result is
						// kept in intUstavka. Zak_LO and Zak_HI do the same with intZak_LO and
						// intZak_HI, while Real_LO, Real_HI and the _freq keys only set text.
						intUstavka = Correct_Integer(textBox_Ustavka.Text);
					}
					break;
					
				case "Zak_LO"://==========================
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Zak_LO.Text = Convert.ToString(valval.f);
						intZak_LO = Correct_Integer(textBox_Zak_LO.Text);
					}
					break;
					
				case "Zak_HI"://=================
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Zak_HI.Text = Convert.ToString(valval.f);
						intZak_HI = Correct_Integer(textBox_Zak_HI.Text);
					}
					break;
					
				case "Real_LO":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Real_LO.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Real_HI":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Real_HI.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Ustavka_freq":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Ustavka_freq.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Zak_LO_freq":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Zak_LO_freq.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Zak_HI_freq":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_Zak_HI_freq.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "Ustavka_Miganie_freq":
					if (nData[0]==1)
					{checkBox_Ustavka_Miganie_freq.Checked =true;}
					else {checkBox_Ustavka_Miganie_freq.Checked =false;}
					break;
					
				case "b":
					
					if (Convert.ToString( nData[0])!="")
					{valval.s0 = nData[0];
						valval.s1 = nData[1];
						textBox_b.Text = Convert.ToString(valval.f);
					}
					break;
					
				case "ts":
					if (flag ==true)
					{
						// On a good read, a value from 0 to 4 checks its radio and any other value
						// leaves the selection unchanged; a failed read unchecks all five.
						switch (nData[0])
						{
							case 0:
								radio_ts_0.Checked = true; break;
							case 1:
								radio_ts_1.Checked = true; break;
							case 2:
								radio_ts_2.Checked = true; break;
							case 3:
								radio_ts_3.Checked = true; break;
							case 4: 
								radio_ts_4.Checked = true; break;
							default:
								break;}
					} else { 
				radio_ts_0.Checked = false;
				radio_ts_1.Checked = false;
				radio_ts_2.Checked = false;
				radio_ts_3.Checked = false;
				radio_ts_4.Checked = false;}
					break;
					
				case "light":
					trackBar_Light.Value = nData[0];
					break;
					
				case "Name":
					nNumberOfPoints = 10;
					// Two bytes per register: ten registers make 20 bytes, three make 6.
					byte[] buffer = new byte[(nNumberOfPoints) * 2];
					for (int i = 0; i < nNumberOfPoints; ++i)
					{
						// nData is an array of words (2 bytes) 
						// Data is lo-byte/hi-byte. 
						
						buffer[i * 2] = (byte)(nData[i]);
						// Each register is split low byte first, then high byte, e.g. 0x4241 gives
						// the bytes 0x41, 0x42. The text is decoded as windows-1251, as WriteButton
						// encodes it.
						buffer[i * 2 + 1] = (byte)(nData[i]>>8);
					}
					// GetString keeps zero bytes, so unused trailing registers appear in the text
					// as NUL characters rather than being trimmed.
					textBox_Name.Text = Convert.ToString(Encoding.GetEncoding(1251).GetString(buffer));				
					break;
					
				case "Ed":
					nNumberOfPoints = 3;
					buffer = new byte[(nNumberOfPoints) * 2];
					for (int i = 0; i < nNumberOfPoints; ++i)
					{
						// nData is an array of words (2 bytes) 
						// Data is lo-byte/hi-byte. 
						buffer[i * 2] = (byte)(nData[i]);
						buffer[i * 2 + 1] = (byte)(nData[i]>>8);
					}
					textBox_Ed.Text = Convert.ToString(Encoding.GetEncoding(1251).GetString(buffer));
					break;
					
				case "Ver":
					nNumberOfPoints = 10;
					buffer = new byte[(nNumberOfPoints) * 2];
					for (int i = 0; i < nNumberOfPoints; ++i)
					{
						// nData is an array of words (2 bytes) 
						// Data is lo-byte/hi-byte. 
						buffer[i * 2] = (byte)(nData[i]);
						buffer[i * 2 + 1] = (byte)(nData[i]>>8);
					}
					textBox_Ver.Text = Convert.ToString(Encoding.GetEncoding(1251).GetString(buffer));
					break;
					
				case "Ustavka_Miganie":
					if (nData[0]==1)
					{checkBox_Ustavka_Miganie.Checked =true;}
					else {checkBox_Ustavka_Miganie.Checked =false;}
					break;
					
				case "FILTER":
					// Any exception thrown by the control assignments in this switch is caught
					// below and shown through DoGUIStatus, and polling is still restored
					// afterwards.
					textBox_FILTER.Value = nData[0];
					break;
					
				case "TimePerehod":
					txtTimePerehod.Value = nData[0];
					break;
					
				case "INT_Ad":
					textBox_INT_Ad.Value = nData[0];
					break;
					
				case "INT_bd":
					// The register value is used directly as the list position, so 0 selects the
					// first item; the device's numbering must match the item order.
					textBox_INT_bd.SelectedIndex= nData[0];
					break;
				case "INT_Sb":
					textBox_INT_Sb.SelectedIndex= nData[0];
					break;
					
				case "INT_Pb":
					textBox_INT_Pb.SelectedIndex= nData[0];
					break;
					
				case "Clb_LO":
					// nData holds signed shorts, so a register above 0x7FFF shows as negative; for
					// example, 0xFFFF is written as -1. The same applies to every Value and
					// SelectedIndex assignment in this switch.
					textBox_Clb_LO.Text = Convert.ToString(nData[0]);
					break;
					
				case "Clb_HI":
					textBox_Clb_HI.Text = Convert.ToString(nData[0]);
					break;
					
				case "ADC":
					textBox_ADC.Text = Convert.ToString(nData[0]);
					break;
					
				default:
					break;
			}
				// Reached after both good and failed reads; mb.modbusStatus describes the request
				// just made.
				DoGUIStatus(mb.modbusStatus);
			}
			catch ( Exception e)
			{DoGUIStatus("Ошибка в функции чтения: "+e.Message);
			}
			/////////////////////
			/// Обяз.условие
			if (enable_value == true) {
				// The catch above does not rethrow, so polling is restored even when decoding
				// failed.
				checkBox_Ekran_Enable.Checked = true;
				timer.Start();
			}
			/////////////////////
			/// Обяз.условие
			return flag;
		}
		
		
		private bool ReadButton_with_check (String str)
		{
			bool flag = false;
			tool_label_popytka_step.Text = ("");
			tool_label_popytka_step.Visible = true;
			// Up to three reads are tried, stopping at the first success. The attempt label
			// appears from the second read on, e.g. "(2 чтение)", and statusStrip.Update repaints
			// it before the blocking call.
			for (int i = 0; i < 3; i++)
			{
				
				if (i > 0) {tool_label_popytka_step.Text = ("(" + Convert.ToString(i + 1) + " чтение)");}
				statusStrip.Update ();
				
				// A slave id of "0" counts as success without any request being sent, so every
				// chain built on this method passes straight through for that id.
				if (label_txtSlaveID.Text == "0") {flag = true; break;}
				flag = ReadButton (str);
				if (flag == true) {break;}
			}
			tool_label_popytka_step.Visible = false;
			// The button named by str is coloured by the final outcome, and the LED picture is
			// repainted at once while the UI thread is still busy.
			Set_Button_Color (str, flag);
			pictureBox_LED.Update ();
			return flag;
		}
		
		void lstDataType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The new data type is taken only while polling runs, by stopping and restarting the
			// poll around the change; when not polling, dataType keeps its old value.
			if (isPolling == true)
			{
				StopPoll();
				dataType = lstDataType.SelectedItem.ToString();
				StartPoll();
			}
		}
		
		void btn_Panel1_Click(object sender, EventArgs e)
		{
			tool_ReadParam.Visible = true;
			tool_ReadParam.Text = "Проверка \"Режима Индикатор\"";
			tool_progress.Visible = true;
			tool_progress.Value = 0;
			tool_label_popytka.Text = ("");
			tool_label_popytka.Visible = true;
			tool_statusStrip.Visible = false;
			// Each of up to five passes calls ReadButton_with_check, which itself tries three
			// times, so up to fifteen reads of Ind_Mod are made. flag starts true, so a slave id
			// of "0", which leaves the loop on the first pass, counts as success and the follow-up
			// checks still run.
			bool flag = true;
			int i = 0;
			
			/////////////////////
			/// Обяз.условие
			/// при чтении
			/// - отключить слежку за индикатором прибора (если она идет)
			/////////////////////
			bool enable_value = checkBox_Ekran_Enable.Checked;
			if (enable_value == true) {
				checkBox_Ekran_Enable.Checked = false;
				timer.Stop();
			}
			/////////////////////
			/// Обяз.условие
			/////////////////////
			
			while (i < 5)
			{   //Дополнительно {1} попытки ...
				statusStrip.Update ();
				if (i >= 0) {tool_label_popytka.Text = ("(" + Convert.ToString(i + 1) + " попытка)");} //Для отображения в тестовом поле текущей попытки подключения
				
				if (label_txtSlaveID.Text != "0")
				{   //проверяем открытие выбранного порта
					
		//попытка чтения
					flag = ReadButton_with_check("Ind_Mod");;
					tool_progress.Value = 50;
				}
				else {mini_panel_Ind.Enabled = true; break;}
				if (flag == true) {break;}
				
				i++;
			}
			/////////////////////
			/// Обяз.условие
			if (enable_value == true) {
				// Polling resumes here, before the follow-up reads; Check_the_IndicatorMode pauses
				// and restores it again on its own.
				checkBox_Ekran_Enable.Checked = true;
				timer.Start();
			}
			/////////////////////
			/// Обяз.условие
			
			if (flag == true) {
				Check_the_IndicatorMode();
				Check_the_Indicator_AutoPoint();
			}
			else
			{string str = "Не все параметры считались с прибора.\r\n" + "Повторите попытку нажав на кнопку \"Режим Индикатор\".\r\n";
				MessageBox.Show(str, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			
			// Whatever the outcome, the indicator panel is shown, the other panels are hidden and
			// the progress widgets are reset.
			panel1.Visible = true;
			panel2.Visible = false;
			panel3.Visible = false;
			panel4.Visible = false;
			panel5.Visible = false;
			panel_main.Visible = false;
			tool_progress.Visible = false;
			tool_ReadParam.Visible = false;
			tool_progress.Value = 0;
			tool_label_popytka.Visible = false;
			tool_statusStrip.Visible = true;
			Update_GroupBox_indicator();
		}
		
		void btnWrite_Ind_Integer_Click(object sender, EventArgs e)
		{
			// After the integer is written, the float is brought in line with it. In auto-point
			// mode the device's value is read back into the float box; otherwise the float is
			// computed here from the integer and the dot, and then written.
			WriteButton_with_check("Ind_Integer");
			if (checkBox_Indicator_AutoPoint.Checked == true)
			{
				ReadButton_with_check("Ind_Float2");
			}
			else
			{   //провести корректировку в числе с плавающей точкой на постоянное значение точки
				Correct_Ind_Float ();
			}
		}
		
		void btnWrite_Dot_Click(object sender, EventArgs e)
		{
			// Correct_Ind_Float runs first, so the written float comes from the current integer
			// and the new dot. Correct_Ind_Integer then recomputes the integer from that float:
			// 1234 with dot 2 gives 12.34, which gives 1234 back.
			WriteButton_with_check("Ind_Dot");
			//При изменении точности провести корректировку в числе с плавающей точкой
			Correct_Ind_Float ();
			Correct_Ind_Integer ();
		}
		
		void btnWrite_Ind_Float_Click(object sender, EventArgs e)
		{
			// The mirror of the integer handler: in auto-point mode the integer is read back from
			// the device; otherwise it is recomputed locally from the float text.
			WriteButton_with_check("Ind_Float2");
			if (checkBox_Indicator_AutoPoint.Checked == true)
			{
				ReadButton_with_check("Ind_Integer");
			}
			else
			{   //провести корректировку в целом числе на установленное значение точки
				Correct_Ind_Integer ();
				
			}
			
			Update_GroupBox_indicator ();
		}
		
		void btnWrite_Ind_Timeout_Click(object sender, EventArgs e)
		{
			WriteButton_with_check("Ind_Timeout");
		}
		
		void btnRead_Ind_Timeout_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ind_Timeout");
		}
		
		//Привидение большого вещественного к целому
		private void Correct_Ind_Float()
		{
			float flt = 0.0F;
			byte dot = 0;
			
			// The integer is scaled down by 10 to the power of the dot; for example, 1234 with dot
			// 2 gives 12.34. An empty dot text counts as 0 and leaves the number unchanged. The
			// result is then written to the device as Ind_Float2.
			flt = (float)txtWrite_Ind_Integer_num.Value;
			if (txtWrite_Ind_Dot.Text != "")
			{
				dot = Convert.ToByte(txtWrite_Ind_Dot.Text);
			}
			
			txtWrite_Ind_Float.Text = Convert.ToString(flt / Math.Pow(10, dot));
			//И записать в прибор
			
			WriteButton_with_check("Ind_Float2");
		}
		
		//Привидение малаго вещественного к целому
		private void Correct_Ind_Integer()
		{
			float flt = 0.0F;
			byte dot = 0;
			
			if (txtWrite_Ind_Float.Text != "")
			{
				// The float text is normalised through Match_FloatString and
				// Convert_To_Float_String and written back. An empty box leaves flt at 0, so the
				// integer becomes 0.
				String flt_s = Match_FloatString(txtWrite_Ind_Float.Text);
				flt = Convert_To_Float_String (flt_s);
				txtWrite_Ind_Float.Text = Convert.ToString(flt);
			}
			
			if (txtWrite_Ind_Dot.Text != "")
			{
				dot = Convert.ToByte(txtWrite_Ind_Dot.Text);
			}
			
			// Convert.ToInt32 rounds to the nearest whole number instead of truncating, with
			// halves going to the even neighbour (1234.5 gives 1234). This rounding matters
			// because 12.34f times 100 is not exactly 1234 in binary, yet it still gives 1234. A
			// result outside the Int32 range throws.
			txtWrite_Ind_Integer_num.Value = Convert.ToInt32(flt * Math.Pow(10, dot));
		}
		
		void btnWrite_Ind_Mod_Click(object sender, EventArgs e)
		{
			// After the mode is written, the mode-dependent parameters are re-read and the
			// auto-point panels reset; btnRead_Ind_Mod_Click runs the same pair after a plain
			// read.
			WriteButton_with_check("Ind_Mod");
			Check_the_IndicatorMode();
			Check_the_Indicator_AutoPoint();
		}
		
		private void Check_the_IndicatorMode(){
			tool_ReadParam.Visible = true;
			tool_ReadParam.Text = "Чтение параметров \"Режима Индикатор\"";
			tool_progress.Visible = true;
			tool_progress.Value = 0;
			tool_label_popytka.Text = ("");
			tool_label_popytka.Visible = true;
			tool_statusStrip.Visible = false;
			bool flag = true;
			int i = 0;
			/////////////////////
			/// Обяз.условие
			/// при чтении
			/// - отключить слежку за индикатором прибора (если она идет)
			/////////////////////
			bool enable_value = checkBox_Ekran_Enable.Checked;
			if (enable_value == true) {
				checkBox_Ekran_Enable.Checked = false;
				timer.Stop();
			}
			/////////////////////
			/// Обяз.условие
			/////////////////////
			
			while (i < 5)
			{   //Дополнительно {1} попытки ...
				statusStrip.Update ();
				if (i >= 0) {tool_label_popytka.Text = ("(" + Convert.ToString(i + 1) + " попытка)");} //Для отображения в тестовом поле текущей попытки подключения
				
				if (label_txtSlaveID.Text != "0")
				{   //проверяем открытие выбранного порта
					// checkBox_Ind_Enable, set by an earlier Ind_Mod read, decides the branch.
					// When enabled, the indicator parameters are read; when disabled, the block is
					// hidden and the loop ends at once with flag still true.
					if (checkBox_Ind_Enable.Checked == true)
					{   //проверяем разрешение на запись в кадровый буфер
						mini_panel_Ind.Enabled = true;
						picture_IND_POINT.Visible = true;
						checkedListBox1.Visible = true;
						tool_progress.Value = 10;
						// Each read runs only if every earlier one succeeded, so the first failure
						// skips the rest and the next pass starts again from Ind_Integer.
						flag = ReadButton_with_check("Ind_Integer");
						tool_progress.Value = 20;
						if (flag == true) {flag = ReadButton_with_check("Ind_Dot");}
						tool_progress.Value = 30;
						if (flag == true) {flag = ReadButton_with_check("Ind_Float2");}
						tool_progress.Value = 40;
						if (flag == true) {flag = ReadButton_with_check("Ind_Timeout");}
						tool_progress.Value = 50;
						if (flag == true) {flag = ReadButton_with_check("Indicator_AutoPoint");}
						tool_progress.Value = 60;
						if (flag == true) {flag = ReadButton_with_check("INDICATOR_SCHM_ID");}
						tool_progress.Value = 70;
						tool_progress.Value = 80;
						tool_progress.Value = 90;
						if (flag == true) {flag = ReadButton_with_check("Ind_Mnozhitel");}
						tool_progress.Value = 100;
						
						Update_GroupBox_indicator();
					}
					else
					{     //Не разрешена запись в кадровый буфер, данный блок отключаем
						mini_panel_Ind.Enabled = false;
						picture_IND_POINT.Visible = false;
						checkedListBox1.Visible = false;
						Check_Count_of_Indicators();
						break;
					}
				}
				// flag is still true when the slave id is "0", so the loop ends on the first pass
				// without reading anything.
				if (flag == true) {break;}
				
				i++;
			}
			/////////////////////
			/// Обяз.условие
			if (enable_value == true) {
				checkBox_Ekran_Enable.Checked = true;
				timer.Start();
			}
			/////////////////////
			/// Обяз.условие
			
			if (flag == false) {
				// Only a chain that still failed after five passes hides the indicator block and
				// shows the message.
				mini_panel_Ind.Enabled = false;
				picture_IND_POINT.Visible = false;
				checkedListBox1.Visible = false;
				
				String str = "Не все параметры считались с прибора.\r\n" + "Повторите попытку нажав на кнопку \"Режим Индикатор\".\r\n";
				MessageBox.Show(str, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			tool_progress.Visible = false;
			tool_ReadParam.Visible = false;
			tool_progress.Value = 0;
			tool_label_popytka.Visible = false;
			tool_statusStrip.Visible = true;
		}
		
		//При нажатии на "Автоматическ: 000,002" контролировать отображение панели ручки точности
		private void Check_the_Indicator_AutoPoint (){
			// In auto-point mode the dot is forced to position 0, manual integer entry is disabled
			// and the multiplier panel replaces the integer panel. In manual mode the dot is read
			// from the device and the integer panel comes back.
			if (checkBox_Indicator_AutoPoint.Checked == true) {
				
				panel_Indicator_Point.Visible = false;
				
				radio_IndPoint0.Checked = true;
				txtWrite_Ind_Integer_num.Enabled = false;
				panel_Ind_Int16.Visible = false;
				panel_Mnozhitel.Visible = true;
			}
			else {
				panel_Indicator_Point.Visible = true;
				
				ReadButton_with_check("Ind_Dot");
				txtWrite_Ind_Integer_num.Enabled = true;
				panel_Ind_Int16.Visible = true;	
				Update_GroupBox_indicator();
				panel_Mnozhitel.Visible = false;
			}
		}
		
		void txtWrite_Ind_Integer_num_ValueChanged(object sender, EventArgs e)
		{   //При изменении значений сразу получаемое число на индикаторе
			Change_Preview_7SEG();
		}
		
		void btnRead_Ind_Mod_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ind_Mod");
			Check_the_IndicatorMode();
			Check_the_Indicator_AutoPoint();
		}
		
		void btnRead_Ind_Integer_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ind_Integer");
		}
		
		void btnRead_Ind_Dot_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ind_Dot");
		}
		
		void btnRead_Ind_Float_Click(object sender, EventArgs e)
		{
			ReadButton_with_check("Ind_Float2");
		}
		
		void txtWrite_Ind_Dot_TextChanged(object sender, EventArgs e)
		{   //При изменении значений сразу получаемое число на индикаторе
			Change_Preview_7SEG();	
		}
		
		void radio_IndPoint4_CheckedChanged(object sender, EventArgs e)
		{
			// Each dot radio writes its digit into txtWrite_Ind_Dot, which Correct_Ind_Float and
			// Correct_Ind_Integer read as the number of decimal places.
			txtWrite_Ind_Dot.Text = "4";	
		}
		
		void radio_IndPoint3_CheckedChanged(object sender, EventArgs e)
		{
			txtWrite_Ind_Dot.Text = "3";
		}
		
		void radio_IndPoint2_CheckedChanged(object sender, EventArgs e)
		{
			txtWrite_Ind_Dot.Text = "2";
		}
		
		void radio_IndPoint1_CheckedChanged(object sender, EventArgs e)
		{
			txtWrite_Ind_Dot.Text = "1";
		}
		
		void radio_IndPoint0_CheckedChanged(object sender, EventArgs e)
		{
			txtWrite_Ind_Dot.Text = "0";
		}
		
		void btn_Panel2_Click(object sender, EventArgs e)
		{
			// The dial timers, graph and table are set up again on every click of this button.
			Strelka_Init ();
			
			panel1.Visible = false;
			panel2.Visible = true;
			panel3.Visible = false;
			panel4.Visible = false;
			panel5.Visible = false;
			panel_main.Visible = false;
		}
		
		//На старте программы добавить данный блок
		public void Strelka_Init(){
			
			Load_ListBoxes();
			
			timer_strelka.AutoReset = true;
			// SampleRate is used as the main tick period in milliseconds, and the timer repeats.
			timer_strelka.Interval = Convert.ToDouble(SampleRate);  //Период такта секунды
			timer_strelka.Start(); //Основной таймер запущен
			
			Count_Buffer = Convert.ToInt16(SampleRate);
			// The buffer holds SampleRate × 7 / 200 values; for example, SampleRate 1000 gives 35.
			Count_Buffer = (Count_Buffer * 7) /200;   //Количество значений в буфере
			
			timer_buf_strelka.AutoReset = true;
			// One main tick is split into Count_Buffer − 1 steps; for example, 1000 / 34 ≈ 29.4
			// ms. SampleRate must keep Count_Buffer above 1, since 1 gives a zero divisor and an
			// infinite interval.
			timer_buf_strelka_Interval = (Convert.ToDouble (SampleRate) /(Count_Buffer - 1)); //Количество итернаций в основном такте
			timer_buf_strelka.Interval = timer_buf_strelka_Interval;
			timer_buf_strelka.Start (); //Буферный таймер запущен
			
			DrawGraph_Init ();  //Запустить построение графика
			DrawGraph_Init ();
			
			Create_Table (); //Подготовка таблицы со столбцами
			Create_Table ();
		}
		
		//На закрытие закладки Запись цикла добавить данный блок
		public void Strelka_Stop(){
			
			// Both dial timers stop before logging is switched off through Do_Check_Write and the
			// collected data lists are cleared.
			timer_strelka.Stop();
			timer_buf_strelka.Stop();
			
			Start_Write_Log_File = false;
			Do_Check_Write (Start_Write_Log_File, Measure_Value_Text);
			_data.Clear();
			_data_x.Clear();
		}
	}
}
