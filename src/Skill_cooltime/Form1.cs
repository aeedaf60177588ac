/*
 * Copies one or two chosen rectangles of the screen over and over and shows scaled copies of them
 * in small viewer windows, with global hotkeys to control them. The constructor runs Init, which
 * builds the capture and viewer forms, asks a web service for permission (exiting if refused),
 * installs the keyboard hook and loads settings from the current user's registry or writes
 * defaults there. F9 starts a loop for each set: a timer tick stops itself and starts a
 * BackgroundWorker, the worker captures, resizes and queues a frame and sets it on the UI thread,
 * and on completion the timer restarts while is_TIMER_USE is true, so only one capture is in
 * flight per set. The main and sub sets mirror each other with separate fields. tgl_Sub chooses
 * which set F10 to F12 act on, and changes are written back to the registry as they happen.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using MetroFramework;
using MetroFramework.Forms;
using Microsoft.Win32;

namespace Skill_cooltime
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Opened or created in Init. Every later write checks it for null, because it stays null
        /// if Init fails before reaching the registry.
        /// </summary>
        public RegistryKey reg;
        /// <summary>
        /// Holds the latest full-size capture. resizeImage and ImgResize dispose their source, so
        /// after a capture cycle this refers to a disposed bitmap and must not be drawn from.
        /// </summary>
        public Bitmap bmpScreenCapture;
        public Bitmap bmpScreenCapture_sub;
        /// <summary>
        /// True while the main viewer shows the green sizing frame. F12 and
        /// metroCheckBox1_CheckedChanged both flip it.
        /// </summary>
        public bool m_issize;
        public bool m_issize_sub;
        /// <summary>
        /// Mirrors tgl_Sub.Checked; it is set both by the Home key and by the toggle's own handler.
        /// </summary>
        public bool m_tgl_sub;
        /// <summary>
        /// Set when F9 shows the sub viewer, so the next F9 still saves and hides the sub viewer
        /// even if chk_Sub was unchecked in between.
        /// </summary>
        public bool m_is_sub_show;
        /// <summary>
        /// Both capture forms are CaptureForm instances that F10 shows or hides for the main or the
        /// sub set.
        /// </summary>
        private CaptureForm _captureForm;
        private CaptureForm _captureForm_sub;
        private ResizeViewForm _resizeViewForm;
        private ResizeViewForm_sub _resizeViewForm_sub;
        private Random random = new Random();
        /// <summary>
        /// Screen rectangle copied by CaptureSkill_farm, in screen pixels. These defaults hold
        /// until Init reads saved values from the registry.
        /// </summary>
        public int m_SkillRange_Width = 300;
        public int m_SkillRange_Height = 150;
        public Point m_SkillRange_Loacation = new Point(100, 100);
        /// <summary>
        /// Target size passed to resizeImage, 84x44. resizeImage swaps it when the captured area is
        /// taller than it is wide.
        /// </summary>
        public int m_viewimg_X = 84;
        public int m_viewimg_Y = 44;
        /// <summary>
        /// Built with 3 as its argument. This file only calls Enqueue and reads LastValue to get
        /// the newest frame.
        /// </summary>
        private MyQueue<Image> m_img_Que = new MyQueue<Image>(3);
        public int m_SkillRange_Width_sub = 300;
        public int m_SkillRange_Height_sub = 150;
        public Point m_SkillRange_Loacation_sub = new Point(150, 150);
        public int m_viewimg_X_sub = 84;
        public int m_viewimg_Y_sub = 44;
        private MyQueue<Image> m_img_Que_sub = new MyQueue<Image>(3);
        /// <summary>
        /// False once F11 has locked the viewer; stored in the registry as Lock "1" when locked and
        /// "0" when movable.
        /// </summary>
        public bool m_ismove = true;
        public bool m_ismove_sub = true;
        /// <summary>
        /// Collects progress markers during Init so the error box shows how far setup got before an
        /// exception.
        /// </summary>
        private string init_log = "";

        /// <summary>
        /// Viewer positions. They start at the primary screen's centre in Init and are replaced by
        /// saved values when the registry key exists.
        /// </summary>
        private static int global_x = 0;
        private static int global_y = 0;
        private static int global_x_sub = 0;
        private static int global_y_sub = 0;
        /// <summary>
        /// The string "null" marks that no notice has arrived. GetPermission overwrites it with the
        /// server's message, and Form1_Load shows any other value.
        /// </summary>
        public static string m_msg = "null";
        /// <summary>
        /// True while F9 has the viewers turned on; the RunWorkerCompleted handlers check it to
        /// decide whether to schedule another capture.
        /// </summary>
        private static bool is_TIMER_USE = false;
        private static bool is_SETTING_USE = false;
        private static bool is_ENTER_USE = false;

        public Form1()
        {
            // Init must come after InitializeComponent because it sets metroTrackBar1,
            // metroLabel14 and metroStyleManager1, which the designer code creates.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Everything runs inside one try block. Any failure, including a network error in
        /// GetPermission or a missing or non-numeric registry value, jumps to the catch, and later
        /// steps such as the hook install are then skipped.
        /// </summary>
        public void Init()
        {
            try
            {
                // The forms are created first so that both the first-run branch and the registry
                // branch below can size and place them.
                _resizeViewForm = new ResizeViewForm(this);
                _captureForm = new CaptureForm(this);
                _resizeViewForm_sub = new ResizeViewForm_sub(this);
                _captureForm_sub = new CaptureForm(this);
                _captureForm.StartPosition = FormStartPosition.Manual;
                _captureForm_sub.StartPosition = FormStartPosition.Manual;

                // A refusal ends the whole process here, before the hook is installed or the form
                // is shown.
                if (!GetPermission())
                {
                    MetroMessageBox.Show(this, "서비스를 중단 합니다. \nhttps://skillviewer.example", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Application.ExitThread();
                    Environment.Exit(0);
                }

                // Handlers are attached before InstallHook so that no key event is raised without
                // a listener.
                InputManager.KeyboardHook.KeyDown += new InputManager.KeyboardHook.KeyDownEventHandler(KeyboardHook_KeyDown);
                InputManager.KeyboardHook.KeyUp += new InputManager.KeyboardHook.KeyUpEventHandler(KeyboardHook_KeyUp);
                InputManager.KeyboardHook.InstallHook();

                metroStyleManager1.Theme = MetroThemeStyle.Dark;
                metroStyleManager1.Style = MetroColorStyle.Pink;
                StyleManager = metroStyleManager1;

                // Default viewer spot at the screen centre, for example 960,540 on a 1920x1080
                // primary screen. On first run it is kept even though "100" is written for the
                // viewer position below.
                global_x = Screen.PrimaryScreen.Bounds.Width / 2;
                global_y = Screen.PrimaryScreen.Bounds.Height / 2;
                init_log += "[단축키세팅OK]\n";

                // Opened writable because the handlers save settings through this key later. It
                // returns null on first run, which selects the branch that writes defaults.
                reg = Registry.CurrentUser.OpenSubKey("Software\\TalbeRel\\Skill_MiniView_v13", true);
                if (reg == null)
                {
                    reg = Registry.CurrentUser.CreateSubKey("Software\\TalbeRel\\Skill_MiniView_v13", RegistryKeyPermissionCheck.ReadWriteSubTree);
                    init_log += "[레지스트리등록OK]|";
                    // Every value is stored as a string. The read branch parses each one with
                    // int.Parse, so a non-numeric value throws into the catch.
                    reg.SetValue("SkillRange_Width", "300");
                    reg.SetValue("SkillRange_Height", "150");
                    reg.SetValue("SkillRange_Loacation_X", "100");
                    reg.SetValue("SkillRange_Loacation_Y", "100");
                    reg.SetValue("Viewer_pos_x", "100");
                    reg.SetValue("Viewer_pos_y", "100");
                    reg.SetValue("Viewer_size_x", "150");
                    reg.SetValue("Viewer_size_y", "60");
                    reg.SetValue("Opacity", "80");
                    reg.SetValue("Lock", "0");
                    reg.SetValue("SkillRange_Width_sub", "300");
                    reg.SetValue("SkillRange_Height_sub", "150");
                    reg.SetValue("SkillRange_Loacation_X_sub", "150");
                    reg.SetValue("SkillRange_Loacation_Y_sub", "150");
                    reg.SetValue("Viewer_pos_x_sub", "150");
                    reg.SetValue("Viewer_pos_y_sub", "150");
                    reg.SetValue("Viewer_size_x_sub", "150");
                    reg.SetValue("Viewer_size_y_sub", "60");
                    reg.SetValue("Lock_sub", "0");

                    // 0.8 matches the stored "80" and the trackbar's designer Value of 80.
                    _resizeViewForm.Opacity = 0.8;
                    _resizeViewForm_sub.Opacity = 0.8;
                    // The capture forms get 300x100 here, while m_SkillRange_Width and
                    // m_SkillRange_Height keep their 300x150 field defaults.
                    _captureForm.Size = new Size(300, 100);
                    _captureForm.Location = new Point(100, 100);
                    _captureForm_sub.Size = new Size(300, 100);
                    _captureForm_sub.Location = new Point(150, 150);
                    init_log += "[환경설정OK]\n";
                }
                else
                {
                    init_log += "[레지스트리읽기OK]\n";
                    // GetValue returns null for a missing name, so ToString throws and Init ends
                    // in the catch if any expected key is absent.
                    m_SkillRange_Width = int.Parse(reg.GetValue("SkillRange_Width").ToString());
                    m_SkillRange_Height = int.Parse(reg.GetValue("SkillRange_Height").ToString());
                    m_SkillRange_Loacation = new Point(int.Parse(reg.GetValue("SkillRange_Loacation_X").ToString()), int.Parse(reg.GetValue("SkillRange_Loacation_Y").ToString()));
                    _captureForm.Size = new Size(m_SkillRange_Width, m_SkillRange_Height);
                    _captureForm.Location = m_SkillRange_Loacation;

                    global_x = int.Parse(reg.GetValue("Viewer_pos_x").ToString());
                    global_y = int.Parse(reg.GetValue("Viewer_pos_y").ToString());
                    int viewerWidth = int.Parse(reg.GetValue("Viewer_size_x").ToString());
                    int viewerHeight = int.Parse(reg.GetValue("Viewer_size_y").ToString());
                    _resizeViewForm.Size = new Size(viewerWidth, viewerHeight);

                    m_SkillRange_Width_sub = int.Parse(reg.GetValue("SkillRange_Width_sub").ToString());
                    m_SkillRange_Height_sub = int.Parse(reg.GetValue("SkillRange_Height_sub").ToString());
                    m_SkillRange_Loacation_sub = new Point(int.Parse(reg.GetValue("SkillRange_Loacation_X_sub").ToString()), int.Parse(reg.GetValue("SkillRange_Loacation_Y_sub").ToString()));
                    _captureForm_sub.Size = new Size(m_SkillRange_Width_sub, m_SkillRange_Height_sub);
                    _captureForm_sub.Location = m_SkillRange_Loacation_sub;

                    global_x_sub = int.Parse(reg.GetValue("Viewer_pos_x_sub").ToString());
                    global_y_sub = int.Parse(reg.GetValue("Viewer_pos_y_sub").ToString());
                    int viewerWidthSub = int.Parse(reg.GetValue("Viewer_size_x_sub").ToString());
                    int viewerHeightSub = int.Parse(reg.GetValue("Viewer_size_y_sub").ToString());
                    _resizeViewForm_sub.Size = new Size(viewerWidthSub, viewerHeightSub);

                    // Setting Value can raise ValueChanged, which writes the same value back to
                    // the registry and sets both opacities. The percentage is divided by 100, so
                    // "80" gives 0.8.
                    metroTrackBar1.Value = int.Parse(reg.GetValue("Opacity").ToString());
                    _resizeViewForm.Opacity = int.Parse(reg.GetValue("Opacity").ToString()) / 100f;
                    _resizeViewForm_sub.Opacity = int.Parse(reg.GetValue("Opacity").ToString()) / 100f;
                    metroLabel14.Text = reg.GetValue("Opacity").ToString() + "%";

                    // Only the exact text "1" locks a viewer; any other stored text leaves it
                    // movable.
                    m_ismove = reg.GetValue("Lock").ToString() != "1";
                    m_ismove_sub = reg.GetValue("Lock_sub").ToString() != "1";
                    init_log += "[환경설정OK]\n";
                }

                // Manual start position makes the form use the Location set here when it is first
                // shown.
                _resizeViewForm.StartPosition = FormStartPosition.Manual;
                _resizeViewForm.Location = new Point(global_x, global_y);
                _resizeViewForm_sub.StartPosition = FormStartPosition.Manual;
                _resizeViewForm_sub.Location = new Point(global_x_sub, global_y_sub);
            }
            catch (Exception ex)
            {
                // The progress log comes before the exception text, so the box shows which steps
                // finished.
                MetroMessageBox.Show(this, init_log + ex.ToString(), "초기화 에러", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Shows the notice from GetPermission. An empty message from the server is not "null",
            // so it still opens a box.
            if (m_msg != "null")
            {
                MetroMessageBox.Show(this, m_msg, "공지사항", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The timer restarts only after a capture completes, so each cycle takes the capture
            // time plus this 100 ms pause.
            timer1.Interval = 100;
            timer1_sub.Interval = 100;
            // Opens the site on every start, as the link click does.
            RunSite();
        }

        /// <summary>
        /// Sends a GET with the formatted MAC address and the Windows account name, then reads the
        /// XML reply. Only a result text of exactly "Y" grants permission, and the msg text is kept
        /// in m_msg either way.
        /// </summary>
        private static bool GetPermission()
        {
            bool permitted = false;
            string result = "N";
            string message = "";
            string macAddress = Macformat(GetMacAddress());
            string userName = WindowsIdentity.GetCurrent().Name.Replace("\\", ",PUBLIC,");
            string baseUrl = "http://lab.skillviewer.example/Gate/Wakeup?";
            string query = "id=" + macAddress + "&name=" + userName + "&pd=skill_miniview_v13";

            WebRequest request = WebRequest.Create(baseUrl + query);
            request.Method = "GET";
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                string body = new StreamReader(stream).ReadToEnd();
                XmlDocument document = new XmlDocument();
                // With no resolver, external entities or DTDs named in the reply are not fetched.
                document.XmlResolver = null;
                document.LoadXml(body);
                // If several root elements exist, the last one's values win. With none, result
                // stays "N" and the check fails. A root without a result or msg child throws a
                // NullReferenceException.
                foreach (XmlNode node in document.GetElementsByTagName("root"))
                {
                    result = node["result"].InnerText;
                    message = node["msg"].InnerText;
                }
            }

            if (result == "Y")
            {
                permitted = true;
            }
            m_msg = message;
            return permitted;
        }

        /// <summary>
        /// Uses whichever interface the OS lists first, whatever its type; it throws if the list is
        /// empty.
        /// </summary>
        private static string GetMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// Puts a dash after every character at an odd index except the last one. "001A2B3C4D5E"
        /// becomes "00-1A-2B-3C-4D-5E", an odd-length "ABC" becomes "AB-C", and an empty string
        /// gives "".
        /// </summary>
        private static string Macformat(string str)
        {
            string formatted = "";
            char[] chars = str.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                formatted += chars[i].ToString();
                if (i % 2 != 0 && i != chars.Length - 1)
                {
                    formatted += "-";
                }
            }
            return formatted;
        }

        private void KeyboardHook_KeyUp(int vkCode)
        {
        }

        /// <summary>
        /// Called from the global hook, so these keys act even when the form has no focus. The
        /// virtual-key code is matched by its Keys name, for example "F9" or "Home".
        /// </summary>
        private void KeyboardHook_KeyDown(int vkCode)
        {
            Keys key = (Keys)vkCode;
            switch (key.ToString())
            {
                // F9 toggles the viewers. Turning them off saves position and size first, then
                // clears is_TIMER_USE so each capture loop stops after its current cycle.
                case "F9":
                    if (is_TIMER_USE)
                    {
                        is_TIMER_USE = false;
                        if (reg != null)
                        {
                            reg.SetValue("Viewer_pos_x", _resizeViewForm.Location.X.ToString());
                            reg.SetValue("Viewer_pos_y", _resizeViewForm.Location.Y.ToString());
                            reg.SetValue("Viewer_size_x", _resizeViewForm.Size.Width.ToString());
                            reg.SetValue("Viewer_size_y", _resizeViewForm.Size.Height.ToString());
                            if (chk_Sub.Checked || m_is_sub_show)
                            {
                                reg.SetValue("Viewer_pos_x_sub", _resizeViewForm_sub.Location.X.ToString());
                                reg.SetValue("Viewer_pos_y_sub", _resizeViewForm_sub.Location.Y.ToString());
                                reg.SetValue("Viewer_size_x_sub", _resizeViewForm_sub.Size.Width.ToString());
                                reg.SetValue("Viewer_size_y_sub", _resizeViewForm_sub.Size.Height.ToString());
                            }
                        }
                        _resizeViewForm.Hide();
                        if (chk_Sub.Checked || m_is_sub_show)
                        {
                            _resizeViewForm_sub.Hide();
                            m_is_sub_show = false;
                        }
                    }
                    else
                    {
                        is_TIMER_USE = true;
                        _resizeViewForm.Show();
                        // Calling both frame methods leaves the plain frame. The picture box keeps
                        // the (2,2) location from the first call and gets the whole form size from
                        // the second.
                        ShowSizingFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
                        ShowPlainFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
                        // A capture still running, or its timer still pending, from before a quick
                        // F9 off and on goes on by itself.
                        if (!backgroundWorker1.IsBusy && !timer1.Enabled) backgroundWorker1.RunWorkerAsync();
                        // The sub viewer starts only if chk_Sub is checked at this moment;
                        // m_is_sub_show records that it did.
                        if (chk_Sub.Checked)
                        {
                            m_is_sub_show = true;
                            _resizeViewForm_sub.Show();
                            ShowSizingFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
                            ShowPlainFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
                            if (!backgroundWorker1_sub.IsBusy && !timer1_sub.Enabled) backgroundWorker1_sub.RunWorkerAsync();
                        }
                    }
                    break;

                case "F10":
                    // tgl_Sub chooses whether F10 to F12 act on the sub set or the main set.
                    if (tgl_Sub.Checked)
                    {
                        // F10 shows or hides the capture form for the chosen set.
                        if (_captureForm_sub.Visible)
                            _captureForm_sub.Hide();
                        else
                            _captureForm_sub.Show();
                    }
                    else
                    {
                        if (_captureForm.Visible)
                            _captureForm.Hide();
                        else
                            _captureForm.Show();
                    }
                    break;

                // F11 locks a movable viewer. On a locked viewer it calls SetOverrayed and
                // RedrawFrame, hides the viewer and starts timer2 or timer2_sub, whose tick shows
                // it again; with no Interval set here, that timer uses the default of 100 ms.
                case "F11":
                    if (tgl_Sub.Checked)
                    {
                        if (m_ismove_sub)
                        {
                            m_ismove_sub = false;
                            if (reg != null)
                                reg.SetValue("Lock_sub", "1");
                        }
                        else
                        {
                            _resizeViewForm_sub.SetOverrayed();
                            _resizeViewForm_sub.RedrawFrame();
                            _resizeViewForm_sub.Hide();
                            timer2_sub.Start();
                            m_ismove_sub = true;
                            if (reg != null)
                                reg.SetValue("Lock_sub", "0");
                        }
                    }
                    else
                    {
                        if (m_ismove)
                        {
                            m_ismove = false;
                            if (reg != null)
                                reg.SetValue("Lock", "1");
                        }
                        else
                        {
                            _resizeViewForm.SetOverrayed();
                            _resizeViewForm.RedrawFrame();
                            _resizeViewForm.Hide();
                            timer2.Start();
                            m_ismove = true;
                            if (reg != null)
                                reg.SetValue("Lock", "0");
                        }
                    }
                    break;

                // F12 switches the chosen viewer between the green sizing frame and the plain
                // frame, tracking the state in m_issize or m_issize_sub.
                case "F12":
                    if (tgl_Sub.Checked)
                    {
                        if (!m_issize_sub)
                        {
                            ShowSizingFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
                            m_issize_sub = true;
                        }
                        else
                        {
                            ShowPlainFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
                            m_issize_sub = false;
                        }
                    }
                    else
                    {
                        if (!m_issize)
                        {
                            ShowSizingFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
                            m_issize = true;
                        }
                        else
                        {
                            ShowPlainFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
                            m_issize = false;
                        }
                    }
                    break;

                // Setting tgl_Sub.Checked raises its CheckedChanged handler, which also sets
                // m_tgl_sub, so the assignment after it repeats that value.
                case "Home":
                    if (tgl_Sub.Checked)
                    {
                        tgl_Sub.Checked = false;
                        m_tgl_sub = false;
                    }
                    else
                    {
                        tgl_Sub.Checked = true;
                        m_tgl_sub = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Gives the form a resizable tool-window border and a green background, then shrinks the
        /// picture box by 8 px each way at (2,2) so green shows around it. A 150x60 form gets a
        /// 142x52 box.
        /// </summary>
        private static void ShowSizingFrame(Form viewer, PictureBox pictureBox)
        {
            viewer.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            viewer.BackColor = Color.Green;
            pictureBox.Size = new Size(viewer.Size.Width - 8, viewer.Size.Height - 8);
            pictureBox.Location = new Point(2, 2);
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            pictureBox.BackColor = Color.Green;
        }

        /// <summary>
        /// Removes the border and sizes the picture box to the full form size. Its Location is not
        /// reset, so it keeps whatever the previous call set.
        /// </summary>
        private static void ShowPlainFrame(Form viewer, PictureBox pictureBox)
        {
            viewer.FormBorderStyle = FormBorderStyle.None;
            viewer.BackColor = Color.White;
            pictureBox.Size = new Size(viewer.Size.Width, viewer.Size.Height);
            pictureBox.BorderStyle = BorderStyle.None;
            pictureBox.BackColor = Color.White;
        }

        /// <summary>
        /// The timer stops itself before starting the worker, so it cannot tick again while the
        /// worker is busy; RunWorkerAsync throws on a busy BackgroundWorker.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a pool thread. The capture happens here, and the image is assigned through
        /// Invoke because the picture box belongs to the UI thread; Invoke waits until the
        /// assignment is done.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            CaptureSkill_farm();
            this.Invoke(new Action(() =>
            {
                _resizeViewForm.pictureBox1.Image = m_img_Que.LastValue;
            }));
        }

        /// <summary>
        /// Raised on the UI thread after DoWork. Once F9 has turned the viewers off, no new timer
        /// start follows, which ends the loop.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (is_TIMER_USE)
            {
                timer1.Start();
            }
        }

        private void timer1_sub_Tick(object sender, EventArgs e)
        {
            timer1_sub.Stop();
            backgroundWorker1_sub.RunWorkerAsync();
        }

        private void backgroundWorker1_sub_DoWork(object sender, DoWorkEventArgs e)
        {
            CaptureSkill_farm_sub();
            this.Invoke(new Action(() =>
            {
                _resizeViewForm_sub.pictureBox1.Image = m_img_Que_sub.LastValue;
            }));
        }

        private void backgroundWorker1_sub_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The sub loop also stops when chk_Sub is unchecked, even while the main loop keeps
            // going.
            if (is_TIMER_USE && chk_Sub.Checked)
            {
                timer1_sub.Start();
            }
        }

        public void RunSite()
        {
            try
            {
                // Hands the address to the system's default handler; any failure to launch is
                // ignored.
                Process.Start("https://skillviewer.example/");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true when at least one digit appears anywhere in the text. "a1" gives true, and
        /// "" and "abc" give false.
        /// </summary>
        public static bool CheckNumber(string letter)
        {
            bool isNumber = true;
            Regex regex = new Regex("[0-9]");
            if (!regex.IsMatch(letter))
            {
                isNumber = false;
            }
            return isNumber;
        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
            bool isRunning = Process.GetProcessesByName("LOSTARK").Length != 0;
        }

        private void metroLink1_Click(object sender, EventArgs e)
        {
            RunSite();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each click opens another Viewer window.
            Viewer viewer = new Viewer();
            viewer.Show();
        }

        /// <summary>
        /// Loops calling Application.DoEvents until the given milliseconds have passed, so the UI
        /// keeps handling messages during the wait. It returns the time at which the loop ended.
        /// </summary>
        private static DateTime Delay(int MS)
        {
            DateTime now = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime end = now.Add(duration);
            while (end >= now)
            {
                Application.DoEvents();
                now = DateTime.Now;
            }
            return DateTime.Now;
        }

        private void txtInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '.' get through; marking any other key as Handled drops
            // it.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The trackbar value is a percentage applied to both viewers; 45 becomes an opacity of
        /// 0.45. It is saved at once so the next start restores it.
        /// </summary>
        private void metroTrackBar1_ValueChanged(object sender, EventArgs e)
        {
            metroLabel14.Text = metroTrackBar1.Value.ToString() + "%";
            _resizeViewForm.Opacity = metroTrackBar1.Value / 100f;
            _resizeViewForm_sub.Opacity = metroTrackBar1.Value / 100f;
            if (reg != null)
            {
                reg.SetValue("Opacity", metroTrackBar1.Value.ToString());
            }
        }

        /// <summary>
        /// Copies the main rectangle and scales it into a 67x32 image. ImgResize disposes the
        /// capture, leaving bmpScreenCapture disposed.
        /// </summary>
        public Bitmap CaptureSkill()
        {
            bmpScreenCapture = new Bitmap(m_SkillRange_Width, m_SkillRange_Height);
            using (Graphics graphics = Graphics.FromImage(bmpScreenCapture))
            {
                graphics.CopyFromScreen(m_SkillRange_Loacation, new Point(0, 0), bmpScreenCapture.Size);
            }
            return ImgResize(bmpScreenCapture, 67, 32);
        }

        public void CaptureSkill_farm()
        {
            // The bitmap matches the capture rectangle, and CopyFromScreen fills it from
            // m_SkillRange_Loacation at its top-left corner.
            bmpScreenCapture = new Bitmap(m_SkillRange_Width, m_SkillRange_Height);
            using (Graphics graphics = Graphics.FromImage(bmpScreenCapture))
            {
                graphics.CopyFromScreen(m_SkillRange_Loacation, new Point(0, 0), bmpScreenCapture.Size);
            }
            // resizeImage disposes bmpScreenCapture, and the using disposes the resized bitmap.
            // The PNG round trip gives the queued image its own data, independent of both.
            using (Bitmap resized = resizeImage(bmpScreenCapture, m_viewimg_X, m_viewimg_Y))
            {
                // The image reads its stream for as long as it lives, so the stream stays open.
                MemoryStream stream = new MemoryStream();
                resized.Save(stream, ImageFormat.Png);
                stream.Position = 0L;
                m_img_Que.Enqueue(Image.FromStream(stream));
            }
        }

        public void CaptureSkill_farm_sub()
        {
            // The same pipeline as CaptureSkill_farm, using the sub rectangle, target size and
            // queue.
            bmpScreenCapture_sub = new Bitmap(m_SkillRange_Width_sub, m_SkillRange_Height_sub);
            using (Graphics graphics = Graphics.FromImage(bmpScreenCapture_sub))
            {
                graphics.CopyFromScreen(m_SkillRange_Loacation_sub, new Point(0, 0), bmpScreenCapture_sub.Size);
            }
            using (Bitmap resized = resizeImage(bmpScreenCapture_sub, m_viewimg_X_sub, m_viewimg_Y_sub))
            {
                // The image reads its stream for as long as it lives, so the stream stays open.
                MemoryStream stream = new MemoryStream();
                resized.Save(stream, ImageFormat.Png);
                stream.Position = 0L;
                m_img_Que_sub.Enqueue(Image.FromStream(stream));
            }
        }

        /// <summary>
        /// Scales the source by the smaller of the two ratios so it fits, then centres it on white.
        /// A 200x100 source into 67x32 gives ratio 0.32 and a 64x32 image drawn at x=1, y=0. The
        /// source is disposed before returning.
        /// </summary>
        public Bitmap ImgResize(Bitmap source, int targetX, int targetY)
        {
            double ratioX = (double)targetX / (double)source.Width;
            double ratioY = (double)targetY / (double)source.Height;
            double ratio = Math.Min(ratioX, ratioY);
            int width = (int)(source.Width * ratio);
            int height = (int)(source.Height * ratio);
            Bitmap result = new Bitmap(targetX, targetY);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.FillRectangle(Brushes.White, 0, 0, result.Width, result.Height);
                graphics.DrawImage(source, (targetX - width) / 2, (targetY - height) / 2, width, height);
            }
            source.Dispose();
            return result;
        }

        /// <summary>
        /// Fits the source inside the target, keeping its aspect ratio, centred on white, and
        /// disposes the source. A portrait source swaps the target, so 84x44 becomes 44x84.
        /// </summary>
        public Bitmap resizeImage(Bitmap source, int newWidth, int newHeight)
        {
            int sourceWidth = source.Width;
            int sourceHeight = source.Height;
            if (sourceWidth < sourceHeight)
            {
                int swap = newWidth;
                newWidth = newHeight;
                newHeight = swap;
            }

            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float percent = 0f;
            float percentW = (float)newWidth / (float)sourceWidth;
            float percentH = (float)newHeight / (float)sourceHeight;
            // Picks the smaller scale and centres along the other axis. A 300x150 source into
            // 84x44 gives percentW 0.28 and percentH 0.293, so percent is 0.28, the drawn size is
            // 84x42 and destY is (44-42)/2 = 1.
            if (percentH < percentW)
            {
                percent = percentH;
                destX = Convert.ToInt16((newWidth - sourceWidth * percent) / 2f);
            }
            else
            {
                percent = percentW;
                destY = Convert.ToInt16((newHeight - sourceHeight * percent) / 2f);
            }

            int destWidth = (int)(sourceWidth * percent);
            int destHeight = (int)(sourceHeight * percent);

            Bitmap result = new Bitmap(newWidth, newHeight, PixelFormat.Format24bppRgb);
            // Copies the source DPI only when it is positive; SetResolution throws for zero or
            // negative values.
            if (source.HorizontalResolution > 0) result.SetResolution(source.HorizontalResolution, source.VerticalResolution);
            Graphics graphics = Graphics.FromImage(result);
            graphics.Clear(Color.White);
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The whole source rectangle is scaled into the destination rectangle with bicubic
            // interpolation.
            graphics.DrawImage(source, new Rectangle(destX, destY, destWidth, destHeight), new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);
            graphics.Dispose();
            source.Dispose();
            return result;
        }

        /// <summary>
        /// The DeflateStream must be closed by its using block before ToArray, because closing
        /// writes the final compressed block into output.
        /// </summary>
        public static byte[] Compress(byte[] buffer)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(output, CompressionMode.Compress))
                {
                    deflate.Write(buffer, 0, buffer.Length);
                }
                return output.ToArray();
            }
        }

        public static Image Compressimg(byte[] buffer)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(output, CompressionMode.Compress))
                {
                    deflate.Write(buffer, 0, buffer.Length);
                }
                return Image.FromStream(output);
            }
        }

        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream stays open with the image, which reads it for as long as it lives.
            return Image.FromStream(new MemoryStream(byteArrayIn));
        }

        /// <summary>
        /// Toggles a 1 px variant of the sizing frame on the main viewer and shares m_issize with
        /// F12. A 150x60 form gets a 148x58 box when sizing and 149x59 when plain.
        /// </summary>
        private void metroCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_issize)
            {
                _resizeViewForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                _resizeViewForm.BackColor = Color.Green;
                _resizeViewForm.pictureBox1.Size = new Size(_resizeViewForm.Size.Width - 2, _resizeViewForm.Size.Height - 2);
                _resizeViewForm.pictureBox1.Location = new Point(1, 1);
                m_issize = true;
                return;
            }
            _resizeViewForm.FormBorderStyle = FormBorderStyle.None;
            _resizeViewForm.BackColor = Color.White;
            _resizeViewForm.pictureBox1.Size = new Size(_resizeViewForm.Size.Width - 1, _resizeViewForm.Size.Height - 1);
            m_issize = false;
        }

        /// <summary>
        /// Resets to 150x60, the same size written to the registry on first run. It is not saved
        /// here; the next F9 off stores it.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            _resizeViewForm.Size = new Size(150, 60);
            if (chk_Sub.Checked)
            {
                _resizeViewForm_sub.Size = new Size(150, 60);
            }
        }

        /// <summary>
        /// A one-shot tick after an F11 unlock shows the hidden viewer again with a plain frame,
        /// unless it is already visible.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            if (!_resizeViewForm.Visible)
            {
                _resizeViewForm.Show();
                ShowSizingFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
                ShowPlainFrame(_resizeViewForm, _resizeViewForm.pictureBox1);
            }
        }

        private void timer2_sub_Tick(object sender, EventArgs e)
        {
            timer2_sub.Stop();
            if (!_resizeViewForm_sub.Visible)
            {
                _resizeViewForm_sub.Show();
                ShowSizingFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
                ShowPlainFrame(_resizeViewForm_sub, _resizeViewForm_sub.pictureBox1);
            }
        }

        /// <summary>
        /// Keeps m_tgl_sub in step with the toggle whether a click or the Home key changed it.
        /// </summary>
        private void tgl_Sub_CheckedChanged(object sender, EventArgs e)
        {
            if (tgl_Sub.Checked)
            {
                m_tgl_sub = true;
                return;
            }
            m_tgl_sub = false;
        }

        /// <summary>
        /// Scaling helpers that keep the aspect ratio: one works from file to file, the other from
        /// bitmap to bitmap.
        /// </summary>
        public class ImageConvertor
        {
            /// <summary>
            /// Loads the file, scales it by the smaller ratio and centres it on black, then saves
            /// the result to exportPath. Both images are disposed only after the save.
            /// </summary>
            public static void Resize(string importPath, string exportPath, int targetX, int targetY)
            {
                Image source = Image.FromFile(importPath);
                double ratioX = (double)targetX / (double)source.Width;
                double ratioY = (double)targetY / (double)source.Height;
                double ratio = Math.Min(ratioX, ratioY);
                int width = (int)(source.Width * ratio);
                int height = (int)(source.Height * ratio);
                Bitmap result = new Bitmap(targetX, targetY);
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.FillRectangle(Brushes.Black, 0, 0, result.Width, result.Height);
                    graphics.DrawImage(source, (targetX - width) / 2, (targetY - height) / 2, width, height);
                }
                result.Save(exportPath);
                source.Dispose();
                result.Dispose();
            }

            /// <summary>
            /// Works like Form1.ImgResize: the result is centred on white and the source bitmap is
            /// disposed before returning.
            /// </summary>
            public Bitmap ImgResize(Bitmap source, int targetX, int targetY)
            {
                double ratioX = (double)targetX / (double)source.Width;
                double ratioY = (double)targetY / (double)source.Height;
                double ratio = Math.Min(ratioX, ratioY);
                int width = (int)(source.Width * ratio);
                int height = (int)(source.Height * ratio);
                Bitmap result = new Bitmap(targetX, targetY);
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.FillRectangle(Brushes.White, 0, 0, result.Width, result.Height);
                    graphics.DrawImage(source, (targetX - width) / 2, (targetY - height) / 2, width, height);
                }
                source.Dispose();
                return result;
            }
        }
    }
}
