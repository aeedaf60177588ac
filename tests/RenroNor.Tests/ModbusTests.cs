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
