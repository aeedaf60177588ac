using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Skill_cooltime;
using Xunit;

// Every test starts behind the permission check: the request goes through a proxy on this
// machine; either the refusing stand-in answers, or nothing listens and Init's catch lets Form1 live.
public class Form1Tests
{
  /// <summary>
  /// Static is included so the same flags reach the static GetPermission as well as instance fields
  /// and handlers.
  /// </summary>
  const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

  /// <summary>
  /// CallerFilePath fills in this source file's path when compiled, so the stubs folder is found
  /// from the source tree and not from the build output.
  /// </summary>
  static string Here([CallerFilePath] string path = "") => Path.GetDirectoryName(path);

  static int FreePort()
  {
    // Port 0 lets the system pick a free port. The listener is stopped at once, so nothing is left
    // listening there and a request through it fails to connect.
    var listener = new TcpListener(IPAddress.Loopback, 0);
    listener.Start();
    int port = ((IPEndPoint)listener.LocalEndpoint).Port;
    listener.Stop();
    return port;
  }

  static void Proxy(int port) => WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

  // One UI thread for all tests, as the program has: Mono's WinForms sync context posts to the first one.
  static readonly BlockingCollection<Action> Ui = new BlockingCollection<Action>();

  static Form1Tests()
  {
    // The thread runs queued work forever. It is a background thread so it does not keep the test
    // process alive.
    var thread = new Thread(() => { foreach (var work in Ui.GetConsumingEnumerable()) work(); }) { IsBackground = true };
    thread.SetApartmentState(ApartmentState.STA);
    thread.Start();
  }

  // Builds Form1 on the UI thread (its error box, shown when the request fails, is closed) and runs body there.
  static void WithForm(Action<Form1> body)
  {
    // Exceptions are captured on the UI thread and rethrown on the test thread with their original
    // stack, so xunit reports the real failure.
    ExceptionDispatchInfo error = null;
    var done = new ManualResetEventSlim();
    Ui.Add(() =>
    {
      Proxy(FreePort());
      var closer = new System.Windows.Forms.Timer { Interval = 50 };
      closer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
      closer.Start();
      Form1 form = null;
      // The dialog closer only runs while Form1 is being built, where the failed request shows an
      // error box. It is stopped before body runs.
      try { form = new Form1(); closer.Stop(); body(form); }
      catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
      finally { closer.Dispose(); form?.Dispose(); done.Set(); }
    });
    // Blocks the test thread until the queued work has run and disposed the form.
    done.Wait();
    error?.Throw();
  }

  static T F<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Any).GetValue(form);
  static void Raise(object target, string method, params object[] args) => target.GetType().GetMethod(method, Any).Invoke(target, args);
  /// <summary>
  /// Calls the keyboard hook's handler directly with the key code as an int, as a global hook
  /// would.
  /// </summary>
  static void Key(Form1 form, Keys key) => Raise(form, "KeyboardHook_KeyDown", (int)key);

  static void Pump(Func<bool> done)
  {
    var end = DateTime.Now.AddSeconds(10);
    while (!done())
    {
      // Unlike a plain wait, this fails the test after 10 s instead of returning.
      Assert.True(DateTime.Now < end, "timed out");
      Application.DoEvents();
      Thread.Sleep(10);
    }
  }

  static void Drag(ResizeViewForm viewer)
  {
    Raise(viewer.pictureBox1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
    // The press is at (5,5) and the move is to (25,15). A viewer that follows the drag shifts by
    // (20,10).
    Raise(viewer.pictureBox1, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 15, 0));
  }

  [Fact]
  public void StartIsRefusedByTheStandIn()
  {
    int port = FreePort();
    var server = Process.Start(new ProcessStartInfo("python3", $"\"{Here()}/../../stubs/permission_server.py\" {port}") { UseShellExecute = false });
    try
    {
      Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
      Proxy(port);
      Assert.False((bool)typeof(Form1).GetMethod("GetPermission", Any).Invoke(null, null));
      Assert.StartsWith("Refused by the local stand-in", Form1.m_msg);
    }
    finally { server.Kill(); }
  }

  [Fact]
  public void F9ShowsTheScaledRegionInBothViewersAndHidesThem()
  {
    WithForm(form =>
    {
      using (var red = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Red, StartPosition = FormStartPosition.Manual, Size = new Size(300, 150), ShowInTaskbar = false, TopMost = true })
      {
        // The red window is placed in the bottom-right corner of the primary screen, and both
        // capture regions start at its top-left.
        red.Location = Screen.PrimaryScreen.Bounds.Location + Screen.PrimaryScreen.Bounds.Size - red.Size; // the corner, away from the viewers
        red.Show();
        form.m_SkillRange_Loacation = form.m_SkillRange_Loacation_sub = red.Location;
        F<CheckBox>(form, "chk_Sub").Checked = true;
        var viewers = new ResizeViewForm[] { F<ResizeViewForm>(form, "_resizeViewForm"), F<ResizeViewForm_sub>(form, "_resizeViewForm_sub") };
        Key(form, Keys.F9);
        // Waits until both viewers show a frame whose pixel at (42,22), the middle of the 84x44
        // image, is red.
        Pump(() => viewers.All(v => v.pictureBox1.Image is Bitmap frame && frame.GetPixel(42, 22).ToArgb() == Color.Red.ToArgb()));
        Assert.All(viewers, v => Assert.True(v.Visible && v.pictureBox1.Image.Size == new Size(84, 44)));
        Key(form, Keys.F9);
        Assert.All(viewers, v => Assert.False(v.Visible));
        // Waits for both capture workers to finish, so they are idle when the form is disposed.
        Pump(() => !F<BackgroundWorker>(form, "backgroundWorker1").IsBusy && !F<BackgroundWorker>(form, "backgroundWorker1_sub").IsBusy);
      }
    });
  }

  [Fact]
  public void F10ShowsAndHidesTheRegionWindowAndMovingItSetsTheRegion()
  {
    WithForm(form =>
    {
      // A test-only registry key receives the saved region. It is deleted in finally.
      form.reg = Registry.CurrentUser.CreateSubKey(@"Software\Skill_cooltime.Tests");
      try
      {
        var main = F<CaptureForm>(form, "_captureForm");
        var sub = F<CaptureForm>(form, "_captureForm_sub");
        Key(form, Keys.F10);
        Assert.True(main.Visible);
        // Moving and resizing the capture window must update the form's region fields and registry
        // values.
        main.Location = new Point(321, 123);
        main.Size = new Size(200, 80);
        Assert.Equal(new Point(321, 123), form.m_SkillRange_Loacation);
        Assert.Equal(new[] { 200, 80 }, new[] { form.m_SkillRange_Width, form.m_SkillRange_Height });
        Assert.Equal("321", form.reg.GetValue("SkillRange_Loacation_X"));
        Key(form, Keys.F10);
        Assert.False(main.Visible);

        F<CheckBox>(form, "tgl_Sub").Checked = true; // the toggle clicked to Sub
        Key(form, Keys.F10);
        Assert.True(sub.Visible);
        sub.Location = new Point(222, 111);
        Assert.Equal(new Point(222, 111), form.m_SkillRange_Loacation_sub);
        Assert.Equal("111", form.reg.GetValue("SkillRange_Loacation_Y_sub"));
        // Moving the sub window leaves the main region untouched.
        Assert.Equal(new Point(321, 123), form.m_SkillRange_Loacation);
        Key(form, Keys.F10);
        Assert.False(sub.Visible);
      }
      finally { Registry.CurrentUser.DeleteSubKeyTree(@"Software\Skill_cooltime.Tests"); }
    });
  }

  [Fact]
  public void F11LocksTheViewerF12TogglesItsFrameHomeSwitchesToSub()
  {
    WithForm(form =>
    {
      var main = F<ResizeViewForm>(form, "_resizeViewForm");
      var sub = F<ResizeViewForm_sub>(form, "_resizeViewForm_sub");
      main.Show();
      sub.Show();
      // F11 locks the main viewer, so a drag leaves it in place.
      Key(form, Keys.F11);
      var at = main.Location;
      Drag(main);
      Assert.Equal(at, main.Location);
      // The second F11 hides the viewer, and it shows again soon after; once shown, a drag moves
      // it by the mouse delta.
      Key(form, Keys.F11);
      Assert.False(main.Visible);
      Pump(() => main.Visible);
      Drag(main);
      Assert.Equal(at + new Size(20, 10), main.Location);
      Key(form, Keys.F12);
      Assert.Equal(FormBorderStyle.SizableToolWindow, main.FormBorderStyle);
      Key(form, Keys.F12);
      Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);

      // Home switches the keys to the sub viewer, so F11 and F12 now lock it and show its frame
      // while the main viewer stays frameless. A second Home switches back and unchecks tgl_Sub.
      Key(form, Keys.Home);
      Key(form, Keys.F11);
      Key(form, Keys.F12);
      at = sub.Location;
      Drag(sub);
      Assert.Equal(at, sub.Location);
      Assert.Equal(FormBorderStyle.SizableToolWindow, sub.FormBorderStyle);
      Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
      Assert.True(form.m_ismove);
      Key(form, Keys.Home);
      Assert.False(F<CheckBox>(form, "tgl_Sub").Checked);
    });
  }

  [Fact]
  public void OpacityBarSetsBothViewersAndSizeButtonResetsThem()
  {
    WithForm(form =>
    {
      var viewers = new ResizeViewForm[] { F<ResizeViewForm>(form, "_resizeViewForm"), F<ResizeViewForm_sub>(form, "_resizeViewForm_sub") };
      // The trackbar value 50 shows as "50%" and sets opacity 0.5 on both viewers.
      F<TrackBar>(form, "metroTrackBar1").Value = 50;
      Assert.Equal("50%", F<Label>(form, "metroLabel14").Text);
      F<CheckBox>(form, "chk_Sub").Checked = true;
      foreach (var viewer in viewers)
      {
        Assert.Equal(0.5, viewer.Opacity, 2);
        viewer.Size = new Size(300, 200);
      }
      Key(form, Keys.F12); Key(form, Keys.F12); // the main viewer's frame on and off: its picture fills 300x200
      Key(form, Keys.Home); Key(form, Keys.F12); Key(form, Keys.F12); // the same for the sub viewer
      Assert.All(viewers, v => Assert.Equal(new Size(300, 200), v.pictureBox1.Size));
      // metroButton1 resets both viewers and their pictures to 150x60.
      Raise(F<Button>(form, "metroButton1"), "OnClick", EventArgs.Empty);
      Assert.All(viewers, v => Assert.Equal(new Size(150, 60), v.Size));
      Assert.All(viewers, v => Assert.Equal(new Size(150, 60), v.pictureBox1.Size));
    });
  }
}
