namespace BImageStudio
{
    partial class MainForm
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
            this.panelCommands = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnResize = new System.Windows.Forms.Button();
            this.btnFilters = new System.Windows.Forms.Button();
            this.btnWatermarkImage = new System.Windows.Forms.Button();
            this.btnProcess = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.gbCrop = new System.Windows.Forms.GroupBox();
            this.lblCropTop = new System.Windows.Forms.Label();
            this.nudCropTop = new System.Windows.Forms.NumericUpDown();
            this.lblCropLeft = new System.Windows.Forms.Label();
            this.nudCropLeft = new System.Windows.Forms.NumericUpDown();
            this.lblCropWidth = new System.Windows.Forms.Label();
            this.nudCropWidth = new System.Windows.Forms.NumericUpDown();
            this.lblCropHeight = new System.Windows.Forms.Label();
            this.nudCropHeight = new System.Windows.Forms.NumericUpDown();
            this.gbRotateFlip = new System.Windows.Forms.GroupBox();
            this.cbRotateFlip = new System.Windows.Forms.ComboBox();
            this.gbTextWatermark = new System.Windows.Forms.GroupBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblFont = new System.Windows.Forms.Label();
            this.btnFont = new System.Windows.Forms.Button();
            this.lblColor = new System.Windows.Forms.Label();
            this.btnColor = new System.Windows.Forms.Button();
            this.lblTextPosition = new System.Windows.Forms.Label();
            this.cbTextPosition = new System.Windows.Forms.ComboBox();
            this.lblTextTop = new System.Windows.Forms.Label();
            this.nudTextTop = new System.Windows.Forms.NumericUpDown();
            this.lblTextLeft = new System.Windows.Forms.Label();
            this.nudTextLeft = new System.Windows.Forms.NumericUpDown();
            this.gbRename = new System.Windows.Forms.GroupBox();
            this.lblFilename = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.txtSeparator = new System.Windows.Forms.TextBox();
            this.lblCounterStart = new System.Windows.Forms.Label();
            this.nudCounterStart = new System.Windows.Forms.NumericUpDown();
            this.lblCounterDigits = new System.Windows.Forms.Label();
            this.nudCounterDigits = new System.Windows.Forms.NumericUpDown();
            this.gbConvert = new System.Windows.Forms.GroupBox();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.lblQuality = new System.Windows.Forms.Label();
            this.nudQuality = new System.Windows.Forms.NumericUpDown();
            this.imageListView = new Manina.Windows.Forms.ImageListView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panelCommands.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.gbCrop.SuspendLayout();
            this.gbRotateFlip.SuspendLayout();
            this.gbTextWatermark.SuspendLayout();
            this.gbRename.SuspendLayout();
            this.gbConvert.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCommands
            // 
            this.panelCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.panelCommands.Controls.Add(this.btnAddFiles);
            this.panelCommands.Controls.Add(this.btnAddFolder);
            this.panelCommands.Controls.Add(this.btnStop);
            this.panelCommands.Controls.Add(this.btnResize);
            this.panelCommands.Controls.Add(this.btnFilters);
            this.panelCommands.Controls.Add(this.btnWatermarkImage);
            this.panelCommands.Controls.Add(this.btnProcess);
            this.panelCommands.Controls.Add(this.btnPreview);
            this.panelCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCommands.Location = new System.Drawing.Point(0, 0);
            this.panelCommands.Name = "panelCommands";
            this.panelCommands.Padding = new System.Windows.Forms.Padding(4);
            this.panelCommands.Size = new System.Drawing.Size(1040, 44);
            this.panelCommands.TabIndex = 0;
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnAddFiles.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddFiles.FlatAppearance.BorderSize = 3;
            this.btnAddFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAddFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(120, 32);
            this.btnAddFiles.TabIndex = 0;
            this.btnAddFiles.UseVisualStyleBackColor = false;
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnAddFolder.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddFolder.FlatAppearance.BorderSize = 3;
            this.btnAddFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnAddFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(120, 32);
            this.btnAddFolder.TabIndex = 1;
            this.btnAddFolder.UseVisualStyleBackColor = false;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnStop.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnStop.FlatAppearance.BorderSize = 3;
            this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(120, 32);
            this.btnStop.TabIndex = 2;
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Enabled = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnResize
            // 
            this.btnResize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnResize.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnResize.FlatAppearance.BorderSize = 3;
            this.btnResize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnResize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(120, 32);
            this.btnResize.TabIndex = 3;
            this.btnResize.UseVisualStyleBackColor = false;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnFilters
            // 
            this.btnFilters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnFilters.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFilters.FlatAppearance.BorderSize = 3;
            this.btnFilters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnFilters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilters.Name = "btnFilters";
            this.btnFilters.Size = new System.Drawing.Size(120, 32);
            this.btnFilters.TabIndex = 4;
            this.btnFilters.UseVisualStyleBackColor = false;
            this.btnFilters.Click += new System.EventHandler(this.btnFilters_Click);
            // 
            // btnWatermarkImage
            // 
            this.btnWatermarkImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnWatermarkImage.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnWatermarkImage.FlatAppearance.BorderSize = 3;
            this.btnWatermarkImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnWatermarkImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWatermarkImage.Name = "btnWatermarkImage";
            this.btnWatermarkImage.Size = new System.Drawing.Size(120, 32);
            this.btnWatermarkImage.TabIndex = 5;
            this.btnWatermarkImage.UseVisualStyleBackColor = false;
            this.btnWatermarkImage.Click += new System.EventHandler(this.btnWatermarkImage_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnProcess.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnProcess.FlatAppearance.BorderSize = 3;
            this.btnProcess.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(120, 32);
            this.btnProcess.TabIndex = 6;
            this.btnProcess.UseVisualStyleBackColor = false;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPreview.FlatAppearance.BorderSize = 3;
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(120, 32);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panelSettings
            // 
            this.panelSettings.AutoScroll = true;
            this.panelSettings.Controls.Add(this.gbCrop);
            this.panelSettings.Controls.Add(this.gbRotateFlip);
            this.panelSettings.Controls.Add(this.gbTextWatermark);
            this.panelSettings.Controls.Add(this.gbRename);
            this.panelSettings.Controls.Add(this.gbConvert);
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSettings.Location = new System.Drawing.Point(744, 44);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(296, 574);
            this.panelSettings.TabIndex = 1;
            // 
            // gbCrop
            // 
            this.gbCrop.Controls.Add(this.lblCropTop);
            this.gbCrop.Controls.Add(this.nudCropTop);
            this.gbCrop.Controls.Add(this.lblCropLeft);
            this.gbCrop.Controls.Add(this.nudCropLeft);
            this.gbCrop.Controls.Add(this.lblCropWidth);
            this.gbCrop.Controls.Add(this.nudCropWidth);
            this.gbCrop.Controls.Add(this.lblCropHeight);
            this.gbCrop.Controls.Add(this.nudCropHeight);
            this.gbCrop.Location = new System.Drawing.Point(8, 8);
            this.gbCrop.Name = "gbCrop";
            this.gbCrop.Size = new System.Drawing.Size(276, 84);
            this.gbCrop.TabIndex = 0;
            this.gbCrop.TabStop = false;
            // 
            // lblCropTop
            // 
            this.lblCropTop.AutoEllipsis = true;
            this.lblCropTop.Location = new System.Drawing.Point(10, 24);
            this.lblCropTop.Name = "lblCropTop";
            this.lblCropTop.Size = new System.Drawing.Size(60, 20);
            this.lblCropTop.TabIndex = 0;
            // 
            // nudCropTop
            // 
            this.nudCropTop.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCropTop.Location = new System.Drawing.Point(72, 22);
            this.nudCropTop.Name = "nudCropTop";
            this.nudCropTop.Size = new System.Drawing.Size(60, 20);
            this.nudCropTop.TabIndex = 1;
            // 
            // lblCropLeft
            // 
            this.lblCropLeft.AutoEllipsis = true;
            this.lblCropLeft.Location = new System.Drawing.Point(142, 24);
            this.lblCropLeft.Name = "lblCropLeft";
            this.lblCropLeft.Size = new System.Drawing.Size(60, 20);
            this.lblCropLeft.TabIndex = 2;
            // 
            // nudCropLeft
            // 
            this.nudCropLeft.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCropLeft.Location = new System.Drawing.Point(204, 22);
            this.nudCropLeft.Name = "nudCropLeft";
            this.nudCropLeft.Size = new System.Drawing.Size(60, 20);
            this.nudCropLeft.TabIndex = 3;
            // 
            // lblCropWidth
            // 
            this.lblCropWidth.AutoEllipsis = true;
            this.lblCropWidth.Location = new System.Drawing.Point(10, 52);
            this.lblCropWidth.Name = "lblCropWidth";
            this.lblCropWidth.Size = new System.Drawing.Size(60, 20);
            this.lblCropWidth.TabIndex = 4;
            // 
            // nudCropWidth
            // 
            this.nudCropWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCropWidth.Location = new System.Drawing.Point(72, 50);
            this.nudCropWidth.Name = "nudCropWidth";
            this.nudCropWidth.Size = new System.Drawing.Size(60, 20);
            this.nudCropWidth.TabIndex = 5;
            // 
            // lblCropHeight
            // 
            this.lblCropHeight.AutoEllipsis = true;
            this.lblCropHeight.Location = new System.Drawing.Point(142, 52);
            this.lblCropHeight.Name = "lblCropHeight";
            this.lblCropHeight.Size = new System.Drawing.Size(60, 20);
            this.lblCropHeight.TabIndex = 6;
            // 
            // nudCropHeight
            // 
            this.nudCropHeight.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCropHeight.Location = new System.Drawing.Point(204, 50);
            this.nudCropHeight.Name = "nudCropHeight";
            this.nudCropHeight.Size = new System.Drawing.Size(60, 20);
            this.nudCropHeight.TabIndex = 7;
            // 
            // gbRotateFlip
            // 
            this.gbRotateFlip.Controls.Add(this.cbRotateFlip);
            this.gbRotateFlip.Location = new System.Drawing.Point(8, 98);
            this.gbRotateFlip.Name = "gbRotateFlip";
            this.gbRotateFlip.Size = new System.Drawing.Size(276, 56);
            this.gbRotateFlip.TabIndex = 1;
            this.gbRotateFlip.TabStop = false;
            // 
            // cbRotateFlip
            // 
            this.cbRotateFlip.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotateFlip.FormattingEnabled = true;
            this.cbRotateFlip.Location = new System.Drawing.Point(10, 22);
            this.cbRotateFlip.Name = "cbRotateFlip";
            this.cbRotateFlip.Size = new System.Drawing.Size(254, 20);
            this.cbRotateFlip.TabIndex = 0;
            // 
            // gbTextWatermark
            // 
            this.gbTextWatermark.Controls.Add(this.lblText);
            this.gbTextWatermark.Controls.Add(this.txtText);
            this.gbTextWatermark.Controls.Add(this.lblFont);
            this.gbTextWatermark.Controls.Add(this.btnFont);
            this.gbTextWatermark.Controls.Add(this.lblColor);
            this.gbTextWatermark.Controls.Add(this.btnColor);
            this.gbTextWatermark.Controls.Add(this.lblTextPosition);
            this.gbTextWatermark.Controls.Add(this.cbTextPosition);
            this.gbTextWatermark.Controls.Add(this.lblTextTop);
            this.gbTextWatermark.Controls.Add(this.nudTextTop);
            this.gbTextWatermark.Controls.Add(this.lblTextLeft);
            this.gbTextWatermark.Controls.Add(this.nudTextLeft);
            this.gbTextWatermark.Location = new System.Drawing.Point(8, 160);
            this.gbTextWatermark.Name = "gbTextWatermark";
            this.gbTextWatermark.Size = new System.Drawing.Size(276, 168);
            this.gbTextWatermark.TabIndex = 2;
            this.gbTextWatermark.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.AutoEllipsis = true;
            this.lblText.Location = new System.Drawing.Point(10, 24);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(60, 20);
            this.lblText.TabIndex = 0;
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(72, 22);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(192, 20);
            this.txtText.TabIndex = 1;
            // 
            // lblFont
            // 
            this.lblFont.AutoEllipsis = true;
            this.lblFont.Location = new System.Drawing.Point(10, 54);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(60, 20);
            this.lblFont.TabIndex = 2;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(72, 48);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(192, 26);
            this.btnFont.TabIndex = 3;
            this.btnFont.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFont.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFont.UseVisualStyleBackColor = false;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // lblColor
            // 
            this.lblColor.AutoEllipsis = true;
            this.lblColor.Location = new System.Drawing.Point(10, 84);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(60, 20);
            this.lblColor.TabIndex = 4;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(72, 78);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(192, 26);
            this.btnColor.TabIndex = 5;
            this.btnColor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColor.UseVisualStyleBackColor = false;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblTextPosition
            // 
            this.lblTextPosition.AutoEllipsis = true;
            this.lblTextPosition.Location = new System.Drawing.Point(10, 112);
            this.lblTextPosition.Name = "lblTextPosition";
            this.lblTextPosition.Size = new System.Drawing.Size(60, 20);
            this.lblTextPosition.TabIndex = 6;
            // 
            // cbTextPosition
            // 
            this.cbTextPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTextPosition.FormattingEnabled = true;
            this.cbTextPosition.Location = new System.Drawing.Point(72, 110);
            this.cbTextPosition.Name = "cbTextPosition";
            this.cbTextPosition.Size = new System.Drawing.Size(192, 20);
            this.cbTextPosition.TabIndex = 7;
            // 
            // lblTextTop
            // 
            this.lblTextTop.AutoEllipsis = true;
            this.lblTextTop.Location = new System.Drawing.Point(10, 140);
            this.lblTextTop.Name = "lblTextTop";
            this.lblTextTop.Size = new System.Drawing.Size(60, 20);
            this.lblTextTop.TabIndex = 8;
            // 
            // nudTextTop
            // 
            this.nudTextTop.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTextTop.Location = new System.Drawing.Point(72, 138);
            this.nudTextTop.Name = "nudTextTop";
            this.nudTextTop.Size = new System.Drawing.Size(60, 20);
            this.nudTextTop.TabIndex = 9;
            // 
            // lblTextLeft
            // 
            this.lblTextLeft.AutoEllipsis = true;
            this.lblTextLeft.Location = new System.Drawing.Point(142, 140);
            this.lblTextLeft.Name = "lblTextLeft";
            this.lblTextLeft.Size = new System.Drawing.Size(60, 20);
            this.lblTextLeft.TabIndex = 10;
            // 
            // nudTextLeft
            // 
            this.nudTextLeft.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTextLeft.Location = new System.Drawing.Point(204, 138);
            this.nudTextLeft.Name = "nudTextLeft";
            this.nudTextLeft.Size = new System.Drawing.Size(60, 20);
            this.nudTextLeft.TabIndex = 11;
            // 
            // gbRename
            // 
            this.gbRename.Controls.Add(this.lblFilename);
            this.gbRename.Controls.Add(this.txtFilename);
            this.gbRename.Controls.Add(this.lblSeparator);
            this.gbRename.Controls.Add(this.txtSeparator);
            this.gbRename.Controls.Add(this.lblCounterStart);
            this.gbRename.Controls.Add(this.nudCounterStart);
            this.gbRename.Controls.Add(this.lblCounterDigits);
            this.gbRename.Controls.Add(this.nudCounterDigits);
            this.gbRename.Location = new System.Drawing.Point(8, 334);
            this.gbRename.Name = "gbRename";
            this.gbRename.Size = new System.Drawing.Size(276, 112);
            this.gbRename.TabIndex = 3;
            this.gbRename.TabStop = false;
            // 
            // lblFilename
            // 
            this.lblFilename.AutoEllipsis = true;
            this.lblFilename.Location = new System.Drawing.Point(10, 24);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(60, 20);
            this.lblFilename.TabIndex = 0;
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(72, 22);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(192, 20);
            this.txtFilename.TabIndex = 1;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoEllipsis = true;
            this.lblSeparator.Location = new System.Drawing.Point(10, 52);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(60, 20);
            this.lblSeparator.TabIndex = 2;
            // 
            // txtSeparator
            // 
            this.txtSeparator.Location = new System.Drawing.Point(72, 50);
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new System.Drawing.Size(60, 20);
            this.txtSeparator.TabIndex = 3;
            // 
            // lblCounterStart
            // 
            this.lblCounterStart.AutoEllipsis = true;
            this.lblCounterStart.Location = new System.Drawing.Point(10, 80);
            this.lblCounterStart.Name = "lblCounterStart";
            this.lblCounterStart.Size = new System.Drawing.Size(60, 20);
            this.lblCounterStart.TabIndex = 4;
            // 
            // nudCounterStart
            // 
            this.nudCounterStart.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudCounterStart.Location = new System.Drawing.Point(72, 78);
            this.nudCounterStart.Name = "nudCounterStart";
            this.nudCounterStart.Size = new System.Drawing.Size(60, 20);
            this.nudCounterStart.TabIndex = 5;
            // 
            // lblCounterDigits
            // 
            this.lblCounterDigits.AutoEllipsis = true;
            this.lblCounterDigits.Location = new System.Drawing.Point(142, 80);
            this.lblCounterDigits.Name = "lblCounterDigits";
            this.lblCounterDigits.Size = new System.Drawing.Size(60, 20);
            this.lblCounterDigits.TabIndex = 6;
            // 
            // nudCounterDigits
            // 
            this.nudCounterDigits.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCounterDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCounterDigits.Location = new System.Drawing.Point(204, 78);
            this.nudCounterDigits.Name = "nudCounterDigits";
            this.nudCounterDigits.Size = new System.Drawing.Size(60, 20);
            this.nudCounterDigits.TabIndex = 7;
            // 
            // gbConvert
            // 
            this.gbConvert.Controls.Add(this.lblFormat);
            this.gbConvert.Controls.Add(this.cbFormat);
            this.gbConvert.Controls.Add(this.lblQuality);
            this.gbConvert.Controls.Add(this.nudQuality);
            this.gbConvert.Location = new System.Drawing.Point(8, 452);
            this.gbConvert.Name = "gbConvert";
            this.gbConvert.Size = new System.Drawing.Size(276, 56);
            this.gbConvert.TabIndex = 4;
            this.gbConvert.TabStop = false;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoEllipsis = true;
            this.lblFormat.Location = new System.Drawing.Point(10, 24);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(60, 20);
            this.lblFormat.TabIndex = 0;
            // 
            // cbFormat
            // 
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Location = new System.Drawing.Point(72, 22);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(60, 20);
            this.cbFormat.TabIndex = 1;
            // 
            // lblQuality
            // 
            this.lblQuality.AutoEllipsis = true;
            this.lblQuality.Location = new System.Drawing.Point(142, 24);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(60, 20);
            this.lblQuality.TabIndex = 2;
            // 
            // nudQuality
            // 
            this.nudQuality.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudQuality.Location = new System.Drawing.Point(204, 22);
            this.nudQuality.Name = "nudQuality";
            this.nudQuality.Size = new System.Drawing.Size(60, 20);
            this.nudQuality.TabIndex = 3;
            // 
            // imageListView
            // 
            this.imageListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageListView.Location = new System.Drawing.Point(0, 44);
            this.imageListView.Name = "imageListView";
            this.imageListView.Size = new System.Drawing.Size(744, 574);
            this.imageListView.TabIndex = 2;
            this.imageListView.ItemDoubleClick += new Manina.Windows.Forms.ItemDoubleClickEventHandler(this.imageListView_ItemDoubleClick);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 618);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1040, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(1040, 640);
            this.Controls.Add(this.imageListView);
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.panelCommands);
            this.Controls.Add(this.statusStrip);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "MainForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panelCommands.ResumeLayout(false);
            this.panelSettings.ResumeLayout(false);
            this.gbCrop.ResumeLayout(false);
            this.gbRotateFlip.ResumeLayout(false);
            this.gbTextWatermark.ResumeLayout(false);
            this.gbRename.ResumeLayout(false);
            this.gbConvert.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelCommands;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.Button btnFilters;
        private System.Windows.Forms.Button btnWatermarkImage;
        private System.Windows.Forms.Button btnProcess;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.GroupBox gbCrop;
        private System.Windows.Forms.Label lblCropTop;
        private System.Windows.Forms.NumericUpDown nudCropTop;
        private System.Windows.Forms.Label lblCropLeft;
        private System.Windows.Forms.NumericUpDown nudCropLeft;
        private System.Windows.Forms.Label lblCropWidth;
        private System.Windows.Forms.NumericUpDown nudCropWidth;
        private System.Windows.Forms.Label lblCropHeight;
        private System.Windows.Forms.NumericUpDown nudCropHeight;
        private System.Windows.Forms.GroupBox gbRotateFlip;
        private System.Windows.Forms.ComboBox cbRotateFlip;
        private System.Windows.Forms.GroupBox gbTextWatermark;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Label lblTextPosition;
        private System.Windows.Forms.ComboBox cbTextPosition;
        private System.Windows.Forms.Label lblTextTop;
        private System.Windows.Forms.NumericUpDown nudTextTop;
        private System.Windows.Forms.Label lblTextLeft;
        private System.Windows.Forms.NumericUpDown nudTextLeft;
        private System.Windows.Forms.GroupBox gbRename;
        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Label lblSeparator;
        private System.Windows.Forms.TextBox txtSeparator;
        private System.Windows.Forms.Label lblCounterStart;
        private System.Windows.Forms.NumericUpDown nudCounterStart;
        private System.Windows.Forms.Label lblCounterDigits;
        private System.Windows.Forms.NumericUpDown nudCounterDigits;
        private System.Windows.Forms.GroupBox gbConvert;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.NumericUpDown nudQuality;
        private Manina.Windows.Forms.ImageListView imageListView;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
