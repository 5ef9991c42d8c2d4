namespace EasyWhiteBalanceCorrector.Components
{
    partial class ucResizeSettingsStep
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbPhotoResize = new System.Windows.Forms.PictureBox();
            this.nudPercentage = new System.Windows.Forms.NumericUpDown();
            this.rbPercentage = new System.Windows.Forms.RadioButton();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.rbAbsoluteSize = new System.Windows.Forms.RadioButton();
            this.nudMaxSize = new System.Windows.Forms.NumericUpDown();
            this.lblMaximumSide = new System.Windows.Forms.Label();
            this.nudBorder = new System.Windows.Forms.NumericUpDown();
            this.lblBorder = new System.Windows.Forms.Label();
            this.pnlResizeSettings = new CommonLibrary.Components.ucBufferedPanel();
            this.cbResize = new System.Windows.Forms.CheckBox();
            this.lblCompressionDes = new System.Windows.Forms.Label();
            this.nudCompression = new System.Windows.Forms.NumericUpDown();
            this.lblCompressionTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhotoResize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBorder)).BeginInit();
            this.pnlResizeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompression)).BeginInit();
            this.SuspendLayout();
            // 
            // pbPhotoResize
            // 
            this.pbPhotoResize.Image = global::EasyWhiteBalanceCorrector.Properties.Resources.photoresize;
            this.pbPhotoResize.Location = new System.Drawing.Point(13, 13);
            this.pbPhotoResize.Name = "pbPhotoResize";
            this.pbPhotoResize.Size = new System.Drawing.Size(268, 372);
            this.pbPhotoResize.TabIndex = 0;
            this.pbPhotoResize.TabStop = false;
            // 
            // nudPercentage
            // 
            this.nudPercentage.Location = new System.Drawing.Point(19, 23);
            this.nudPercentage.Name = "nudPercentage";
            this.nudPercentage.Size = new System.Drawing.Size(75, 20);
            this.nudPercentage.TabIndex = 1;
            this.nudPercentage.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rbPercentage
            // 
            this.rbPercentage.AutoSize = true;
            this.rbPercentage.Location = new System.Drawing.Point(0, 0);
            this.rbPercentage.Name = "rbPercentage";
            this.rbPercentage.Size = new System.Drawing.Size(94, 17);
            this.rbPercentage.TabIndex = 2;
            this.rbPercentage.Text = "By percentage";
            this.rbPercentage.UseVisualStyleBackColor = true;
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(100, 25);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(15, 13);
            this.lblPercentage.TabIndex = 3;
            this.lblPercentage.Text = "%";
            // 
            // rbAbsoluteSize
            // 
            this.rbAbsoluteSize.AutoSize = true;
            this.rbAbsoluteSize.Checked = true;
            this.rbAbsoluteSize.Location = new System.Drawing.Point(0, 68);
            this.rbAbsoluteSize.Name = "rbAbsoluteSize";
            this.rbAbsoluteSize.Size = new System.Drawing.Size(101, 17);
            this.rbAbsoluteSize.TabIndex = 4;
            this.rbAbsoluteSize.TabStop = true;
            this.rbAbsoluteSize.Text = "By absolute size";
            this.rbAbsoluteSize.UseVisualStyleBackColor = true;
            // 
            // nudMaxSize
            // 
            this.nudMaxSize.Location = new System.Drawing.Point(19, 91);
            this.nudMaxSize.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudMaxSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMaxSize.Name = "nudMaxSize";
            this.nudMaxSize.Size = new System.Drawing.Size(75, 20);
            this.nudMaxSize.TabIndex = 6;
            this.nudMaxSize.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            // 
            // lblMaximumSide
            // 
            this.lblMaximumSide.AutoSize = true;
            this.lblMaximumSide.Location = new System.Drawing.Point(100, 93);
            this.lblMaximumSide.Name = "lblMaximumSide";
            this.lblMaximumSide.Size = new System.Drawing.Size(134, 13);
            this.lblMaximumSide.TabIndex = 7;
            this.lblMaximumSide.Text = "Maximum Side Size [Pixels]";
            // 
            // nudBorder
            // 
            this.nudBorder.Location = new System.Drawing.Point(19, 148);
            this.nudBorder.Name = "nudBorder";
            this.nudBorder.Size = new System.Drawing.Size(75, 20);
            this.nudBorder.TabIndex = 10;
            // 
            // lblBorder
            // 
            this.lblBorder.AutoSize = true;
            this.lblBorder.Location = new System.Drawing.Point(100, 150);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(102, 13);
            this.lblBorder.TabIndex = 11;
            this.lblBorder.Text = "Border width [Pixels]";
            // 
            // pnlResizeSettings
            // 
            this.pnlResizeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResizeSettings.Controls.Add(this.rbPercentage);
            this.pnlResizeSettings.Controls.Add(this.lblBorder);
            this.pnlResizeSettings.Controls.Add(this.nudPercentage);
            this.pnlResizeSettings.Controls.Add(this.nudBorder);
            this.pnlResizeSettings.Controls.Add(this.lblPercentage);
            this.pnlResizeSettings.Controls.Add(this.lblMaximumSide);
            this.pnlResizeSettings.Controls.Add(this.rbAbsoluteSize);
            this.pnlResizeSettings.Controls.Add(this.nudMaxSize);
            this.pnlResizeSettings.Enabled = false;
            this.pnlResizeSettings.Location = new System.Drawing.Point(287, 44);
            this.pnlResizeSettings.Name = "pnlResizeSettings";
            this.pnlResizeSettings.Size = new System.Drawing.Size(383, 189);
            this.pnlResizeSettings.TabIndex = 12;
            // 
            // cbResize
            // 
            this.cbResize.AutoSize = true;
            this.cbResize.Location = new System.Drawing.Point(287, 13);
            this.cbResize.Name = "cbResize";
            this.cbResize.Size = new System.Drawing.Size(88, 17);
            this.cbResize.TabIndex = 13;
            this.cbResize.Text = "Resize photo";
            this.cbResize.UseVisualStyleBackColor = true;
            // 
            // lblCompressionDes
            // 
            this.lblCompressionDes.AutoSize = true;
            this.lblCompressionDes.Location = new System.Drawing.Point(387, 274);
            this.lblCompressionDes.Name = "lblCompressionDes";
            this.lblCompressionDes.Size = new System.Drawing.Size(147, 13);
            this.lblCompressionDes.TabIndex = 17;
            this.lblCompressionDes.Text = "% (100 - without compression)";
            // 
            // nudCompression
            // 
            this.nudCompression.Location = new System.Drawing.Point(306, 272);
            this.nudCompression.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudCompression.Name = "nudCompression";
            this.nudCompression.Size = new System.Drawing.Size(75, 20);
            this.nudCompression.TabIndex = 16;
            this.nudCompression.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // lblCompressionTitle
            // 
            this.lblCompressionTitle.AutoSize = true;
            this.lblCompressionTitle.Location = new System.Drawing.Point(284, 256);
            this.lblCompressionTitle.Name = "lblCompressionTitle";
            this.lblCompressionTitle.Size = new System.Drawing.Size(70, 13);
            this.lblCompressionTitle.TabIndex = 15;
            this.lblCompressionTitle.Text = "Compression:";
            // 
            // ucResizeSettingsStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCompressionDes);
            this.Controls.Add(this.nudCompression);
            this.Controls.Add(this.lblCompressionTitle);
            this.Controls.Add(this.cbResize);
            this.Controls.Add(this.pnlResizeSettings);
            this.Controls.Add(this.pbPhotoResize);
            this.Name = "ucResizeSettingsStep";
            this.Size = new System.Drawing.Size(683, 404);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhotoResize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBorder)).EndInit();
            this.pnlResizeSettings.ResumeLayout(false);
            this.pnlResizeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompression)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbPhotoResize;
        private System.Windows.Forms.NumericUpDown nudPercentage;
        private System.Windows.Forms.RadioButton rbPercentage;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.RadioButton rbAbsoluteSize;
        private System.Windows.Forms.NumericUpDown nudMaxSize;
        private System.Windows.Forms.Label lblMaximumSide;
        private System.Windows.Forms.NumericUpDown nudBorder;
        private System.Windows.Forms.Label lblBorder;
        private CommonLibrary.Components.ucBufferedPanel pnlResizeSettings;
        private System.Windows.Forms.CheckBox cbResize;
        private System.Windows.Forms.Label lblCompressionDes;
        private System.Windows.Forms.NumericUpDown nudCompression;
        private System.Windows.Forms.Label lblCompressionTitle;
    }
}
