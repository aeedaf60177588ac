/*
 * Drives the RenroNor main window through FormDriver, which builds it in a fresh temporary folder
 * under the ru-RU culture and reaches its private controls and handlers by reflection. Tests that
 * need a serial device open a DeviceStandIn under a port name before building the form. They
 * connect and press Start before using the panels. Each test checks control state, the el.ini the
 * form writes, and the text of modal dialogs that FormDriver records and closes; tests run one at
 * a time because each changes the process's current directory.
 */
using System;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
  [Fact]
  public void WindowOpensWithListsFilledAndCreatesElIni()
  {
    using (new DeviceStandIn("/dev/ttyUSB4", ""))
    using (var d = new FormDriver())
    {
      Assert.True(d.Form.Visible);
      Assert.Contains("/dev/ttyUSB4", d.Get<ComboBox>("lstPorts").Items.Cast<string>());
      Assert.Equal("9600", d.Get<ComboBox>("lstBaudrate").SelectedItem);
      // The expected counts are six baud rates, three parities, three stop-bit choices and four
      // data types.
      Assert.Equal(new[] { 6, 3, 3, 4 }, new[] { "lstBaudrate", "lstParitet", "lstStopbit", "lstDataType" }
        .Select(n => d.Get<ComboBox>(n).Items.Count));
      // With no el.ini, the form writes defaults. Baudrate holds the list index, and index 1 is
      // the 9600 selected above.
      Assert.Equal("1", d.Ini("COMP", "Baudrate"));
      Assert.Equal("1", d.Ini("DEVICE", "SlaveID"));
      Assert.Equal("600", d.Ini("PORT", "ReadTimeout_millisecond"));
    }
  }

  [Fact]
  public void ElIniValuesApplyAndOutOfRangeOnesAreRewritten()
  {
    // Baudrate=3 is a valid index (38400). SlaveID=300 is out of range, and Pause_millisecond=x is
    // not a number.
    using (var d = new FormDriver("[COMP]\nBaudrate=3\n[DEVICE]\nSlaveID=300\nIndicatorCount=5\n[PORT]\nPause_millisecond=x\n"))
    {
      Assert.Equal("38400", d.Get<ComboBox>("lstBaudrate").SelectedItem);
      Assert.True(d.Get<RadioButton>("radio_5ind").Checked);
      // The rejected SlaveID falls back to 1 both on screen and in the rewritten file. The
      // unreadable pause becomes 5.
      Assert.Equal("1", d.Get<NumericUpDown>("txtSlaveID").Text);
      Assert.Equal("1", d.Ini("DEVICE", "SlaveID"));
      Assert.Equal("5", d.Ini("PORT", "Pause_millisecond"));
    }
  }

  [Fact]
  public void PanelButtonsAndMenuSwitchThePanels()
  {
    using (var device = new DeviceStandIn("/dev/ttyUSB4", "--address 1"))
    using (var d = new FormDriver())
    {
      device.Connect(d, 0); // broadcast: no request is sent, every panel opens
      d.Click("btnStart");
      // Each pair is a panel button or menu item and the one panel that must be visible after
      // clicking it. The menu items lead to the same panels as the buttons.
      foreach (var (button, panel) in new[] { ("btn_Panel3", "panel3"), ("btn_Panel4", "panel4"), ("btn_Panel5", "panel5"),
        ("btn_Panel1", "panel1"), ("btn_Panel2", "panel2"), ("настройкиПрибораToolStripMenuItem", "panel3"),
        ("параметрыИнтерфейсаToolStripMenuItem", "panel4"), ("калибровкаToolStripMenuItem", "panel5"),
        ("показанияИндикаторToolStripMenuItem", "panel1"), ("записьРегистровToolStripMenuItem", "panel2") })
      {
        d.Click(button);
        // panel_main is among the candidates, so the check also proves that the main panel is
        // hidden.
        Assert.Equal(new[] { panel }, new[] { "panel1", "panel2", "panel3", "panel4", "panel5", "panel_main" }
          .Where(p => d.Get<Panel>(p).Visible));
      }
      d.Click("btnStop");
      Assert.True(d.Get<Panel>("panel_main").Visible);
      // No dialog was recorded, so none of these clicks raised an error box.
      Assert.Empty(d.Dialogs);
    }
  }

  [Fact]
  public void GaugeSettingsApplyAndRedrawTheGauge()
  {
    using (var device = new DeviceStandIn("/dev/ttyUSB4", "--address 1"))
    using (var d = new FormDriver())
    {
      device.Connect(d, 0);
      d.Click("btnStart");
      d.Click("btn_Panel2");
      d.Get<TextBox>("txtBox_Min").Text = "10";
      d.Get<TextBox>("txtBox_Max").Text = "50";
      d.Get<TextBox>("txtBox_Zone").Text = "40";
      // Background index 2 is expected to paint the gauge MistyRose once OK is clicked.
      d.Get<ComboBox>("comboBox_Fon").SelectedIndex = 2;
      d.Click("button_OK");
      Assert.Equal(Color.MistyRose, d.Get<PictureBox>("pictureBox_Strelka").BackColor);
      // the next gauge tick rebuilds the scale with the new limits
      Assert.True(d.WaitFor(() => d.Get<double>("full_Max") == 50));
      Assert.Equal(0, d.Get<double>("Lower_Strelka"));
      Assert.NotNull(d.Get<PictureBox>("pictureBox_Strelka").Image);
      d.Click("btnStop");
    }
  }

  [Fact]
  public void CtrlJTogglesTheServiceControls()
  {
    using (var d = new FormDriver())
    {
      string[] service = { "groupBox4", "groupBox15", "groupBox_timer_timeout" };
      // The key goes through ProcessDialogKey, so the form's own shortcut handling runs. The first
      // press shows the service group boxes and btn_Panel2, and the second press hides the boxes
      // again.
      d.Key(Keys.Control | Keys.J);
      Assert.All(service, n => Assert.True(d.Get<Control>(n).Visible, n));
      Assert.True(d.Get<Button>("btn_Panel2").Visible);
      d.Key(Keys.Control | Keys.J);
      Assert.All(service, n => Assert.False(d.Get<Control>(n).Visible, n));
    }
  }

  [Fact]
  public void ChartLoadsTheCsvLogAndShiftsItsTime()
  {
    using (var d = new FormDriver())
    {
      string log = Path.Combine(d.Dir, "log.csv");
      // Each row is "timestamp;value" with a comma as the decimal separator, as ru-RU writes it.
      // LoadDataFile returns the last row's timestamp.
      File.WriteAllText(log, "13.12.26 10:00:00.000;1,5\r\n13.12.26 10:00:01.000;2,5\r\n");
      Assert.Equal("13.12.26 10:00:01.000", d.Call("LoadDataFile", log));
      Assert.Equal(new[] { 1.5, 2.5 }, d.Get<System.Collections.Generic.List<double>>("_data"));
      d.Set("to_timeStamp", new DateTime(2026, 12, 13, 10, 0, 1));
      d.Get<Panel>("panel2").Visible = true;
      // Each step is paired with the shift in seconds it must apply to to_timeStamp: 30 s for the
      // arrow keys, then a day, an hour, a minute and five seconds for the buttons.
      var steps = new (Action, double)[] {
        (() => d.Key(Keys.Left), -30), (() => d.Key(Keys.Right), 30), (() => d.Click("button_Add_Day"), 86400),
        (() => d.Click("button_Sub_Hour"), -3600), (() => d.Click("button_Add_Minute"), 60), (() => d.Click("button_Sub_Second"), -5) };
      foreach (var (step, seconds) in steps)
      {
        DateTime before = d.Get<DateTime>("to_timeStamp");
        step();
        Assert.Equal(seconds, (d.Get<DateTime>("to_timeStamp") - before).TotalSeconds);
      }
      var pane = d.Get<ZedGraph.ZedGraphControl>("zedGraph").GraphPane;
      // The chart window is expected to span 180 s of the X axis, compared to three decimal
      // places.
      Assert.Equal(180, (ZedGraph.XDate.XLDateToDateTime(pane.XAxis.Scale.Max) - ZedGraph.XDate.XLDateToDateTime(pane.XAxis.Scale.Min)).TotalSeconds, 3);
      d.Get<CheckBox>("checkBox_HZoom").Checked = false;
      Assert.False(d.Get<ZedGraph.ZedGraphControl>("zedGraph").IsEnableHZoom);
      // Turning horizontal zoom off also clears checkBox_H.
      Assert.False(d.Get<CheckBox>("checkBox_H").Checked);
      d.Click("button15");
      Assert.Contains(d.Dialogs, t => t.StartsWith("Справка по графику"));
    }
  }

  [Fact]
  public void ExitSavesElIniAndAboutBoxOpens()
  {
    using (var d = new FormDriver())
    {
      d.Click("помощьToolStripMenuItem");
      Assert.Contains(d.Dialogs, t => t.StartsWith("О программе"));
      // Exit must save the chosen list index, 4, into el.ini.
      d.Get<ComboBox>("lstBaudrate").SelectedIndex = 4;
      d.Click("выходToolStripMenuItem");
      Assert.Equal("4", d.Ini("COMP", "Baudrate"));
    }
  }
}
