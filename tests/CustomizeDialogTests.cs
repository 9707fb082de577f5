/*
 * Drives the customize and about dialogs through ICommentsExtenderService, as another package
 * would. Before each call that shows a dialog, a test registers handlers with Modal.Answer that
 * read and change the form's controls and then close it. After the call returns, the test checks
 * what the form showed and what reached the settings key under HKEY_CURRENT_USER. Each test seeds
 * its registry values first and calls Settings.Clear at both ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using SyvoRix.VS10X.XComments;
using SyvoRix.VS10X.XComments.Properties;
using Xunit;

namespace XComments.Tests
{
  public class CustomizeDialogTests
  {
    /// <summary>
    /// The package is made with new and never sited. ShowCustomize and ShowInfo only construct and
    /// show FOptions, so Initialize is not needed for them.
    /// </summary>
    private static readonly ICommentsExtenderService Service = new XCommentsPackage();

    [Fact]
    public void TheDialogShowsTheSettingsAndOkWritesThemBack()
    {
      Settings.Clear();
      RegistryKey key = Registry.CurrentUser.CreateSubKey(Resources.regkey);
      key.SetValue("RequireWhitespace", 0);
      key.SetValue("EnabledQuestionComments", 0);
      // The value is seeded as a string, and both the combo text and the saved value are compared
      // as strings.
      key.SetValue(OptionsReader.NamePercentageSizeXL, "150");
      key.Close();
      bool requireWhitespace = true, question = true, comboEnabled = true, labelEnabled = true;
      string sizeXL = null;
      // Mono closes the dialog before OK's Click handler runs, so the restart notice, which
      // Windows shows once the settings are saved, doesn't come here.
      Modal.Answer(f =>
      {
        requireWhitespace = Find<CheckBox>(f, "chkRequireWhitespace").Checked;
        question = Find<CheckBox>(f, "chkQuestion").Checked;
        sizeXL = Find<ComboBox>(f, "cmbSizeLarge").Text;
        Find<CheckBox>(f, "chkRequireWhitespace").Checked = true;
        Find<ComboBox>(f, "cmbSizeXLarge").Text = "300";
        // Unticking this box must disable the large size combo and its label. The test reads
        // Enabled right after, before OK is clicked.
        Find<CheckBox>(f, "chkLarge").Checked = false;
        comboEnabled = Find<ComboBox>(f, "cmbSizeLarge").Enabled;
        labelEnabled = Find<Label>(f, "lblSizeLarge").Enabled;
        Find<Button>(f, "btnOK").PerformClick();
      });

      Service.ShowCustomize();

      Assert.False(requireWhitespace);
      Assert.False(question);
      Assert.Equal("150", sizeXL);
      Assert.False(comboEnabled);
      Assert.False(labelEnabled);
      key = Registry.CurrentUser.OpenSubKey(Resources.regkey);
      // Ticking require-whitespace saves 1. The untouched question setting stays 0. The asserts
      // tie chkLarge to EnabledXSize1Comments, now 0, while EnabledXSize2Comments stays 1.
      Assert.Equal(1, Convert.ToInt32(key.GetValue("RequireWhitespace")));
      Assert.Equal(0, Convert.ToInt32(key.GetValue("EnabledQuestionComments")));
      Assert.Equal(0, Convert.ToInt32(key.GetValue("EnabledXSize1Comments")));
      Assert.Equal(1, Convert.ToInt32(key.GetValue("EnabledXSize2Comments")));
      Assert.Equal("150", key.GetValue(OptionsReader.NamePercentageSizeXL));
      // The seeded XL value was shown in cmbSizeLarge, and cmbSizeXLarge writes the XXL value. So
      // each combo's name is one step below the setting it holds.
      Assert.Equal("300", key.GetValue(OptionsReader.NamePercentageSizeXXL));
      key.Close();
      Settings.Clear();
    }

    [Fact]
    public void CancelWritesNothing()
    {
      Settings.Clear();
      Modal.Answer(f =>
      {
        Find<CheckBox>(f, "chkHighlightTodo").Checked = false;
        Find<Button>(f, "btnCancel").PerformClick();
      });

      Service.ShowCustomize();

      RegistryKey key = Registry.CurrentUser.OpenSubKey(Resources.regkey);
      Assert.Empty(key.GetValueNames());
      key.Close();
      Settings.Clear();
    }

    [Fact]
    public void InfoOpensOnTheAboutTabWithTheTrialDaysLeft()
    {
      Settings.Clear();
      RegistryKey key = Registry.CurrentUser.CreateSubKey(Resources.regkey);
      // TL is the trial-days count that the About tab shows, in red, while no key is registered.
      key.SetValue("TL", 3);
      key.Close();
      string tab = null, licence = null;
      Color colour = Color.Empty;
      Modal.Answer(f =>
      {
        tab = Find<TabControl>(f, "tabControl1").SelectedTab.Text;
        licence = Find<Label>(f, "lblLicensedTo2").Text;
        colour = Find<Label>(f, "lblLicensedTo2").ForeColor;
        f.Close();
      });

      Service.ShowInfo();

      Assert.Equal("About", tab);
      Assert.Equal("NOT REGISTERED (Trial Days Left: 3)", licence);
      Assert.Equal(Color.Red.ToArgb(), colour.ToArgb());
      Settings.Clear();
    }

    [Fact]
    public void AKeyTheLicenceLibraryRefusesLeavesTheDialogUnregistered()
    {
      Settings.Clear();
      RegistryKey key = Registry.CurrentUser.CreateSubKey(Resources.regkey);
      // A stored key that StrToAd does not accept leaves the form unregistered: Register stays
      // visible and the expiry label stays hidden.
      key.SetValue("AK", "ABCD-EFGH-1234");
      key.Close();
      bool registerShown = false, expiryShown = true;
      string licence = null, registration = null, licensedTo = null;
      Modal.Answer(
        f =>
        {
          registerShown = Find<Button>(f, "btnRegister").Visible;
          expiryShown = Find<Label>(f, "lblEDate").Visible;
          licence = Find<Label>(f, "lblLicensedTo2").Text;
          // Clicking Register opens another modal dialog. The second handler answers it and sees
          // the Registration title that FAuth sets. The third handler answers the dialog that
          // opens next.
          Find<Button>(f, "btnRegister").PerformClick();
        },
        f => { registration = f.Text; f.Close(); },
        f => { licensedTo = Find<Label>(f, "lblLicensedTo").Text; f.Close(); });

      Service.ShowInfo();

      Assert.True(registerShown);
      Assert.False(expiryShown);
      Assert.StartsWith("NOT REGISTERED", licence);
      Assert.Equal("VS10x Comments Extender - Registration", registration);
      Assert.Equal("Licensed To:", licensedTo);
      Settings.Clear();
    }

    private static T Find<T>(Form form, string name) where T : Control
    {
      // Find searches nested containers such as tab pages. An unknown name throws
      // IndexOutOfRangeException instead of giving null, and a control of another type throws
      // InvalidCastException.
      return (T)form.Controls.Find(name, true)[0];
    }
  }
}
