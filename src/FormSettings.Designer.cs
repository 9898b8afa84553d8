namespace mDLCheck
{
    partial class FormSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSettings));
            this.pictureBoxOK = new System.Windows.Forms.PictureBox();
            this.pictureBoxCancel = new System.Windows.Forms.PictureBox();
            this.pbRequestAllData = new System.Windows.Forms.PictureBox();
            this.labelRequestAllData = new System.Windows.Forms.Label();
            this.labelDocDetectFirmware = new System.Windows.Forms.Label();
            this.pbDocDetectFirmware = new System.Windows.Forms.PictureBox();
            this.labelCheckOver21 = new System.Windows.Forms.Label();
            this.pbCheckOver21 = new System.Windows.Forms.PictureBox();
            this.groupBoxEngagement = new System.Windows.Forms.GroupBox();
            this.labelEngageBarcode = new System.Windows.Forms.Label();
            this.pbEngageBarcode = new System.Windows.Forms.PictureBox();
            this.labelEngageNFC = new System.Windows.Forms.Label();
            this.pbEngageNFC = new System.Windows.Forms.PictureBox();
            this.groupBoxTransfer = new System.Windows.Forms.GroupBox();
            this.labelTransferNFC = new System.Windows.Forms.Label();
            this.pbTransferNFC = new System.Windows.Forms.PictureBox();
            this.labelTransferBLE = new System.Windows.Forms.Label();
            this.pbTransferBLE = new System.Windows.Forms.PictureBox();
            this.gbAuthenticationStatus = new System.Windows.Forms.GroupBox();
            this.labelDisplayAuth = new System.Windows.Forms.Label();
            this.pbDisplayAuth = new System.Windows.Forms.PictureBox();
            this.labelVerifySignature = new System.Windows.Forms.Label();
            this.pbVerifySignature = new System.Windows.Forms.PictureBox();
            this.labelVerifySigner = new System.Windows.Forms.Label();
            this.pbVerifySigner = new System.Windows.Forms.PictureBox();
            this.nudDataDisplayTimeout = new System.Windows.Forms.NumericUpDown();
            this.labelDataTimeout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequestAllData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocDetectFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheckOver21)).BeginInit();
            this.groupBoxEngagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngageBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngageNFC)).BeginInit();
            this.groupBoxTransfer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferNFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferBLE)).BeginInit();
            this.gbAuthenticationStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplayAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVerifySignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVerifySigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataDisplayTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxOK
            // 
            this.pictureBoxOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxOK.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOK.Image = global::mDLCheck.Properties.Resources.confirmation;
            this.pictureBoxOK.Location = new System.Drawing.Point(403, 420);
            this.pictureBoxOK.Name = "pictureBoxOK";
            this.pictureBoxOK.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOK.TabIndex = 0;
            this.pictureBoxOK.TabStop = false;
            this.pictureBoxOK.Click += new System.EventHandler(this.pictureBoxOK_Click);
            // 
            // pictureBoxCancel
            // 
            this.pictureBoxCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxCancel.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCancel.Image = global::mDLCheck.Properties.Resources.invalid;
            this.pictureBoxCancel.Location = new System.Drawing.Point(509, 420);
            this.pictureBoxCancel.Name = "pictureBoxCancel";
            this.pictureBoxCancel.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCancel.TabIndex = 1;
            this.pictureBoxCancel.TabStop = false;
            this.pictureBoxCancel.Click += new System.EventHandler(this.pictureBoxCancel_Click);
            // 
            // pbRequestAllData
            // 
            this.pbRequestAllData.BackColor = System.Drawing.Color.Transparent;
            this.pbRequestAllData.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbRequestAllData.Location = new System.Drawing.Point(26, 33);
            this.pbRequestAllData.Name = "pbRequestAllData";
            this.pbRequestAllData.Size = new System.Drawing.Size(69, 31);
            this.pbRequestAllData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRequestAllData.TabIndex = 2;
            this.pbRequestAllData.TabStop = false;
            this.pbRequestAllData.Click += new System.EventHandler(this.pbRequestAllData_Click);
            // 
            // labelRequestAllData
            // 
            this.labelRequestAllData.AutoSize = true;
            this.labelRequestAllData.BackColor = System.Drawing.Color.Transparent;
            this.labelRequestAllData.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRequestAllData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelRequestAllData.Location = new System.Drawing.Point(101, 33);
            this.labelRequestAllData.Name = "labelRequestAllData";
            this.labelRequestAllData.Size = new System.Drawing.Size(176, 24);
            this.labelRequestAllData.TabIndex = 7;
            this.labelRequestAllData.Text = "Request All Data";
            // 
            // labelDocDetectFirmware
            // 
            this.labelDocDetectFirmware.AutoSize = true;
            this.labelDocDetectFirmware.BackColor = System.Drawing.Color.Transparent;
            this.labelDocDetectFirmware.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDocDetectFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelDocDetectFirmware.Location = new System.Drawing.Point(380, 33);
            this.labelDocDetectFirmware.Name = "labelDocDetectFirmware";
            this.labelDocDetectFirmware.Size = new System.Drawing.Size(219, 24);
            this.labelDocDetectFirmware.TabIndex = 9;
            this.labelDocDetectFirmware.Text = "Firmware Doc Detect";
            // 
            // pbDocDetectFirmware
            // 
            this.pbDocDetectFirmware.BackColor = System.Drawing.Color.Transparent;
            this.pbDocDetectFirmware.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbDocDetectFirmware.Location = new System.Drawing.Point(305, 33);
            this.pbDocDetectFirmware.Name = "pbDocDetectFirmware";
            this.pbDocDetectFirmware.Size = new System.Drawing.Size(69, 31);
            this.pbDocDetectFirmware.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDocDetectFirmware.TabIndex = 8;
            this.pbDocDetectFirmware.TabStop = false;
            this.pbDocDetectFirmware.Click += new System.EventHandler(this.pbDocDetectFirmware_Click);
            // 
            // labelCheckOver21
            // 
            this.labelCheckOver21.AutoSize = true;
            this.labelCheckOver21.BackColor = System.Drawing.Color.Transparent;
            this.labelCheckOver21.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCheckOver21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelCheckOver21.Location = new System.Drawing.Point(101, 80);
            this.labelCheckOver21.Name = "labelCheckOver21";
            this.labelCheckOver21.Size = new System.Drawing.Size(204, 24);
            this.labelCheckOver21.TabIndex = 11;
            this.labelCheckOver21.Text = "Check Age Over 21";
            // 
            // pbCheckOver21
            // 
            this.pbCheckOver21.BackColor = System.Drawing.Color.Transparent;
            this.pbCheckOver21.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbCheckOver21.Location = new System.Drawing.Point(26, 80);
            this.pbCheckOver21.Name = "pbCheckOver21";
            this.pbCheckOver21.Size = new System.Drawing.Size(69, 31);
            this.pbCheckOver21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCheckOver21.TabIndex = 10;
            this.pbCheckOver21.TabStop = false;
            this.pbCheckOver21.Click += new System.EventHandler(this.pbCheckOver21_Click);
            // 
            // groupBoxEngagement
            // 
            this.groupBoxEngagement.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEngagement.Controls.Add(this.labelEngageBarcode);
            this.groupBoxEngagement.Controls.Add(this.pbEngageBarcode);
            this.groupBoxEngagement.Controls.Add(this.labelEngageNFC);
            this.groupBoxEngagement.Controls.Add(this.pbEngageNFC);
            this.groupBoxEngagement.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEngagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.groupBoxEngagement.Location = new System.Drawing.Point(26, 130);
            this.groupBoxEngagement.Name = "groupBoxEngagement";
            this.groupBoxEngagement.Size = new System.Drawing.Size(279, 102);
            this.groupBoxEngagement.TabIndex = 12;
            this.groupBoxEngagement.TabStop = false;
            this.groupBoxEngagement.Text = "Device Engagement";
            // 
            // labelEngageBarcode
            // 
            this.labelEngageBarcode.AutoSize = true;
            this.labelEngageBarcode.BackColor = System.Drawing.Color.Transparent;
            this.labelEngageBarcode.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEngageBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelEngageBarcode.Location = new System.Drawing.Point(90, 25);
            this.labelEngageBarcode.Name = "labelEngageBarcode";
            this.labelEngageBarcode.Size = new System.Drawing.Size(95, 24);
            this.labelEngageBarcode.TabIndex = 11;
            this.labelEngageBarcode.Text = "Barcode";
            // 
            // pbEngageBarcode
            // 
            this.pbEngageBarcode.BackColor = System.Drawing.Color.Transparent;
            this.pbEngageBarcode.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbEngageBarcode.Location = new System.Drawing.Point(15, 25);
            this.pbEngageBarcode.Name = "pbEngageBarcode";
            this.pbEngageBarcode.Size = new System.Drawing.Size(69, 31);
            this.pbEngageBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEngageBarcode.TabIndex = 10;
            this.pbEngageBarcode.TabStop = false;
            this.pbEngageBarcode.Click += new System.EventHandler(this.pbEngageBarcode_Click);
            // 
            // labelEngageNFC
            // 
            this.labelEngageNFC.AutoSize = true;
            this.labelEngageNFC.BackColor = System.Drawing.Color.Transparent;
            this.labelEngageNFC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEngageNFC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelEngageNFC.Location = new System.Drawing.Point(90, 62);
            this.labelEngageNFC.Name = "labelEngageNFC";
            this.labelEngageNFC.Size = new System.Drawing.Size(52, 24);
            this.labelEngageNFC.TabIndex = 9;
            this.labelEngageNFC.Text = "NFC";
            // 
            // pbEngageNFC
            // 
            this.pbEngageNFC.BackColor = System.Drawing.Color.Transparent;
            this.pbEngageNFC.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbEngageNFC.Location = new System.Drawing.Point(15, 62);
            this.pbEngageNFC.Name = "pbEngageNFC";
            this.pbEngageNFC.Size = new System.Drawing.Size(69, 31);
            this.pbEngageNFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEngageNFC.TabIndex = 8;
            this.pbEngageNFC.TabStop = false;
            this.pbEngageNFC.Click += new System.EventHandler(this.pbEngageNFC_Click);
            // 
            // groupBoxTransfer
            // 
            this.groupBoxTransfer.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTransfer.Controls.Add(this.labelTransferNFC);
            this.groupBoxTransfer.Controls.Add(this.pbTransferNFC);
            this.groupBoxTransfer.Controls.Add(this.labelTransferBLE);
            this.groupBoxTransfer.Controls.Add(this.pbTransferBLE);
            this.groupBoxTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTransfer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.groupBoxTransfer.Location = new System.Drawing.Point(26, 238);
            this.groupBoxTransfer.Name = "groupBoxTransfer";
            this.groupBoxTransfer.Size = new System.Drawing.Size(279, 102);
            this.groupBoxTransfer.TabIndex = 13;
            this.groupBoxTransfer.TabStop = false;
            this.groupBoxTransfer.Text = "Data Retrieval";
            // 
            // labelTransferNFC
            // 
            this.labelTransferNFC.AutoSize = true;
            this.labelTransferNFC.BackColor = System.Drawing.Color.Transparent;
            this.labelTransferNFC.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTransferNFC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelTransferNFC.Location = new System.Drawing.Point(90, 62);
            this.labelTransferNFC.Name = "labelTransferNFC";
            this.labelTransferNFC.Size = new System.Drawing.Size(52, 24);
            this.labelTransferNFC.TabIndex = 11;
            this.labelTransferNFC.Text = "NFC";
            // 
            // pbTransferNFC
            // 
            this.pbTransferNFC.BackColor = System.Drawing.Color.Transparent;
            this.pbTransferNFC.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbTransferNFC.Location = new System.Drawing.Point(15, 62);
            this.pbTransferNFC.Name = "pbTransferNFC";
            this.pbTransferNFC.Size = new System.Drawing.Size(69, 31);
            this.pbTransferNFC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTransferNFC.TabIndex = 10;
            this.pbTransferNFC.TabStop = false;
            this.pbTransferNFC.Click += new System.EventHandler(this.pbTransferNFC_Click);
            // 
            // labelTransferBLE
            // 
            this.labelTransferBLE.AutoSize = true;
            this.labelTransferBLE.BackColor = System.Drawing.Color.Transparent;
            this.labelTransferBLE.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTransferBLE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelTransferBLE.Location = new System.Drawing.Point(90, 25);
            this.labelTransferBLE.Name = "labelTransferBLE";
            this.labelTransferBLE.Size = new System.Drawing.Size(52, 24);
            this.labelTransferBLE.TabIndex = 9;
            this.labelTransferBLE.Text = "BLE";
            // 
            // pbTransferBLE
            // 
            this.pbTransferBLE.BackColor = System.Drawing.Color.Transparent;
            this.pbTransferBLE.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbTransferBLE.Location = new System.Drawing.Point(15, 25);
            this.pbTransferBLE.Name = "pbTransferBLE";
            this.pbTransferBLE.Size = new System.Drawing.Size(69, 31);
            this.pbTransferBLE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTransferBLE.TabIndex = 8;
            this.pbTransferBLE.TabStop = false;
            this.pbTransferBLE.Click += new System.EventHandler(this.pbTransferBLE_Click);
            // 
            // gbAuthenticationStatus
            // 
            this.gbAuthenticationStatus.BackColor = System.Drawing.Color.Transparent;
            this.gbAuthenticationStatus.Controls.Add(this.labelVerifySigner);
            this.gbAuthenticationStatus.Controls.Add(this.pbVerifySigner);
            this.gbAuthenticationStatus.Controls.Add(this.labelDisplayAuth);
            this.gbAuthenticationStatus.Controls.Add(this.pbDisplayAuth);
            this.gbAuthenticationStatus.Controls.Add(this.labelVerifySignature);
            this.gbAuthenticationStatus.Controls.Add(this.pbVerifySignature);
            this.gbAuthenticationStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAuthenticationStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.gbAuthenticationStatus.Location = new System.Drawing.Point(319, 130);
            this.gbAuthenticationStatus.Name = "gbAuthenticationStatus";
            this.gbAuthenticationStatus.Size = new System.Drawing.Size(279, 210);
            this.gbAuthenticationStatus.TabIndex = 14;
            this.gbAuthenticationStatus.TabStop = false;
            this.gbAuthenticationStatus.Text = "Authentication";
            // 
            // labelDisplayAuth
            // 
            this.labelDisplayAuth.AutoSize = true;
            this.labelDisplayAuth.BackColor = System.Drawing.Color.Transparent;
            this.labelDisplayAuth.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDisplayAuth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelDisplayAuth.Location = new System.Drawing.Point(90, 25);
            this.labelDisplayAuth.Name = "labelDisplayAuth";
            this.labelDisplayAuth.Size = new System.Drawing.Size(92, 24);
            this.labelDisplayAuth.TabIndex = 11;
            this.labelDisplayAuth.Text = "Enabled";
            // 
            // pbDisplayAuth
            // 
            this.pbDisplayAuth.BackColor = System.Drawing.Color.Transparent;
            this.pbDisplayAuth.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbDisplayAuth.Location = new System.Drawing.Point(15, 25);
            this.pbDisplayAuth.Name = "pbDisplayAuth";
            this.pbDisplayAuth.Size = new System.Drawing.Size(69, 31);
            this.pbDisplayAuth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDisplayAuth.TabIndex = 10;
            this.pbDisplayAuth.TabStop = false;
            this.pbDisplayAuth.Click += new System.EventHandler(this.pbDisplayAuth_Click);
            // 
            // labelVerifySignature
            // 
            this.labelVerifySignature.AutoSize = true;
            this.labelVerifySignature.BackColor = System.Drawing.Color.Transparent;
            this.labelVerifySignature.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVerifySignature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelVerifySignature.Location = new System.Drawing.Point(90, 62);
            this.labelVerifySignature.Name = "labelVerifySignature";
            this.labelVerifySignature.Size = new System.Drawing.Size(168, 24);
            this.labelVerifySignature.TabIndex = 9;
            this.labelVerifySignature.Text = "Verify Signature";
            // 
            // pbVerifySignature
            // 
            this.pbVerifySignature.BackColor = System.Drawing.Color.Transparent;
            this.pbVerifySignature.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbVerifySignature.Location = new System.Drawing.Point(15, 62);
            this.pbVerifySignature.Name = "pbVerifySignature";
            this.pbVerifySignature.Size = new System.Drawing.Size(69, 31);
            this.pbVerifySignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVerifySignature.TabIndex = 8;
            this.pbVerifySignature.TabStop = false;
            this.pbVerifySignature.Click += new System.EventHandler(this.pbVerifySignature_Click);
            // 
            // labelVerifySigner
            // 
            this.labelVerifySigner.AutoSize = true;
            this.labelVerifySigner.BackColor = System.Drawing.Color.Transparent;
            this.labelVerifySigner.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVerifySigner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelVerifySigner.Location = new System.Drawing.Point(90, 99);
            this.labelVerifySigner.Name = "labelVerifySigner";
            this.labelVerifySigner.Size = new System.Drawing.Size(136, 24);
            this.labelVerifySigner.TabIndex = 13;
            this.labelVerifySigner.Text = "Verify Signer";
            // 
            // pbVerifySigner
            // 
            this.pbVerifySigner.BackColor = System.Drawing.Color.Transparent;
            this.pbVerifySigner.Image = global::mDLCheck.Properties.Resources.NorvevoToggleOn;
            this.pbVerifySigner.Location = new System.Drawing.Point(15, 99);
            this.pbVerifySigner.Name = "pbVerifySigner";
            this.pbVerifySigner.Size = new System.Drawing.Size(69, 31);
            this.pbVerifySigner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbVerifySigner.TabIndex = 12;
            this.pbVerifySigner.TabStop = false;
            this.pbVerifySigner.Click += new System.EventHandler(this.pbVerifySigner_Click);
            // 
            // nudDataDisplayTimeout
            // 
            this.nudDataDisplayTimeout.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDataDisplayTimeout.Location = new System.Drawing.Point(26, 361);
            this.nudDataDisplayTimeout.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudDataDisplayTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDataDisplayTimeout.Name = "nudDataDisplayTimeout";
            this.nudDataDisplayTimeout.Size = new System.Drawing.Size(69, 32);
            this.nudDataDisplayTimeout.TabIndex = 16;
            this.nudDataDisplayTimeout.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // labelDataTimeout
            // 
            this.labelDataTimeout.AutoSize = true;
            this.labelDataTimeout.BackColor = System.Drawing.Color.Transparent;
            this.labelDataTimeout.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(179)))), ((int)(((byte)(220)))));
            this.labelDataTimeout.Location = new System.Drawing.Point(101, 363);
            this.labelDataTimeout.Name = "labelDataTimeout";
            this.labelDataTimeout.Size = new System.Drawing.Size(288, 24);
            this.labelDataTimeout.TabIndex = 17;
            this.labelDataTimeout.Text = "Display Timeout (1 - 60 sec)";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::mDLCheck.Properties.Resources.blue_background;
            this.ClientSize = new System.Drawing.Size(610, 521);
            this.Controls.Add(this.labelDataTimeout);
            this.Controls.Add(this.nudDataDisplayTimeout);
            this.Controls.Add(this.gbAuthenticationStatus);
            this.Controls.Add(this.groupBoxTransfer);
            this.Controls.Add(this.groupBoxEngagement);
            this.Controls.Add(this.labelCheckOver21);
            this.Controls.Add(this.pbCheckOver21);
            this.Controls.Add(this.labelDocDetectFirmware);
            this.Controls.Add(this.pbDocDetectFirmware);
            this.Controls.Add(this.labelRequestAllData);
            this.Controls.Add(this.pbRequestAllData);
            this.Controls.Add(this.pictureBoxCancel);
            this.Controls.Add(this.pictureBoxOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSettings";
            this.Text = "Settings";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRequestAllData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDocDetectFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheckOver21)).EndInit();
            this.groupBoxEngagement.ResumeLayout(false);
            this.groupBoxEngagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngageBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngageNFC)).EndInit();
            this.groupBoxTransfer.ResumeLayout(false);
            this.groupBoxTransfer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferNFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTransferBLE)).EndInit();
            this.gbAuthenticationStatus.ResumeLayout(false);
            this.gbAuthenticationStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplayAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVerifySignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVerifySigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDataDisplayTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBoxOK;
        private System.Windows.Forms.PictureBox pictureBoxCancel;
        private System.Windows.Forms.PictureBox pbRequestAllData;
        private System.Windows.Forms.Label labelRequestAllData;
        private System.Windows.Forms.Label labelDocDetectFirmware;
        private System.Windows.Forms.PictureBox pbDocDetectFirmware;
        private System.Windows.Forms.Label labelCheckOver21;
        private System.Windows.Forms.PictureBox pbCheckOver21;
        private System.Windows.Forms.GroupBox groupBoxEngagement;
        private System.Windows.Forms.Label labelEngageBarcode;
        private System.Windows.Forms.PictureBox pbEngageBarcode;
        private System.Windows.Forms.Label labelEngageNFC;
        private System.Windows.Forms.PictureBox pbEngageNFC;
        private System.Windows.Forms.GroupBox groupBoxTransfer;
        private System.Windows.Forms.Label labelTransferNFC;
        private System.Windows.Forms.PictureBox pbTransferNFC;
        private System.Windows.Forms.Label labelTransferBLE;
        private System.Windows.Forms.PictureBox pbTransferBLE;
        private System.Windows.Forms.GroupBox gbAuthenticationStatus;
        private System.Windows.Forms.Label labelVerifySigner;
        private System.Windows.Forms.PictureBox pbVerifySigner;
        private System.Windows.Forms.Label labelDisplayAuth;
        private System.Windows.Forms.PictureBox pbDisplayAuth;
        private System.Windows.Forms.Label labelVerifySignature;
        private System.Windows.Forms.PictureBox pbVerifySignature;
        private System.Windows.Forms.NumericUpDown nudDataDisplayTimeout;
        private System.Windows.Forms.Label labelDataTimeout;
    }
}
