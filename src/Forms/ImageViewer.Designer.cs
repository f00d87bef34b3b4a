namespace BImageStudio.Forms
{
    partial class ImageViewer
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void  Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageViewer));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnShowInfo = new System.Windows.Forms.Button();
            this.txtFilesize = new System.Windows.Forms.Label();
            this.lblFileSize = new System.Windows.Forms.Label();
            this.txtDimension = new System.Windows.Forms.Label();
            this.txtFileType = new System.Windows.Forms.Label();
            this.txtResolution = new System.Windows.Forms.Label();
            this.txtFilename = new System.Windows.Forms.Label();
            this.lblDimension = new System.Windows.Forms.Label();
            this.lblFileType = new System.Windows.Forms.Label();
            this.lblFilename = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.extendedImageViewer = new BImageStudio.Controlli.ExtendedImageViewer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.extendedImageViewer);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.splitContainer1.Panel2.Controls.Add(this.btnShowInfo);
            this.splitContainer1.Panel2.Controls.Add(this.txtFilesize);
            this.splitContainer1.Panel2.Controls.Add(this.lblFileSize);
            this.splitContainer1.Panel2.Controls.Add(this.txtDimension);
            this.splitContainer1.Panel2.Controls.Add(this.txtFileType);
            this.splitContainer1.Panel2.Controls.Add(this.txtResolution);
            this.splitContainer1.Panel2.Controls.Add(this.txtFilename);
            this.splitContainer1.Panel2.Controls.Add(this.lblDimension);
            this.splitContainer1.Panel2.Controls.Add(this.lblFileType);
            this.splitContainer1.Panel2.Controls.Add(this.lblFilename);
            this.splitContainer1.Panel2.Controls.Add(this.lblResolution);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // btnShowInfo
            // 
            resources.ApplyResources(this.btnShowInfo, "btnShowInfo");
            this.btnShowInfo.Name = "btnShowInfo";
            this.btnShowInfo.UseVisualStyleBackColor = true;
            this.btnShowInfo.Click += new System.EventHandler(this.btnShowInfo_Click);
            // 
            // txtFilesize
            // 
            resources.ApplyResources(this.txtFilesize, "txtFilesize");
            this.txtFilesize.AutoEllipsis = true;
            this.txtFilesize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilesize.ForeColor = System.Drawing.Color.Black;
            this.txtFilesize.Name = "txtFilesize";
            // 
            // lblFileSize
            // 
            resources.ApplyResources(this.lblFileSize, "lblFileSize");
            this.lblFileSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblFileSize.ForeColor = System.Drawing.Color.White;
            this.lblFileSize.Name = "lblFileSize";
            // 
            // txtDimension
            // 
            resources.ApplyResources(this.txtDimension, "txtDimension");
            this.txtDimension.AutoEllipsis = true;
            this.txtDimension.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDimension.ForeColor = System.Drawing.Color.Black;
            this.txtDimension.Name = "txtDimension";
            // 
            // txtFileType
            // 
            resources.ApplyResources(this.txtFileType, "txtFileType");
            this.txtFileType.AutoEllipsis = true;
            this.txtFileType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileType.ForeColor = System.Drawing.Color.Black;
            this.txtFileType.Name = "txtFileType";
            // 
            // txtResolution
            // 
            resources.ApplyResources(this.txtResolution, "txtResolution");
            this.txtResolution.AutoEllipsis = true;
            this.txtResolution.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResolution.ForeColor = System.Drawing.Color.Black;
            this.txtResolution.Name = "txtResolution";
            // 
            // txtFilename
            // 
            resources.ApplyResources(this.txtFilename, "txtFilename");
            this.txtFilename.AutoEllipsis = true;
            this.txtFilename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilename.ForeColor = System.Drawing.Color.Black;
            this.txtFilename.Name = "txtFilename";
            // 
            // lblDimension
            // 
            resources.ApplyResources(this.lblDimension, "lblDimension");
            this.lblDimension.AutoEllipsis = true;
            this.lblDimension.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblDimension.ForeColor = System.Drawing.Color.White;
            this.lblDimension.Name = "lblDimension";
            // 
            // lblFileType
            // 
            resources.ApplyResources(this.lblFileType, "lblFileType");
            this.lblFileType.AutoEllipsis = true;
            this.lblFileType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblFileType.ForeColor = System.Drawing.Color.White;
            this.lblFileType.Name = "lblFileType";
            // 
            // lblFilename
            // 
            resources.ApplyResources(this.lblFilename, "lblFilename");
            this.lblFilename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblFilename.ForeColor = System.Drawing.Color.White;
            this.lblFilename.Name = "lblFilename";
            // 
            // lblResolution
            // 
            resources.ApplyResources(this.lblResolution, "lblResolution");
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblResolution.ForeColor = System.Drawing.Color.White;
            this.lblResolution.Name = "lblResolution";
            // 
            // extendedImageViewer
            // 
            this.extendedImageViewer.AllowDrop = true;
            resources.ApplyResources(this.extendedImageViewer, "extendedImageViewer");
            this.extendedImageViewer.BackColor = System.Drawing.Color.White;
            this.extendedImageViewer.Name = "extendedImageViewer";
            this.extendedImageViewer.Picture = null;
            this.extendedImageViewer.ShowFullImage = true;
            this.extendedImageViewer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.extendedImageViewer_MouseDoubleClick);
            // 
            // ImageViewer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ImageViewer";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ImageViewer_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controlli.ExtendedImageViewer extendedImageViewer;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label txtDimension;
        private System.Windows.Forms.Label txtFileType;
        private System.Windows.Forms.Label txtResolution;
        private System.Windows.Forms.Label txtFilename;
        private System.Windows.Forms.Label lblDimension;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label txtFilesize;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.Button btnShowInfo;
    }
}
