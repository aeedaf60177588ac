/*
 * Drives RenroNor.MainForm through FormDriver against a Python Modbus device simulator, which is
 * started anew for each test. The tests cover the probe, the broadcast address, the address
 * search, the polling display, link loss and retries, single-register writes, logging and every
 * settings panel's write and read round trip. The constructor installs an image-tagging resource
 * manager, then starts the simulator, then the form. Dispose closes the form before it stops the
 * simulator. Controls and private fields are found by name, so renaming one in MainForm breaks
 * these tests.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Talks to the indicator through the real MainForm, against stubs/modbus_device.py on /dev/ttyUSB5:
// address 5, device code 0x4176 (Т74, ±DC current), reading "123.45". Polling every 200 ms,
// link timeout 1 s (el.ini).
public class DeviceTests : IDisposable
{
  const string Port = "/dev/ttyUSB5";
  readonly DeviceStandIn device;
  readonly FormDriver d;

  // The images are blank placeholders; this hands out copies tagged with their resource name,
  // so a test can tell which LED image a control shows.
  class TaggedImages : ResourceManager
  {
    /// <summary>
    /// Uses the same base name and assembly as MainForm's generated Resources class, so base
    /// lookups find the same images.
    /// </summary>
    TaggedImages() : base("RenroNor.Properties.Resources", typeof(RenroNor.MainForm).Assembly) { }
    /// <summary>
    /// Each Bitmap comes back as a new copy with its resource name in Tag, which Image() reads. Any
    /// other resource is passed through unchanged.
    /// </summary>
    public override object GetObject(string name, CultureInfo culture) =>
      base.GetObject(name, culture) is Bitmap b ? new Bitmap(b) { Tag = name } : base.GetObject(name, culture);
    /// <summary>
    /// Overwrites the generated class's private static resourceMan. Its ResourceManager property
    /// then returns TaggedImages, so this must run before the form is built if the form's own
    /// images are to be tagged.
    /// </summary>
    public static void Install() => typeof(RenroNor.MainForm).Assembly.GetType("RenroNor.Properties.Resources")
      .GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new TaggedImages());
  }

  public DeviceTests()
  {
    TaggedImages.Install();
    // The simulator answers at address 5 on Port with the device code and reading that the
    // assertions below expect.
    device = new DeviceStandIn(Port, "--address 5 --device-code 0x4176 --reading 123.45");
    try
    {
      d = new FormDriver("[DEVICE]\nSlaveID=5\nSampleRate=200\nTimer_Timeout=1\n");
    }
    catch { Dispose(); throw; } // xunit calls Dispose only after a constructor that succeeded
  }

  public void Dispose()
  {
    // d is null when the form failed to start, because the constructor's catch calls Dispose
    // before d is assigned.
    d?.Dispose();
    // Safe after a test already stopped the device: an exited process is not killed again, only
    // waited on.
    device.Dispose();
  }

  T C<T>(string name) => d.Get<T>(name);
  /// <summary>
  /// Null when the box has no image or its image was not made by TaggedImages.
  /// </summary>
  string Image(string box) => (string)C<PictureBox>(box).Image?.Tag;
  string Status => C<ToolStripStatusLabel>("tool_statusStrip").Text;

  void Probe(int address) => device.Connect(d, address);

  /// <summary>
  /// "123.45" in richTextBox1 shows that a full poll completed. If the wait fails, the current
  /// status text is the assertion message.
  /// </summary>
  void StartPolling()
  {
    Probe(5);
    d.Click("btnStart");
    Assert.True(d.WaitFor(() => C<RichTextBox>("richTextBox1").Text == "123.45"), Status);
  }

  [Fact]
  public void ProbeShowsPresentDeviceAndMissesAbsentAddress()
  {
    // Address 5 answers Report Slave ID with 0x4176, which the form decodes into the model, input
    // signal and settings checked below.
    Probe(5);
    Assert.Equal("img_miniled_green", Image("pictureBox_miniled"));
    Assert.Equal("Табло Т74\r\nВходной сигнал:\r\n±постоянный ток", C<Label>("label_miniled").Text);
    Assert.True(C<Button>("btnStart").Enabled);
    Assert.True(C<RadioButton>("radio_4ind").Checked);
    Assert.Equal(2, C<ComboBox>("comboBox_VhodSygnal").SelectedIndex);
    Assert.Equal("5", C<Label>("label_txtSlaveID").Text);

    // Nothing answers at 9, so the probe fails only after the read timeout.
    Probe(9);
    Assert.Equal("img_miniled_red", Image("pictureBox_miniled"));
    Assert.Equal("Устройство 9 не найдено", C<Label>("label_miniled").Text);
    Assert.False(C<Button>("btnStart").Enabled);

    // No port chosen: the probe fails red and gives the settings back, Start reports the failed open.
    Probe(5);
    // With no selection the port name is empty, which Open rejects like an absent port.
    C<ComboBox>("lstPorts").SelectedIndex = -1;
    d.Click("button_ReadSlaveID");
    Assert.Equal("img_miniled_red", Image("pictureBox_miniled"));
    Assert.True(C<Panel>("mini_panel_Nastroyki").Enabled);
    d.Click("btnStart");
    Assert.StartsWith("Ошибка открытия", Status);
    Assert.True(C<Button>("btnStart").Enabled);
  }

  [Fact]
  public void AddressZeroIsBroadcastAndItsWritesAreNotRetried()
  {
    // Address 0 turns green without any reply.
    Probe(0);
    Assert.Equal("img_miniled_green", Image("pictureBox_miniled"));
    Assert.Equal("Широковещательный режим", C<Label>("label_miniled").Text);
    Assert.True(C<Button>("btnStart").Enabled);
    Assert.False(C<CheckBox>("checkBox_Ekran_Enable").Checked);
    d.Click("btnStart");
    // Nothing answers address 0, yet the write counts as done: one try, nothing red.
    C<NumericUpDown>("textBox_FILTER").Value = 4;
    d.Click("btn_Write_FILTER");
    // An empty retry label means the write made no second attempt. Compare the "(3 запись)" label
    // when a real device is gone.
    Assert.Equal("", C<ToolStripStatusLabel>("tool_label_popytka_step").Text);
    Assert.NotEqual(Color.Red, C<Label>("label_FILTER").ForeColor);
  }

  [Fact]
  public void SearchListsEveryAddressAndChoosingALineSetsTheAddress()
  {
    // The search is started with the box at 1. Its 247 lines cover addresses 1 to 247, so lines[4]
    // is address 5.
    C<NumericUpDown>("txtSlaveID").Value = 1;
    d.Click("button_SearchAdr");
    var lines = C<ListBox>("listBox1").Items.Cast<string>().ToList();
    Assert.Equal(247, lines.Count);
    Assert.Contains("адресом 5: Табло Т74", lines[4]);
    Assert.Equal(246, lines.Count(l => l.EndsWith("не найдено")));
    // Selecting a result line copies that line's address back into txtSlaveID.
    C<ListBox>("listBox1").SelectedIndex = 4;
    Assert.Equal(5, C<NumericUpDown>("txtSlaveID").Value);
  }

  [Fact]
  public void PollingShowsTheReadingOnScreenGaugeAndChartAndStopClosesThePort()
  {
    StartPolling();
    // The LED has to turn on and then off again, which shows a reply blink and not a fixed state.
    Assert.True(d.WaitFor(() => Image("pictureBox_LED") == "led_true") && d.WaitFor(() => Image("pictureBox_LED") == "led_off"));
    // The gauge takes its scale from the device: write the high end, then open the monitor.
    C<TextBox>("textBox_Zak_HI").Text = "200";
    d.Click("btn_Write_Zak_HI");
    d.Click("btn_Panel2");
    Assert.Equal("200", C<TextBox>("txtBox_Max").Text);
    // The expected needle angle comes from the form's own Scale_to_PI with the gauge's ends. The
    // test checks that t settles there, not the formula itself.
    double end = (double)d.Call("Scale_to_PI", 123.45, d.Get<double>("Lower_Strelka"), d.Get<double>("Higher_Strelka"));
    Assert.True(d.WaitFor(() => Math.Abs(d.Get<double>("t") - end) < 1e-9), "gauge angle " + d.Get<double>("t"));
    Assert.Equal(123.45, d.Get<double>("Measure_Value"));
    var points = C<ZedGraph.ZedGraphControl>("zedGraph").GraphPane.CurveList[0].Points;
    Assert.True(d.WaitFor(() => points.Count > 0 && points[0].Y == 123.45));

    d.Click("btnStop");
    // Stop closes the port, and the status shows the close message.
    Assert.Equal(Port + " закрыт", Status);
    Assert.True(C<Button>("btnStart").Enabled);
    Assert.False(C<Button>("btnStop").Enabled);
  }

  [Fact]
  public void DeviceGoneMarksTheLinkLostAndAFailedWriteRedAfterThreeTries()
  {
    StartPolling();
    // A silent device: the 600 ms read timeout outlasts the 200 ms poll interval, yet one poll at
    // a time talks to the port.
    device.Signal("STOP");
    // pollCount is read before and after a fixed pause; WaitFor with a condition that never holds
    // is only a wait. Overlapping polls 200 ms apart would far exceed 5, while each silent poll
    // holding the port for its whole timeout keeps the count small.
    int polls = d.Get<int>("pollCount");
    d.WaitFor(() => false, 2);
    polls = d.Get<int>("pollCount") - polls;
    device.Signal("CONT");
    Assert.InRange(polls, 1, 5);
    // After CONT the replies return, and the link-lost flag clears.
    Assert.True(d.WaitFor(() => !d.Get<bool>("valueRS_is_lost")));

    // These are set while the device still answers, so the failed read later can be seen to keep
    // "321".
    C<RadioButton>("radio_Zak_Point1").Checked = true;
    C<TextBox>("textBox_Clb_LO").Text = "321";
    // Stops the simulator for good; the class's Dispose then only waits on the exited process.
    device.Dispose();
    var gone = DateTime.Now;
    Assert.True(d.WaitFor(() => d.Get<bool>("valueRS_is_lost") && Image("pictureBox_LED") == "led_false"));
    Assert.InRange((DateTime.Now - gone).TotalSeconds, 0.7, 3); // the timeout is 1 s from the last reply
    C<NumericUpDown>("textBox_FILTER").Value = 4;
    d.Click("btn_Write_FILTER");
    // Three write attempts are shown, and then the parameter's label turns red.
    Assert.Equal("(3 запись)", C<ToolStripStatusLabel>("tool_label_popytka_step").Text);
    Assert.Equal(Color.Red, C<Label>("label_FILTER").ForeColor);
    // A failed read keeps what the box showed, and a failed point read reports the link's error.
    d.Click("btn_Read_Clb_LO");
    Assert.Equal("321", C<TextBox>("textBox_Clb_LO").Text);
    // A failed point read returns false and leaves the link's read error in the status.
    Assert.False((bool)d.Call("ReadButton", "Zak_Dot"));
    Assert.StartsWith("Ошибка в чтении", Status);
  }

  [Fact]
  public void PlainRegisterWriteReachesTheDeviceAndAnEmptyFieldIsRefused()
  {
    StartPolling();
    C<TextBox>("txtWriteRegister").Text = "4"; // the ADC register, which calibration copies
    C<TextBox>("txtWriteValue").Text = "777";
    d.Click("btnWrite");
    Assert.Equal("Запись выполнена", Status);
    // Writes the device's ADC value as the low calibration point, so after the read both boxes
    // show 777.
    d.Click("btn_Write_Clb_LO");
    d.Click("btn_Read_Clb_LO");
    Assert.Equal(new[] { "777", "777" }, new[] { "textBox_ADC", "textBox_Clb_LO" }.Select(n => C<TextBox>(n).Text));

    C<TextBox>("txtWriteValue").Text = "";
    // An empty value field is refused with its own message.
    d.Click("btnWrite");
    Assert.Equal("Ошибка: не все поля заполнены для записи", Status);
  }

  [Fact]
  public void LogWrittenWhilePollingLoadsBackIntoTheChart()
  {
    StartPolling();
    d.Click("btn_Panel2");
    // The relative name is resolved in the form's directory, d.Dir.
    C<TextBox>("txtBox_Log_File_PathName").Text = "log.csv";
    d.Click("btn_Start_Write_LogFile");
    string log = Path.Combine(d.Dir, "log.csv");
    // At least three lines while polling show that the log grows with each reading.
    Assert.True(d.WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length >= 3));
    d.Click("btn_Stop_Write_LogFile");
    d.Click("btnStop");
    string[] lines = File.ReadAllLines(log);
    // Each line is a dotted two-digit date, a time to milliseconds, ';', then the reading written
    // with a comma, as 123,45.
    Assert.All(lines, l => Assert.Matches(@"^\d\d\.\d\d\.\d\d \d\d:\d\d:\d\d\.\d{3};123,45$", l));

    d.Call("LoadDataFile", log);
    d.Call("DrawGraph");
    var points = C<ZedGraph.ZedGraphControl>("zedGraph").GraphPane.CurveList[0].Points;
    Assert.Equal(lines.Length, points.Count);
    // The X value converts back to today's date, so the load reads the date part of each line as
    // well as the time.
    Assert.Equal(DateTime.Today, ((ZedGraph.XDate)points[0].X).DateTime.Date);
    Assert.Equal(123.45, points[0].Y);
  }

  // A write through each parameter's button, then a read (the panel's own read-all, or the
  // parameter's read button where the panel reads nothing) shows the written value again.
  // Rows: write button, read button (null: the panel reads it), control, value.
  [Theory]
  [InlineData("btn_Panel1",
    "btnWrite_Ind_Mod", null, "checkBox_Ind_Enable", true,
    "btnWrite_Ind_Dot", null, "radio_IndPoint2", true,
    "btnWrite_Ind_Integer", null, "txtWrite_Ind_Integer_num", 1234,
    "btnWrite_Ind_Float", null, "txtWrite_Ind_Float", "12,34",
    "btnWrite_Ind_Timeout", null, "txtWrite_Ind_Timeout", 7,
    "btnWrite_Indicator_AutoPoint", null, "checkBox_Indicator_AutoPoint", false,
    "btnWrite_SCHM_compatible", null, "checkedListBox1", 2,
    "btnWrite_Ind_Mnozhitel", null, "txtWrite_Ind_Mnozhitel", "2,5",
    "btnWrite_Ind_Ustavka", "btnRead_Ind_Ustavka", "txtWrite_Ind_Ustavka", "45,5",
    "btnWrite_Ind_MiganieUstavka", "btnRead_Ind_MiganieUstavka", "checkBox_Ind_MiganieUstavka", true)]
  [InlineData("btn_Panel3",
    "btn_Write_Zak_Dot", null, "radio_Zak_Point1", true,
    "btn_Write_Zak_LO", null, "textBox_Zak_LO", "-10,5",
    "btn_Write_Zak_HI", null, "textBox_Zak_HI", "150,5",
    "btn_Write_Real_LO", null, "textBox_Real_LO", "4",
    "btn_Write_Real_HI", null, "textBox_Real_HI", "20",
    "btn_Write_Ustavka", null, "textBox_Ustavka", "99,5",
    "btn_Write_b", null, "textBox_b", "0,25",
    "btn_Write_ts", null, "radio_ts_2", true,
    "btn_Write_Light", null, "trackBar_Light", 3,
    "btn_Write_Name", null, "textBox_Name", "Насос 1             ",
    "btn_Write_Ed", null, "textBox_Ed", "кВт   ",
    "btn_Write_Ustavka_Miganie", null, "checkBox_Ustavka_Miganie", true,
    "btn_Write_FILTER", null, "textBox_FILTER", 5,
    "btnWrite_TimePerehod", null, "txtTimePerehod", 3)]
  [InlineData("btn_Panel3", // the frequency input's set, on the same registers
    "btn_Write_Zak_LO_freq", null, "textBox_Zak_LO_freq", "10",
    "btn_Write_Zak_HI_freq", "btn_Read_Zak_HI_freq", "textBox_Zak_HI_freq", "60",
    "btn_Write_Ustavka_freq", "btn_Read_Ustavka_freq", "textBox_Ustavka_freq", "50",
    "btn_Write_Ustavka_Miganie_freq", "btn_Read_Ustavka_Miganie_freq", "checkBox_Ustavka_Miganie_freq", true)]
  [InlineData("btn_Panel4",
    "btn_Write_INT_Ad", null, "textBox_INT_Ad", 17,
    "btn_Write_INT_bd", null, "textBox_INT_bd", 3,
    "btn_Write_INT_Pb", null, "textBox_INT_Pb", 1,
    "btn_Write_INT_Sb", null, "textBox_INT_Sb", 1)]
  [InlineData("btn_Panel5",
    "btn_Write_Clb_LO_manual", "btn_Read_Clb_LO", "textBox_Clb_LO", "321",
    "btn_Write_Clb_HI_manual", "btn_Read_Clb_HI", "textBox_Clb_HI", "3210")]
  public void PanelParametersWrittenReadBack(string panel, params object[] rows)
  {
    StartPolling();
    d.Click(panel);
    Assert.Empty(d.Dialogs);
    // Splits rows into groups of four: write button, read button, control, value. Panel1's 40
    // items give 10 rows.
    var table = Enumerable.Range(0, rows.Length / 4).Select(i => rows.Skip(4 * i).Take(4).ToArray()).ToList();
    foreach (var r in table)
    {
      // Each value goes into its control and is written by its own button, one row at a time.
      Put((string)r[2], r[3]);
      d.Click((string)r[0]);
    }
    // Controls are blanked before the reads, so the check can't pass on values left from the
    // writes.
    foreach (var r in table) Put((string)r[2], Blank(r[3]));
    // Opening the panel again reads its parameters from the device. Rows with their own read
    // button are read by that button.
    d.Click(panel);
    foreach (var r in table.Where(r => r[1] != null)) d.Click((string)r[1]);
    // No dialogs means that no write or read raised an error popup.
    Assert.Empty(d.Dialogs);
    // Value returns the same boxed types the rows hold (bool, int, string), so the sequences
    // compare element by element.
    Assert.Equal(table.Select(r => r[3]), table.Select(r => Value((string)r[2])));
    if (panel != "btn_Panel1") return;
    d.Key(Keys.Control | Keys.J); // service mode shows the 7-segment view: 1234 with the point at 2
    // The digits are read from seg3 down to seg0, so the list runs 1, 2 with its point segment h,
    // 3, 4.
    Assert.Equal(new[] { "bc", "abdegh", "abcdg", "bcfg" },
        new[] { 3, 2, 1, 0 }.Select(i => string.Concat("abcdefgh".Where(s => C<Control>("seg" + i + "_" + s).Visible))));
  }

  // Clears a control before the read: a check box or radio button is set the other way.
  static object Blank(object v) => v is bool b ? (object)!b : null;

  /// <summary>
  /// A null value (from Blank) resets numbers and track bars to their minimum, lists to no
  /// selection and text to empty. Control comes last so that ListControl matches first.
  /// </summary>
  void Put(string name, object v)
  {
    switch (d.Get<object>(name))
    {
      case CheckBox c: c.Checked = (bool)v; break;
      case RadioButton r: r.Checked = (bool)v; break;
      case NumericUpDown n: n.Value = (int?)v ?? n.Minimum; break;
      case TrackBar t: t.Value = (int?)v ?? t.Minimum; break;
      case ListControl l: l.SelectedIndex = (int?)v ?? -1; break;
      case Control c: c.Text = (string)v ?? ""; break;
    }
  }

  /// <summary>
  /// NumericUpDown gives an int, matching the int values in the rows. CheckedListBox is a
  /// ListControl and gives its selected index.
  /// </summary>
  object Value(string name)
  {
    switch (d.Get<object>(name))
    {
      case CheckBox c: return c.Checked;
      case RadioButton r: return r.Checked;
      case NumericUpDown n: return (int)n.Value;
      case TrackBar t: return t.Value;
      case ListControl l: return l.SelectedIndex;
      case Control c: return c.Text;
    }
    // Null for a field that is not a control, so such a row would fail the comparison.
    return null;
  }
}
