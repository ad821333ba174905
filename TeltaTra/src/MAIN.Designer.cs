namespace TeltaTra
{
    partial class MAIN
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
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MAIN));
           this.axSolroZo1 = new AxSolroZo_OCX.AxSolroZo();
           this.labelActiveXVersion = new System.Windows.Forms.Label();
           this.labelActiveXVer = new System.Windows.Forms.Label();
           this.labelTestVersion = new System.Windows.Forms.Label();
           this.labelTestVer = new System.Windows.Forms.Label();
           this.buttonScaleOpen = new System.Windows.Forms.Button();
           this.groupBoxStatus = new System.Windows.Forms.GroupBox();
           this.numericSerialPort = new System.Windows.Forms.NumericUpDown();
           this.textBoxConnection = new System.Windows.Forms.TextBox();
           this.textBoxScaleOp = new System.Windows.Forms.TextBox();
           this.labelSerialPort = new System.Windows.Forms.Label();
           this.labelConnection = new System.Windows.Forms.Label();
           this.labelScaleOp = new System.Windows.Forms.Label();
           this.groupBoxWeight = new System.Windows.Forms.GroupBox();
           this.labelNet = new System.Windows.Forms.Label();
           this.labelFormatted = new System.Windows.Forms.Label();
           this.labelRaw = new System.Windows.Forms.Label();
           this.textBoxNet = new System.Windows.Forms.TextBox();
           this.textBoxFormatted = new System.Windows.Forms.TextBox();
           this.textBoxRaw = new System.Windows.Forms.TextBox();
           this.groupBoxNotification = new System.Windows.Forms.GroupBox();
           this.radioButtonWeightChange = new System.Windows.Forms.RadioButton();
           this.radioButtonEverytime = new System.Windows.Forms.RadioButton();
           this.groupBoxUnits = new System.Windows.Forms.GroupBox();
           this.radioButtonGrams = new System.Windows.Forms.RadioButton();
           this.radioButtonKilograms = new System.Windows.Forms.RadioButton();
           this.radioButtonOunces = new System.Windows.Forms.RadioButton();
           this.radioButtonPounds = new System.Windows.Forms.RadioButton();
           this.groupBoxRawWtUnits = new System.Windows.Forms.GroupBox();
           this.textBoxRawUnits = new System.Windows.Forms.TextBox();
           this.buttonScaleClosed = new System.Windows.Forms.Button();
           this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
           this.textBoxStatus = new System.Windows.Forms.TextBox();
           this.labelStatus = new System.Windows.Forms.Label();
           this.buttonClear = new System.Windows.Forms.Button();
           ((System.ComponentModel.ISupportInitialize)(this.axSolroZo1)).BeginInit();
           this.groupBoxStatus.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.numericSerialPort)).BeginInit();
           this.groupBoxWeight.SuspendLayout();
           this.groupBoxNotification.SuspendLayout();
           this.groupBoxUnits.SuspendLayout();
           this.groupBoxRawWtUnits.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
           this.SuspendLayout();
           // 
           // axSolroZo1
           // 
           this.axSolroZo1.Enabled = true;
           this.axSolroZo1.Location = new System.Drawing.Point(418, 269);
           this.axSolroZo1.Name = "axSolroZo1";
           this.axSolroZo1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSolroZo1.OcxState")));
           this.axSolroZo1.Size = new System.Drawing.Size(36, 33);
           this.axSolroZo1.TabIndex = 0;
           this.axSolroZo1.OnScaleComm += new System.EventHandler(this.axSolroZo1_OnScaleComm);
           // 
           // labelActiveXVersion
           // 
           this.labelActiveXVersion.AutoSize = true;
           this.labelActiveXVersion.Location = new System.Drawing.Point(9, 9);
           this.labelActiveXVersion.Name = "labelActiveXVersion";
           this.labelActiveXVersion.Size = new System.Drawing.Size(121, 13);
           this.labelActiveXVersion.TabIndex = 1;
           this.labelActiveXVersion.Text = "ActiveX Control Version:";
           // 
           // labelActiveXVer
           // 
           this.labelActiveXVer.AutoSize = true;
           this.labelActiveXVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelActiveXVer.Location = new System.Drawing.Point(127, 9);
           this.labelActiveXVer.Name = "labelActiveXVer";
           this.labelActiveXVer.Size = new System.Drawing.Size(35, 13);
           this.labelActiveXVer.TabIndex = 2;
           this.labelActiveXVer.Text = "(X.X)";
           // 
           // labelTestVersion
           // 
           this.labelTestVersion.AutoSize = true;
           this.labelTestVersion.Location = new System.Drawing.Point(318, 9);
           this.labelTestVersion.Name = "labelTestVersion";
           this.labelTestVersion.Size = new System.Drawing.Size(103, 13);
           this.labelTestVersion.TabIndex = 3;
           this.labelTestVersion.Text = "Tester App  Version:";
           // 
           // labelTestVer
           // 
           this.labelTestVer.AutoSize = true;
           this.labelTestVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.labelTestVer.Location = new System.Drawing.Point(419, 9);
           this.labelTestVer.Name = "labelTestVer";
           this.labelTestVer.Size = new System.Drawing.Size(35, 13);
           this.labelTestVer.TabIndex = 4;
           this.labelTestVer.Text = "(X.X)";
           // 
           // buttonScaleOpen
           // 
           this.buttonScaleOpen.Location = new System.Drawing.Point(298, 486);
           this.buttonScaleOpen.Name = "buttonScaleOpen";
           this.buttonScaleOpen.Size = new System.Drawing.Size(75, 34);
           this.buttonScaleOpen.TabIndex = 0;
           this.buttonScaleOpen.Text = "Scale Open";
           this.buttonScaleOpen.UseVisualStyleBackColor = true;
           this.buttonScaleOpen.Click += new System.EventHandler(this.buttonScaleOpen_Click);
           // 
           // groupBoxStatus
           // 
           this.groupBoxStatus.Controls.Add(this.numericSerialPort);
           this.groupBoxStatus.Controls.Add(this.textBoxConnection);
           this.groupBoxStatus.Controls.Add(this.textBoxScaleOp);
           this.groupBoxStatus.Controls.Add(this.labelSerialPort);
           this.groupBoxStatus.Controls.Add(this.labelConnection);
           this.groupBoxStatus.Controls.Add(this.labelScaleOp);
           this.groupBoxStatus.Location = new System.Drawing.Point(243, 43);
           this.groupBoxStatus.Name = "groupBoxStatus";
           this.groupBoxStatus.Size = new System.Drawing.Size(216, 114);
           this.groupBoxStatus.TabIndex = 6;
           this.groupBoxStatus.TabStop = false;
           this.groupBoxStatus.Text = "Status:";
           // 
           // numericSerialPort
           // 
           this.numericSerialPort.BackColor = System.Drawing.SystemColors.Window;
           this.numericSerialPort.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.numericSerialPort.Location = new System.Drawing.Point(94, 74);
           this.numericSerialPort.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
           this.numericSerialPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
           this.numericSerialPort.Name = "numericSerialPort";
           this.numericSerialPort.ReadOnly = true;
           this.numericSerialPort.Size = new System.Drawing.Size(100, 20);
           this.numericSerialPort.TabIndex = 5;
           this.numericSerialPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           this.numericSerialPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
           this.numericSerialPort.ValueChanged += new System.EventHandler(this.numericSerialPort_ValueChanged);
           // 
           // textBoxConnection
           // 
           this.textBoxConnection.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxConnection.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.textBoxConnection.Location = new System.Drawing.Point(94, 47);
           this.textBoxConnection.Name = "textBoxConnection";
           this.textBoxConnection.ReadOnly = true;
           this.textBoxConnection.Size = new System.Drawing.Size(100, 20);
           this.textBoxConnection.TabIndex = 4;
           this.textBoxConnection.TabStop = false;
           this.textBoxConnection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // textBoxScaleOp
           // 
           this.textBoxScaleOp.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxScaleOp.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.textBoxScaleOp.Location = new System.Drawing.Point(94, 21);
           this.textBoxScaleOp.Name = "textBoxScaleOp";
           this.textBoxScaleOp.ReadOnly = true;
           this.textBoxScaleOp.Size = new System.Drawing.Size(100, 20);
           this.textBoxScaleOp.TabIndex = 3;
           this.textBoxScaleOp.TabStop = false;
           this.textBoxScaleOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // labelSerialPort
           // 
           this.labelSerialPort.AutoSize = true;
           this.labelSerialPort.Location = new System.Drawing.Point(21, 76);
           this.labelSerialPort.Name = "labelSerialPort";
           this.labelSerialPort.Size = new System.Drawing.Size(55, 13);
           this.labelSerialPort.TabIndex = 2;
           this.labelSerialPort.Text = "Serial Port";
           // 
           // labelConnection
           // 
           this.labelConnection.AutoSize = true;
           this.labelConnection.Location = new System.Drawing.Point(21, 50);
           this.labelConnection.Name = "labelConnection";
           this.labelConnection.Size = new System.Drawing.Size(61, 13);
           this.labelConnection.TabIndex = 1;
           this.labelConnection.Text = "Connection";
           // 
           // labelScaleOp
           // 
           this.labelScaleOp.AutoSize = true;
           this.labelScaleOp.Location = new System.Drawing.Point(21, 24);
           this.labelScaleOp.Name = "labelScaleOp";
           this.labelScaleOp.Size = new System.Drawing.Size(51, 13);
           this.labelScaleOp.TabIndex = 0;
           this.labelScaleOp.Text = "Scale Op";
           // 
           // groupBoxWeight
           // 
           this.groupBoxWeight.Controls.Add(this.labelNet);
           this.groupBoxWeight.Controls.Add(this.labelFormatted);
           this.groupBoxWeight.Controls.Add(this.labelRaw);
           this.groupBoxWeight.Controls.Add(this.textBoxNet);
           this.groupBoxWeight.Controls.Add(this.textBoxFormatted);
           this.groupBoxWeight.Controls.Add(this.textBoxRaw);
           this.groupBoxWeight.Location = new System.Drawing.Point(12, 43);
           this.groupBoxWeight.Name = "groupBoxWeight";
           this.groupBoxWeight.Size = new System.Drawing.Size(215, 114);
           this.groupBoxWeight.TabIndex = 0;
           this.groupBoxWeight.TabStop = false;
           this.groupBoxWeight.Text = "Weight:";
           // 
           // labelNet
           // 
           this.labelNet.AutoSize = true;
           this.labelNet.Location = new System.Drawing.Point(24, 76);
           this.labelNet.Name = "labelNet";
           this.labelNet.Size = new System.Drawing.Size(24, 13);
           this.labelNet.TabIndex = 5;
           this.labelNet.Text = "Net";
           // 
           // labelFormatted
           // 
           this.labelFormatted.AutoSize = true;
           this.labelFormatted.Location = new System.Drawing.Point(24, 50);
           this.labelFormatted.Name = "labelFormatted";
           this.labelFormatted.Size = new System.Drawing.Size(54, 13);
           this.labelFormatted.TabIndex = 4;
           this.labelFormatted.Text = "Formatted";
           // 
           // labelRaw
           // 
           this.labelRaw.AutoSize = true;
           this.labelRaw.Location = new System.Drawing.Point(24, 24);
           this.labelRaw.Name = "labelRaw";
           this.labelRaw.Size = new System.Drawing.Size(29, 13);
           this.labelRaw.TabIndex = 3;
           this.labelRaw.Text = "Raw";
           // 
           // textBoxNet
           // 
           this.textBoxNet.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxNet.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.textBoxNet.Location = new System.Drawing.Point(96, 73);
           this.textBoxNet.Name = "textBoxNet";
           this.textBoxNet.ReadOnly = true;
           this.textBoxNet.Size = new System.Drawing.Size(100, 20);
           this.textBoxNet.TabIndex = 2;
           this.textBoxNet.TabStop = false;
           this.textBoxNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // textBoxFormatted
           // 
           this.textBoxFormatted.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxFormatted.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.textBoxFormatted.Location = new System.Drawing.Point(96, 47);
           this.textBoxFormatted.Name = "textBoxFormatted";
           this.textBoxFormatted.ReadOnly = true;
           this.textBoxFormatted.Size = new System.Drawing.Size(100, 20);
           this.textBoxFormatted.TabIndex = 1;
           this.textBoxFormatted.TabStop = false;
           this.textBoxFormatted.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // textBoxRaw
           // 
           this.textBoxRaw.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxRaw.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.textBoxRaw.Location = new System.Drawing.Point(96, 21);
           this.textBoxRaw.Name = "textBoxRaw";
           this.textBoxRaw.ReadOnly = true;
           this.textBoxRaw.Size = new System.Drawing.Size(100, 20);
           this.textBoxRaw.TabIndex = 0;
           this.textBoxRaw.TabStop = false;
           this.textBoxRaw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // groupBoxNotification
           // 
           this.groupBoxNotification.Controls.Add(this.radioButtonWeightChange);
           this.groupBoxNotification.Controls.Add(this.radioButtonEverytime);
           this.groupBoxNotification.Location = new System.Drawing.Point(243, 163);
           this.groupBoxNotification.Name = "groupBoxNotification";
           this.groupBoxNotification.Size = new System.Drawing.Size(216, 100);
           this.groupBoxNotification.TabIndex = 0;
           this.groupBoxNotification.TabStop = false;
           this.groupBoxNotification.Text = "Notification:";
           // 
           // radioButtonWeightChange
           // 
           this.radioButtonWeightChange.AutoSize = true;
           this.radioButtonWeightChange.Location = new System.Drawing.Point(24, 58);
           this.radioButtonWeightChange.Name = "radioButtonWeightChange";
           this.radioButtonWeightChange.Size = new System.Drawing.Size(153, 17);
           this.radioButtonWeightChange.TabIndex = 1;
           this.radioButtonWeightChange.Text = "Only when weight changes";
           this.radioButtonWeightChange.UseVisualStyleBackColor = true;
           this.radioButtonWeightChange.CheckedChanged += new System.EventHandler(this.radioButtonWeightChange_CheckedChanged);
           // 
           // radioButtonEverytime
           // 
           this.radioButtonEverytime.AutoSize = true;
           this.radioButtonEverytime.Checked = true;
           this.radioButtonEverytime.Location = new System.Drawing.Point(24, 26);
           this.radioButtonEverytime.Name = "radioButtonEverytime";
           this.radioButtonEverytime.Size = new System.Drawing.Size(149, 17);
           this.radioButtonEverytime.TabIndex = 0;
           this.radioButtonEverytime.TabStop = true;
           this.radioButtonEverytime.Text = "Everytime weight received";
           this.radioButtonEverytime.UseVisualStyleBackColor = true;
           this.radioButtonEverytime.Click += new System.EventHandler(this.radioButtonEverytime_Click);
           // 
           // groupBoxUnits
           // 
           this.groupBoxUnits.Controls.Add(this.radioButtonGrams);
           this.groupBoxUnits.Controls.Add(this.radioButtonKilograms);
           this.groupBoxUnits.Controls.Add(this.radioButtonOunces);
           this.groupBoxUnits.Controls.Add(this.radioButtonPounds);
           this.groupBoxUnits.Location = new System.Drawing.Point(12, 163);
           this.groupBoxUnits.Name = "groupBoxUnits";
           this.groupBoxUnits.Size = new System.Drawing.Size(215, 100);
           this.groupBoxUnits.TabIndex = 0;
           this.groupBoxUnits.TabStop = false;
           this.groupBoxUnits.Text = "Net Weight Units:";
           // 
           // radioButtonGrams
           // 
           this.radioButtonGrams.AutoSize = true;
           this.radioButtonGrams.Location = new System.Drawing.Point(115, 58);
           this.radioButtonGrams.Name = "radioButtonGrams";
           this.radioButtonGrams.Size = new System.Drawing.Size(55, 17);
           this.radioButtonGrams.TabIndex = 3;
           this.radioButtonGrams.Text = "Grams";
           this.radioButtonGrams.UseVisualStyleBackColor = true;
           this.radioButtonGrams.Click += new System.EventHandler(this.radioButtonUnits_Click);
           // 
           // radioButtonKilograms
           // 
           this.radioButtonKilograms.AutoSize = true;
           this.radioButtonKilograms.Location = new System.Drawing.Point(17, 58);
           this.radioButtonKilograms.Name = "radioButtonKilograms";
           this.radioButtonKilograms.Size = new System.Drawing.Size(70, 17);
           this.radioButtonKilograms.TabIndex = 2;
           this.radioButtonKilograms.Text = "Kilograms";
           this.radioButtonKilograms.UseVisualStyleBackColor = true;
           this.radioButtonKilograms.Click += new System.EventHandler(this.radioButtonUnits_Click);
           // 
           // radioButtonOunces
           // 
           this.radioButtonOunces.AutoSize = true;
           this.radioButtonOunces.Location = new System.Drawing.Point(115, 26);
           this.radioButtonOunces.Name = "radioButtonOunces";
           this.radioButtonOunces.Size = new System.Drawing.Size(62, 17);
           this.radioButtonOunces.TabIndex = 1;
           this.radioButtonOunces.Text = "Ounces";
           this.radioButtonOunces.UseVisualStyleBackColor = true;
           this.radioButtonOunces.Click += new System.EventHandler(this.radioButtonUnits_Click);
           // 
           // radioButtonPounds
           // 
           this.radioButtonPounds.AutoSize = true;
           this.radioButtonPounds.Checked = true;
           this.radioButtonPounds.Location = new System.Drawing.Point(17, 26);
           this.radioButtonPounds.Name = "radioButtonPounds";
           this.radioButtonPounds.Size = new System.Drawing.Size(61, 17);
           this.radioButtonPounds.TabIndex = 0;
           this.radioButtonPounds.TabStop = true;
           this.radioButtonPounds.Text = "Pounds";
           this.radioButtonPounds.UseVisualStyleBackColor = true;
           this.radioButtonPounds.Click += new System.EventHandler(this.radioButtonUnits_Click);
           // 
           // groupBoxRawWtUnits
           // 
           this.groupBoxRawWtUnits.Controls.Add(this.textBoxRawUnits);
           this.groupBoxRawWtUnits.Location = new System.Drawing.Point(12, 269);
           this.groupBoxRawWtUnits.Name = "groupBoxRawWtUnits";
           this.groupBoxRawWtUnits.Size = new System.Drawing.Size(215, 63);
           this.groupBoxRawWtUnits.TabIndex = 0;
           this.groupBoxRawWtUnits.TabStop = false;
           this.groupBoxRawWtUnits.Text = "Raw Weight Units:";
           // 
           // textBoxRawUnits
           // 
           this.textBoxRawUnits.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxRawUnits.Location = new System.Drawing.Point(54, 25);
           this.textBoxRawUnits.Name = "textBoxRawUnits";
           this.textBoxRawUnits.ReadOnly = true;
           this.textBoxRawUnits.Size = new System.Drawing.Size(100, 20);
           this.textBoxRawUnits.TabIndex = 0;
           this.textBoxRawUnits.TabStop = false;
           this.textBoxRawUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
           // 
           // buttonScaleClosed
           // 
           this.buttonScaleClosed.Location = new System.Drawing.Point(379, 486);
           this.buttonScaleClosed.Name = "buttonScaleClosed";
           this.buttonScaleClosed.Size = new System.Drawing.Size(75, 34);
           this.buttonScaleClosed.TabIndex = 7;
           this.buttonScaleClosed.Text = "Scale Close";
           this.buttonScaleClosed.UseVisualStyleBackColor = true;
           this.buttonScaleClosed.Click += new System.EventHandler(this.buttonScaleClosed_Click);
           // 
           // pictureBoxLogo
           // 
           this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
           this.pictureBoxLogo.Location = new System.Drawing.Point(12, 486);
           this.pictureBoxLogo.Name = "pictureBoxLogo";
           this.pictureBoxLogo.Size = new System.Drawing.Size(155, 34);
           this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
           this.pictureBoxLogo.TabIndex = 8;
           this.pictureBoxLogo.TabStop = false;
           // 
           // textBoxStatus
           // 
           this.textBoxStatus.BackColor = System.Drawing.SystemColors.Window;
           this.textBoxStatus.Location = new System.Drawing.Point(12, 359);
           this.textBoxStatus.Multiline = true;
           this.textBoxStatus.Name = "textBoxStatus";
           this.textBoxStatus.ReadOnly = true;
           this.textBoxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
           this.textBoxStatus.Size = new System.Drawing.Size(442, 109);
           this.textBoxStatus.TabIndex = 9;
           this.textBoxStatus.TabStop = false;
           // 
           // labelStatus
           // 
           this.labelStatus.AutoSize = true;
           this.labelStatus.Location = new System.Drawing.Point(12, 343);
           this.labelStatus.Name = "labelStatus";
           this.labelStatus.Size = new System.Drawing.Size(40, 13);
           this.labelStatus.TabIndex = 10;
           this.labelStatus.Text = "Status:";
           // 
           // buttonClear
           // 
           this.buttonClear.AutoSize = true;
           this.buttonClear.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
           this.buttonClear.ForeColor = System.Drawing.Color.DarkRed;
           this.buttonClear.Location = new System.Drawing.Point(426, 330);
           this.buttonClear.Name = "buttonClear";
           this.buttonClear.Size = new System.Drawing.Size(28, 23);
           this.buttonClear.TabIndex = 11;
           this.buttonClear.Text = "clr";
           this.buttonClear.UseVisualStyleBackColor = true;
           this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
           // 
           // MAIN
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(473, 536);
           this.Controls.Add(this.buttonClear);
           this.Controls.Add(this.labelStatus);
           this.Controls.Add(this.textBoxStatus);
           this.Controls.Add(this.pictureBoxLogo);
           this.Controls.Add(this.buttonScaleClosed);
           this.Controls.Add(this.groupBoxRawWtUnits);
           this.Controls.Add(this.groupBoxUnits);
           this.Controls.Add(this.groupBoxNotification);
           this.Controls.Add(this.groupBoxWeight);
           this.Controls.Add(this.groupBoxStatus);
           this.Controls.Add(this.buttonScaleOpen);
           this.Controls.Add(this.labelTestVer);
           this.Controls.Add(this.labelTestVersion);
           this.Controls.Add(this.labelActiveXVer);
           this.Controls.Add(this.labelActiveXVersion);
           this.Controls.Add(this.axSolroZo1);
           this.Name = "MAIN";
           this.Text = "SolroZo Tester 3";
           this.Load += new System.EventHandler(this.MAIN_Load);
           ((System.ComponentModel.ISupportInitialize)(this.axSolroZo1)).EndInit();
           this.groupBoxStatus.ResumeLayout(false);
           this.groupBoxStatus.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.numericSerialPort)).EndInit();
           this.groupBoxWeight.ResumeLayout(false);
           this.groupBoxWeight.PerformLayout();
           this.groupBoxNotification.ResumeLayout(false);
           this.groupBoxNotification.PerformLayout();
           this.groupBoxUnits.ResumeLayout(false);
           this.groupBoxUnits.PerformLayout();
           this.groupBoxRawWtUnits.ResumeLayout(false);
           this.groupBoxRawWtUnits.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

        }

        #endregion

        private AxSolroZo_OCX.AxSolroZo axSolroZo1;
        private System.Windows.Forms.Label labelActiveXVersion;
        private System.Windows.Forms.Label labelActiveXVer;
        private System.Windows.Forms.Label labelTestVersion;
        private System.Windows.Forms.Label labelTestVer;
        private System.Windows.Forms.Button buttonScaleOpen;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.GroupBox groupBoxWeight;
        private System.Windows.Forms.GroupBox groupBoxNotification;
        private System.Windows.Forms.GroupBox groupBoxUnits;
        private System.Windows.Forms.GroupBox groupBoxRawWtUnits;
        private System.Windows.Forms.RadioButton radioButtonGrams;
        private System.Windows.Forms.RadioButton radioButtonKilograms;
        private System.Windows.Forms.RadioButton radioButtonOunces;
        private System.Windows.Forms.RadioButton radioButtonPounds;
        private System.Windows.Forms.TextBox textBoxRawUnits;
        private System.Windows.Forms.Label labelNet;
        private System.Windows.Forms.Label labelFormatted;
        private System.Windows.Forms.Label labelRaw;
        private System.Windows.Forms.TextBox textBoxNet;
        private System.Windows.Forms.TextBox textBoxFormatted;
        private System.Windows.Forms.TextBox textBoxRaw;
        private System.Windows.Forms.NumericUpDown numericSerialPort;
        private System.Windows.Forms.TextBox textBoxConnection;
        private System.Windows.Forms.TextBox textBoxScaleOp;
        private System.Windows.Forms.Label labelSerialPort;
        private System.Windows.Forms.Label labelConnection;
        private System.Windows.Forms.Label labelScaleOp;
        private System.Windows.Forms.RadioButton radioButtonWeightChange;
        private System.Windows.Forms.RadioButton radioButtonEverytime;
        private System.Windows.Forms.Button buttonScaleClosed;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonClear;
 
        

    }
}
