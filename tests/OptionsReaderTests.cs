using SyvoRix.VS10X.XComments;
using Microsoft.Win32;
using SyvoRix.VS10X.XComments.Properties;
using Xunit;

namespace XComments.Tests
{
  public class OptionsReaderTests
  {
    [Fact]
    public void SizeIsTheFontSizeTimesThePercentageFromTheSettings()
    {
      Settings.Clear();
      OptionsReader.DefaultFontSize = 12;

      // 12 x 140 % (the default for XL) = 16.8, truncated.
      Assert.Equal(16, OptionsReader.SizeXL);

      RegistryKey key = Registry.CurrentUser.CreateSubKey(Resources.regkey);
      key.SetValue(OptionsReader.NamePercentageSizeXXL, "450");
      key.SetValue(OptionsReader.NamePercentageSizeXS, "small");
      key.Close();
      // 12 x 450 % = 54. A value that is not a number gives 0, and an unset XXS gets its default,
      // 8.
      Assert.Equal(54, OptionsReader.SizeXXL);
      Assert.Equal(0, OptionsReader.SizeXS);
      Assert.Equal(8, OptionsReader.SizeXXS);
      Settings.Clear();
    }
  }
}
