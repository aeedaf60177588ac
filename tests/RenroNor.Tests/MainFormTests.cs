using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
  [Fact]
  public void WindowOpensWithListsFilledAndCreatesElIni()
  {
    using (var d = new FormDriver())
    {
      Assert.True(d.Form.Visible);
      Assert.Equal(6, d.Get<ComboBox>("lstBaudrate").Items.Count);
      Assert.Equal("9600", d.Get<ComboBox>("lstBaudrate").SelectedItem);
      Assert.Equal(3, d.Get<ComboBox>("lstParitet").Items.Count);
      Assert.Equal(3, d.Get<ComboBox>("lstStopbit").Items.Count);
      Assert.Equal(4, d.Get<ComboBox>("lstDataType").Items.Count);
      Assert.NotEmpty(d.Get<ComboBox>("lstPorts").Items);
      Assert.Equal("1", d.Ini("COMP", "Baudrate"));
      Assert.Equal("1", d.Ini("DEVICE", "SlaveID"));
    }
  }
}
