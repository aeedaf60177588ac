using System;
using System.IO.Ports;
using RenroNor;
using Xunit;

// Talks through the real modbus class to stubs/modbus_device.py (address 3) on its own port
// name. Opening a pseudo-terminal needs stubs/modemlines.c built and preloaded (README).
public class ModbusTests : IDisposable
{
  const string Port = "/dev/ttyUSB7";
  readonly DeviceStandIn device = new DeviceStandIn(Port, "--address 3 --device-code 0x4131");
  readonly modbus mb = new modbus();

  public ModbusTests()
  {
    bool open = mb.Open(Port, 9600, 8, Parity.None, StopBits.One);
    string status = mb.modbusStatus;
    if (!open) Dispose(); // xunit calls Dispose only after a constructor that succeeded
    Assert.True(open, status);
  }

  public void Dispose()
  {
    mb.Close();
    device.Dispose();
  }

  [Fact]
  public void WrittenRegistersReadBack()
  {
    Assert.True(mb.SendFc16(3, 0x0A02, 2, new short[] { -2, 1234 }), mb.modbusStatus);
    short[] values = new short[2];
    Assert.True(mb.SendFc3(3, 0x0A02, 2, ref values), mb.modbusStatus);
    Assert.Equal(new short[] { -2, 1234 }, values);
  }

  [Fact]
  public void ReportSlaveIdGivesTheDeviceCode()
  {
    short[] values = new short[1];
    Assert.True(mb.SendFc17(3, ref values), mb.modbusStatus);
    Assert.Equal(0x4131, values[0]);
  }

  [Fact]
  public void AbsentAddressTimesOut()
  {
    short[] values = new short[1];
    Assert.False(mb.SendFc17(4, ref values));
    Assert.StartsWith("Ошибка", mb.modbusStatus);
  }
}

// The ASCII device's serial class (src/ASCII_EL) writes to a pseudo-terminal that python3 links
// under a port name; the script prints the frame it got, up to the line end, in hex (or ends
// after 10 s).
public class AsciiModbusTests
{
  const string Port = "/dev/ttyUSB8";
  const string Catch = "import os,pty,signal,sys,tty\nsignal.alarm(10);m,s=pty.openpty();tty.setraw(s)\n" +
    "os.path.lexists(sys.argv[1]) and os.remove(sys.argv[1])\nos.symlink(os.ttyname(s),sys.argv[1]);print('ready',flush=True)\n" +
    "b=b''\nwhile not b.endswith(b'\\r'): b+=os.read(m,64)\nos.remove(sys.argv[1]);print(b.hex(),flush=True)\n";

  [Fact]
  public void WriteSendsAddressDataChecksumAndLineEndAndReportsSuccess()
  {
    var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "-c \"" + Catch + "\" " + Port)
      { UseShellExecute = false, RedirectStandardOutput = true });
    Assert.Equal("ready", device.StandardOutput.ReadLine());
    var mb = new ASCII_EL.modbus();
    Assert.True(mb.Open(Port, 9600, 8, Parity.None, StopBits.One), mb.modbusStatus);
    Assert.True(mb.SendFc16(5, 0, 2, new short[] { 0x0102, 0x0304 }), mb.modbusStatus);
    Assert.Equal("Запись выполнена", mb.modbusStatus);
    // "#05", byte count 4, the data, then the sum of all of them (0x96) as "96" and CR.
    Assert.Equal("233035" + "04" + "01020304" + "3936" + "0d", device.StandardOutput.ReadLine());
    mb.Close();
    device.WaitForExit();
  }
}
