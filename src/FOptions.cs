/*
 * Builds the options dialog, loads its state from a per-user registry key, and writes it back when
 * OK is clicked. The constructor fills the controls first, then fills the licence labels on the
 * About tab, then reads the stored settings. `_ReadSettings` and `_WriteSettings` share the
 * `_regKeyOptions` field; each opens the key, uses it and closes it, so no key stays open between
 * calls. The OK button's click writes the settings and sets `_ok`. That flag decides whether a
 * restart notice is shown once the form has closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using Microsoft.Win32;

namespace SyvoRix.VS10X.XComments
{
    public partial class FOptions : Form
    {
        /// <summary>
        /// Reused by both settings methods. It is reopened read-only for reading and writable for
        /// writing, and closed at the end of each.
        /// </summary>
        private RegistryKey _regKeyOptions;
        private string keyname = string.Empty;
        /// <summary>
        /// Set only after the OK handler's write returns. `FOptions_FormClosed` reads it, so Cancel
        /// or the window's close box closes the form without the notice.
        /// </summary>
        private bool _ok;

        public FOptions()
        {
            // Must run first, because both `_TTInit` and `_ReadSettings` write straight into the
            // controls it creates.
            InitializeComponent();
            this.keyname = global::SyvoRix.VS10X.XComments.Properties.Resources.regkey;

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text =  string.Format("Version {0}.{1}", version.Major, version.Minor);

            _TTInit();
            _ReadSettings();
        }

        /// <summary>
        /// Opens on the About tab when about is set.
        /// </summary>
        public FOptions(bool about) : this()
        {
            if (about)
                this.tabControl1.SelectedTab = this.tabPage4;
        }

        /// <summary>
        /// Fills the licence labels on the About tab. If no connector assembly with a matching
        /// product name is loaded, it reads a stored key and a remaining-days count from the
        /// registry. Otherwise it shows a fixed pointer text and hides the Register button.
        /// </summary>
        private void _TTInit()
        {
            bool cs10 = false;

            // Searches only assemblies already loaded into the current AppDomain; none is loaded
            // here.
            Assembly connector = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.FullName.StartsWith("SyvoRix.CodeSMART10.Connector"));
            if (connector != null)
            {
                var vi = FileVersionInfo.GetVersionInfo(connector.Location);
                cs10 = vi.ProductName.Equals("CodeSMART 10");
            }

            if (!cs10)
            {
                string key = string.Empty;
                // Default count used when the registry key or its "TL" value is missing or cannot
                // be converted.
                int tdleft = 35;
                RegistryKey regKeyOptions;

                try { regKeyOptions = Registry.CurrentUser.OpenSubKey(global::SyvoRix.VS10X.XComments.Properties.Resources.regkey, false); }
                catch (Exception exc) { SyvoRix.VS10X.Common.Xout.LogExc(exc); regKeyOptions = null; }
                if (regKeyOptions != null)
                {
                    // Each read has its own empty catch, so one bad value leaves only that
                    // variable at its default and does not stop the other read.
                    try { key = Convert.ToString(regKeyOptions.GetValue("AK", string.Empty)); }
                    catch { }
                    try { tdleft = Convert.ToInt32(regKeyOptions.GetValue("TL", 35)); }
                    catch { }
                    regKeyOptions.Close();
                }

                CodeMap.CodeMapAdm cmAdm = new CodeMap.CodeMapAdm(2);
                CodeMap.CodeMapAd ad = null;

                // A stored key that `StrToAd` rejects (returns null) leaves the designer's
                // placeholder text in place.
                if (key.Length > 0)
                {
                    ad = cmAdm.StrToAd(key);
                    if (ad != null)
                    {
                        string scount = string.Empty;

                        // A count of 3 gives "3 pc", then " (3 pcs)". A count of 1 adds nothing
                        // after the name.
                        if (ad.SCount > 1)
                        {
                            scount = ad.SCount + " pc";
                            scount = " (" + scount + "s)";
                        }
                        lblLicensedTo2.Text = ad.LName + scount;

                        int dayscompare = 0;
                        dayscompare = DateTime.Compare(ad.EDate, DateTime.Now);
                        lblEDate.Visible = true;
                        // Places the expiry text just right of the caption label, in the same
                        // column as the licence text.
                        lblEDate.Left = lblLicensedTo.Left + lblLicensedTo.Width;

                        if (dayscompare > 0)
                        {
                            // The designer text "Expires on: " is extended here. An expiry more
                            // than about ten years (3650 days) away is shown as "Never" rather
                            // than as a date.
                            if ((ad.EDate - DateTime.Now).TotalDays > 3650.0)
                                lblEDate.Text += "Never";
                            else
                                lblEDate.Text += ad.EDate.ToLongDateString();
                            btnRegister.Visible = false;
                        }
                        else
                        {
                            lblEDate.Text += "License expired, please renew.";
                            lblEDate.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Red);
                            btnRegister.Text = "Renew";
                        }
                    }
                }
                else
                {
                    // Cuts the last three characters ("30)") off the designer text "NOT REGISTERED
                    // (Trial Days Left: 30)" and appends the stored count. With TL = 12 the text
                    // becomes "...Left: 12)". This depends on the designer text ending in two
                    // digits and a parenthesis.
                    lblLicensedTo2.Text = lblLicensedTo2.Text.Substring(0, lblLicensedTo2.Text.Length - 3) + tdleft.ToString().Trim() + ")";
                    if (tdleft <= 5)
                    {
                        lblLicensedTo2.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Red);
                    }
                }
            }
            else
            {
                this.lblLicensedTo2.Text = "Please see the CodeSMART Control Panel";
                this.btnRegister.Visible = false;
            }

            // Repositions the label after its text has changed, on every branch.
            lblLicensedTo2.Left = lblLicensedTo.Left + lblLicensedTo.Width;
        }

        /// <summary>
        /// Loads every option into the controls. A missing key is created empty, so each `GetValue`
        /// falls back to its default: 1 (enabled) for the check boxes, and the `OptionsReader`
        /// defaults for the sizes.
        /// </summary>
        private void _ReadSettings()
        {
            try
            {
                _regKeyOptions = global::Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.keyname, false);
                if (_regKeyOptions == null)
                {
                    // Without this, a first run would hit the null check below and leave every
                    // control at its designer state.
                    _regKeyOptions = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.keyname);
                }
            }
            catch (Exception exc)
            {
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }

            if (_regKeyOptions == null)
            {
                SyvoRix.VS10X.Common.Xout.LogExc("null _regKeyOptions in FOptions._ReadSettings", null);
                return;
            }
            try
            {
                // Values are converted to Int16 first, so either a number or its text form
                // ("0"/"1") is accepted. Any non-zero value means checked.
                this.chkRequireWhitespace.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("RequireWhitespace", 1)));

                this.chkImportant.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledImportantComments", 1)));
                this.chkQuestion.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledQuestionComments", 1)));
                this.chkRemoved.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledRemovedComments", 1)));

                this.chkLarge.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledXSize1Comments", 1)));
                this.chkXLarge.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledXSize2Comments", 1)));
                this.chkSmall.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledXSize1CommentsSmall", 1)));
                this.chkXSmall.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledXSize2CommentsSmall", 1)));

                // The stored size is shown as the combo text whether or not it is one of the
                // listed entries.
                this.cmbSizeLarge.Text = _regKeyOptions.GetValue(OptionsReader.NamePercentageSizeXL, OptionsReader.DefaultPercentageSizeXL).ToString();
                // Set directly because the `CheckedChanged` handler does not fire when the loaded
                // value equals the box's current state.
                this.cmbSizeLarge.Enabled = this.chkLarge.Checked;
                this.cmbSizeXLarge.Text = _regKeyOptions.GetValue(OptionsReader.NamePercentageSizeXXL, OptionsReader.DefaultPercentageSizeXXL).ToString();
                this.cmbSizeXLarge.Enabled = this.chkXLarge.Checked;
                this.cmbSizeSmall.Text = _regKeyOptions.GetValue(OptionsReader.NamePercentageSizeXS, OptionsReader.DefaultPercentageSizeXS).ToString();
                this.cmbSizeSmall.Enabled = this.chkSmall.Checked;
                this.cmbSizeXSmall.Text = _regKeyOptions.GetValue(OptionsReader.NamePercentageSizeXXS, OptionsReader.DefaultPercentageSizeXXS).ToString();
                this.cmbSizeXSmall.Enabled = this.chkXSmall.Checked;
  
                this.chkHighlightTodo.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledTodoComments", 1)));
                this.chkHighlightHack.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledHackComments", 1)));
                this.chkHighlightUndone.Checked = Convert.ToBoolean(Convert.ToInt16(_regKeyOptions.GetValue("EnabledUndoneComments", 1)));
            }
            catch (Exception exc)
            {
                // One bad value aborts the rest of the reads, and the remaining controls keep
                // whatever they held.
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }
            _regKeyOptions.Close();
        }

        /// <summary>
        /// Mirrors `_ReadSettings` with the same value names, opening the key writable and creating
        /// it if missing. Check boxes are saved as 0/1 and sizes as the raw combo text.
        /// </summary>
        private void _WriteSettings()
        {
            try
            {
                _regKeyOptions = global::Microsoft.Win32.Registry.CurrentUser.OpenSubKey(this.keyname, true);
                if (_regKeyOptions == null)
                {
                    _regKeyOptions = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey(this.keyname);
                }
            }
            catch (Exception exc)
            {
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }

            if (_regKeyOptions == null)
            {
                SyvoRix.VS10X.Common.Xout.LogExc("null _regKeyOptions in FOptions._WriteSettings", null);
                return;
            }
            try
            {
                _regKeyOptions.SetValue("RequireWhitespace", Convert.ToInt16(this.chkRequireWhitespace.Checked));

                _regKeyOptions.SetValue("EnabledImportantComments", Convert.ToInt16(this.chkImportant.Checked));
                _regKeyOptions.SetValue("EnabledQuestionComments", Convert.ToInt16(this.chkQuestion.Checked));
                _regKeyOptions.SetValue("EnabledRemovedComments", Convert.ToInt16(this.chkRemoved.Checked));

                _regKeyOptions.SetValue("EnabledXSize1Comments", Convert.ToInt16(this.chkLarge.Checked));
                _regKeyOptions.SetValue("EnabledXSize2Comments", Convert.ToInt16(this.chkXLarge.Checked));
                _regKeyOptions.SetValue("EnabledXSize1CommentsSmall", Convert.ToInt16(this.chkSmall.Checked));
                _regKeyOptions.SetValue("EnabledXSize2CommentsSmall", Convert.ToInt16(this.chkXSmall.Checked));
                

                // The combos are editable, so whatever the user typed is stored unchecked.
                // `_ReadSettings` displays it again as is.
                _regKeyOptions.SetValue(OptionsReader.NamePercentageSizeXL, this.cmbSizeLarge.Text);
                _regKeyOptions.SetValue(OptionsReader.NamePercentageSizeXXL, this.cmbSizeXLarge.Text);
                _regKeyOptions.SetValue(OptionsReader.NamePercentageSizeXS, this.cmbSizeSmall.Text);
                _regKeyOptions.SetValue(OptionsReader.NamePercentageSizeXXS, this.cmbSizeXSmall.Text);

                _regKeyOptions.SetValue("EnabledTodoComments", Convert.ToInt16(this.chkHighlightTodo.Checked));
                _regKeyOptions.SetValue("EnabledHackComments", Convert.ToInt16(this.chkHighlightHack.Checked));
                _regKeyOptions.SetValue("EnabledUndoneComments", Convert.ToInt16(this.chkHighlightUndone.Checked));
            }
            catch (Exception exc)
            {
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }
            _regKeyOptions.Close();
        }

        /// <summary>
        /// The button's `DialogResult` is OK, so the form closes after this handler returns and
        /// `FOptions_FormClosed` then sees `_ok`.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                _WriteSettings();
                _ok = true;
            }
            catch (Exception exc)
            {
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }
        }

        private void FOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialog does not apply the options to open editors; it only tells the user what
            // to reload or restart.
            if (_ok)
                MessageBox.Show("If you have changed a font size, you will have to restart Visual Studio for the new settings to take effect; for other option changes, reloading the open documents will make the new settings effective.", "VS10x Comments Extender", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Greys out the size combo and its caption labels whenever the matching style is turned
        /// off.
        /// </summary>
        private void chkLarge_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbSizeLarge.Enabled = chkLarge.Checked;
            this.lblSizeLarge.Enabled = this.cmbSizeLarge.Enabled;
            this.lblSizeLargePercentSign.Enabled = this.cmbSizeLarge.Enabled;
        }

        private void chkXLarge_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbSizeXLarge.Enabled = chkXLarge.Checked;
            this.lblSizeXLarge.Enabled = this.cmbSizeXLarge.Enabled;
            this.lblSizeXLargePercentSign.Enabled = this.cmbSizeXLarge.Enabled;
        }

        /// <summary>
        /// Toggles only the combo and the caption text label. The separate "%" labels of the two
        /// small styles are not touched.
        /// </summary>
        private void chkSmall_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbSizeSmall.Enabled = chkSmall.Checked;
            this.lblSizeSmall.Enabled = this.cmbSizeSmall.Enabled;
        }

        private void chkXSmall_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbSizeXSmall.Enabled = chkXSmall.Checked;
            this.lblSizeXSmall.Enabled = this.cmbSizeXSmall.Enabled;
        }

        private void llbWwwSyvorix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the fixed address with the system's default handler for it.
            Process.Start("http://www.vendor.example/codesmart-vsnet.htm");
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            FAuth fa = new FAuth(true);
            // The caption changes only when `Go()` returns 1. Any other result leaves the About
            // tab as it was.
            if (fa.Go() == 1)
            {
                this.lblLicensedTo.Text = "Licensed To: (please restart Visual Studio)";
            }
        }
    }
}
