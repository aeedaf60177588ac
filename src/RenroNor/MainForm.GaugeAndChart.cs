/*
 * Drives a dial gauge and a scrolling time chart of device readings, plus the read and write
 * handlers for device parameters on the main form. Load_ListBoxes reads scale parameters from the
 * device to set Min, Max, Zone and the unit text. Create_Table draws the scale into a bitmap, and
 * Strelka_Move redraws only the needle and value label on it. A System.Timers timer sends each new
 * reading text through Do_Update_New_Value to Update_Value, which fills an interpolation buffer
 * that a second timer plays back to animate the needle, adds a point to the ZedGraph chart and
 * lets Do_Check_Write append it to a semicolon-separated log. UI handlers set
 * Size_of_Form_is_Changed so the timer rebuilds the scale and chart on its next tick.
 */
namespace RenroNor
{    
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Text;
    using System.Timers;
    using ZedGraph;

    // ========================================================
    //                          редактирование формы
    // --------------------------------------------------------
    public partial class MainForm : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Reads the gauge scale settings from the device and leaves them in Min, Max, Zone and
        /// Ed_Strelka. The text boxes are set first, then parsed at the end, so they also serve as
        /// the working store between steps.
        /// </summary>
        private void Load_ListBoxes() 
        {
            // Загрузка показаний с прибора и вывод на delegate-форму
            txtBox_Min.Text = Min_Value_const;
            // Defaults are set first, so if reading fails or ts has an unhandled value the scale
            // still falls back to Min_Value_const..100.0 with the zone at 100.0 and an empty unit.
            txtBox_Max.Text = "100.0";
            txtBox_Zone.Text = "100.0";
            Ed_Strelka = "";

            // The progress bar moves in steps of 20 after each group of reads and is hidden again
            // at the end.
            progress.Visible = true;
            progress.Value = 0;
            
            bool flag = true;

            // ts is read first because its value, shown in label_ts, decides which limit registers
            // are needed and how the scale is chosen further down. Each later read runs only while
            // every earlier one has succeeded.
            flag = ReadButton_with_check("ts");
            if (flag)
            {
                // The frequency input has its own limit registers. Real_LO/Real_HI are read only
                // on the other input and only when ts is "1", since only that branch's real-signal
                // case uses them.
                if (vhod == "freq")
                {
                    switch (label_ts.Text)
                    {
                        case "2":
                        case "3":
                            flag = true;
                            break;
                        default:
                            break;
                    }
                    progress.Value = 20;
                    if (flag) //Lo значения
                        flag = ReadButton_with_check("Zak_LO_freq");

                    if (flag)
                        flag = ReadButton_with_check("Zak_HI_freq");

                    progress.Value = 40;
                }
                else
                {
                    switch (label_ts.Text)
                    {
                        case "1": //реальный сигнал
                            if (flag)
                                flag = ReadButton_with_check("Real_LO");
                            if (flag)
                                flag = ReadButton_with_check("Real_HI");
                            break;
                        case "2":
                        case "3":
                            flag = true;
                            break;
                        default:
                            break;
                    }
                    progress.Value = 20;
                    if (flag) //Lo значения
                        flag = ReadButton_with_check("Zak_LO");

                    if (flag)
                        flag = ReadButton_with_check("Zak_HI");

                    progress.Value = 40;
                }
            }

            // The unit read does not assign flag, so its result cannot stop the steps that follow.
            if (flag)
                ReadButton_with_check("Ed");

            progress.Value = 60;

            // The blink flag and the setpoint are read for the active input, and both are used
            // below to place the start of the red zone.
            if (flag) //Уставка мигания (Да\Нет) и значение уставки
            {
                if (vhod == "freq")
                {
                    if (flag)
                    {
                        flag = ReadButton_with_check("Ustavka_Miganie_freq");
                    }
                    if (flag)
                    {
                        flag = ReadButton_with_check("Ustavka_freq");
                    }
                }
                else
                {
                    if (flag)
                    {
                        flag = ReadButton_with_check("Ustavka_Miganie");
                    }
                    if (flag)
                    {
                        flag = ReadButton_with_check("Ustavka");
                    }
                }
            }
            progress.Value = 80;
            // The scale limits and unit caption are picked from label_ts. For example, with ts "2"
            // the scale is Min_Value_const..100.0 in percent, whatever limits were read.
            if (flag)
            {
                switch (label_ts.Text)
                {
                    // A ts of "0" uses the configured Zak limits and the unit text read from the
                    // device.
                    case "0": //еще не прочитали с прибора (ts=0)
                        if (vhod == "freq")
                        {
                            txtBox_Min.Text = textBox_Zak_LO_freq.Text;
                            txtBox_Max.Text = textBox_Zak_HI_freq.Text;
                        }
                        else
                        {
                            txtBox_Min.Text = textBox_Zak_LO.Text;
                            txtBox_Max.Text = textBox_Zak_HI.Text;
                        }
                        Ed_Strelka = textBox_Ed.Text;
                        break;

                    // On the frequency input, real-signal mode uses a fixed 0..1000 Hz scale
                    // instead of read limits.
                    case "1": //ts = реальный сигнал
                        if (vhod == "freq")
                        {
                            txtBox_Min.Text = "0";
                            txtBox_Max.Text = "1000";
                            Ed_Strelka = "Гц (реальный сигнал)";
                        }
                        else
                        {
                            txtBox_Min.Text = textBox_Real_LO.Text;
                            txtBox_Max.Text = textBox_Real_HI.Text;
                            Ed_Strelka = " (реальный сигнал)";
                        }
                        break;

                    case "2": //ts = проц.шкала
                        txtBox_Min.Text = Min_Value_const;
                        txtBox_Max.Text = "100.0";
                        Ed_Strelka = "% (процентная шкала)";
                        break;

                    // The full scale runs from 0 to one more than the maximum of
                    // txtWrite_Ind_Integer_num. For example, a Maximum of 9999 gives 0..10000.
                    case "3": //полная шкала
                        txtBox_Min.Text = Convert.ToString(0);
                        txtBox_Max.Text = Convert.ToString(txtWrite_Ind_Integer_num.Maximum + 1);
                        Ed_Strelka = " (полная шкала)";
                        break;

                    //заводская уставка температуры безопасного отключения (-50..50)
                    case "4":
                        // ts "4" uses a fixed -50..50 °C scale.
                        txtBox_Min.Text = "-50.0";
                        txtBox_Max.Text = "50.0";
                        Ed_Strelka = "°С";
                        break;
                    
                    // Any other ts value leaves the defaults set at the top of the method.
                    default:
                        break;
                }

                // When blinking is enabled for the active input, the red zone starts at the
                // setpoint. Otherwise it starts at Max, so no part of the scale is drawn red.
                if (vhod == "freq")
                {
                    if (checkBox_Ustavka_Miganie_freq.Checked)
                        txtBox_Zone.Text = textBox_Ustavka_freq.Text;

                    else
                        txtBox_Zone.Text = txtBox_Max.Text;
                }
                else if (checkBox_Ustavka_Miganie.Checked)
                    txtBox_Zone.Text = textBox_Ustavka.Text;

                else
                    txtBox_Zone.Text = txtBox_Max.Text;
            }
            else
            {
                // After a failed read the message is shown, but the method still goes on and
                // parses whatever values the boxes hold, which may be a mix of defaults and values
                // already read.
                string message = "Не все параметры считались с прибора.\r\n";
                message += "Повторите попытку нажав на кнопку \"Монитор показаний\".\r\n";
                System.Windows.Forms.MessageBox.Show(message, "Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            progress.Value = 100;

            // Each box is parsed to a number and written back from that number, so later code and
            // the user see the same values that Min, Max and Zone hold.
            Min     = Convert_To_Float(Match_FloatString(txtBox_Min.Text));
            txtBox_Min.Text = Convert.ToString(Min);
            Max     = Convert_To_Float(Match_FloatString(txtBox_Max.Text));
            txtBox_Max.Text = Convert.ToString(Max);
            Zone    = Convert_To_Float(Match_FloatString(txtBox_Zone.Text));
            txtBox_Zone.Text = Convert.ToString(Zone);

            progress.Visible = false;
            progress.Value = 0;
        }
        // ---------------------------------------------------------------
        private void Strelka_CreateGraphics() { // инициализация графических признаков
            // Инициализация графических признаков
            myBMP = new Bitmap(pictureBox_Strelka.Width, pictureBox_Strelka.Height);      // битовая карта для работы графических процедур
            // Every drawing call from now on targets myBMP. The bitmap is shown by assigning it to
            // the picture box in Strelka_Move.
            G = Graphics.FromImage(myBMP);
            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;                      // устанавливаю качество графики
            Panel_Position_X = pictureBox_Strelka.Location.X;          // определение параметров БЛОКА ВЫВОДА СТРЕЛКИ прибора
            Panel_Position_Y = pictureBox_Strelka.Location.Y;
            Panel_Size_X = pictureBox_Strelka.Size.Width;
            Panel_Size_Y = pictureBox_Strelka.Size.Height;
            // The hub (X1, Y1) sits near the bottom centre of the box, offset by the box location,
            // and the needle turns around it.
            X1 = Panel_Position_X + (Panel_Size_X / 2 - 10);           // вычисление координат начальной точки стрелочного прибора
            Y1 = Panel_Position_Y + (Panel_Size_Y - 25);
            // The radius is taken from whichever dimension limits a half dial. For example, a
            // 400×250 box gives 200 < 250, so Radius = 150; a 600×250 box gives 300 ≥ 250, so
            // Radius = 210.
            if (Panel_Size_X / 2 < Panel_Size_Y)  {                    // вычисление радиуса дуги, на котором расположена стрелка
                Radius = Panel_Size_X / 2 - 50;
            }
            else {
                Radius = Panel_Size_Y - 40;
            }
        }// -------------------------------------------------------------
        /// <summary>
        /// Redraws the needle at the angle held in the field t, over the scale that Create_Table
        /// already drew. Only the inner circle and the top label strip are repainted, so the tick
        /// marks stay in place.
        /// </summary>
        private void Strelka_Move() {
            //перед движением стрелки круг закрашивается фоновым цветом, а после стрелка рисуется заново
            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            Pen pen = new Pen(this.pictureBox_Strelka.BackColor);
            // The inner disc recorded by Create_Table is filled with the background colour, with
            // one extra pixel on each side, to erase the previous needle before drawing the new
            // one.
            G.FillEllipse(new SolidBrush(this.pictureBox_Strelka.BackColor),Circle_X - 1,Circle_Y - 1, Circle_width_X + 2 , Circle_width_Y + 2); //круг перерисовывается для убирания панелей после надписей.the old circle for move
            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The needle tip lies on Radius at angle t. With y growing downward, angles between PI
            // and 2·PI put the tip above the hub.
            old_X = X1 + (int)(Radius * Math.Cos(t));
            old_Y = Y1 + (int)(Radius * Math.Sin(t));
            X2 = old_X;
            Y2 = old_Y;
            // The two base corners lie 4 pixels from the hub, at right angles to the needle on
            // each side, which gives a narrow filled triangle.
            old_X1 = X1 + (int)(4 * Math.Cos(t - PI / 2));
            old_Y1 = Y1 + (int)(4 * Math.Sin(t - PI / 2));
            old_X2 = X1 + (int)(4 * Math.Cos(t + PI / 2));
            old_Y2 = Y1 + (int)(4 * Math.Sin(t + PI / 2));
            Point point1 = new Point(old_X1, old_Y1);
            Point point2 = new Point(X2, Y2);
            Point point3 = new Point(old_X2, old_Y2);
            Point[] curvePoints = { point1, point2, point3 };
            G.FillPolygon(this.BlackBrush, curvePoints);

            G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // A 20-pixel black hub is drawn over the needle base, then outlined in the background
            // colour.
            G.FillEllipse(new SolidBrush(Color.Black), X1 - 10, Y1 - 10, 20, 20);
            G.DrawEllipse(pen, X1 - 10, Y1 - 10, 21, 21);
            //надпись со значением (с ед. измерения)
            string S = Convert.ToString(Measure_Value) + " " + this.Ed_Strelka;
            // A 22-pixel strip at the top is cleared before the value and unit text are written
            // there, so text left by a longer earlier string does not remain.
            G.FillRectangle(new SolidBrush(this.pictureBox_Strelka.BackColor), 0, 0, this.pictureBox_Strelka.Size.Width, 22);
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            G.DrawString(S, new Font("Arial", 14), Brushes.Black, 0, 0);
            pictureBox_Strelka.Image = myBMP;
        }
        // -------------------------------------------------------------------------------------
        public void Create_Table() { // создание таблицы
            // Rebuilds the whole dial: a new bitmap, the tick marks with their labels, the red
            // zone, the needle range and the erase circle that Strelka_Move uses.
            System.Drawing.Font aFont = new Font("Arial", 10);
            double tmp = 0.0625;
            // These radii are taken from Radius before Strelka_CreateGraphics updates it for the
            // current box size. That is why callers call this method twice after a resize, so the
            // second pass uses the new Radius.
            int R1 = this.Radius + 4;
            int R2 = this.Radius + 8;
            int R = this.Radius + 4;
            int Radius_s = this.Radius + 14;
            int Radius_Symbol = Radius_s + 10;

            Strelka_CreateGraphics();    // инициализация графических признаков
            G.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            int ind_line = 0;
            double curr_value = this.Min;
            this.full_Max = this.Max;

            // This is the angle where Zone falls on a half turn that starts at PI. For example,
            // with Min 0, Max 100 and Zone 80 it is PI + 0.8·PI ≈ 5.65, and ticks past that angle
            // are drawn red.
            double PI_Zone = PI + (this.Zone - this.Min) * PI / (full_Max - this.Min);
            
            //  черный (с Min до PI_Zone) и красный (с PI_Zone до PI_Max)
            double step_Scale = (this.full_Max - this.Min) / (32 * (tmp * 5));

            // t is a local here and hides the needle angle field. The loop runs from PI up to
            // PI_MAX in steps of 0.0628 rad.
            for (double t = PI; t <= this.PI_MAX; ) { // прорисовка засечек
                int R_Start;
                int R_End;
                // Every fifth tick is a long major tick, from Radius+4 to Radius+14, and carries a
                // value label. The others are short, from Radius+4 to Radius+8.
                if (ind_line % 5 == 0) {
                    R_Start = R;
                    R_End = Radius_s;
                }
                else {
                    R_Start = R1;
                    R_End = R2;
                }
                int x_Start = X1 + (int)(R_Start * Math.Cos(t));
                int y_Start = Y1 + (int)(R_Start * Math.Sin(t));
                int x_End = X1 + (int)(R_End * Math.Cos(t));
                int y_End = Y1 + (int)(R_End * Math.Sin(t));
                int x_Symbol = X1 + (int)(Radius_Symbol * Math.Cos(t));
                int y_Symbol = Y1 + (int)(Radius_Symbol * Math.Sin(t));
                if (ind_line % 5 == 0) {
                    string S = Convert.ToString(Math.Round(curr_value, 2));
                    if (t <= PI_Zone) {
                        // Shifting the text left by four pixels per character roughly centres the
                        // label on its tick.
                        G.DrawString(S, aFont, Brushes.Black, x_Symbol - (int)(S.Length*4), y_Symbol - 10);
                    }
                    else {
                        G.DrawString(S, aFont, Brushes.Red, x_Symbol - (int)(S.Length*4), y_Symbol - 10);
                    }
                    curr_value += step_Scale;
                }
                if (t <= PI_Zone)
                {
                    G.DrawLine(Pens.Black, x_End, y_End, x_Start, y_Start);
                }
                else
                {
                    G.DrawLine(Pens.Red, x_End, y_End, x_Start, y_Start);
                }

                ind_line++;

                t = t + tmp + 0.0003;
            }
            // The needle range is widened beyond Min..Max by Koeff_Maximiuma_for_Strelka on each
            // side. For example, 0..100 with 0.05 gives −5..105, so the needle can show values
            // slightly out of range before it is clamped.
            Lower_Strelka = this.Min - (this.Max - this.Min) * this.Koeff_Maximiuma_for_Strelka;
            Higher_Strelka = this.Max + (this.Max - this.Min) * this.Koeff_Maximiuma_for_Strelka;

            // The erase box starts at the leftmost point of the arc (X1 − Radius, Y1 − Radius).
            // Its width runs to the x of PI_MAX, and its height is set equal to the width, which
            // gives a square for FillEllipse.
            Circle_X = X1 + (int)(Radius * Math.Cos(PI));
            Circle_Y = Y1 - (int)(Radius * Math.Sin(PI/2));
            Circle_width_X = X1 + (int)(Radius * Math.Cos(PI_MAX)) - Circle_X;
            Circle_width_Y = Circle_width_X;
        }
        // ------------------------------------------
        private void timer_strelka_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread, because this is a System.Timers handler. The Do_
            // methods marshal their work onto the form's thread.
            Measure_Value_Update = false;
            Do_Update_New_Value(this.Measure_Value_Text);

            // Called on every tick, so after the Start or Stop buttons change
            // Start_Write_Log_File, the controls switch state within one tick.
            Do_Check_Write(this.Start_Write_Log_File, this.Measure_Value_Text);

            if (Size_of_Form_is_Changed)
            {
                Size_of_Form_is_Changed = false;
                // The chart and the dial are each initialised twice. DrawGraph_Init sets Lower and
                // Higher only at its end, and Create_Table reads Radius before it recomputes it,
                // so each second call uses the values the first call produced.
                Do_New_Size(this.Size.Width, this.Size.Height);
                //инициализация графика после изменения формы
                DrawGraph_Init();
                DrawGraph_Init();
                //-------------------------------------------
                Create_Table();
                Create_Table();
            }

        }

        public void Do_New_Size(int W, int H)
        {
            // Called from another thread, it re-invokes itself on the form's thread through the
            // New_Size delegate.
            if (this.InvokeRequired)
            {
                New_Size del = new New_Size(Do_New_Size);
                //invoke diversion form to thread of Graph drawing manager
                this.Invoke(del, new Object[] { W, H });
            }
        }

        public void Do_Check_Write(bool Flag, string WriteValue)
        {
            if (this.InvokeRequired)
            {
                Check_Write del = new Check_Write(Do_Check_Write);
                //invoke diversion form to thread of Graph drawing manager
                this.Invoke(del, new Object[] { Flag, WriteValue });
            }
            else
            {
                // While logging, the file and CSV controls are locked and only Stop stays enabled.
                // A value is written only when richTextBox1 passes Check_FloatString.
                if (Flag)
                {
                    this.textBox_LoadCSV.Enabled = false;
                    this.button18.Enabled = false;

                    this.txtBox_Log_File_PathName.Enabled = false;
                    this.btn_Start_Write_LogFile.Enabled = false;
                    this.btn_Stop_Write_LogFile.Enabled = true;

                    if (Check_FloatString(richTextBox1.Text))
                    {
                        // One call writes one line, so the log gets one entry per timer tick while
                        // logging is on.
                        WriteToFile(WriteValue, Log_File_PathName);
                    }
                    panel_save.Visible = true;
                }
                else
                {
                    this.textBox_LoadCSV.Enabled = true;
                    this.button18.Enabled = true;

                    this.txtBox_Log_File_PathName.Enabled = true;
                    this.btn_Start_Write_LogFile.Enabled = true;
                    this.btn_Stop_Write_LogFile.Enabled = false;
                    panel_save.Visible = false;
                }
            }
        }

        /// <summary>
        /// Plays back Buffer_ind_bar one entry per tick. Once the index passes the last entry, it
        /// is pinned there and the timer stops, which lets Update_Value start a new sweep.
        /// </summary>
        private void timer_buf_strelka_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (this.index_bar > this.Count_Buffer - 1)
            {
                this.index_bar = this.Count_Buffer - 1;
                this.timer_buf_strelka.Stop();
                return;
            }
            this.Do_New_Index_Buf(this.index_bar);
            this.index_bar++;
        }

        public void Do_New_Index_Buf(int index)
        {
            if (this.InvokeRequired)
            {
                New_Index_Buf del = new New_Index_Buf(Do_New_Index_Buf);
                //invoke diversion form to thread of Graph drawing manager
                this.Invoke(del, new Object[] { index });
            }
            else
            {
                // The buffered value is clamped to the widened needle range and turned into an
                // angle before the needle is redrawn.
                this.t = Scale_to_PI(this.Buffer_ind_bar[index], this.Lower_Strelka, this.Higher_Strelka);
                Strelka_Move();
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Only a flag is set here. The rebuild itself happens in timer_strelka_Elapsed.
            Size_of_Form_is_Changed = true;
        }

        public void Do_Update_New_Value(string text)
        {
            if (this.InvokeRequired)
            {
                Update_New_Value del = new Update_New_Value(Do_Update_New_Value);
                //invoke diversion form to thread of Graph drawing manager
                this.Invoke(del, new Object[] { text });
            }
            else
            {
                Update_Value(text);
            }
        }
            //-------------------
        private void Update_Value(string text)
        {
            Measure_Value = Convert.ToDouble(text);

            // The value counts as above the setpoint only when strictly greater than Zone. Equal
            // to Zone counts as not above.
            if (Measure_Value > this.Zone)
                Ustavka_is_Enable = true;
            else
                Ustavka_is_Enable = false;
            
            // A new sweep is built only when no playback is running. Readings that arrive during a
            // sweep move the chart but not the needle path.
            if (timer_buf_strelka.Enabled == false)
            {
                // The buffer is filled with evenly spaced steps from the last shown value to the
                // new one. For example, last 10, new 20 and Count_Buffer 5 give a segment of 2 and
                // the values 12, 14, 16, 18, 20, so the sweep ends on the new value.
                double Last_Buffer = Buffer_ind_bar[Count_Buffer-1];
                double difference = Measure_Value - Last_Buffer;
                double segment = difference / Count_Buffer;
                difference = 0;
                for (int i_buf = 0; i_buf < Count_Buffer; i_buf++)
                {
                    difference += segment;
                    Buffer_ind_bar[i_buf] = Last_Buffer + difference;
                }
                index_bar = 0;
                timer_buf_strelka.Start();
            }
            // When richTextBox1 passes Check_FloatString, a new point is recorded. Otherwise the
            // chart is only redrawn, and its window moves to the present time if it is following
            // now.
            if (Check_FloatString(richTextBox1.Text))
            {
                DrawGraph_Tick();
            }
            else
            {
                if (view_to_Now)
                {
                    // Formatting to milliseconds and parsing back drops ticks finer than one
                    // millisecond from DateTime.Now.
                    dateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("ru-RU", true);
                    to_timeStamp = DateTime.ParseExact(dateString, ("yyyy-MM-dd HH:mm:ss.fff"), iFormatProvider);
                }

                DrawGraph();
            }
        }

        /// <summary>
        /// Maps AI linearly from the source range to the target range. For example, AI 50 on 0..100
        /// mapped to 0..10 gives 5. Equal source limits divide by zero, which gives Infinity or
        /// NaN.
        /// </summary>
        double Convert_to_Scale(double AI, double SourceL, double SourceH, double TargetL, double TargetH)
        {//AI- текущие показания, L - lower, H - higher, { Source - исходная шкала, Target - целевая шкала}
            double Temp;

            Temp = TargetL + (AI - SourceL) * (TargetH - TargetL) / (SourceH - SourceL);

            return Temp;
        }

        double Scale_to_PI(double Measure_Value, double Min_Value, double Max_Value) {
            // Clamping keeps the needle between the two fixed angles below, even when the value is
            // outside Min_Value..Max_Value.
            if (Measure_Value > Max_Value) Measure_Value = Max_Value;
            if (Measure_Value < Min_Value) Measure_Value = Min_Value;

            double PI_Min = 2.9845130209103035;
            double PI_Max = 6.440264939859076;

            double Temp = Convert_to_Scale(Measure_Value, Min_Value, Max_Value, PI_Min, PI_Max);

            return Temp;
        }
        //-----------------------------------------------------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            // Zone is always taken from its box. Min and Max change only if they differ, which
            // keeps the scale span from being zero for Create_Table and Convert_to_Scale.
            double new_Min = Convert_To_Float(Match_FloatString(this.txtBox_Min.Text));
            double new_Max = Convert_To_Float(Match_FloatString(this.txtBox_Max.Text));
            this.Zone = Convert_To_Float(Match_FloatString(this.txtBox_Zone.Text));

            if (new_Min != new_Max)
            {
                this.Min = new_Min;
                this.Max = new_Max;
                this.txtBox_Min.Text = Convert.ToString(this.Min);
                this.txtBox_Max.Text = Convert.ToString(this.Max);
                this.txtBox_Zone.Text = Convert.ToString(this.Zone);
                // Setting this flag makes the next strelka timer tick redraw the dial and the
                // chart with the new limits.
                this.Size_of_Form_is_Changed = true;
            }
        }
        //--------------------------
        private void comboBox_Fon_update()
        {//изменение цвета фона стрелки
            // The flag is set before the switch, so a redraw is requested even when the default
            // case returns without changing the colour, for example when SelectedIndex is -1.
            this.Size_of_Form_is_Changed = true;//update strelka
            switch (comboBox_Fon.SelectedIndex)
            {
                default:
                    return;
                case 0://штатный серый
                    pictureBox_Strelka.BackColor = SystemColors.Control;
                    break;
                case 1://серенький
                    pictureBox_Strelka.BackColor = Color.WhiteSmoke;
                    break;
                case 2://розовый
                    pictureBox_Strelka.BackColor = Color.MistyRose;
                    break;
                case 3://зеленый
                    pictureBox_Strelka.BackColor = Color.Honeydew;
                    break;
                case 4://голубой
                    pictureBox_Strelka.BackColor = Color.LightSkyBlue;
                    break;
                case 5:
                    pictureBox_Strelka.BackColor = Color.Wheat;
                    break;
                case 6://желтый
                    pictureBox_Strelka.BackColor = Color.Beige;
                    break;
            }
        }
        //--------------------------
        private static void WriteToFile(string sNote, string filePath) {
            // Each call opens the file in append mode with code page 1251, writes one line and
            // closes it. Any exception is caught and dropped, so a failed write raises nothing and
            // adds no line.
            try {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath, true, System.Text.Encoding.GetEncoding(1251)))
                {
                    // The line format is day.month.year time with milliseconds, then ';', then the
                    // value, then CRLF.
                    sw.Write(DateTime.Now.ToString("dd.MM.yy HH:mm:ss.fff") + ";" + sNote + "\r\n");
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets the chart to follow the present time and clears the recorded points before
        /// logging starts, so the chart shows only data from the new session.
        /// </summary>
        private void btn_Start_Write_LogFile_Click(object sender, EventArgs e)
        {
            //сначала возвращаем дату-время к отображению на текущую
            DrawGraph_Init();
            // The second call applies the Lower and Higher values that the first call computed to
            // the Y axis.
            DrawGraph_Init();
            //---------------------------------------------------------------
            _data.Clear();
            _data_x.Clear();


            string tempStr = Convert.ToString(this.txtBox_Log_File_PathName.Text).Trim();
            // A blank path does nothing, so logging stays off. Path.GetFullPath resolves a
            // relative path against the current directory and throws on a malformed one.
            if (tempStr != "")
            {
                tempStr = Path.GetFullPath(tempStr);
                this.txtBox_Log_File_PathName.Text = tempStr;

                this.Log_File_PathName = tempStr;

                LoadDataFile(Log_File_PathName);

                // Only this flag starts logging. The controls are locked and lines are written by
                // Do_Check_Write on later timer ticks.
                this.Start_Write_Log_File = true;
            }
        }

        private void btn_Stop_Write_LogFile_Click(object sender, EventArgs e)
        {
            // Only the flag is cleared. The next timer tick re-enables the controls and stops
            // writing.
            this.Start_Write_Log_File = false;
        }

       /// <summary>
       /// Resets the chart and applies styles, the Y range and the setpoint band, then works out
       /// new Lower and Higher values and draws the chart aligned to the present time.
       /// </summary>
       private void DrawGraph_Init()
        {
            // Old graph objects are removed, so the setpoint band below is not added again on each
            // call.
            zedGraph.GraphPane.GraphObjList.Clear();
            zedGraph.GraphPane.CurveList.Clear();
            zedGraph.GraphPane.Title.Text = "";

            int ZedScale = 15;
            int ZedYAxis = 16;
            int ZedXAxisTitle = 18;
            int ZedYAxisTitle = 18;
            int ZedLegend = 18;
            int ZedTitle = 20;

            zedGraph.GraphPane.XAxis.Scale.FontSpec.Size = ZedScale;
            zedGraph.GraphPane.YAxis.Scale.FontSpec.Size = ZedYAxis;

            zedGraph.GraphPane.XAxis.Title.FontSpec.Size = ZedXAxisTitle;
            zedGraph.GraphPane.XAxis.Title.Text = "";
            zedGraph.GraphPane.YAxis.Title.FontSpec.Size = ZedYAxisTitle;
            zedGraph.GraphPane.YAxis.Title.Text = "";
            zedGraph.GraphPane.Legend.FontSpec.Size = ZedLegend;
            zedGraph.GraphPane.Title.FontSpec.Size = ZedTitle;
            //---------------------------------------------------
            //рамка графика
            zedGraph.GraphPane.Border.IsVisible = false;
            //фон графика
            zedGraph.GraphPane.Fill = new ZedGraph.Fill(SystemColors.Control, Color.WhiteSmoke, SystemColors.Control, 90.0f);

            //Ось Y
            zedGraph.GraphPane.YAxis.MajorGrid.IsZeroLine = false;//наличие линии 0
            //Ось Х
            zedGraph.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zedGraph.GraphPane.XAxis.MajorGrid.DashOn = 1;
            zedGraph.GraphPane.XAxis.MajorGrid.DashOff = 1;
            zedGraph.GraphPane.XAxis.MajorGrid.Color = Color.Gray;//цвет горизонтальных линий деления крупных внутри графика
            zedGraph.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zedGraph.GraphPane.YAxis.MajorGrid.DashOn = 1;
            zedGraph.GraphPane.YAxis.MajorGrid.DashOff = 1;
            zedGraph.GraphPane.YAxis.MajorGrid.Color = Color.Gray;//цвет вертикальных линий деления крупных внутри графика
            //мелкие линии
            zedGraph.GraphPane.XAxis.MinorGrid.IsVisible = true;
            zedGraph.GraphPane.XAxis.MinorGrid.DashOn = 1;
            zedGraph.GraphPane.XAxis.MinorGrid.DashOff = 2;
            zedGraph.GraphPane.XAxis.MinorGrid.Color = Color.Silver;
            //---------------------------------------------------
            zedGraph.GraphPane.YAxis.Scale.Min = Lower;
            zedGraph.GraphPane.YAxis.Scale.Max = Higher;

            zedGraph.GraphPane.XAxis.Type = AxisType.Date;
            zedGraph.GraphPane.XAxis.Scale.Format = "HH:mm:ss\n(dd MMM yyyy)";
            zedGraph.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Minute;
            zedGraph.GraphPane.XAxis.Scale.MinorUnit = DateUnit.Second;
            zedGraph.GraphPane.XAxis.Scale.MinorStep = 10;

            //цвет области графика
            zedGraph.GraphPane.Chart.Fill = new ZedGraph.Fill(Color.FromArgb(255, 255, 245), Color.FromArgb(255, 255, 190), 90.0f);

            //при отображении уставки, чтобы она была видна, закрашиваем ее сверху вниз розовым градиентом.
            if ((checkBox_Ustavka_Miganie.Checked && vhod != "freq") || (checkBox_Ustavka_Miganie_freq.Checked && vhod == "freq"))
            {
                // The pink band is drawn only when blinking is on for the active input and Zone
                // lies below the top of the axis. It spans the full chart width, in chart
                // fractions 0..1, and runs in scale units from the axis maximum down to Zone.
                if (Zone < zedGraph.GraphPane.YAxis.Scale.Max)
                {
                    BoxObj expression = new BoxObj(0, zedGraph.GraphPane.YAxis.Scale.Max, 1, zedGraph.GraphPane.YAxis.Scale.Max - Zone, Color.Empty, Color.FromArgb(150, Color.LightGreen));
                    expression.Fill = new ZedGraph.Fill(Color.FromArgb(150, Color.MistyRose), Color.FromArgb(200, Color.MistyRose), 90.0f);
                    expression.ZOrder = ZOrder.E_BehindCurves;
                    //use chart fraction rather than the yaxis scale values for the rectangle location.
                    expression.IsClippedToChartRect = true;
                    expression.Location.CoordinateFrame = CoordType.XChartFractionYScale;

                    zedGraph.GraphPane.GraphObjList.Add(expression);
                }
            }
            //начало графика
            Lower = this.Min - (this.Max - this.Min) * this.Koeff_Maximiuma;
            Higher = this.Max + (this.Max - this.Min) * this.Koeff_Maximiuma;

            // The view returns to following now, with the right edge of the window at the current
            // time.
            view_to_Now = true;
            dateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("ru-RU", true);
            to_timeStamp = DateTime.ParseExact(dateString, ("yyyy-MM-dd HH:mm:ss.fff"), iFormatProvider);
            DrawGraph();
         }

         /// <summary>
         /// Adds the current Measure_Value with a millisecond timestamp to _data and _data_x, which
         /// are kept the same length.
         /// </summary>
         private void DrawGraph_Tick()
         {
             string dateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
             IFormatProvider iFormatProvider = new System.Globalization.CultureInfo("ru-RU", true);
             DateTime timeStamp = DateTime.ParseExact(dateString, ("yyyy-MM-dd HH:mm:ss.fff"), iFormatProvider);
             DateTime xTime = timeStamp;
             _data_x.Add(new XDate(xTime));
             double yvalue = Measure_Value;
             _data.Add(yvalue);

             // Only one point is removed per added point, so once the list is full it stays at
             // _capacity, with the oldest entry dropped first.
             if (_data.Count > _capacity)
             {
                 _data.RemoveAt(0);
                 _data_x.RemoveAt(0);
             }

             if (view_to_Now)
             {
                 dateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                 to_timeStamp = DateTime.ParseExact(dateString, ("yyyy-MM-dd HH:mm:ss.fff"), iFormatProvider);
             }

             DrawGraph();
         }

         /// <summary>
         /// Builds a new curve from the stored points on every call, and sets the X window only
         /// when following now.
         /// </summary>
         private void DrawGraph()
         {
             PointPairList list = new PointPairList();

             // Points are added from the newest to the oldest. The index i refers to the same
             // sample in both lists.
             for (int i = _data.Count - 1; i >= 0; i--)
             {
                 double x = _data_x[i];
                 double y = _data[i];
                 list.Add(x, y);
             }

             // When following now, the window shows the three minutes before to_timeStamp.
             // Otherwise the X axis is left as it is.
             if (view_to_Now)
             {
                 zedGraph.GraphPane.XAxis.Scale.Min = new XDate(to_timeStamp.AddMinutes(-3));
                 zedGraph.GraphPane.XAxis.Scale.Max = new XDate(to_timeStamp);
             }
             zedGraph.GraphPane.CurveList.Clear();

             LineItem curve = zedGraph.GraphPane.AddCurve("Текущие показания", 
                                                          list, 
                                                          Color.Green,
                                                          SymbolType.Default);
                                                          
             curve.Line.IsVisible = true;
             curve.Symbol.Fill.Color = Color.Green;
             curve.Symbol.Fill.Type = FillType.Solid;
             curve.Symbol.Size = 4;

             // AxisChange recalculates the axis layout for the new curve, and Invalidate queues
             // the repaint.
             zedGraph.AxisChange(); // Обновим график
             zedGraph.Invalidate();
         }

         /// <summary>
         /// Reads every setting for the active input from the device, with up to five attempts, and
         /// then shows the settings panel.
         /// </summary>
         private void btn_Panel3_Click(object sender, EventArgs e)
         {
             tool_ReadParam.Visible = true;
             tool_ReadParam.Text = "Чтение параметров \"Настройка\"";
             tool_progress.Visible = true;
             tool_progress.Value = 0;

             tool_label_popytka.Text = "";
             tool_label_popytka.Visible = true;
             tool_statusStrip.Visible = false;

             int popytka = 0;
             bool flag = true;

             // The periodic screen timer is paused during the reads and restarted afterwards only
             // if it was running before.
             bool EkranWasTimerStart = checkBox_Ekran_Enable.Checked;

             if (EkranWasTimerStart)
             {
                 this.checkBox_Ekran_Enable.Checked = false;
                 this.timer.Stop();
             }

             do
             {
                 // Forces statusStrip to repaint so the attempt counter is visible during the
                 // reads.
                 statusStrip.Update();
                 if (popytka >= 0)
                 {
                     tool_label_popytka.Text = "(" + Convert.ToString(popytka + 1) + " попытка)";
                 }

                 // With slave ID "0" no reads are made. flag stays true, so the loop ends after
                 // the first pass and no error is shown.
                 if (label_txtSlaveID.Text != "0") //устройство с 0 - нельзя читать даже если адрес в прибор занесен - UART-не успевает, лагает.
                 {
                     // The parameters are read in order, and a chain stops at the first failed
                     // read. The next attempt starts again from the first parameter.
                     if (vhod == "freq")//частота
                     {
                         flag = ReadButton_with_check("Zak_LO_freq");
                         tool_progress.Value = 10;
                         if (flag)
                             flag = ReadButton_with_check("Zak_HI_freq");
                         tool_progress.Value = 20;
                         if (flag)
                             flag = ReadButton_with_check("Ustavka_freq");
                         tool_progress.Value = 30;
                         if (flag)
                             flag = ReadButton_with_check("Ustavka_Miganie_freq");
                         tool_progress.Value = 40;
                         if (flag)
                             flag = ReadButton_with_check("ts");
                         tool_progress.Value = 50;
                         if (flag)
                             flag = ReadButton_with_check("light");
                         tool_progress.Value = 60;
                         if (flag)
                             flag = ReadButton_with_check("Name");
                         tool_progress.Value = 70;
                         if (flag)
                             flag = ReadButton_with_check("Ed");
                         tool_progress.Value = 80;
                         if (flag)
                             flag = ReadButton_with_check("Ver");
                         tool_progress.Value = 90;
                         if (flag)
                             flag = ReadButton_with_check("FILTER");
                         tool_progress.Value = 100;
                         if (flag)
                             flag = ReadButton_with_check("TimePerehod");
                         tool_progress.Value = 100;
                     }
                     else
                     {
                         flag = ReadButton_with_check("Zak_Dot");
                         tool_progress.Value = 5;
                         if (flag)
                             flag = ReadButton_with_check("Zak_LO");
                         tool_progress.Value = 10;
                         if (flag)
                             flag = ReadButton_with_check("Zak_HI");
                         tool_progress.Value = 15;
                         if (flag)
                             flag = ReadButton_with_check("Real_LO");
                         tool_progress.Value = 20;
                         if (flag)
                             flag = ReadButton_with_check("Real_HI");
                         tool_progress.Value = 25;
                         if (flag)
                             flag = ReadButton_with_check("Ustavka");
                         tool_progress.Value = 30;
                         if (flag)
                             flag = ReadButton_with_check("b");
                         tool_progress.Value = 35;
                         if (flag)
                             flag = ReadButton_with_check("ts");
                         tool_progress.Value = 40;
                         if (flag)
                             flag = ReadButton_with_check("light");
                         tool_progress.Value = 45;
                         if (flag)
                             flag = ReadButton_with_check("Zak_LO_freq");
                         tool_progress.Value = 50;
                         if (flag)
                             flag = ReadButton_with_check("Name");
                         tool_progress.Value = 55;
                         if (flag)
                             flag = ReadButton_with_check("Ed");
                         tool_progress.Value = 60;
                         if (flag)
                             flag = ReadButton_with_check("Ver");
                         tool_progress.Value = 65;
                         if (flag)
                             flag = ReadButton_with_check("Ustavka_Miganie");
                         tool_progress.Value = 70;
                         if (flag)
                             flag = ReadButton_with_check("FILTER");
                         tool_progress.Value = 75;
                         if (flag)
                             flag = ReadButton_with_check("TimePerehod");
                         tool_progress.Value = 80;
                     }
                 }

                 // A full successful chain ends the retries. Otherwise up to five passes in total
                 // are made.
                 if (flag)
                     break;

                 popytka++;
             }
             while (popytka < 5);

             if (EkranWasTimerStart)
             {
                 this.checkBox_Ekran_Enable.Checked = true;
                 this.timer.Start();
             }

             // After five failed passes the message is shown, but the settings panel still opens
             // with whatever values were read.
             if (!flag)
             {
                 string message = "Не все параметры считались с прибора.\r\n";
                 message += "Повторите попытку нажав на кнопку \"Настройка\".\r\n";
                 System.Windows.Forms.MessageBox.Show(message, "Сообщение", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
             }
             // Only panel3 is left visible, and the status strip returns to its normal state.
             panel1.Visible = false;
             panel2.Visible = false;
             panel3.Visible = true;
             panel4.Visible = false;
             panel5.Visible = false;
             panel_main.Visible = false;
             tool_progress.Value = 100;
             tool_progress.Visible = false;
             tool_progress.Value = 0;
             tool_ReadParam.Visible = false;
             tool_label_popytka.Visible = false;
             tool_statusStrip.Visible = true;
             Update_GroupBox_nastroyki();
         }
         private void trackBar_Light_Scroll(object sender, EventArgs e)
         {
             // Mirrors the slider position in the label as the user drags it.
             this.label_Light.Text = Convert.ToString(trackBar_Light.Value);
         }

        #region Zak_Dot point
        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and these handlers do not test
        /// Checked. Each one writes its digit on any change of state.
        /// </summary>
        private void radio_Zak_Point4_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Zak_Dot.Text = "4";
        }

        private void radio_Zak_Point3_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Zak_Dot.Text = "3";
        }

        private void radio_Zak_Point2_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Zak_Dot.Text = "2";
        }

        private void radio_Zak_Point1_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Zak_Dot.Text = "1";
        }

        private void radio_Zak_Point0_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Zak_Dot.Text = "0";
        }
        #endregion
       #region Write to LED singe values
        private void btn_Write_Zak_Dot_Click(object sender, EventArgs e)
        {
            // The write is followed by the read handler, so the form shows the value read back
            // from the device after the write.
            WriteButton_with_check("Zak_Dot");
            btn_Read_Zak_Dot_Click(sender, e);
        }


        // ----------------------------------------
        private void btn_Write_Zak_LO_Click(object sender, EventArgs e)
        {
                // Writes only the low limit. Nothing is read back afterwards.
                WriteButton_with_check("Zak_LO");
        }

        // ----------------------------------------
        private void btn_Write_Zak_HI_Click(object sender, EventArgs e)
        {
                // Writes only the high limit. Nothing is read back afterwards.
                WriteButton_with_check("Zak_HI");
        }
        #endregion

    }
}
