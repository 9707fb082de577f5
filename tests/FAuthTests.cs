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

      Assert.Equal(0, new FAuth(true).Go());

      Assert.Equal("VS10x Comments Extender", refusal);
      Assert.Null(Registry.CurrentUser.OpenSubKey(Resources.regkey));
      Settings.Clear();
    }
  }
}
