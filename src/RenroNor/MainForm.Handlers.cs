/*
 * Event handlers and helpers for the main window of a tool that talks to a device over a serial
 * Modbus link and plots its readings. The handlers do four jobs: they probe a slave address, they
 * adjust the layout to the chosen input type, they plot measurements in a ZedGraph chart, and they
 * show hidden controls when Ctrl+J is pressed. Chart navigation works through the shared fields
 * to_timeStamp and view_to_Now: buttons, arrow keys and CSV loading move to_timeStamp, and
 * view_Graphic_enable then redraws a fixed three-minute window ending there. Connect_to_Adr
 * borrows the shared mb connection with short timeouts and puts its settings back before
 * returning.
 */
using System;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

using System.IO.Ports;

using ZedGraph;
using System.Diagnostics;

namespace RenroNor
{
    public partial class MainForm : Form
    {
        #region Check
        /// <summary>
        /// Parses text and clamps it to the Minimum and Maximum of txtWrite_Ind_Integer_num, then
        /// returns the clamped value as a string. For example, if Maximum is 100, "150.5" returns
        /// "100". Parsing follows the current culture, and text that is not numeric throws
        /// FormatException.
        /// </summary>
        public string Check_Limits_REAL(string text)
        {
            float auto_result = 0;
            float maximum_value = (float)txtWrite_Ind_Integer_num.Maximum;
            float minimum_value = (float)txtWrite_Ind_Integer_num.Minimum;
            auto_result = (float)Convert.ToDouble(text);
            if (auto_result > maximum_value)
            {
                auto_result = maximum_value;
            }
            if (auto_result < minimum_value)
            {
                auto_result = minimum_value;

            }
            // The result passes through float, so values with many significant digits come back
            // rounded.
            return (Convert.ToString(auto_result));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string input = maskedTextBox1.Text;
            // Accepts digits with an optional comma decimal part: "12,5" matches, while "12.5" and
            // "12," do not.
            Regex ergex = new Regex("^\\d+(\\,\\d+)?$");
            Match match = ergex.Match(input);
            
            // Any input that fails the pattern is reported as "0". On a match, group 0 is the
            // whole input, because the pattern is anchored at both ends.
            String results="0";
            if (match.Success) results=match.Groups[0].Value;
            MessageBox.Show(results);
        }
        #endregion


        private void button16_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves settings to the INI file before closing. button16_Click closes without this
            // call.
            Update_INI_file();
            Close();
        }

        private void radio_ts_0_CheckedChanged(object sender, EventArgs e)
        {
            // label_ts mirrors the selected radio button as a digit from 0 to 4. The text is set
            // whenever the checked state changes, whether the button became checked or unchecked.
            label_ts.Text = "0";
        }

        private void radio_ts_1_CheckedChanged(object sender, EventArgs e)
        {
            label_ts.Text = "1";
        }

        private void radio_ts_2_CheckedChanged(object sender, EventArgs e)
        {
            label_ts.Text = "2";
        }

        private void radio_ts_3_CheckedChanged(object sender, EventArgs e)
        {
            label_ts.Text = "3";
        }

        private void radio_ts_4_CheckedChanged(object sender, EventArgs e)
        {
            label_ts.Text = "4";
         }


        private void panel2_1_Paint(object sender, PaintEventArgs e)
        {

        }


        private void настройкиПрибораToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu entry reuses the panel button's handler, so both routes switch panels the
            // same way.
            btn_Panel3_Click(sender, e);
        }
        
        private void параметрыИнтерфейсаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_Panel4_Click(sender, e);
        }

        
        private void калибровкаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_Panel5_Click(sender, e);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void MainForm_Load(object sender, EventArgs e)
        {

        }


        private void помощьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog();
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            btn_Read_Zak_Dot_Click(sender, e);
        }


        private void checkBox_panel_ADC_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_panel_ADC.Checked) { panel_ADC.Visible = true; }
            else
            {
                panel_ADC.Visible = false;
            }
        }



        private void comboBox_Fon_TextChanged(object sender, EventArgs e)
        {
            comboBox_Fon_update();
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void textBox_Name_TextChanged(object sender, EventArgs e)
        {

        }

        private void button_Add_Second_Click(object sender, EventArgs e)
        {
            // Moves the right edge of the chart window. The time-step buttons below do the same
            // with other steps and then redraw.
            to_timeStamp = to_timeStamp.AddSeconds((double)5);
            view_Graphic_enable();
        }

        private void button_Sub_Second_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddSeconds((double)-5);
            view_Graphic_enable();

        }

        private void button_Add_Minute_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddMinutes((double)1);
            view_Graphic_enable();

        }

        private void button_Sub_Minute_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddMinutes((double)-1);
            view_Graphic_enable();

        }

        private void button_Add_Hour_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddHours((double)1);
            view_Graphic_enable();

        }

        private void button_Sub_Hour_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddHours((double)-1);
            view_Graphic_enable();

        }

        private void button_Add_Day_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddDays((double)1);
            view_Graphic_enable();

        }

        private void button_Sub_Day_Click(object sender, EventArgs e)
        {
            to_timeStamp = to_timeStamp.AddDays((double)-1);
            view_Graphic_enable();

        }

        /// <summary>
        /// Switches the chart out of live-follow mode and shows the three minutes that end at
        /// to_timeStamp. For example, if to_timeStamp is 12:00:00, the X axis spans 11:57:00 to
        /// 12:00:00.
        /// </summary>
        private void view_Graphic_enable()
        {
            view_to_Now = false;
            // XDate converts the DateTime to the numeric date value that ZedGraph uses on a date
            // axis.
            zedGraph.GraphPane.XAxis.Scale.Min = (double)(XDate)to_timeStamp.AddMinutes(-3);
            zedGraph.GraphPane.XAxis.Scale.Max = (double)(XDate)to_timeStamp;
            DrawGraph();

        }        

        private void button14_Click_2(object sender, EventArgs e)
        {
            DrawGraph_Init();
            DrawGraph_Init();
        }

        private bool zedGraph_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // Any mouse press on the chart stops live following, so that panning or zooming is not
            // undone by the next live update. Returning false lets ZedGraph carry on with its own
            // mouse handling.
            view_to_Now = false;
            return false;
        }

        private void zedGraph_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DrawGraph_Init();
            DrawGraph_Init();
        }

        private void checkBox_HZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_HZoom.Checked)
            {
                zedGraph.IsEnableHZoom = true;
            }
            else
            {
                zedGraph.IsEnableHZoom = false;
            }
        }

        private void checkBox_VZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_VZoom.Checked)
            {
                zedGraph.IsEnableVZoom = true;
            }
            else
            {
                zedGraph.IsEnableVZoom = false;
            }
        }

        /// <summary>
        /// Applies the zoom checkboxes to the chart again each time the mouse enters it, so that
        /// the control's zoom flags match the checkboxes.
        /// </summary>
        private void zedGraph_MouseEnter(object sender, EventArgs e)
        {
            if (checkBox_HZoom.Checked)
            {
                zedGraph.IsEnableHZoom = true;
            }
            else
            {
                zedGraph.IsEnableHZoom = false;
            }
            if (checkBox_VZoom.Checked)
            {
                zedGraph.IsEnableVZoom = true;
            }
            else
            {
                zedGraph.IsEnableVZoom = false;
            }

        }



        /// <summary>
        /// Loads a CSV file into _data_x and _data, which are parallel lists of times and values.
        /// It returns the timestamp text of the last record that matched. If no record matches, it
        /// returns the current time formatted to milliseconds; if the file does not exist, it
        /// returns "" and leaves the lists unchanged.
        /// </summary>
        private string LoadDataFile(string filename)
        {
            DateTime timeStamp = DateTime.Now;

            string check_timeStamp = timeStamp.ToString("yyyy-MM-dd HH:mm:ss.fff");

            if (!File.Exists(filename))
            {
                return "";
            }

            String[] split;
            // The file is read with the Windows-1251 code page. Only CRLF separates records.
            StreamReader sr = new StreamReader(filename, Encoding.GetEncoding("windows-1251"));
            using (sr)
            {
                string contents = sr.ReadToEnd();

                split = contents.Split(new string[] { "\r\n" }, StringSplitOptions.None);


            }

            // The old data is cleared only after the file has been read, so an error while reading
            // leaves the previous plot data in place.
            _data.Clear();
            _data_x.Clear();

            // A record is "date time;value", and group 1 must contain whitespace. Because the
            // first group is greedy, the split falls at the last semicolon. Lines that do not
            // match, such as headers or blank lines, are skipped.
            Regex ergex = new Regex("^(.+\\s.+)\\;(.+)$");
            foreach (var s in split)
            {
                Match match = ergex.Match(s);
                if (match.Success == true)
                {
                    string input = match.Groups[1].Value;
                    DateTime result;
                    DateTime.TryParse(input, out result);
                    Double x_p;
                    x_p = (Convert.ToDouble(match.Groups[2].Value));
                    // Each time is appended to _data_x together with its value in _data, so the
                    // same index refers to one record in both lists.
                    _data_x.Add((XDate)result);
                    _data.Add(x_p);

                    check_timeStamp = match.Groups[1].Value;
                }
            }
            return (check_timeStamp);
        }

        private void button18_Click(object sender, EventArgs e)
        {
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                string filename = openFileDialog1.FileName;
                textBox_LoadCSV.Text = filename;
                string check_timeStamp = LoadDataFile(filename);
                view_to_Now = false;
                DateTime result2;
                // The last record's time becomes the right edge of the window, so the chart opens
                // on the final three minutes of the file.
                DateTime.TryParse(check_timeStamp, out result2);
                to_timeStamp = result2;
                view_Graphic_enable();
            }
        }


        /// <summary>
        /// Handles keys before the focused control sees them. The arrow keys shift the chart window
        /// by 30 seconds, but only while panel2 is visible. Every key is still passed to the base
        /// implementation afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (panel2.Visible == true)
            {
                if (keyData == Keys.Left)
                {
                    to_timeStamp = to_timeStamp.AddSeconds((double)-30);
                    view_Graphic_enable();
                }
                if (keyData == Keys.Right)
                {
                    to_timeStamp = to_timeStamp.AddSeconds((double)30);
                    view_Graphic_enable();
                }
            }

            // Masking with KeyCode removes the modifier bits, so Ctrl+J yields J here, and the
            // Control bit is tested separately.
            Keys modifier = keyData & Keys.KeyCode;

            if (modifier == Keys.J && (keyData & Keys.Control) != 0)
            {

                // Ctrl+J toggles Secret_On and shows or hides a set of extra controls. Hiding also
                // closes panel2. Secret_On also decides whether minimising sends the window to the
                // tray, as MainForm_Deactivate shows.
                if (!Secret_On)
                {
                    groupBox_ADC_LO.Visible = groupBox_ADC_HI.Visible = groupBox_ADC_NOW.Visible = true;
                    btn_Panel2.Visible = true;
                    groupBox4.Visible = true;
                    groupBox15.Visible = true;

                    Secret_On = true;
                    checkBox_SCHM_compatible.Visible = true;
                    groupBox_timer_timeout.Visible = true;
                }
                else
                {
                    groupBox_ADC_LO.Visible = groupBox_ADC_HI.Visible = groupBox_ADC_NOW.Visible = false;
                    btn_Panel2.Visible = false;
                    Secret_On = false;
                    groupBox4.Visible = false;
                    groupBox15.Visible = false;
                    panel2.Visible = false;
                    checkBox_SCHM_compatible.Visible = false;
                    groupBox_timer_timeout.Visible = false;
                }

            }
            return base.ProcessDialogKey(keyData);

        }

        private void button15_Click(object sender, EventArgs e)
        {

            // The help text describes the chart controls. The ±30 seconds for the arrow keys
            // matches the step used in ProcessDialogKey.
            string text="Управление:\r\n\r\n";
            text += "Перемещение по осям X и Y: движение мышью с нажатой левой кнопкой\r\n";
            text += "Масштабирование: вращение колесика мыши (см. пункт \"График\")\r\n";
            text += "Выделение участка: движение мышью с нажатым \"Ctrl\" и левой кнопкой\r\n";
            text += "Сдвиг по времени: клавиши \"Left\" (-30 сек) или \"Right\" ( +30 сек)\r\n";
            text += "Сброс по умолчанию: двойное нажатие левой кнопкой мыши на графике\r\n";

            System.Windows.Forms.MessageBox.Show(text, "Справка по графику");
        }

        private void button16_Click_1(object sender, EventArgs e)
        {
            DrawGraph_Init();
            DrawGraph_Init();
        }



        /// <summary>
        /// checkBox_H and checkBox_HZoom mirror each other through this handler and
        /// checkBox_HZoom_CheckedChanged_1. The loop stops after one round, because setting Checked
        /// to the value it already has raises no CheckedChanged.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_H.Checked)
            {
                checkBox_HZoom.Checked = true;
            }
            else { checkBox_HZoom.Checked = false; }
        }

        /// <summary>
        /// checkBox_V and checkBox_VZoom are kept in step the same way, through this handler and
        /// checkBox_VZoom_CheckedChanged_1.
        /// </summary>
        private void checkBox_V_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_V.Checked)
            {
                checkBox_VZoom.Checked = true;
            }
            else { checkBox_VZoom.Checked = false; }
        }

        private void checkBox_HZoom_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_HZoom.Checked)
            {
                checkBox_H.Checked = true;
            }
            else { checkBox_H.Checked = false; }
        }

        private void checkBox_VZoom_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_VZoom.Checked)
            {
                checkBox_V.Checked = true;
            }
            else { checkBox_V.Checked = false; }
        }

        private void оПрограммеToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            AboutBox dlg = new AboutBox();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Restores a minimised window from the tray: it brings back the taskbar button and hides
        /// the tray icon, undoing MainForm_Deactivate.
        /// </summary>
        private void открытьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }
        }

        private void помощьToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens help.chm with the shell, resolved against the current working directory.
            System.Diagnostics.Process.Start("help.chm");  
        }

        private void выходToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }
        }

        /// <summary>
        /// When hidden controls are on and the window is minimised, the window leaves the taskbar
        /// and is reached through the tray icon. Otherwise minimising behaves as usual.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (Secret_On && this.WindowState == FormWindowState.Minimized)
            {
                
                this.ShowInTaskbar = false;
                notifyIcon1.Visible = true;
            }

        }

        /// <summary>
        /// Keeps at most one item checked by unchecking every item except the one whose state is
        /// changing. ItemCheck fires before the new state is applied, so the clicked item is
        /// excluded by its index and not by its state.
        /// </summary>
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            for (int ix = 0; ix < checkedListBox1.Items.Count; ix++)
                if (ix != e.Index) checkedListBox1.SetItemChecked(ix, false);
        }

        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkBox_SCHM_compatible.Checked) { panel_SCHM_compatible.Visible = true; }
            else
            {
                panel_SCHM_compatible.Visible = false;
            }
        }

        private void groupBox37_Enter(object sender, EventArgs e)
        {

        }

        private void checkBox_Indicator_AutoPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Indicator_AutoPoint.Checked) { }
            else
            {

            }
        }

        private void btnWrite_Indicator_AutoPoint_Click(object sender, EventArgs e)
        {
            // The check runs after the write, so it sees the value that was just written.
            WriteButton_with_check("Indicator_AutoPoint");
            Check_the_Indicator_AutoPoint();
        }

        private void btnRead_Indicator_AutoPoint_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("Indicator_AutoPoint");
        }

        private void btnWrite_SCHM_compatible_Click_1(object sender, EventArgs e)
        {
            WriteButton_with_check("INDICATOR_SCHM_ID");
        }

        private void btnRead_SCHM_compatible_Click(object sender, EventArgs e)
        {
            ReadButton_with_check("INDICATOR_SCHM_ID");
        }


        /// <summary>
        /// Sets the window title from the input-signal combo box and maps the selected index to
        /// vhod. Index 4 gives "freq", 2 or 3 give "post", and 0 or 1 give "perem". Any other
        /// index, including -1 when nothing is selected, leaves vhod as "" and Start disabled.
        /// </summary>
        private void Update_Title(){
            this.Text = string.Format("{0}", AssemblyTitle) + " (вход: " + comboBox_VhodSygnal.Text.ToLower() + ")";
            btnStart.Enabled = false;
            vhod = "";
            switch (comboBox_VhodSygnal.SelectedIndex)
            {
                case (4):
                    {
                        vhod = "freq";
                        btnStart.Enabled = true;
                    }
                    break;
                case (2):
                case (3):
                    {
                        vhod = "post";
                        btnStart.Enabled = true;
                    }
                    break;
                case (1):
                case (0):
                    {
                        vhod = "perem";
                        btnStart.Enabled = true;
                    }
                    break;

            }
            // Update_Form_of_vhod changes nothing when vhod is "", so the controls keep their
            // previous layout.
            Update_Form_of_vhod();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Update_Title();
        }


        /// <summary>
        /// Shows or hides the controls for the current input type. "freq" hides the calibration
        /// button and the setpoint panel and shows the frequency group. "post" and "perem" reverse
        /// this.
        /// </summary>
        private void Update_Form_of_vhod()
        {
            if (vhod == "freq")
            {
                btn_Panel5.Visible = false;
                
                groupBox12.Visible = false;
                panel_Zak_Ustavka.Enabled = false;
                panel_Zak_Ustavka.Visible = false;
                groupBox10.Visible = false;
                
                groupBox_Zak_freq.Visible = true;
                groupBox_background_for_dot.Visible = false;
                
                groupBox8.Visible = false;
            }
            if (vhod == "post" || vhod == "perem")
            {
                btn_Panel5.Visible = true;
                
                groupBox12.Visible = true;
                panel_Zak_Ustavka.Enabled = true;
                panel_Zak_Ustavka.Visible = true;
                groupBox10.Visible = true;
                
                groupBox_Zak_freq.Visible = false;
                groupBox_background_for_dot.Visible = false;
                
                groupBox8.Visible = true;
            }
        }



        /// <summary>
        /// Sets the connection indicator image and caption from a state name: "red", "orange",
        /// "green", "greens" or "". Any other value leaves the indicator unchanged. Each change
        /// calls Update() to repaint at once, because Connect_to_Adr keeps the UI thread busy
        /// during the serial exchange.
        /// </summary>
        private void Update_miniled(String on)
        {
            if (on == "red")
            {
                pictureBox_miniled.Image = RenroNor.Properties.Resources.img_miniled_red;
                pictureBox_miniled.Update();
                label_miniled.Text = "Устройство " + txtSlaveID.Text + " не найдено";
                label_miniled.Update();
            }
            if (on == "orange")
            {
                pictureBox_miniled.Image = RenroNor.Properties.Resources.img_miniled_orange;
                pictureBox_miniled.Update();
                label_miniled.Text = "Соединение...                            ";
                label_miniled.Update();
            }
            if (on == "green")
            {
                pictureBox_miniled.Image = RenroNor.Properties.Resources.img_miniled_green;
                pictureBox_miniled.Update();
                // The green caption shows the device description that Connect_to_Adr stored before
                // calling this.
                label_miniled.Text = General_Slave_Serial_ID_text;
                label_miniled.Update();
            }
            if (on == "greens")
            {
                pictureBox_miniled.Image = RenroNor.Properties.Resources.img_miniled_green;
                pictureBox_miniled.Update();
                label_miniled.Text = "Широковещательный режим";
                label_miniled.Update();
            }
            if (on == "")
            {
                pictureBox_miniled.InitialImage = null;
                pictureBox_miniled.Image = null;
                pictureBox_miniled.Update();
                label_miniled.Text = "";
                label_miniled.Update();
            }

        
        }

        /// <summary>
        /// Probes the slave address in txtSlaveID on the selected port and updates the indicator,
        /// title and panels to match the result. It saves mb's timeouts, uses short ones for the
        /// probe, and always closes the port and restores the saved values before returning.
        /// </summary>
        private void Connect_to_Adr()
        {


            int C_Serial_ID0 = 0;

            bool Check_is_Valid = false;


            Update_miniled("orange");

            //Сохраняем глобальные настройки
            int lTimeout = mb.ReadTimeout_millisecond;
            int wTimeout = mb.WriteTimeout_millisecond;
            int Pause = mb.Pause_millisecond;
            // Short timeouts keep a missing device from blocking the UI for long. Three failed
            // attempts cost about 1.5 s of read timeout at most.
            mb.ReadTimeout_millisecond = 500;
            mb.WriteTimeout_millisecond = 100;
            mb.Pause_millisecond = 1;

            mini_panel_Nastroyki.Enabled = false;
            mini_panel_Nastroyki.Update();
            panel_main.Visible = true;
            String text = "";
            this.Text = string.Format("{0}", AssemblyTitle);

            // The port settings come from the list boxes. paritets_Sys and stopbits_Sys are
            // indexed by the list positions, so their order must match the lists.
            if (mb.Open(Convert.ToString(lstPorts.SelectedItem), Convert.ToInt32(lstBaudrate.SelectedItem.ToString()), 8, paritets_Sys[lstParitet.SelectedIndex], stopbits_Sys[lstStopbit.SelectedIndex]))
            {
                short[] read_register_value_0 = new short[1];

                byte i = Convert.ToByte(txtSlaveID.Text);

                // Address 0 is the broadcast mode. There is no query in this case; the form is set
                // up for a four-digit indicator and an alternating input, and the calibration
                // button stays hidden.
                if (i == 0) // Если широковещательная версия
                {
                    Thread.Sleep(100);
                    Update_miniled("greens");
                    button_ReadSlaveID.Visible = false;
                    label_txtSlaveID.Text = txtSlaveID.Text;

                    Box_Current_Measure.Text = "Показания на экране (" + label_txtSlaveID.Text + ")";
                    Update_Title();
                    this.Text = string.Format("{0}", AssemblyTitle) + " (широковещательный режим)";
                    btnStart.Enabled = true; //Обеспечение правильного вывода сигнала
                    mini_panel_Ind.Enabled = true;
                    picture_IND_POINT.Visible = true;
                    radio_4ind.Checked = true;
                    // vhod is forced to "perem" after Update_Title has set it from the combo box,
                    // so broadcast mode always uses that layout.
                    vhod = "perem";
                    Update_Form_of_vhod();
                    btn_Panel5.Visible = false;
                    checkBox_Ekran_Enable.Checked = false;

                }
                else
                {
                    // Sends function 17 up to three times and stops at the first valid reply.
                    while (C_Serial_ID0 < 3)
                    {
                        Check_is_Valid = mb.SendFc17(i, ref read_register_value_0);
                        if (Check_is_Valid == true) break;
                        C_Serial_ID0++;
                    }

                    // Если получены данные
                    if (Check_is_Valid == true)
                    {

                        General_Slave_Serial_ID = read_register_value_0[0];
                        // Report_Slave_ID turns the numeric ID into a description, and "" means
                        // the ID is not recognised.
                        General_Slave_Serial_ID_text = Report_Slave_ID(General_Slave_Serial_ID);   

                        if (General_Slave_Serial_ID_text != "")
                        {
                            text += General_Slave_Serial_ID_text;

                            Thread.Sleep(100);
                            Update_miniled("green");
                            button_ReadSlaveID.Visible = false;
                            label_txtSlaveID.Text = txtSlaveID.Text;
                            
                            Box_Current_Measure.Text = "Показания на экране (" + label_txtSlaveID.Text + ")";
                            Update_Title();
                            
                            checkBox_Ekran_Enable.Checked = true;
                            btnStart.Enabled = true;
                        }
                        else
                        {
                            // An unknown ID is shown in two-digit hex; for example, 26 shows as
                            // "1a". Start stays disabled and the read-ID button stays visible in
                            // this case.
                            General_Slave_Serial_ID_text = "неизвестное устройство\r\nSlave ID: " + string.Format("{0:x2}", General_Slave_Serial_ID);
                            text += General_Slave_Serial_ID_text;
                            Thread.Sleep(100);
                            Update_miniled("green");
                        }
                    }
                    else
                    {
                        text += "не найдено";
                        Update_miniled("red");
                    }


                }
            }
            else
            {
                Update_miniled("red");
            }



            // The port is closed whatever the result, because polling opens mb again itself.
            mb.Close();
            mb.ReadTimeout_millisecond = lTimeout;
            mb.WriteTimeout_millisecond = wTimeout;
            mb.Pause_millisecond = Pause;

            // The settings panel is enabled again only when polling is not running.
            if (!btnStop.Enabled)
            {
                mini_panel_Nastroyki.Enabled = true;
            }

        }

        private void button20_Click(object sender, EventArgs e)
        {

            // Polling is stopped first, because the probe opens and closes mb itself. StartPoll is
            // called afterwards if btnStop is enabled at that point.
            if (btnStop.Enabled) { StopPoll(); }


            Connect_to_Adr();


            if (btnStop.Enabled) { StartPoll(); }

            // Shows the status text that mb left after the probe.
            tool_statusStrip.Text = mb.modbusStatus;

            tool_statusStrip.Visible = true;
        }

        private void txtSlaveID_ValueChanged(object sender, EventArgs e)
        {
            // A new address makes the last probe result invalid, so Start is disabled and the
            // indicator cleared until the address is read again.
            btnStart.Enabled = false;
            Update_miniled("");
            button_ReadSlaveID.Visible = true;

        }
    }
}
