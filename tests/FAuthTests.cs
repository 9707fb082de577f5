using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SyvoRix.VS10X.XComments;
using SyvoRix.VS10X.XComments.Properties;
using Xunit;

namespace XComments.Tests
{
  public class FAuthTests
  {
    [Fact]
    public void RegisterRefusesAKeyThatTheLicenceLibraryRefuses()
    {
      Settings.Clear();
      string refusal = null;
      Modal.Answer(
        f => { f.Controls["txtKey"].Text = "ABCD-EFGH-1234"; ((Button)f.Controls["btnRegister"]).PerformClick(); },
        f => { refusal = f.Text; f.Close(); },
        f => f.Close());

      // A refused key makes Go return 0 after a message titled with the product name, and no
      // settings key is created.
      Assert.Equal(0, new FAuth(true).Go());

      Assert.Equal("VS10x Comments Extender", refusal);
      Assert.Null(Registry.CurrentUser.OpenSubKey(Resources.regkey));
      Settings.Clear();
    }

    [Fact]
    public void TheLicenceNoticeComesAtMostOnceInFourHours()
    {
      Settings.Clear();
      // No constructor runs, so Message is called without a buffer or a licence check.
      MyTagger tagger = (MyTagger)FormatterServices.GetUninitializedObject(typeof(MyTagger));
      Action message = (Action)Delegate.CreateDelegate(typeof(Action), tagger,
        typeof(MyTagger).GetMethod("Message", BindingFlags.NonPublic | BindingFlags.Instance));
      string text = null;
      Modal.Answer(f => { text = f.Controls["lblMessage"].Text; f.Close(); });

      message();

      Assert.StartsWith("There is no valid license or trial", text);
      RegistryKey key = Registry.CurrentUser.OpenSubKey(Resources.regkey);
      Assert.NotNull(key.GetValue("LastMessageBox"));
      key.Close();

      // A second notice would block in ShowDialog: it is closed after five seconds and fails.
      Thread second = new Thread(() => message());
      second.Start();
      bool returned = second.Join(5000);
      // Closing each open form on its own thread lets a blocked second notice return, so the final
      // Join can't hang.
      foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        f.BeginInvoke(new Action(f.Close));
      second.Join();
      Assert.True(returned);
      Settings.Clear();
    }
  }
}
