/*
 * Polls a serial Modbus device and shows what it returns. At start-up the settings controls are
 * filled, then each one is replaced from the ini file where the stored value passes a range check.
 * Start opens the link through the modbus object, and each poll timer tick reads three registers
 * at address 7 from the chosen slave, turns their six bytes into text and shows it. The poll, LED
 * and timeout timers are System.Timers timers, so their handlers run off the UI thread, and every
 * screen change goes through a Do* method that re-invokes itself on the UI thread. A one-shot
 * timeout timer, restarted on each good reply, marks the link lost when it runs out. Settings that
 * differ from the ini file are written back to it when polling starts or stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using RenroNor.Properties;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RenroNor
{
    public partial class MainForm : Form
    {
        #region Private Member Variables

        /// <summary>
        /// Modbus link shared by StartPoll, StopPoll, PollFunction and WriteFunction; its read,
        /// write and pause timings are copied in at the end of LoadListboxes, so they apply to
        /// every later Open.
        /// </summary>
        modbus mb = new modbus();

        SerialPort sp = new SerialPort();


        /// <summary>
        /// Poll timer: auto-resetting, with its interval in milliseconds taken from txtSampleRate
        /// in StartPoll; each tick runs PollFunction on a thread-pool thread.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Turns the LED off through DoLEDRS(0) once its 160 ms interval passes; DoLEDRS stops and
        /// restarts it on every poll result, so the LED flashes after each reply rather than
        /// staying lit.
        /// </summary>
        System.Timers.Timer timer_led = new System.Timers.Timer();
        /// <summary>
        /// One-shot link watchdog: its interval is the timeout setting in seconds times 1000, each
        /// good reply restarts it, and if it ever elapses DoLostRS marks the link lost.
        /// </summary>
        System.Timers.Timer timer_timeout = new System.Timers.Timer();

        IniFile ini = new IniFile(@".\el.ini");

        /// <summary>
        /// Text decoded from the last read registers; PollFunction overwrites it on every good
        /// reply, or on every tick once the link is marked lost.
        /// </summary>
        string convertedString = "";
        Color convertedString_Color = Color.DimGray;

        // переменные МОДБАСА, присваиваются из ini-файла (timer, timeout, txtSlaveID, baudrate, paritet, stopbit, COMport)
        public string SampleRate = "500";
        /// <summary>
        /// TimeoutRate is in seconds and is multiplied by 1000 before it becomes a timer interval;
        /// like SampleRate it is only used when its box is empty.
        /// </summary>
        public string TimeoutRate = "2";

        // Таймаут функций modbus библиотеки
        int ReadTimeout_millisecond = 600;
        /// <summary>
        /// These defaults hold until LoadListboxes reads the PORT section: read and write timeouts
        /// are accepted from 500 to 1000 ms and the pause from 1 to 10 ms, and anything else keeps
        /// the default and writes it back to the ini file.
        /// </summary>
        int WriteTimeout_millisecond = 600;
        int Pause_millisecond = 5;

        // Скорости, контроль четности, стоп-биты
        string[] baudrates = { "4800", "9600", "19200", "38400", "57600", "115200"};
        /// <summary>
        /// Indexed directly by lstParitet.SelectedIndex in StartPoll, so the order must match the
        /// list captions added in LoadListboxes: none, even, odd.
        /// </summary>
        System.IO.Ports.Parity[] paritets_Sys = { Parity.None, Parity.Even, Parity.Odd};
        /// <summary>
        /// Indexed by lstStopbit.SelectedIndex in StartPoll; it needs one entry per list item, or
        /// the lookup throws IndexOutOfRangeException.
        /// </summary>
        System.IO.Ports.StopBits[] stopbits_Sys = { System.IO.Ports.StopBits.One, System.IO.Ports.StopBits.Two, System.IO.Ports.StopBits.Two };

        // END Переменные МОДБАСА

        string old_Zak_Dot = "0"; // старая позиция ЗАПЯТОЙ
        string Zak_Dot = "0"; // новая позиция ЗАПЯТОЙ (ее точный номер)

        string vhod = "";
        string General_Slave_Serial_ID_text = "";

        System.Timers.Timer timer_strelka = new System.Timers.Timer();
        // Held by the poll tick that is talking to the device.
        readonly object pollLock = new object();
        System.Timers.Timer timer_buf_strelka = new System.Timers.Timer();

        string Log_File_PathName = @"";

        double t = Math.PI;
        string Ed_Strelka = "";

        double Max = 100.00;
        double Zone = 100.00;
        double Lower = -25.00;
        double Higher = 125.00;

        double Lower_Strelka = -25.00;
        double Higher_Strelka = 125.00;

        double full_Max = 100.00;

        private SolidBrush RedBrush = new SolidBrush(Color.Red);
        private SolidBrush BlackBrush = new SolidBrush(Color.Black);

        string[] fons = new string[] { "default", "white", "red", "green", "blue", "brown", "beige" };
        int Count_Buffer = 1;
        double[] Buffer_ind_bar = new double[100];
        double timer_buf_strelka_Interval = 1000.0;

        private int _capacity = 216000;

        bool view_to_Now = true;

        public byte[] Digits = new byte[5] { 0, 1, 2, 3, 4 };
        public byte Space_Position = 5;
        public byte[] Value_Buffer = new byte[5] { 0, 1, 2, 3, 4 };
        public byte[] Video_Buffer = new byte[5] { 0, 1, 2, 3, 4 };
        public byte[] Digits_Table = new byte[10] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        public bool[] seg = new bool[8];

        // END IND FUNC

        #endregion

        #region GUI Related Functions
        public MainForm()
        {
            valval.f = 0;
            valval.s0 = 0;
            valval.s1 = 0;
            valval.b0 = valval.b1 = valval.b2 = valval.b3 = 0;

            // The title comes from AssemblyTitle before the controls exist; LoadListboxes runs
            // only after InitializeComponent because it fills and selects those controls.
            this.Text = string.Format("{0}", AssemblyTitle);
            this.KeyPreview = true;

            // инициализация компонентов формы
            InitializeComponent();

            // Заполнение listboxes в Panel - порты, скорости
            LoadListboxes();

            // Timer Poll
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            // Timer LED
            timer_led.Elapsed += new System.Timers.ElapsedEventHandler(timer_led_Elapsed);
            // Timer strelka
            timer_strelka.Elapsed += new System.Timers.ElapsedEventHandler(timer_strelka_Elapsed);
            // Timer timeout
            timer_timeout.Elapsed += new System.Timers.ElapsedEventHandler(timer_timeout_Elapsed);
            // Timer strelka buffer
            timer_buf_strelka.Elapsed += new System.Timers.ElapsedEventHandler(timer_buf_strelka_Elapsed);

            // коллекция значений точек переполнения
            _data = new List<double>();
            _data_x = new List<double>();
        }

        /// <summary>
        /// Falls back to the executable name: CodeBase is a file URI, but
        /// GetFileNameWithoutExtension keeps only its last segment, so a path ending in
        /// RenroNor.exe yields RenroNor.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly
                                                       .GetExecutingAssembly()
                                                           .GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute =
                    (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        #endregion

        #region GUI Update Delegates

        /// <summary>
        /// Called from the timeout timer's thread, so it re-invokes itself to change the link state
        /// on the UI thread.
        /// </summary>
        public void DoLostRS()
        {
            if (this.InvokeRequired)
            {
                LostRS gd = new LostRS(this.DoLostRS);
                this.Invoke(gd, new object[] { });
            }
            else
            {
                // While this flag is set, PollFunction shows data even after failed reads and
                // DoLEDRS(1) shows red; the next good reply clears it.
                valueRS_is_lost = true;
                // стоп-таймаут серьезный
                timer_timeout.Stop();
            }
        }

        /// <summary>
        /// on selects the LED state: 0 turns it off, 2 shows a good reply in green, and 1 shows red
        /// only after the link is marked lost, otherwise changing nothing; other values do nothing.
        /// States 1 and 2 restart timer_led so the LED goes off 160 ms after the latest poll.
        /// </summary>
        public void DoLEDRS(byte on)
        {
            // если это сообщение вызвано не в потоке GUI
            if (this.InvokeRequired)
            {
                LEDRS gd = new LEDRS(this.DoLEDRS);
                // Invoke blocks the poll thread until the UI thread has run the update, so the
                // poll does not go on before the LED has changed.
                this.Invoke(gd, new object[] { on });
            }
            // если в потоке GUI
            else
            {
                // выкл. сообщение
                if (on == 0)
                {
                    pictureBox_LED.Image = RenroNor.Properties.Resources.led_off;
                    LED_RS.ForeColor = Color.Silver;
                    LED_RS.Checked = false;
                    timer_led.Stop();
                }
                // светодиод сообщения на мигание
                if (on == 1 && valueRS_is_lost)
                {
                    pictureBox_LED.Image = RenroNor.Properties.Resources.led_false;
                    LED_RS.ForeColor = Color.Red;
                    LED_RS.Checked = true;
                    timer_led.Stop();
                    timer_led.Start();
                }
                // отправка данных и на экране значение
                if (on == 2)
                {
                    pictureBox_LED.Image = RenroNor.Properties.Resources.led_true;
                    // there is data for us ...
                    LED_RS.ForeColor = Color.LimeGreen;
                    LED_RS.Checked = true;
                    timer_led.Stop();
                    timer_led.Start();
                }
            }
        }

        /// <summary>
        /// Empties lstRegisterValues at the start of every poll; the delegate takes no arguments,
        /// so Invoke gets no argument array.
        /// </summary>
        public void DoGUIClear()
        {
            if (this.InvokeRequired)
            {
                GUIClear gd = new GUIClear(this.DoGUIClear);
                this.Invoke(gd);
            }
            else
            {
                lstRegisterValues.Items.Clear();
            }
        }

        public void DoGUIStatus(string paramString)
        {
            // Compare the thread ID of the calling thread
            // to the thread ID of the creating thread.
            // If these threads are different, it returns true.

            if (this.InvokeRequired)
            {
                // create a delegate instance using the current class method and method parameters, then invoke the delegate...
                GUIStatus gd = new GUIStatus(this.DoGUIStatus);
                this.Invoke(gd, new object[] { paramString });
            }
            else
            {
                // use the passed in parameter, since we're only writing to the GUI...
                tool_statusStrip.Text = paramString;
            }
        }

        /// <summary>
        /// PollFunction calls this only with the screen box checked, but the box is read again here
        /// on the UI thread, so unchecking it in between drops the update.
        /// </summary>
        public void DoGUIUpdate(string paramString) //Показать данные на экране с индикаторов
        {
            // Compare the thread ID of the calling thread
            // to the thread ID of the creating thread.
            // If these threads are different, it returns true.

            if (this.InvokeRequired)
            {
                // create a delegate instance using the current class method and method parameters, then invoke the delegate...
                GUIDelegate gd = new GUIDelegate(this.DoGUIUpdate);
                this.Invoke(gd, new object[] { paramString });
            }
            else
            {
                if (checkBox_Ekran_Enable.Checked == true)
                {
                    // use the passed in parameter, since we're only writing to the GUI...
                    richTextBox1.Text = paramString;

                    // Measure_Value_Text is parsed from the text just written, so it matches what
                    // is on screen.
                    Measure_Value_Text = Match_FloatString(richTextBox1.Text);
                }
            }
        }
        #endregion

        #region Poll Button Events
        private void timer_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            // The read timeout can outlast the poll interval, so a tick that comes while the
            // previous one still waits for the device is skipped: one thread at a time uses the port.
            if (!System.Threading.Monitor.TryEnter(pollLock)) return;
            try { PollFunction(); }
            finally { System.Threading.Monitor.Exit(pollLock); }
        }

        /// <summary>
        /// Fires once per timeout period without a good reply, because AutoReset is false and only
        /// a successful read restarts it.
        /// </summary>
        private void timer_timeout_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            DoLostRS();// Потеря связи по RS
        }

        /// <summary>
        /// Ends the LED flash that DoLEDRS(1) or DoLEDRS(2) started.
        /// </summary>
        private void timer_led_Elapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            DoLEDRS(0);
        }

        /// <summary>
        /// Fills every settings control with its fixed choices and defaults, then replaces each one
        /// from the ini file where the stored value passes Load_INI. For each key that was missing
        /// or invalid, it writes the current control value back. Lists must be filled before a
        /// stored index is applied, since Load_INI bounds each index by Items.Count - 1.
        /// </summary>
        private void LoadListboxes()
        {
            // Добавить варианты фона стрелки
            foreach (string ch in fons) { comboBox_Fon.Items.Add(ch); }
            // Index 1 is "white" in fons; the strelka_background key can replace it further down.
            comboBox_Fon.SelectedIndex = 1;

            // Get available ports, insert into ListBox
            string[] allports = SerialPort.GetPortNames();

            // With no ports the list stays empty and SelectedIndex stays -1. The Port range check
            // below then becomes 0..-1, rejects any stored value, and saves -1 to the ini file.
            if (allports.Length == 0)
            {
                MessageBox.Show("Внимание! Последовательный порт не найден.", "Ошибка COM-порта", MessageBoxButtons.OK, MessageBoxIcon.Error);
                button_ReadSlaveID.Enabled = false;
            }
            else
            {
                foreach (string port in allports) { lstPorts.Items.Add(port); }
                lstPorts.SelectedIndex = 0;
            }

            // Set some GUI defaults
            // define additional list items for the lstbaudrate
            foreach (string rate in baudrates) { lstBaudrate.Items.Add(rate); }
            lstBaudrate.SelectedIndex = 1; //9600       

            // The captions are in the same order as paritets_Sys, which StartPoll indexes with
            // this SelectedIndex.
            List<string> paritets = new List<string>(new string[] { "Нет", "Чет", "Нечет" });
            foreach (string paritet in paritets) { lstParitet.Items.Add(paritet); }
            lstParitet.SelectedIndex = 0;

            // The captions are in the same order as stopbits_Sys, which StartPoll indexes with
            // this SelectedIndex.
            List<string> stopbits = new List<string>(new string[] { "1", "1.5", "2" });
            foreach (string stopbit in stopbits) { lstStopbit.Items.Add(stopbit); }
            lstStopbit.SelectedIndex = 0;

            // The selected caption is copied into dataType when polling starts.
            List<string> datatypes = new List<string>(new string[] {  "Decimal", "Hexadecimal", "Float", "Reverse" });
            foreach (string datatype in datatypes) { lstDataType.Items.Add(datatype); }
            lstDataType.SelectedIndex = 0;

            //insert some typical values for demonstrating the utility.
            txtRegisterQty.Text = "20";
            // These boxes start from the field defaults; the DEVICE section below can replace
            // them.
            txtSampleRate.Text = SampleRate;
            numericUpDown_timeout.Text = TimeoutRate;
            txtSlaveID.Text = "1";
            txtStartAddr.Text = "0";

            //Name options.
            #region COMP section load parameters of ini-file
            //'Port','Baudrate','Paritet','Stopbit'
            string section = "COMP";
            string key = "Port";
            // Load_INI returns an empty string when the key is absent, not an integer, or outside
            // 0..Count-1, so a stored index never selects a missing item. For example, Port=3 with
            // two ports found is rejected and the current index 0 is saved instead.
            string value = Load_INI(section, key, 0, lstPorts.Items.Count-1);//Считать настройки из ini-файла
            if (value != "")
            {   //Если считанное значение пригодно, записать в компонент формы
                lstPorts.SelectedIndex = Convert.ToInt32(value);//COMPort
            }
            else { Save_INI(section, key, Convert.ToString(lstPorts.SelectedIndex)); }

            section = "COMP"; key = "Baudrate";
            value = Load_INI(section, key, 0, lstBaudrate.Items.Count-1);
            if (value != "") { lstBaudrate.SelectedIndex = Convert.ToInt32(value); }//забодрэйт
            else { Save_INI(section, key, Convert.ToString(lstBaudrate.SelectedIndex)); }

            section = "COMP"; key = "Paritet";
            value = Load_INI(section, key, 0, lstParitet.Items.Count-1);
            if (value != "") { lstParitet.SelectedIndex = Convert.ToInt32(value); }//paritet
            else { Save_INI(section, key, Convert.ToString(lstParitet.SelectedIndex)); }

            section = "COMP"; key = "Stopbit";
            value = Load_INI(section, key, 0, lstStopbit.Items.Count-1);
            if (value != "") { lstStopbit.SelectedIndex = Convert.ToInt32(value); }//stopbit
            else { Save_INI(section, key, Convert.ToString(lstStopbit.SelectedIndex)); }
            #endregion

            #region DEVICE section load parameters of ini-file
            //'SampleRate','Timer_Timeout','SlaveID','IndicatorCount'
            section = "DEVICE"; key = "SampleRate";
            // The range comes from the numeric box's own limits, so a stored rate the control
            // would refuse is rejected here.
            value = Load_INI(section, key, Convert.ToInt16(txtSampleRate.Minimum), Convert.ToInt16(txtSampleRate.Maximum));
            if (value != "") { txtSampleRate.Text = value; }
            else { Save_INI(section, key, txtSampleRate.Text); }

            section = "DEVICE"; key = "Timer_Timeout"; 
            value = Load_INI(section, key, Convert.ToInt16(numericUpDown_timeout.Minimum), Convert.ToInt16(numericUpDown_timeout.Maximum));
            if (value != "") { numericUpDown_timeout.Text = value; }
            else { Save_INI(section, key, numericUpDown_timeout.Text); }

            section = "DEVICE"; key = "SlaveID";
            // 0 to 247 spans the Modbus broadcast address 0 and the unicast addresses 1 to 247.
            value = Load_INI(section, key, 0, 247);
            if (value != "") { txtSlaveID.Text = value; }//txtSlaveID - SlaveID
            else { Save_INI(section, key, txtSlaveID.Text); }

            section = "DEVICE"; key = "IndicatorCount";
            // Only 3, 4 or 5 can pass, so the switch below always has a matching case.
            value = Load_INI(section, key, 3, 5);
            if (value != "")
            {
                switch (Convert.ToInt32(value))
                {
                    case 3: radio_3ind.Checked = true; break;
                    case 4: radio_4ind.Checked = true; break;
                    case 5: radio_5ind.Checked = true; break;
                }
            }
            else
            {
                // Whichever radio button is checked decides the saved count; if none is checked,
                // nothing is written.
                if (radio_3ind.Checked == true) { Save_INI(section, key, Convert.ToString(3)); }
                if (radio_4ind.Checked == true) { Save_INI(section, key, Convert.ToString(4)); }
                if (radio_5ind.Checked == true) { Save_INI(section, key, Convert.ToString(5)); }
            }
            #endregion

            #region APP Section Load parameters of ini-file
            //'Ekran_Enable','strelka_background'
            section = "APP"; key = "Ekran_Enable";
            value = Load_INI(section, key, 0, 1);
            if (value != "")
            {
                switch (Convert.ToInt32(value))
                {
                    case 0: checkBox_Ekran_Enable.Checked = false; break;
                    case 1: checkBox_Ekran_Enable.Checked = true; break;
                }
            }
            else { if (checkBox_Ekran_Enable.Checked == false) { Save_INI(section, key, Convert.ToString(0)); } else { Save_INI(section, key, Convert.ToString(1)); } }

            section = "APP"; key = "strelka_background";
            value = Load_INI(section, key, 0, comboBox_Fon.Items.Count-1);
            if (value != "") { comboBox_Fon.SelectedIndex = Convert.ToInt32(value); }
            else { Save_INI(section, key, Convert.ToString(comboBox_Fon.SelectedIndex)); }

            #region Timeout Load parameters of ini-file
            //'ReadTimeout_millisecond','WriteTimeout_millisecond','Pause_millisecond'
            section = "PORT"; key = "ReadTimeout_millisecond";
            value = Load_INI(section, key, 500, 1000);//через сколько времени приходит ответ
            if (value != "") { ReadTimeout_millisecond = Convert.ToInt32(value); }
            else { Save_INI(section, key, Convert.ToString(ReadTimeout_millisecond)); }

            section = "PORT"; key = "WriteTimeout_millisecond";
            value = Load_INI(section, key, 500, 1000);//через сколько времени приходит ответ
            if (value != "") { WriteTimeout_millisecond = Convert.ToInt32(value); }
            else { Save_INI(section, key, Convert.ToString(WriteTimeout_millisecond)); }

            section = "PORT"; key = "Pause_millisecond";
            value = Load_INI(section, key, 1, 10);//Можно увеличить
            if (value != "") { Pause_millisecond = Convert.ToInt32(value); }
            else { Save_INI(section, key, Convert.ToString(Pause_millisecond)); }

            // Copied into mb only after all three PORT keys are read, so the modbus object gets
            // either a checked ini value or the default.
            mb.ReadTimeout_millisecond = ReadTimeout_millisecond;
            mb.WriteTimeout_millisecond = WriteTimeout_millisecond;
            mb.Pause_millisecond = Pause_millisecond;
            #endregion
            #endregion
           
            // Create File Name
            Log_File_PathName = "log_" + DateTime.Now.ToString("yyyy-MM-dd") + ".csv";
            // The log name is built from today's date in year-month-day order, giving one file
            // name per day, and is only shown in the text box here.
            txtBox_Log_File_PathName.Text = Log_File_PathName;
        }

        /// <summary>
        /// Returns the stored text only when it is a whole decimal integer, optionally negative,
        /// within min..max inclusive; otherwise it returns an empty string, which callers take as
        /// "keep the control's value and save it". For example, with 0..247, "12" gives "12", while
        /// "300", "12.5" or " 12" give "". A digit string too long for int makes Convert.ToInt32
        /// throw OverflowException instead.
        /// </summary>
        private string Load_INI(string section, string key, int min, int max)
        {
            //Часть кода для найденных чисел из найденного массива IniFile
            string valueOfIniRead = ini.IniReadValue(section, key);
            Regex rxtarget = new Regex(@"^-?\d+$");
            Match mTarget = rxtarget.Match(valueOfIniRead);
            if (mTarget.Success == true)
            {
                // Groups[0] is the whole match, which the ^ and $ anchors make equal to the input.
                valueOfIniRead = mTarget.Groups[0].Value; //Запись в строку текущего корректного значения ini-файла

                int kov = Convert.ToInt32(valueOfIniRead); // Проверка на границу диапазона
                if (kov < min || kov > max)
                {
                    valueOfIniRead = "";
                }
            }
            else { valueOfIniRead = ""; }//Not IsNumeric
            return valueOfIniRead;
        }

        private void Save_INI(string section, string key, string value)
        {
            #region Save ini parameters without any checkings
            ini.IniWriteValue(section, key, value);//Запись в ini-файл
            #endregion
        }

        /// <summary>
        /// Writes back each setting whose checked ini value differs from the form. A missing or
        /// invalid entry reads as "", so such keys always differ and are rewritten. The PORT
        /// timeouts are compared with fields that only LoadListboxes sets, so they are rewritten
        /// only when the stored entry no longer reads back as the loaded value.
        /// </summary>
        private void Update_INI_file()
        {
            string section = "COMP"; string key = "Port";
            string iniValue = Load_INI(section, key, 0, lstPorts.Items.Count-1);
            string formValue = Convert.ToString(lstPorts.SelectedIndex);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }//lstPorts - COMPort

            section = "COMP"; key = "Baudrate";
            iniValue = Load_INI(section, key, 0, lstBaudrate.Items.Count-1);
            formValue = Convert.ToString(lstBaudrate.SelectedIndex);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "COMP"; key = "Paritet";
            iniValue = Load_INI(section, key, 0, lstParitet.Items.Count-1);
            formValue = Convert.ToString(lstParitet.SelectedIndex);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "COMP"; key = "Stopbit";
            iniValue = Load_INI(section, key, 0, lstStopbit.Items.Count-1);
            formValue = Convert.ToString(lstStopbit.SelectedIndex);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "DEVICE"; key = "SampleRate";
            iniValue = Load_INI(section, key, Convert.ToInt16(txtSampleRate.Minimum), Convert.ToInt16(txtSampleRate.Maximum));
            formValue = txtSampleRate.Text;
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "DEVICE"; key = "Timer_Timeout";
            iniValue = Load_INI(section, key, Convert.ToInt16(numericUpDown_timeout.Minimum), Convert.ToInt16(numericUpDown_timeout.Maximum));
            formValue = numericUpDown_timeout.Text;
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "DEVICE"; key = "SlaveID";
            iniValue = Load_INI(section, key, 0, 247);
            formValue = txtSlaveID.Text;
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "DEVICE"; key = "IndicatorCount";
            iniValue = Load_INI(section, key, 3, 5);
            if (radio_3ind.Checked == true) { formValue = Convert.ToString(3); }
            if (radio_4ind.Checked == true) { formValue = Convert.ToString(4); }
            if (radio_5ind.Checked == true) { formValue = Convert.ToString(5); }
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "PORT"; key = "ReadTimeout_millisecond";
            iniValue = Load_INI(section, key, 500, 1000);
            formValue = Convert.ToString(ReadTimeout_millisecond);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "PORT"; key = "WriteTimeout_millisecond";
            iniValue = Load_INI(section, key, 500, 1000);
            formValue = Convert.ToString(WriteTimeout_millisecond);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "PORT"; key = "Pause_millisecond";
            iniValue = Load_INI(section, key, 1, 10);
            formValue = Convert.ToString(Pause_millisecond);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "APP"; key = "Ekran_Enable";
            iniValue = Load_INI(section, key, 0, 1);
            if (checkBox_Ekran_Enable.Checked == false) { formValue = Convert.ToString(0); } else { formValue = Convert.ToString(1); }
            if (iniValue != formValue) { Save_INI(section, key, formValue); }

            section = "APP"; key = "strelka_background";
            iniValue = Load_INI(section, key, 0, comboBox_Fon.Items.Count);
            formValue = Convert.ToString(comboBox_Fon.SelectedIndex);
            if (iniValue != formValue) { Save_INI(section, key, formValue); }
        }

        /// <summary>
        /// Opens the port with 8 data bits and the selected baud rate, parity and stop bits. Only
        /// when mb.Open returns true are the timers started and the Start button disabled;
        /// otherwise the only effect is the status taken from mb.modbusStatus.
        /// </summary>
        private void StartPoll()
        {
            // activate polling, used to lockout other GUI elements

            // Set the pollcounter to 0
            pollCount = 0;

            // Open communications...
            if (mb.Open(Convert.ToString(lstPorts.SelectedItem), Convert.ToInt32(lstBaudrate.SelectedItem.ToString()), 8, paritets_Sys[lstParitet.SelectedIndex], stopbits_Sys[lstStopbit.SelectedIndex]) == true)
            {
                // Disable start button
                btnStart.Enabled = false;

                // Get the setting for data display mode
                dataType = lstDataType.SelectedItem.ToString();

                isPolling = true;

                // Set timer interval per user passed parameter
                // If control interval has been set by user, used its value. Else - from ini-file (and save in txtSampleRate).
                timer.AutoReset = true; // new 27.09.2017
                // The interval is in milliseconds, so "500" polls twice a second; a filled box
                // also replaces SampleRate, so the fallback follows the last value used.
                if (txtSampleRate.Text != "") { timer.Interval = Convert.ToDouble(txtSampleRate.Text); SampleRate = txtSampleRate.Text; } else { timer.Interval = Convert.ToDouble(SampleRate); }
                timer.Start();

                //'Timer_Timeout'
                timer_timeout.AutoReset = false; // new 27.09.2017
                // The timeout box is in seconds: "2" gives 2000 ms with no good reply before the
                // link is marked lost; clearing the flag gives the first read a full period to
                // answer.
                if (numericUpDown_timeout.Text != "") { timer_timeout.Interval = 1000 * Convert.ToDouble(numericUpDown_timeout.Text); } else { timer_timeout.Interval = 1000 * Convert.ToDouble(TimeoutRate); }
                timer_timeout.Start();
                valueRS_is_lost = false;

                // Set timer LED interval per user passed parameter
                timer_led.Interval = 0.8 * 200;
                // Polling starts with the LED off; the interval just above is 0.8 × 200 = 160 ms.
                DoLEDRS(0);

                notifyIcon1.Text = "";
            }//END    if (mb.Open ...

            // Снова...
            tool_statusStrip.Text = mb.modbusStatus;
            tool_statusStrip.Visible = true;
        }

        /// <summary>
        /// Clears isPolling before stopping the timers, so a tick that reaches PollFunction's
        /// isPolling check after this line sends nothing. The LED and timeout timers are stopped
        /// along with the poll timer.
        /// </summary>
        private void StopPoll()
        {
            // Stop the poll timer
            isPolling = false;
            timer.Stop();
            timer_led.Stop();
            timer_timeout.Stop();

            // close the comm port
            mb.Close();

            // Enable start button
            btnStart.Enabled = true;

            tool_statusStrip.Text = mb.modbusStatus;
            notifyIcon1.Text = "Остановлен";
            tool_statusStrip.Visible = true;
        }

        /// <summary>
        /// The ini file is synced from the form before StartPoll, so it already holds the settings
        /// the port is opened with; afterwards the settings panel is locked and the measurement
        /// controls are shown.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Strelka_Stop();
            
            // Update settings vars
            Update_INI_file();

            // Initialize the mb library
            StartPoll();

            //Display & Setting Button's Measured Value & Indicator Enabled
            btn_Panel1.Enabled = btn_Panel2.Enabled = btn_Panel3.Enabled = btn_Panel4.Enabled = btn_Panel5.Enabled = true;

            // довкл. кнопок
            btnStop.Enabled = true;
            Box_Current_Measure.Visible = true;
            mini_panel_Nastroyki.Enabled = false;
            Check_Count_of_Indicators();

            groupBox_ADC_LO.Visible = groupBox_ADC_HI.Visible = groupBox_ADC_NOW.Visible = false;
            groupBox_SearchAdr.Visible = false;
        }

        /// <summary>
        /// The port is closed first, then the settings are saved, the measurement panels hidden and
        /// the settings panel unlocked again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // StopPoll...
            StopPoll();

            // Update settings vars
            Update_INI_file();

            // Отключить панели и кнопки панелей измерений
            btn_Panel1.Enabled = btn_Panel2.Enabled = btn_Panel3.Enabled = btn_Panel4.Enabled = btn_Panel5.Enabled = false;
            btnStop.Enabled = false;
            Box_Current_Measure.Visible = false;

            panel1.Visible = panel2.Visible = panel3.Visible = panel4.Visible = panel5.Visible = false;
            panel_main.Visible = true;
            mini_panel_Nastroyki.Enabled = true;

            //Стрелка серого цвета
            Strelka_Stop();
        }
        #endregion

        #region Polling and File I/O Routines

        /// <summary>
        /// Runs on the poll timer's thread while holding pollLock. With the screen enabled and
        /// polling on, it reads three registers from address 7 of the slave in label_txtSlaveID. It
        /// flashes the LED, restarts the timeout on success and shows the decoded text. A failed
        /// read inside the timeout window leaves the screen as it was.
        /// </summary>
        private void PollFunction()
        {
            // Ручная очистка, перед перезаписыванием нового регистра
            DoGUIClear();

            // initializea local vars..
            pollCount = pollCount + 1;
            Convert.ToInt32(txtRegisterQty.Text);

            if (txtStartAddr.Text != "") { Convert.ToUInt16(txtStartAddr.Text); }
            if (txtRegisterQty.Text != "") { Convert.ToUInt16(txtRegisterQty.Text); }
            if (checkBox_Ekran_Enable.Checked == true)
            {
                if (isPolling == true)
                {
                    short[] Values = new short[3];
                    bool found;
                    // The slave address comes from label_txtSlaveID, and Convert.ToByte accepts
                    // only 0 to 255.
                    found = mb.SendFc3(Convert.ToByte(label_txtSlaveID.Text), 7, 3, ref Values);

                    // 2 shows green; 1 shows red only if the link has already been marked lost.
                    if (found) { DoLEDRS(2); } else { DoLEDRS(1); }

                    //Таймер сброса ошибки
                    if (found == true)
                    {
                        //'Timer_Timeout'
                        timer_timeout.AutoReset = false; // new 27.09.2017
                        // Restarting the one-shot timer on every good reply moves the lost-link
                        // moment a full timeout period past this reply.
                        if (numericUpDown_timeout.Text != "") { timer_timeout.Interval = 1000 * Convert.ToDouble(numericUpDown_timeout.Text); } else { timer_timeout.Interval = 1000 * Convert.ToDouble(TimeoutRate); }
                        timer_timeout.Start();
                        valueRS_is_lost = false;
                    }

                    // Data is shown on a good reply, or on every tick once the link is lost, when
                    // Values is decoded even after a failed read.
                    if (found == true || valueRS_is_lost == true)
                    {
                        Measure_Value_Update = true;

                        byte[] value_bytes = new byte[6];
                        // Each 16-bit register gives its low byte first: a register holding 0x3231
                        // becomes bytes 0x31, 0x32, which read as "12" in any ASCII-compatible
                        // encoding. Three registers yield six bytes, decoded with
                        // Encoding.Default.
                        value_bytes[0] = (byte)Values[0]; value_bytes[1] = (byte)(Values[0] >> 8); value_bytes[2] = (byte)Values[1]; value_bytes[3] = (byte)(Values[1] >> 8); value_bytes[4] = (byte)Values[2]; value_bytes[5] = (byte)(Values[2] >> 8);

                        if (valueRS_is_lost == true && convertedString != Convert.ToString(Encoding.Default.GetString(value_bytes)))
                        {
                            convertedString = Convert.ToString(Encoding.Default.GetString(value_bytes));
                        }
                        else { convertedString = Convert.ToString(Encoding.Default.GetString(value_bytes)); }

                        // Status first, then the text; each call waits on the UI thread through
                        // Invoke.
                        DoGUIStatus(mb.modbusStatus);// show status on UI status strip
                        DoGUIUpdate(convertedString);// update UI with data
                    }
                }
            }
            else { Measure_Value_Text = Match_FloatString(""); }
        }

        /// <summary>
        /// Writes one signed 16-bit value to one register of the slave in label_txtSlaveID with
        /// function 16. For example, register "10" and value "-5" send -5 to register 10. Any empty
        /// field stops the write with a status message.
        /// </summary>
        private void WriteFunction()
        {
            if (txtWriteRegister.Text != "" && txtWriteValue.Text != "" && label_txtSlaveID.Text != "")
            {
                byte SlaveID = Convert.ToByte(label_txtSlaveID.Text); ushort StartAdr = Convert.ToUInt16(txtWriteRegister.Text); short[] Values = new short[1] { Convert.ToInt16(txtWriteValue.Text) };

                try
                {
                    // A false return shows red only when the link is already marked lost, as
                    // DoLEDRS(1) requires.
                    if (mb.SendFc16(SlaveID, StartAdr, 1, Values) == true) { DoLEDRS(2); } else { DoLEDRS(1); }

                    DoGUIStatus(mb.modbusStatus);// show status on UI status strip
                }
                catch (Exception trex) { DoGUIStatus("Ошибка в функции записи: " + trex.Message); }
            }
            else { DoGUIStatus("Ошибка: не все поля заполнены для записи"); }
        }
        #endregion
    }
}
