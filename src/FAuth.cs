using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SyvoRix.VS10X.XComments
{
    /// <summary>
    /// Takes an activation key. Opened from the About tab to register, and by MyTagger as the
    /// notice that there is no valid licence or trial, so comments are not highlighted.
    /// </summary>
    public partial class FAuth : Form
    {
        public FAuth(bool register)
        {
            InitializeComponent();
            if (!register)
            {
                this.lblMessage.Text = "There is no valid license or trial for VS10x Comments Extender, so extended comments are not highlighted. " + this.lblMessage.Text;
            }
        }

        /// <summary>
        /// Shows the dialog; 1 when a key was accepted and stored, else 0.
        /// </summary>
        public int Go()
        {
            return this.ShowDialog() == DialogResult.OK ? 1 : 0;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // A key the licence library can't read, or one whose expiry date has passed, is
            // refused and the dialog stays open.
            CodeMap.CodeMapAd ad = new CodeMap.CodeMapAdm(2).StrToAd(this.txtKey.Text);
            if (ad == null || DateTime.Compare(ad.EDate, DateTime.Now) <= 0)
            {
                MessageBox.Show("The activation key is not valid or has expired.", "VS10x Comments Extender", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                RegistryKey regKeyOptions = Registry.CurrentUser.CreateSubKey(global::SyvoRix.VS10X.XComments.Properties.Resources.regkey);
                regKeyOptions.SetValue("AK", this.txtKey.Text);
                regKeyOptions.Close();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                SyvoRix.VS10X.Common.Xout.LogExc(exc);
            }
        }
    }
}
