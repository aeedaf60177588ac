using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

// Runs stubs/modbus_device.py on a port name of the test's own (Dispose, or a test, ends it), and
// probes it from the form.
class DeviceStandIn : IDisposable
{
  public readonly string Link;
  readonly Process device;

  public DeviceStandIn(string link, string options)
  {
    Link = link;
    string dir = AppDomain.CurrentDomain.BaseDirectory;
    while (!File.Exists(Path.Combine(dir, "stubs/modbus_device.py")))
      dir = Path.GetDirectoryName(dir.TrimEnd('/'));
    device = Process.Start(new ProcessStartInfo("python3", "stubs/modbus_device.py --link " + link + " " + options)
      { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
    if (device.StandardOutput.ReadLine() != "ready " + link) { Dispose(); throw new InvalidOperationException("no stand-in on " + link); }
  }

  // Selects the stand-in's port (the form lists it when it starts after the stand-in), sets the
  // address and presses "Проверить адрес".
  public void Connect(FormDriver d, int address)
  {
    d.Get<ComboBox>("lstPorts").SelectedItem = Link;
    d.Get<NumericUpDown>("txtSlaveID").Value = address;
    d.Click("button_ReadSlaveID");
  }

  // Sends the stand-in a signal: STOP leaves the port open with nothing answering, CONT resumes.
  public void Signal(string name) => Process.Start("kill", "-" + name + " " + device.Id).WaitForExit();

  public void Dispose()
  {
    if (!device.HasExited) Process.Start("kill", device.Id.ToString()).WaitForExit();
    device.WaitForExit();
  }
}
