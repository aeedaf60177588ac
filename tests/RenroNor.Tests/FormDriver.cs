using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RenroNor;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Builds the real MainForm in a folder of its own (el.ini and the logs land there) under the
// Russian culture the program was written for, and reaches its controls and handlers by name.
class FormDriver : IDisposable
{
  public readonly MainForm Form;
  public readonly string Dir = Path.Combine(Path.GetTempPath(), "renronor-" + Guid.NewGuid().ToString("N"));
  public readonly List<string> Dialogs = new List<string>();
  readonly Timer closer = new Timer { Interval = 50 };

  public FormDriver(string ini = null)
  {
    CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ru-RU");
    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
    // Match_FloatString takes the decimal separator from the UI culture; LANG sets both.
    System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("ru-RU");
    Directory.CreateDirectory(Dir);
    Environment.CurrentDirectory = Dir;
    if (ini != null) File.WriteAllText(Path.Combine(Dir, "el.ini"), ini);
    // Answers every modal dialog (message boxes, About) and keeps its text.
    closer.Tick += (s, e) =>
    {
      foreach (Form f in Application.OpenForms)
        if (f.Modal) { Dialogs.Add(f.Text + ": " + AllText(f)); f.Close(); break; }
    };
    closer.Start();
    Form = new MainForm();
    Form.Show();
    Application.DoEvents();
  }

  static string AllText(Control c)
  {
    string s = "";
    foreach (Control child in c.Controls) s += child.Text + " " + AllText(child);
    return s;
  }

  public T Get<T>(string name) =>
    (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

  public void Set(string name, object value) =>
    typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);

  public object Call(string method, params object[] args) =>
    typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);

  // Clicks a button or menu item the way a user does, through its Click event.
  public void Click(string name)
  {
    object item = typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
    if (item is ToolStripItem t) t.PerformClick();
    else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
    Application.DoEvents();
  }

  public void Key(Keys keys)
  {
    typeof(MainForm).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { keys });
    Application.DoEvents();
  }

  // Pumps the form's messages until the condition holds, for at most the given seconds.
  public bool WaitFor(Func<bool> condition, int seconds = 5)
  {
    var until = DateTime.Now.AddSeconds(seconds);
    while (!condition() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    return condition();
  }

  public string Ini(string section, string key) => new IniFile(Path.Combine(Dir, "el.ini")).IniReadValue(section, key);

  public void Dispose()
  {
    closer.Stop();
    Form.Dispose();
    Environment.CurrentDirectory = Path.GetTempPath();
    Directory.Delete(Dir, true);
  }
}
