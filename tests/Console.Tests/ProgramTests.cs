/*
 * Loads the assembly named program and runs its entry point with console output captured. It
 * checks that the entry point returns 0 and prints exactly these five non-blank lines, in this
 * order.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
  [Fact]
  public void MainPrintsItsFiveLines()
  {
    var main = System.Reflection.Assembly.Load("program").EntryPoint;
    var output = new StringWriter();
    var console = Console.Out;
    Console.SetOut(output);
    try
    {
      Assert.Equal(0, main.Invoke(null, null));
    }
    finally
    {
      Console.SetOut(console);
    }
    Assert.Equal(new[] { "1", "swap", "nested", "2", "Hello World!" },
      output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
  }
}
