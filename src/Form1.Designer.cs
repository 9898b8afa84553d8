namespace mDLCheck
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "C",
            "01-04-2023",
            "01-01-2024"}, -1);
           System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem( new System.Windows.Forms.ListViewItem.ListViewSubItem[] {
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Family Name"),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Doe", System.Drawing.SystemColors.HighlightText, System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(21)))), ((int)(((byte)(52))))), new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)))),
            new System.Windows.Forms.ListViewItem.ListViewSubItem(null, "Success")}, -1);
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
           this.label2 = new System.Windows.Forms.Label();
           this.labelName = new System.Windows.Forms.Label();
           this.splitContainer1 = new System.Windows.Forms.SplitContainer();
           this.labelStatus = new System.Windows.Forms.Label();
           this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
           this.labelOver21 = new System.Windows.Forms.Label();
           this.labelAllData = new System.Windows.Forms.Label();
           this.labelDrivingPriviliges = new System.Windows.Forms.Label();
           this.listViewDrivingPriviliges = new System.Windows.Forms.ListView();
           this.chDPCategory = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.chDPIssue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.chDPExpiry = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.chCodes = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.pictureBoxSettings = new System.Windows.Forms.PictureBox();
           this.labelSignature = new System.Windows.Forms.Label();
           this.labelPhoto = new System.Windows.Forms.Label();
           this.pictureBoxSignature = new System.Windows.Forms.PictureBox();
           this.labelDocNumberValue = new System.Windows.Forms.Label();
           this.labelExpDateValue = new System.Windows.Forms.Label();
           this.labelIssueDateValue = new System.Windows.Forms.Label();
           this.labelBirthDateValue = new System.Windows.Forms.Label();
           this.labelDocNumber = new System.Windows.Forms.Label();
           this.labelExpDate = new System.Windows.Forms.Label();
           this.labelIssueDate = new System.Windows.Forms.Label();
           this.labelBirthDate = new System.Windows.Forms.Label();
           this.listViewData = new System.Windows.Forms.ListView();
           this.chName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.chValue = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.chStatus = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
           this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
           this.labelNameValue = new System.Windows.Forms.Label();
           this.timer1 = new System.Windows.Forms.Timer(this.components);
           this.pictureBox2 = new System.Windows.Forms.PictureBox();
           this.timerDisplayTimeout = new System.Windows.Forms.Timer(this.components);
           ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
           this.splitContainer1.Panel1.SuspendLayout();
           this.splitContainer1.Panel2.SuspendLayout();
           this.splitContainer1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSettings)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
           this.SuspendLayout();
           // 
           // label2
           // 
           this.label2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
           this.label2.Location = new System.Drawing.Point(-144, 25);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(137, 60);
           this.label2.TabIndex = 2;
           this.label2.Text = "Waiting for mDL";
           // 
           // labelName
           // 
           this.labelName.AutoSize = true;
           this.labelName.BackColor = System.Drawing.Color.Transparent;
           this.labelName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelName.Location = new System.Drawing.Point(228, 24);
           this.labelName.Name = "labelName";
           this.labelName.Size = new System.Drawing.Size(53, 19);
           this.labelName.TabIndex = 1;
           this.labelName.Text = "Name";
           // 
           // splitContainer1
           // 
           this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(21)))), ((int)(((byte)(52)))));
           this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
           this.splitContainer1.Location = new System.Drawing.Point(0, 54);
           this.splitContainer1.Name = "splitContainer1";
           // 
           // splitContainer1.Panel1
           // 
           this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
           this.splitContainer1.Panel1.BackgroundImage = global::mDLCheck.Properties.Resources.blue_background;
           this.splitContainer1.Panel1.Controls.Add(this.labelStatus);
           this.splitContainer1.Panel1.Controls.Add(this.pictureBoxStatus);
           // 
           // splitContainer1.Panel2
           // 
           this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
           this.splitContainer1.Panel2.BackgroundImage = global::mDLCheck.Properties.Resources.blue_background;
           this.splitContainer1.Panel2.Controls.Add(this.labelOver21);
           this.splitContainer1.Panel2.Controls.Add(this.labelAllData);
           this.splitContainer1.Panel2.Controls.Add(this.labelDrivingPriviliges);
           this.splitContainer1.Panel2.Controls.Add(this.listViewDrivingPriviliges);
           this.splitContainer1.Panel2.Controls.Add(this.pictureBoxSettings);
           this.splitContainer1.Panel2.Controls.Add(this.labelSignature);
           this.splitContainer1.Panel2.Controls.Add(this.labelPhoto);
           this.splitContainer1.Panel2.Controls.Add(this.pictureBoxSignature);
           this.splitContainer1.Panel2.Controls.Add(this.labelDocNumberValue);
           this.splitContainer1.Panel2.Controls.Add(this.labelExpDateValue);
           this.splitContainer1.Panel2.Controls.Add(this.labelIssueDateValue);
           this.splitContainer1.Panel2.Controls.Add(this.labelBirthDateValue);
           this.splitContainer1.Panel2.Controls.Add(this.labelDocNumber);
           this.splitContainer1.Panel2.Controls.Add(this.labelExpDate);
           this.splitContainer1.Panel2.Controls.Add(this.labelIssueDate);
           this.splitContainer1.Panel2.Controls.Add(this.labelBirthDate);
           this.splitContainer1.Panel2.Controls.Add(this.listViewData);
           this.splitContainer1.Panel2.Controls.Add(this.pictureBoxPhoto);
           this.splitContainer1.Panel2.Controls.Add(this.labelNameValue);
           this.splitContainer1.Panel2.Controls.Add(this.label2);
           this.splitContainer1.Panel2.Controls.Add(this.labelName);
           this.splitContainer1.Size = new System.Drawing.Size(1281, 752);
           this.splitContainer1.SplitterDistance = 529;
           this.splitContainer1.SplitterWidth = 1;
           this.splitContainer1.TabIndex = 4;
           // 
           // labelStatus
           // 
           this.labelStatus.BackColor = System.Drawing.Color.Transparent;
           this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
           this.labelStatus.Font = new System.Drawing.Font("Arial", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
           this.labelStatus.Location = new System.Drawing.Point(0, 0);
           this.labelStatus.Name = "labelStatus";
           this.labelStatus.Size = new System.Drawing.Size(529, 329);
           this.labelStatus.TabIndex = 2;
           this.labelStatus.Text = "Initializing ...";
           this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           // 
           // pictureBoxStatus
           // 
           this.pictureBoxStatus.BackColor = System.Drawing.Color.Transparent;
           this.pictureBoxStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.pictureBoxStatus.Image = global::mDLCheck.Properties.Resources.mobile_displaying_qr_code;
           this.pictureBoxStatus.Location = new System.Drawing.Point(0, 329);
           this.pictureBoxStatus.Name = "pictureBoxStatus";
           this.pictureBoxStatus.Size = new System.Drawing.Size(529, 423);
           this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
           this.pictureBoxStatus.TabIndex = 0;
           this.pictureBoxStatus.TabStop = false;
           // 
           // labelOver21
           // 
           this.labelOver21.AutoSize = true;
           this.labelOver21.BackColor = System.Drawing.Color.Transparent;
           this.labelOver21.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelOver21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelOver21.Location = new System.Drawing.Point(136, 24);
           this.labelOver21.Name = "labelOver21";
           this.labelOver21.Size = new System.Drawing.Size(67, 19);
           this.labelOver21.TabIndex = 22;
           this.labelOver21.Text = "Over 21";
           // 
           // labelAllData
           // 
           this.labelAllData.AutoSize = true;
           this.labelAllData.BackColor = System.Drawing.Color.Transparent;
           this.labelAllData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelAllData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelAllData.Location = new System.Drawing.Point(21, 344);
           this.labelAllData.Name = "labelAllData";
           this.labelAllData.Size = new System.Drawing.Size(97, 19);
           this.labelAllData.TabIndex = 21;
           this.labelAllData.Text = "Data Status";
           // 
           // labelDrivingPriviliges
           // 
           this.labelDrivingPriviliges.AutoSize = true;
           this.labelDrivingPriviliges.BackColor = System.Drawing.Color.Transparent;
           this.labelDrivingPriviliges.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelDrivingPriviliges.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelDrivingPriviliges.Location = new System.Drawing.Point(228, 208);
           this.labelDrivingPriviliges.Name = "labelDrivingPriviliges";
           this.labelDrivingPriviliges.Size = new System.Drawing.Size(143, 19);
           this.labelDrivingPriviliges.TabIndex = 20;
           this.labelDrivingPriviliges.Text = "Driving Privileges";
           // 
           // listViewDrivingPriviliges
           // 
           this.listViewDrivingPriviliges.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(21)))), ((int)(((byte)(52)))));
           this.listViewDrivingPriviliges.BackgroundImage = global::mDLCheck.Properties.Resources.blue_background;
           this.listViewDrivingPriviliges.BackgroundImageTiled = true;
           this.listViewDrivingPriviliges.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.listViewDrivingPriviliges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDPCategory,
            this.chDPIssue,
            this.chDPExpiry,
            this.chCodes});
           this.listViewDrivingPriviliges.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.listViewDrivingPriviliges.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.listViewDrivingPriviliges.FullRowSelect = true;
           this.listViewDrivingPriviliges.HideSelection = false;
           this.listViewDrivingPriviliges.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
           this.listViewDrivingPriviliges.Location = new System.Drawing.Point(232, 230);
           this.listViewDrivingPriviliges.Name = "listViewDrivingPriviliges";
           this.listViewDrivingPriviliges.Size = new System.Drawing.Size(507, 130);
           this.listViewDrivingPriviliges.TabIndex = 19;
           this.listViewDrivingPriviliges.UseCompatibleStateImageBehavior = false;
           this.listViewDrivingPriviliges.View = System.Windows.Forms.View.Details;
           this.listViewDrivingPriviliges.SelectedIndexChanged += new System.EventHandler(this.listViewDrivingPriviliges_SelectedIndexChanged);
           // 
           // chDPCategory
           // 
           this.chDPCategory.Text = "Category";
           this.chDPCategory.Width = 100;
           // 
           // chDPIssue
           // 
           this.chDPIssue.Text = "Issue Date";
           this.chDPIssue.Width = 100;
           // 
           // chDPExpiry
           // 
           this.chDPExpiry.Text = "Expiry Date";
           this.chDPExpiry.Width = 100;
           // 
           // chCodes
           // 
           this.chCodes.Text = "Codes";
           this.chCodes.Width = 128;
           // 
           // pictureBoxSettings
           // 
           this.pictureBoxSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.pictureBoxSettings.BackColor = System.Drawing.Color.Transparent;
           this.pictureBoxSettings.Image = global::mDLCheck.Properties.Resources.cog1;
           this.pictureBoxSettings.Location = new System.Drawing.Point(694, 0);
           this.pictureBoxSettings.Name = "pictureBoxSettings";
           this.pictureBoxSettings.Size = new System.Drawing.Size(80, 80);
           this.pictureBoxSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
           this.pictureBoxSettings.TabIndex = 18;
           this.pictureBoxSettings.TabStop = false;
           this.pictureBoxSettings.Click += new System.EventHandler(this.pictureBoxSettings_Click);
           // 
           // labelSignature
           // 
           this.labelSignature.AutoSize = true;
           this.labelSignature.BackColor = System.Drawing.Color.Transparent;
           this.labelSignature.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelSignature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelSignature.Location = new System.Drawing.Point(21, 249);
           this.labelSignature.Name = "labelSignature";
           this.labelSignature.Size = new System.Drawing.Size(83, 19);
           this.labelSignature.TabIndex = 17;
           this.labelSignature.Text = "Signature";
           // 
           // labelPhoto
           // 
           this.labelPhoto.AutoSize = true;
           this.labelPhoto.BackColor = System.Drawing.Color.Transparent;
           this.labelPhoto.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelPhoto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelPhoto.Location = new System.Drawing.Point(21, 24);
           this.labelPhoto.Name = "labelPhoto";
           this.labelPhoto.Size = new System.Drawing.Size(55, 19);
           this.labelPhoto.TabIndex = 16;
           this.labelPhoto.Text = "Photo";
           // 
           // pictureBoxSignature
           // 
           this.pictureBoxSignature.BackColor = System.Drawing.SystemColors.Desktop;
           this.pictureBoxSignature.Image = global::mDLCheck.Properties.Resources.photo;
           this.pictureBoxSignature.Location = new System.Drawing.Point(25, 272);
           this.pictureBoxSignature.Name = "pictureBoxSignature";
           this.pictureBoxSignature.Size = new System.Drawing.Size(178, 59);
           this.pictureBoxSignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
           this.pictureBoxSignature.TabIndex = 15;
           this.pictureBoxSignature.TabStop = false;
           // 
           // labelDocNumberValue
           // 
           this.labelDocNumberValue.AutoSize = true;
           this.labelDocNumberValue.BackColor = System.Drawing.Color.Transparent;
           this.labelDocNumberValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelDocNumberValue.ForeColor = System.Drawing.SystemColors.HighlightText;
           this.labelDocNumberValue.Location = new System.Drawing.Point(337, 168);
           this.labelDocNumberValue.Name = "labelDocNumberValue";
           this.labelDocNumberValue.Size = new System.Drawing.Size(99, 19);
           this.labelDocNumberValue.TabIndex = 14;
           this.labelDocNumberValue.Text = "1234567890";
           // 
           // labelExpDateValue
           // 
           this.labelExpDateValue.AutoSize = true;
           this.labelExpDateValue.BackColor = System.Drawing.Color.Transparent;
           this.labelExpDateValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelExpDateValue.ForeColor = System.Drawing.SystemColors.HighlightText;
           this.labelExpDateValue.Location = new System.Drawing.Point(337, 132);
           this.labelExpDateValue.Name = "labelExpDateValue";
           this.labelExpDateValue.Size = new System.Drawing.Size(91, 19);
           this.labelExpDateValue.TabIndex = 13;
           this.labelExpDateValue.Text = "01-01-2033";
           // 
           // labelIssueDateValue
           // 
           this.labelIssueDateValue.AutoSize = true;
           this.labelIssueDateValue.BackColor = System.Drawing.Color.Transparent;
           this.labelIssueDateValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelIssueDateValue.ForeColor = System.Drawing.SystemColors.HighlightText;
           this.labelIssueDateValue.Location = new System.Drawing.Point(337, 96);
           this.labelIssueDateValue.Name = "labelIssueDateValue";
           this.labelIssueDateValue.Size = new System.Drawing.Size(91, 19);
           this.labelIssueDateValue.TabIndex = 12;
           this.labelIssueDateValue.Text = "01-01-2023";
           // 
           // labelBirthDateValue
           // 
           this.labelBirthDateValue.AutoSize = true;
           this.labelBirthDateValue.BackColor = System.Drawing.Color.Transparent;
           this.labelBirthDateValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelBirthDateValue.ForeColor = System.Drawing.SystemColors.HighlightText;
           this.labelBirthDateValue.Location = new System.Drawing.Point(337, 60);
           this.labelBirthDateValue.Name = "labelBirthDateValue";
           this.labelBirthDateValue.Size = new System.Drawing.Size(91, 19);
           this.labelBirthDateValue.TabIndex = 11;
           this.labelBirthDateValue.Text = "01-01-1977";
           // 
           // labelDocNumber
           // 
           this.labelDocNumber.AutoSize = true;
           this.labelDocNumber.BackColor = System.Drawing.Color.Transparent;
           this.labelDocNumber.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelDocNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelDocNumber.Location = new System.Drawing.Point(228, 168);
           this.labelDocNumber.Name = "labelDocNumber";
           this.labelDocNumber.Size = new System.Drawing.Size(101, 19);
           this.labelDocNumber.TabIndex = 9;
           this.labelDocNumber.Text = "DocNumber";
           // 
           // labelExpDate
           // 
           this.labelExpDate.AutoSize = true;
           this.labelExpDate.BackColor = System.Drawing.Color.Transparent;
           this.labelExpDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelExpDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelExpDate.Location = new System.Drawing.Point(228, 132);
           this.labelExpDate.Name = "labelExpDate";
           this.labelExpDate.Size = new System.Drawing.Size(87, 19);
           this.labelExpDate.TabIndex = 8;
           this.labelExpDate.Text = "Expiration";
           // 
           // labelIssueDate
           // 
           this.labelIssueDate.AutoSize = true;
           this.labelIssueDate.BackColor = System.Drawing.Color.Transparent;
           this.labelIssueDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelIssueDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelIssueDate.Location = new System.Drawing.Point(228, 96);
           this.labelIssueDate.Name = "labelIssueDate";
           this.labelIssueDate.Size = new System.Drawing.Size(89, 19);
           this.labelIssueDate.TabIndex = 7;
           this.labelIssueDate.Text = "Issue Date";
           // 
           // labelBirthDate
           // 
           this.labelBirthDate.AutoSize = true;
           this.labelBirthDate.BackColor = System.Drawing.Color.Transparent;
           this.labelBirthDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelBirthDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.labelBirthDate.Location = new System.Drawing.Point(228, 60);
           this.labelBirthDate.Name = "labelBirthDate";
           this.labelBirthDate.Size = new System.Drawing.Size(85, 19);
           this.labelBirthDate.TabIndex = 6;
           this.labelBirthDate.Text = "Birth Date";
           // 
           // listViewData
           // 
           this.listViewData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(21)))), ((int)(((byte)(52)))));
           this.listViewData.BackgroundImage = global::mDLCheck.Properties.Resources.blue_background;
           this.listViewData.BackgroundImageTiled = true;
           this.listViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.listViewData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chValue,
            this.chStatus});
           this.listViewData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.listViewData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
           this.listViewData.FullRowSelect = true;
           this.listViewData.HideSelection = false;
           this.listViewData.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2});
           this.listViewData.Location = new System.Drawing.Point(25, 366);
           this.listViewData.Name = "listViewData";
           this.listViewData.Size = new System.Drawing.Size(714, 362);
           this.listViewData.TabIndex = 5;
           this.listViewData.UseCompatibleStateImageBehavior = false;
           this.listViewData.View = System.Windows.Forms.View.Details;
           // 
           // chName
           // 
           this.chName.Text = "Field";
           this.chName.Width = 200;
           // 
           // chValue
           // 
           this.chValue.Text = "Value";
           this.chValue.Width = 250;
           // 
           // chStatus
           // 
           this.chStatus.Text = "Status";
           this.chStatus.Width = 150;
           // 
           // pictureBoxPhoto
           // 
           this.pictureBoxPhoto.BackColor = System.Drawing.SystemColors.Desktop;
           this.pictureBoxPhoto.Image = global::mDLCheck.Properties.Resources.photo;
           this.pictureBoxPhoto.Location = new System.Drawing.Point(25, 48);
           this.pictureBoxPhoto.Name = "pictureBoxPhoto";
           this.pictureBoxPhoto.Size = new System.Drawing.Size(178, 194);
           this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
           this.pictureBoxPhoto.TabIndex = 4;
           this.pictureBoxPhoto.TabStop = false;
           // 
           // labelNameValue
           // 
           this.labelNameValue.AutoSize = true;
           this.labelNameValue.BackColor = System.Drawing.Color.Transparent;
           this.labelNameValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelNameValue.ForeColor = System.Drawing.SystemColors.HighlightText;
           this.labelNameValue.Location = new System.Drawing.Point(337, 24);
           this.labelNameValue.Name = "labelNameValue";
           this.labelNameValue.Size = new System.Drawing.Size(83, 19);
           this.labelNameValue.TabIndex = 3;
           this.labelNameValue.Text = "John Doe";
           // 
           // timer1
           // 
           this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
           // 
           // pictureBox2
           // 
           this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
           this.pictureBox2.Image = global::mDLCheck.Properties.Resources.NorvevoBanner;
           this.pictureBox2.Location = new System.Drawing.Point(0, 0);
           this.pictureBox2.Name = "pictureBox2";
           this.pictureBox2.Size = new System.Drawing.Size(1281, 54);
           this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
           this.pictureBox2.TabIndex = 3;
           this.pictureBox2.TabStop = false;
           // 
           // timerDisplayTimeout
           // 
           this.timerDisplayTimeout.Interval = 20000;
           this.timerDisplayTimeout.Tick += new System.EventHandler(this.timerDisplayTimeout_Tick);
           // 
           // Form1
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.SystemColors.ControlText;
           this.ClientSize = new System.Drawing.Size(1281, 806);
           this.Controls.Add(this.splitContainer1);
           this.Controls.Add(this.pictureBox2);
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.Name = "Form1";
           this.Text = "mDL Check";
           this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
           this.Load += new System.EventHandler(this.Form1_Load);
           this.splitContainer1.Panel1.ResumeLayout(false);
           this.splitContainer1.Panel2.ResumeLayout(false);
           this.splitContainer1.Panel2.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
           this.splitContainer1.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSettings)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSignature)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhoto)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
           this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelNameValue;
        private System.Windows.Forms.PictureBox pictureBoxPhoto;
        private System.Windows.Forms.ListView listViewData;
        private System.Windows.Forms.Label labelDocNumber;
        private System.Windows.Forms.Label labelExpDate;
        private System.Windows.Forms.Label labelIssueDate;
        private System.Windows.Forms.Label labelBirthDate;
        private System.Windows.Forms.Label labelDocNumberValue;
        private System.Windows.Forms.Label labelExpDateValue;
        private System.Windows.Forms.Label labelIssueDateValue;
        private System.Windows.Forms.Label labelBirthDateValue;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBoxSignature;
        private System.Windows.Forms.Label labelSignature;
        private System.Windows.Forms.Label labelPhoto;
        private System.Windows.Forms.PictureBox pictureBoxSettings;
        private System.Windows.Forms.ListView listViewDrivingPriviliges;
        private System.Windows.Forms.ColumnHeader chDPCategory;
        private System.Windows.Forms.ColumnHeader chDPIssue;
        private System.Windows.Forms.ColumnHeader chDPExpiry;
        private System.Windows.Forms.Label labelAllData;
        private System.Windows.Forms.Label labelDrivingPriviliges;
        private System.Windows.Forms.ColumnHeader chCodes;
        private System.Windows.Forms.Label labelOver21;
        private System.Windows.Forms.Timer timerDisplayTimeout;
    }
}
