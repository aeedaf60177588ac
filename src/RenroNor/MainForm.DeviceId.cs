/*
 * Identifies the devices on the serial line and fits the form to whichever one answered, and also
 * holds small event handlers for the settings page. The address search opens the port with the
 * selected settings and shortens the timeouts on mb. It asks each address from 1 to 247 through
 * SendFc17 and logs one timestamped line per address in listBox1. For every address that replies,
 * Report_Slave_ID turns the returned ID into a model and input-signal text. That call also
 * switches the digit-count radio button and the input-signal combo box, so the form follows the
 * last device found. Clicking a list row puts that row's address into txtSlaveID, and the
 * Read/Write buttons hand a parameter key to the shared ReadButton_with_check and
 * WriteButton_with_check.
 */
using System;
using System.Windows.Forms;
using RenroNor;
using System.Globalization;
using System.IO.Ports;
namespace RenroNor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps a reported device ID to a display name plus input signal text, and as a side effect
        /// selects radio_3ind or radio_4ind and the matching comboBox_VhodSygnal index. An ID not
        /// listed in the switch returns an empty string and leaves both controls untouched, so the
        /// form keeps whatever the previous device set.
        /// </summary>
        private string Report_Slave_ID(short temp_ID)
        {
            string FlagDet;
            // When Secret_On is set, the raw ID is appended in hexadecimal, padded to at least two
            // digits, so an operator can see the exact code behind the name.
            if (Secret_On == true)
            {
                FlagDet = "  (0x" + string.Format("{0:X2}", temp_ID) + ")";
            }
            else
            {
                FlagDet = "";
            }
            string Material="";
            short I = temp_ID;
            // Each model occupies a run of seven consecutive IDs, ordered AC current, AC voltage,
            // DC current, DC voltage, frequency, ±DC current, ±DC voltage, and the combo index
            // follows the same order for the first five. The two ± variants reuse indexes 2 and 3,
            // so the combo box cannot tell a signed input from an unsigned one; only the returned
            // text does.
            switch (I)
            {
                case 16433:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\nпеременный ток";
                    // Models Т33, Т73, Т53 and Т43 select the three-digit layout, while Т34, Т44,
                    // Т54 and Т74 select the four-digit one.
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16434:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16435:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16436:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16437:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16438:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16439:
                    Material = "Табло Т33" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16689:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\nпеременнный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16690:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16691:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16692:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16693:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16694:
                    Material = "Табло Т34" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16695:
                    Material = "Табло Т34" + FlagDet+ "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16705:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\nпеременнный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16706:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16707:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16708:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16709:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16710:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16711:
                    Material = "Табло Т44" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16721:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\nпеременнный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16722:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16723:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16724:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16725:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16726:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16727:
                    Material = "Табло Т54" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16497:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\nпеременный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16498:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16499:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16500:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16501:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16502:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16503:
                    Material = "Табло Т73" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16465:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\nпеременный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16466:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16467:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16468:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16469:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16470:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16471:
                    Material = "Табло Т53" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16449:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\nпеременный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16450:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16451:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16452:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16453:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16454:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16455:
                    Material = "Табло Т43" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_3ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16753:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\nпеременнный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 0; //"переменный ток";
                    break;
                case 16754:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\nпеременнное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 1; //"переменнное напряжение";
                    break;
                case 16755:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\nпостоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16756:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\nпостоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
                case 16757:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\nчастота";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 4; //"частота";
                    break;
                case 16758:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\n±постоянный ток";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 2; //"постоянный ток";
                    break;
                case 16759:
                    Material = "Табло Т74" + FlagDet + "\r\nВходной сигнал:\r\n±постоянное напряжение";
                    radio_4ind.Checked = true;
                    comboBox_VhodSygnal.SelectedIndex = 3; //"постоянное напряжение";
                    break;
            }
            return Material;
        }
        /// <summary>
        /// Polls every address in turn and lists the outcome, restoring the timeouts and
        /// re-enabling the settings panel at the end. The loop runs on the UI thread, so the
        /// explicit Update calls are what let the list redraw during the scan.
        /// </summary>
        private void button_SearchAdr_Click(object sender, EventArgs e)
        {
            // The start time is sent through the "HH:mm:ss.fff" text form and parsed back, which
            // drops the sub-millisecond part and keeps only time of day; the per-address interval
            // below is computed the same way, so both ends use matching precision.
            DateTime SyncTime = DateTime.Now;
            string TimeString = SyncTime.ToString("HH:mm:ss.fff");
            IFormatProvider provider;

            provider = new CultureInfo("ru-RU", true);

            DateTime newTime = System.DateTime.ParseExact(TimeString, "HH:mm:ss.fff", provider);

            Boolean sender17_ok = false;
            // Saves the caller's timeouts and pause so they can be restored after the scan,
            // because the short scan values would otherwise stay in effect for normal reads.
            int oldReadTimeout = mb.ReadTimeout_millisecond;
            int oldWriteTimeout = mb.WriteTimeout_millisecond;
            int oldPause = mb.Pause_millisecond;
            // A 20 ms read timeout keeps a silent address cheap: for example, if all 247 addresses
            // time out, the scan spends roughly 247 × 20 ms plus the per-request pause, about five
            // seconds, instead of using the normal timeout.
            mb.ReadTimeout_millisecond = 20;
            mb.WriteTimeout_millisecond = 100;
            mb.Pause_millisecond = 1;

            // Disabling the settings panel stops the port parameters from being changed while the
            // scan is running.
            mini_panel_Nastroyki.Enabled = false;
            panel_main.Visible = true; //панель главного окна

            groupBox_SearchAdr.Visible = true;//панель всего списка
            listBox1.Items.Clear();
            listBox1.TopIndex = 0;
            // Forces the cleared list to be painted before the blocking loop starts.
            panel_main.Update();
            listBox1.Items.Clear();
            String S = "";
            // The port name, baud rate, parity and stop bits come from the form's selectors, and
            // data bits are fixed at 8. If Open returns false, no address is polled and the list
            // stays empty, but Close and the restore steps below still run.
            if (mb.Open(Convert.ToString(lstPorts.SelectedItem), Convert.ToInt32(lstBaudrate.SelectedItem.ToString()),
                8, paritets_Sys[lstParitet.SelectedIndex], stopbits_Sys[lstStopbit.SelectedIndex]))
                {
            byte i = 1; //уходим от выхода за крайнюю границу переменной byte.
            // One-element buffer that SendFc17 fills by reference; only element 0 is read as the
            // device ID.
            Int16[] dataToRead = new Int16[] {0};
            // A do-while with a byte counter: after address 247 is handled, i becomes 248 and the
            // test fails, which stays well below the byte limit of 255.
            do
            {
                sender17_ok = mb.SendFc17(i, ref dataToRead);

                // E keeps the previous timestamp so that the figure in brackets is the time in
                // milliseconds since the last line. On the first pass that span also includes
                // opening the port.
                DateTime E = newTime;
                SyncTime = DateTime.Now;
                TimeString = SyncTime.ToString("HH:mm:ss.fff");
                provider = new CultureInfo("ru-RU", true);
                newTime = DateTime.ParseExact(TimeString, "HH:mm:ss.fff", provider);

                // Example line: "12:00:01.250(21) - Устройство с адресом 5: не найдено" for a
                // silent address 5 whose request took 21 ms.
                S = TimeString + "(" + Convert.ToString((newTime.Ticks - E.Ticks) / TimeSpan.TicksPerMillisecond) +
                ") - Устройство с адресом " + Convert.ToString(i) + ": ";

                if (sender17_ok)
                {
                    // The ID of each responding device overwrites General_Slave_Serial_ID and its
                    // text, so after the scan they describe the highest address that answered.
                    General_Slave_Serial_ID = dataToRead[0];
                    General_Slave_Serial_ID_text = Report_Slave_ID(General_Slave_Serial_ID);
                    S = S + General_Slave_Serial_ID_text;
                   
                }
                else
                {
                    S = S + "не найдено";
                }
                listBox1.Items.Add(S);
                // Scrolls to the newest row and repaints it so progress is visible while the loop
                // keeps the UI thread busy.
                listBox1.TopIndex = listBox1.Items.Count - 1;
                listBox1.Update();
                i++;
    
               } while (i <= 247);

              } 

            // Closed whether or not Open succeeded, before the saved timing values are put back.
            mb.Close();

            mb.ReadTimeout_millisecond = oldReadTimeout;
            mb.WriteTimeout_millisecond = oldWriteTimeout;
            mb.Pause_millisecond = oldPause;
            mini_panel_Nastroyki.Enabled = true;
        }

        /// <summary>
        /// Rows are added in address order starting at 1, so row index 0 is address 1. With no
        /// selection the index is -1, which writes "0".
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSlaveID.Text = Convert.ToString(listBox1.SelectedIndex+1);
        }

        /// <summary>
        /// Rebuilds groupBox12 from the same controls each time. Clear only detaches them, and each
        /// Add sets the stacking order: controls added first sit on top, so the picture and rich
        /// text box added last form the background.
        /// </summary>
        private void Update_GroupBox_nastroyki()
        {
            groupBox12.Controls.Clear();
            groupBox12.Controls.Add(radio_Zak_Point0);
            groupBox12.Controls.Add(textBox_Zak_Dot);
            groupBox12.Controls.Add(btn_Read_Zak_Dot);
            groupBox12.Controls.Add(btn_Write_Zak_Dot);
            groupBox12.Controls.Add(radio_Zak_Point4);
            groupBox12.Controls.Add(radio_Zak_Point1);
            groupBox12.Controls.Add(radio_Zak_Point3);
            groupBox12.Controls.Add(radio_Zak_Point2);
            groupBox12.Controls.Add(panel_Zak_Point3);
            groupBox12.Controls.Add(panel_Zak_Point4);

            groupBox12.Controls.Add(pictureBox3);
            groupBox12.Controls.Add(richTextBox3);
        }
        /// <summary>
        /// Rebuilds groupBox15 with both digit layouts and all segment controls, then refills
        /// panel_Indicator_Point with the decimal-point controls. As in Update_GroupBox_nastroyki,
        /// the picture and text boxes are added last so they lie underneath the other controls.
        /// </summary>
        private void Update_GroupBox_indicator()
        {
            groupBox15.Controls.Clear();
            groupBox15.Controls.Add(panel_Ind_View3);
            groupBox15.Controls.Add(panel_Ind_View4);

            groupBox15.Controls.Add(seg4_g);
            groupBox15.Controls.Add(seg3_g);
            groupBox15.Controls.Add(seg1_g);
            groupBox15.Controls.Add(seg2_g);
            groupBox15.Controls.Add(seg0_g);
            groupBox15.Controls.Add(seg4_c);
            groupBox15.Controls.Add(seg3_f);
            groupBox15.Controls.Add(seg4_b);
            groupBox15.Controls.Add(seg3_b);
            groupBox15.Controls.Add(seg0_f);
            groupBox15.Controls.Add(seg2_b);
            groupBox15.Controls.Add(seg1_f);
            groupBox15.Controls.Add(seg1_b);
            groupBox15.Controls.Add(seg2_f);
            groupBox15.Controls.Add(seg0_b);
            groupBox15.Controls.Add(seg4_f);
            groupBox15.Controls.Add(seg3_c);
            groupBox15.Controls.Add(seg0_e);
            groupBox15.Controls.Add(seg2_c);
            groupBox15.Controls.Add(seg1_e);
            groupBox15.Controls.Add(seg1_c);
            groupBox15.Controls.Add(seg2_e);
            groupBox15.Controls.Add(seg3_e);
            groupBox15.Controls.Add(seg4_e);
            groupBox15.Controls.Add(seg0_h);
            groupBox15.Controls.Add(seg1_h);
            groupBox15.Controls.Add(seg2_h);
            groupBox15.Controls.Add(seg3_h);
            groupBox15.Controls.Add(seg4_a);
            groupBox15.Controls.Add(seg4_h);
            groupBox15.Controls.Add(seg3_a);
            groupBox15.Controls.Add(seg2_a);
            groupBox15.Controls.Add(seg1_a);
            groupBox15.Controls.Add(seg0_a);
            groupBox15.Controls.Add(seg4_d);
            groupBox15.Controls.Add(seg3_d);
            groupBox15.Controls.Add(seg0_d);
            groupBox15.Controls.Add(seg2_d);
            groupBox15.Controls.Add(seg1_d);
            groupBox15.Controls.Add(seg0_c);
            groupBox15.Controls.Add(pictureBox45);
            groupBox15.Controls.Add(richTextBox4);

            panel_Indicator_Point.Controls.Clear();
            panel_Indicator_Point.Controls.Add(radio_IndPoint4);
            panel_Indicator_Point.Controls.Add(btnWrite_Ind_Dot);
            panel_Indicator_Point.Controls.Add(radio_IndPoint2);
            panel_Indicator_Point.Controls.Add(radio_IndPoint3);
            panel_Indicator_Point.Controls.Add(txtWrite_Ind_Dot);
            panel_Indicator_Point.Controls.Add(radio_IndPoint1);
            panel_Indicator_Point.Controls.Add(panel_IndPoint3);
            panel_Indicator_Point.Controls.Add(btnRead_Ind_Dot);
            panel_Indicator_Point.Controls.Add(radio_IndPoint0);
            panel_Indicator_Point.Controls.Add(panel_IndPoint4);
            panel_Indicator_Point.Controls.Add(picture_IND_POINT);
            panel_Indicator_Point.Controls.Add(richTextBox2);
        }

        /// <summary>
        /// Records the text as it was when the box gained focus in the shared temp_text field; each
        /// Enter handler overwrites it, so it always reflects the box focused most recently.
        /// </summary>
        private void textBox_Zak_LO_freq_Enter(object sender, EventArgs e)
        {
            temp_text = textBox_Zak_LO_freq.Text;
        }

        private void textBox_Zak_HI_freq_Enter(object sender, EventArgs e)
        {
            temp_text = textBox_Zak_HI_freq.Text;
        }

        private void textBox_Ustavka_freq_Enter(object sender, EventArgs e)
        {
            temp_text = textBox_Ustavka_freq.Text;
        }

        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the file through the shell's association for its type, resolved against the
            // current working directory. No exception handling is present, so a missing file or
            // missing viewer propagates out of the click handler.
            System.Diagnostics.Process.Start("re.pdf");
        }


        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each Read/Write button pair passes one parameter key string to the shared check routine,
        /// and the key alone decides which value is transferred.
        /// </summary>
        private void btnWrite_Ind_Ustavka_Click(object sender, EventArgs e)
        {
            WriteButton_with_check("Ind_Ustavka");
        }

        private void btnRead_Ind_Ustavka_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("Ind_Ustavka");
        }

        private void btnWrite_Ind_MiganieUstavka_Click(object sender, EventArgs e)
        {
            WriteButton_with_check("Ind_MiganieUstavka");
        }

        private void btnRead_Ind_MiganieUstavka_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("Ind_MiganieUstavka");
        }
      
        private void btnWrite_Ind_Mnozhitel_Click(object sender, EventArgs e)
        {
           WriteButton_with_check("Ind_Mnozhitel");
        }

        private void btnRead_Ind_Mnozhitel_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("Ind_Mnozhitel");
        }

        private void txtWrite_Ind_Mnozhitel_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Trims surrounding spaces on click while keeping the caret where the user put it, clamped
        /// to the shorter text. Example: " abc " with the caret at 5 becomes "abc", and the caret
        /// moves to 3.
        /// </summary>
        private void textBox_Ed_MouseClick(object sender, MouseEventArgs e)
        {
            int TextPosition = textBox_Ed.SelectionStart;
            
            textBox_Ed.Text = textBox_Ed.Text.Trim();

            if (TextPosition > textBox_Ed.Text.Length)
            {
                textBox_Ed.SelectionStart = textBox_Ed.Text.Length;
            }
            else
            {
                textBox_Ed.SelectionStart = TextPosition;
            }
        }

        private void textBox_Name_MouseClick(object sender, MouseEventArgs e)
        {
            int TextPosition = textBox_Name.SelectionStart;
            
            textBox_Name.Text = textBox_Name.Text.Trim();
            // This end-of-text position is always replaced by the clamp below, so the net effect
            // matches textBox_Ed_MouseClick.
            textBox_Name.SelectionStart = textBox_Name.Text.Length;

            if (TextPosition > textBox_Name.Text.Length)
            {
                textBox_Name.SelectionStart = textBox_Name.Text.Length;
            }
            else
            {
                textBox_Name.SelectionStart = TextPosition;
            }


        }

        /// <summary>
        /// Trimming again on leaving the box means a value typed without a click is also stored
        /// without surrounding spaces.
        /// </summary>
        private void textBox_Name_Leave(object sender, EventArgs e)
        {
            textBox_Name.Text = textBox_Name.Text.Trim();
        }

        private void textBox_Ed_Leave(object sender, EventArgs e)
        {
            textBox_Ed.Text = textBox_Ed.Text.Trim();
        }
        /// <summary>
        /// Signatures used with this form: a write result with its value, a UI clear, text and
        /// status updates, an indicator byte, a lost-connection notice, a buffer index, a new width
        /// and height, and a new value as text.
        /// </summary>
        public delegate void Check_Write(bool Flag, string WriteValue);
        public delegate void GUIClear();
        public delegate void GUIDelegate(String paramString);
        public delegate void GUIStatus(String paramString);
        public delegate void LEDRS(byte on);
        public delegate void LostRS();
        public delegate void New_Index_Buf(int index);
        public delegate void New_Size(int W, int H);
        public delegate void Update_New_Value(String text);
    }
}
