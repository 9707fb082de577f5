namespace SyvoRix.VS10X.XComments
{
    partial class FOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOptions));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblNoteColors = new System.Windows.Forms.Label();
            this.chkRequireWhitespace = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSizeXSmall = new System.Windows.Forms.Label();
            this.chkXSmall = new System.Windows.Forms.CheckBox();
            this.cmbSizeXSmall = new System.Windows.Forms.ComboBox();
            this.lblSizeSmall = new System.Windows.Forms.Label();
            this.chkSmall = new System.Windows.Forms.CheckBox();
            this.cmbSizeSmall = new System.Windows.Forms.ComboBox();
            this.lblSizeXLargePercentSign = new System.Windows.Forms.Label();
            this.lblSizeLargePercentSign = new System.Windows.Forms.Label();
            this.lblSizeXLarge = new System.Windows.Forms.Label();
            this.chkXLarge = new System.Windows.Forms.CheckBox();
            this.cmbSizeXLarge = new System.Windows.Forms.ComboBox();
            this.lblSizeLarge = new System.Windows.Forms.Label();
            this.chkLarge = new System.Windows.Forms.CheckBox();
            this.cmbSizeLarge = new System.Windows.Forms.ComboBox();
            this.chkRemoved = new System.Windows.Forms.CheckBox();
            this.chkQuestion = new System.Windows.Forms.CheckBox();
            this.chkImportant = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chkHighlightUndone = new System.Windows.Forms.CheckBox();
            this.chkHighlightHack = new System.Windows.Forms.CheckBox();
            this.chkHighlightTodo = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblEDate = new System.Windows.Forms.Label();
            this.lblLicensedTo2 = new System.Windows.Forms.Label();
            this.lblSupportInfo = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.lblLicensedTo = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.llbWwwSyvorix = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(370, 379);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(463, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(539, 360);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pictureBox1);
            this.tabPage3.Controls.Add(this.lblNoteColors);
            this.tabPage3.Controls.Add(this.chkRequireWhitespace);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(531, 332);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "General Options";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(13, 88);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(481, 233);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // lblNoteColors
            // 
            this.lblNoteColors.Location = new System.Drawing.Point(12, 51);
            this.lblNoteColors.Name = "lblNoteColors";
            this.lblNoteColors.Size = new System.Drawing.Size(489, 37);
            this.lblNoteColors.TabIndex = 6;
            this.lblNoteColors.Text = "Colors can be changed in the \"Fonts and Colors\" Visual Studio options page. Please look for items starting with \"Comment, \" like in the following screenshot:";
            // 
            // chkRequireWhitespace
            // 
            this.chkRequireWhitespace.AutoSize = true;
            this.chkRequireWhitespace.Location = new System.Drawing.Point(11, 11);
            this.chkRequireWhitespace.Name = "chkRequireWhitespace";
            this.chkRequireWhitespace.Size = new System.Drawing.Size(422, 19);
            this.chkRequireWhitespace.TabIndex = 5;
            this.chkRequireWhitespace.Text = "Require whitespace between extended comment marker and comment text";
            this.chkRequireWhitespace.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lblSizeXSmall);
            this.tabPage1.Controls.Add(this.chkXSmall);
            this.tabPage1.Controls.Add(this.cmbSizeXSmall);
            this.tabPage1.Controls.Add(this.lblSizeSmall);
            this.tabPage1.Controls.Add(this.chkSmall);
            this.tabPage1.Controls.Add(this.cmbSizeSmall);
            this.tabPage1.Controls.Add(this.lblSizeXLargePercentSign);
            this.tabPage1.Controls.Add(this.lblSizeLargePercentSign);
            this.tabPage1.Controls.Add(this.lblSizeXLarge);
            this.tabPage1.Controls.Add(this.chkXLarge);
            this.tabPage1.Controls.Add(this.cmbSizeXLarge);
            this.tabPage1.Controls.Add(this.lblSizeLarge);
            this.tabPage1.Controls.Add(this.chkLarge);
            this.tabPage1.Controls.Add(this.cmbSizeLarge);
            this.tabPage1.Controls.Add(this.chkRemoved);
            this.tabPage1.Controls.Add(this.chkQuestion);
            this.tabPage1.Controls.Add(this.chkImportant);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(531, 332);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Regular Comments";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(366, 304);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 15);
            this.label2.TabIndex = 20;
            this.label2.Text = "%";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(367, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "%";
            // 
            // lblSizeXSmall
            // 
            this.lblSizeXSmall.AutoSize = true;
            this.lblSizeXSmall.Location = new System.Drawing.Point(27, 304);
            this.lblSizeXSmall.Name = "lblSizeXSmall";
            this.lblSizeXSmall.Size = new System.Drawing.Size(282, 15);
            this.lblSizeXSmall.TabIndex = 18;
            this.lblSizeXSmall.Text = "Font size, percent relative to standard code font size:";
            // 
            // chkXSmall
            // 
            this.chkXSmall.AutoSize = true;
            this.chkXSmall.Location = new System.Drawing.Point(11, 280);
            this.chkXSmall.Name = "chkXSmall";
            this.chkXSmall.Size = new System.Drawing.Size(340, 17);
            this.chkXSmall.TabIndex = 17;
            this.chkXSmall.Text = "Enable the 'extra small' comment style (//-- in C#/C++/F#, '-- in VB)";
            this.chkXSmall.UseVisualStyleBackColor = true;
            this.chkXSmall.CheckedChanged += new System.EventHandler(this.chkXSmall_CheckedChanged);
            // 
            // cmbSizeXSmall
            // 
            this.cmbSizeXSmall.FormattingEnabled = true;
            this.cmbSizeXSmall.Items.AddRange(new object[] {
            "95",
            "90",
            "85",
            "80",
            "75",
            "70",
            "65",
            "60",
            "55",
            "50"});
            this.cmbSizeXSmall.Location = new System.Drawing.Point(312, 301);
            this.cmbSizeXSmall.Name = "cmbSizeXSmall";
            this.cmbSizeXSmall.Size = new System.Drawing.Size(51, 23);
            this.cmbSizeXSmall.TabIndex = 19;
            // 
            // lblSizeSmall
            // 
            this.lblSizeSmall.AutoSize = true;
            this.lblSizeSmall.Location = new System.Drawing.Point(27, 246);
            this.lblSizeSmall.Name = "lblSizeSmall";
            this.lblSizeSmall.Size = new System.Drawing.Size(282, 15);
            this.lblSizeSmall.TabIndex = 14;
            this.lblSizeSmall.Text = "Font size, percent relative to standard code font size:";
            // 
            // chkSmall
            // 
            this.chkSmall.AutoSize = true;
            this.chkSmall.Location = new System.Drawing.Point(11, 222);
            this.chkSmall.Name = "chkSmall";
            this.chkSmall.Size = new System.Drawing.Size(308, 17);
            this.chkSmall.TabIndex = 13;
            this.chkSmall.Text = "Enable the 'small' comment style (//- in C#/C++/F#, '- in VB)";
            this.chkSmall.UseVisualStyleBackColor = true;
            this.chkSmall.CheckedChanged += new System.EventHandler(this.chkSmall_CheckedChanged);
            // 
            // cmbSizeSmall
            // 
            this.cmbSizeSmall.FormattingEnabled = true;
            this.cmbSizeSmall.Items.AddRange(new object[] {
            "95",
            "90",
            "85",
            "80",
            "75",
            "70",
            "65",
            "60",
            "55",
            "50"});
            this.cmbSizeSmall.Location = new System.Drawing.Point(312, 243);
            this.cmbSizeSmall.Name = "cmbSizeSmall";
            this.cmbSizeSmall.Size = new System.Drawing.Size(51, 23);
            this.cmbSizeSmall.TabIndex = 15;
            // 
            // lblSizeXLargePercentSign
            // 
            this.lblSizeXLargePercentSign.AutoSize = true;
            this.lblSizeXLargePercentSign.Location = new System.Drawing.Point(367, 192);
            this.lblSizeXLargePercentSign.Name = "lblSizeXLargePercentSign";
            this.lblSizeXLargePercentSign.Size = new System.Drawing.Size(17, 15);
            this.lblSizeXLargePercentSign.TabIndex = 24;
            this.lblSizeXLargePercentSign.Text = "%";
            // 
            // lblSizeLargePercentSign
            // 
            this.lblSizeLargePercentSign.AutoSize = true;
            this.lblSizeLargePercentSign.Location = new System.Drawing.Point(367, 134);
            this.lblSizeLargePercentSign.Name = "lblSizeLargePercentSign";
            this.lblSizeLargePercentSign.Size = new System.Drawing.Size(17, 15);
            this.lblSizeLargePercentSign.TabIndex = 22;
            this.lblSizeLargePercentSign.Text = "%";
            // 
            // lblSizeXLarge
            // 
            this.lblSizeXLarge.AutoSize = true;
            this.lblSizeXLarge.Location = new System.Drawing.Point(27, 192);
            this.lblSizeXLarge.Name = "lblSizeXLarge";
            this.lblSizeXLarge.Size = new System.Drawing.Size(282, 15);
            this.lblSizeXLarge.TabIndex = 11;
            this.lblSizeXLarge.Text = "Font size, percent relative to standard code font size:";
            // 
            // chkXLarge
            // 
            this.chkXLarge.AutoSize = true;
            this.chkXLarge.Location = new System.Drawing.Point(11, 168);
            this.chkXLarge.Name = "chkXLarge";
            this.chkXLarge.Size = new System.Drawing.Size(352, 17);
            this.chkXLarge.TabIndex = 10;
            this.chkXLarge.Text = "Enable the 'extra large' comment style (//++ in C#/C++/F#, '++ in VB)";
            this.chkXLarge.UseVisualStyleBackColor = true;
            this.chkXLarge.CheckedChanged += new System.EventHandler(this.chkXLarge_CheckedChanged);
            // 
            // cmbSizeXLarge
            // 
            this.cmbSizeXLarge.FormattingEnabled = true;
            this.cmbSizeXLarge.Items.AddRange(new object[] {
            "110",
            "120",
            "130",
            "140",
            "150",
            "160",
            "170",
            "180",
            "190",
            "200",
            "240",
            "300",
            "360",
            "450"});
            this.cmbSizeXLarge.Location = new System.Drawing.Point(312, 189);
            this.cmbSizeXLarge.Name = "cmbSizeXLarge";
            this.cmbSizeXLarge.Size = new System.Drawing.Size(51, 23);
            this.cmbSizeXLarge.TabIndex = 12;
            // 
            // lblSizeLarge
            // 
            this.lblSizeLarge.AutoSize = true;
            this.lblSizeLarge.Location = new System.Drawing.Point(27, 134);
            this.lblSizeLarge.Name = "lblSizeLarge";
            this.lblSizeLarge.Size = new System.Drawing.Size(282, 15);
            this.lblSizeLarge.TabIndex = 8;
            this.lblSizeLarge.Text = "Font size, percent relative to standard code font size:";
            // 
            // chkLarge
            // 
            this.chkLarge.AutoSize = true;
            this.chkLarge.Location = new System.Drawing.Point(11, 110);
            this.chkLarge.Name = "chkLarge";
            this.chkLarge.Size = new System.Drawing.Size(314, 17);
            this.chkLarge.TabIndex = 7;
            this.chkLarge.Text = "Enable the 'large' comment style (//+ in C#/C++/F#, '+ in VB)";
            this.chkLarge.UseVisualStyleBackColor = true;
            this.chkLarge.CheckedChanged += new System.EventHandler(this.chkLarge_CheckedChanged);
            // 
            // cmbSizeLarge
            // 
            this.cmbSizeLarge.FormattingEnabled = true;
            this.cmbSizeLarge.Items.AddRange(new object[] {
            "110",
            "120",
            "130",
            "140",
            "150",
            "160",
            "170",
            "180",
            "190",
            "200",
            "240",
            "300",
            "360",
            "450"});
            this.cmbSizeLarge.Location = new System.Drawing.Point(312, 131);
            this.cmbSizeLarge.Name = "cmbSizeLarge";
            this.cmbSizeLarge.Size = new System.Drawing.Size(51, 23);
            this.cmbSizeLarge.TabIndex = 9;
            // 
            // chkRemoved
            // 
            this.chkRemoved.AutoSize = true;
            this.chkRemoved.Location = new System.Drawing.Point(11, 77);
            this.chkRemoved.Name = "chkRemoved";
            this.chkRemoved.Size = new System.Drawing.Size(330, 17);
            this.chkRemoved.TabIndex = 6;
            this.chkRemoved.Text = "Enable the 'removed' comment style (//x in C#/C++/F#, 'x in VB)";
            this.chkRemoved.UseVisualStyleBackColor = true;
            // 
            // chkQuestion
            // 
            this.chkQuestion.AutoSize = true;
            this.chkQuestion.Location = new System.Drawing.Point(11, 44);
            this.chkQuestion.Name = "chkQuestion";
            this.chkQuestion.Size = new System.Drawing.Size(331, 17);
            this.chkQuestion.TabIndex = 5;
            this.chkQuestion.Text = "Enable the 'question' comment style (//? in C#/C++/F#, '? in VB)";
            this.chkQuestion.UseVisualStyleBackColor = true;
            // 
            // chkImportant
            // 
            this.chkImportant.AutoSize = true;
            this.chkImportant.Location = new System.Drawing.Point(11, 11);
            this.chkImportant.Name = "chkImportant";
            this.chkImportant.Size = new System.Drawing.Size(328, 17);
            this.chkImportant.TabIndex = 4;
            this.chkImportant.Text = "Enable the 'important' comment style (//! in C#/C++/F#, '! in VB)";
            this.chkImportant.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chkHighlightUndone);
            this.tabPage2.Controls.Add(this.chkHighlightHack);
            this.tabPage2.Controls.Add(this.chkHighlightTodo);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(531, 332);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Task Comments";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkHighlightUndone
            // 
            this.chkHighlightUndone.AutoSize = true;
            this.chkHighlightUndone.Location = new System.Drawing.Point(11, 77);
            this.chkHighlightUndone.Name = "chkHighlightUndone";
            this.chkHighlightUndone.Size = new System.Drawing.Size(191, 17);
            this.chkHighlightUndone.TabIndex = 25;
            this.chkHighlightUndone.Text = "Highlight UNDONE task comments";
            this.chkHighlightUndone.UseVisualStyleBackColor = true;
            // 
            // chkHighlightHack
            // 
            this.chkHighlightHack.AutoSize = true;
            this.chkHighlightHack.Location = new System.Drawing.Point(11, 44);
            this.chkHighlightHack.Name = "chkHighlightHack";
            this.chkHighlightHack.Size = new System.Drawing.Size(173, 17);
            this.chkHighlightHack.TabIndex = 23;
            this.chkHighlightHack.Text = "Highlight HACK task comments";
            this.chkHighlightHack.UseVisualStyleBackColor = true;
            // 
            // chkHighlightTodo
            // 
            this.chkHighlightTodo.AutoSize = true;
            this.chkHighlightTodo.Location = new System.Drawing.Point(11, 11);
            this.chkHighlightTodo.Name = "chkHighlightTodo";
            this.chkHighlightTodo.Size = new System.Drawing.Size(175, 17);
            this.chkHighlightTodo.TabIndex = 21;
            this.chkHighlightTodo.Text = "Highlight TODO task comments";
            this.chkHighlightTodo.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblEDate);
            this.tabPage4.Controls.Add(this.lblLicensedTo2);
            this.tabPage4.Controls.Add(this.lblSupportInfo);
            this.tabPage4.Controls.Add(this.btnRegister);
            this.tabPage4.Controls.Add(this.lblLicensedTo);
            this.tabPage4.Controls.Add(this.lblVersion);
            this.tabPage4.Controls.Add(this.lblName);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(531, 332);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "About";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblEDate
            // 
            this.lblEDate.AutoSize = true;
            this.lblEDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEDate.Location = new System.Drawing.Point(117, 96);
            this.lblEDate.Name = "lblEDate";
            this.lblEDate.Size = new System.Drawing.Size(76, 17);
            this.lblEDate.TabIndex = 10;
            this.lblEDate.Text = "Expires on: ";
            this.lblEDate.Visible = false;
            // 
            // lblLicensedTo2
            // 
            this.lblLicensedTo2.AutoSize = true;
            this.lblLicensedTo2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensedTo2.Location = new System.Drawing.Point(116, 76);
            this.lblLicensedTo2.Name = "lblLicensedTo2";
            this.lblLicensedTo2.Size = new System.Drawing.Size(257, 20);
            this.lblLicensedTo2.TabIndex = 9;
            this.lblLicensedTo2.Text = "NOT REGISTERED (Trial Days Left: 30)";
            // 
            // lblSupportInfo
            // 
            this.lblSupportInfo.Location = new System.Drawing.Point(18, 275);
            this.lblSupportInfo.Name = "lblSupportInfo";
            this.lblSupportInfo.Size = new System.Drawing.Size(499, 47);
            this.lblSupportInfo.TabIndex = 8;
            this.lblSupportInfo.Text = resources.GetString("lblSupportInfo.Text");
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(432, 75);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(87, 25);
            this.btnRegister.TabIndex = 7;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.AutoSize = true;
            this.lblLicensedTo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensedTo.Location = new System.Drawing.Point(20, 76);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(90, 20);
            this.lblLicensedTo.TabIndex = 6;
            this.lblLicensedTo.Text = "Licensed To:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(20, 49);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(58, 20);
            this.lblVersion.TabIndex = 5;
            this.lblVersion.Text = "Version";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(18, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(237, 25);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "VS10x Comments Extender";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 386);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 15);
            this.label8.TabIndex = 67;
            this.label8.Text = "Part of";
            // 
            // llbWwwSyvorix
            // 
            this.llbWwwSyvorix.AutoSize = true;
            this.llbWwwSyvorix.Location = new System.Drawing.Point(52, 386);
            this.llbWwwSyvorix.Name = "llbWwwSyvorix";
            this.llbWwwSyvorix.Size = new System.Drawing.Size(89, 15);
            this.llbWwwSyvorix.TabIndex = 68;
            this.llbWwwSyvorix.TabStop = true;
            this.llbWwwSyvorix.Text = "CodeSMART 10";
            this.llbWwwSyvorix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbWwwSyvorix_LinkClicked);
            // 
            // FOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 412);
            this.Controls.Add(this.llbWwwSyvorix);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VS10x Comments Extender - Customize";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FOptions_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblSizeXLarge;
        private System.Windows.Forms.CheckBox chkXLarge;
        private System.Windows.Forms.ComboBox cmbSizeXLarge;
        private System.Windows.Forms.Label lblSizeLarge;
        private System.Windows.Forms.CheckBox chkLarge;
        private System.Windows.Forms.ComboBox cmbSizeLarge;
        private System.Windows.Forms.CheckBox chkRemoved;
        private System.Windows.Forms.CheckBox chkQuestion;
        private System.Windows.Forms.CheckBox chkImportant;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox chkHighlightUndone;
        private System.Windows.Forms.CheckBox chkHighlightHack;
        private System.Windows.Forms.CheckBox chkHighlightTodo;
        private System.Windows.Forms.Label lblSizeXLargePercentSign;
        private System.Windows.Forms.Label lblSizeLargePercentSign;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSizeXSmall;
        private System.Windows.Forms.CheckBox chkXSmall;
        private System.Windows.Forms.ComboBox cmbSizeXSmall;
        private System.Windows.Forms.Label lblSizeSmall;
        private System.Windows.Forms.CheckBox chkSmall;
        private System.Windows.Forms.ComboBox cmbSizeSmall;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox chkRequireWhitespace;
        private System.Windows.Forms.Label lblNoteColors;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label lblLicensedTo;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSupportInfo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel llbWwwSyvorix;
        private System.Windows.Forms.Label lblLicensedTo2;
        private System.Windows.Forms.Label lblEDate;
    }
}
