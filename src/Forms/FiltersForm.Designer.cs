using System.Drawing;
namespace BImageStudio.Forms
{
    partial class FiltersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BImageStudio.Controlli.ExtendedImageViewer extendedImageViewer;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblGamma;
        private System.Windows.Forms.TrackBar tbGamma;
        private System.Windows.Forms.Label lblSaturation;
        private System.Windows.Forms.TrackBar tbSaturation;
        private System.Windows.Forms.Label lblHue;
        private System.Windows.Forms.TrackBar tbHue;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.TrackBar tbBrightness;
        private System.Windows.Forms.Label lblContrast;
        private System.Windows.Forms.TrackBar tbContrast;
        private System.Windows.Forms.Panel panel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltersForm));
            this.btnReset = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblGamma = new System.Windows.Forms.Label();
            this.tbGamma = new System.Windows.Forms.TrackBar();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.tbSaturation = new System.Windows.Forms.TrackBar();
            this.lblHue = new System.Windows.Forms.Label();
            this.tbHue = new System.Windows.Forms.TrackBar();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.tbBrightness = new System.Windows.Forms.TrackBar();
            this.lblContrast = new System.Windows.Forms.Label();
            this.tbContrast = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.extendedImageViewer = new BImageStudio.Controlli.ExtendedImageViewer();
            ((System.ComponentModel.ISupportInitialize)(this.tbGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnReset.FlatAppearance.BorderSize = 3;
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.FlatAppearance.BorderSize = 3;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk.FlatAppearance.BorderSize = 3;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblGamma
            // 
            resources.ApplyResources(this.lblGamma, "lblGamma");
            this.lblGamma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblGamma.ForeColor = System.Drawing.Color.White;
            this.lblGamma.Name = "lblGamma";
            // 
            // tbGamma
            // 
            resources.ApplyResources(this.tbGamma, "tbGamma");
            this.tbGamma.Maximum = 80;
            this.tbGamma.Minimum = 4;
            this.tbGamma.Name = "tbGamma";
            this.tbGamma.TickFrequency = 2;
            this.tbGamma.Value = 20;
            this.tbGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFilter_MouseUp);
            // 
            // lblSaturation
            // 
            resources.ApplyResources(this.lblSaturation, "lblSaturation");
            this.lblSaturation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblSaturation.ForeColor = System.Drawing.Color.White;
            this.lblSaturation.Name = "lblSaturation";
            // 
            // tbSaturation
            // 
            resources.ApplyResources(this.tbSaturation, "tbSaturation");
            this.tbSaturation.LargeChange = 50;
            this.tbSaturation.Maximum = 60;
            this.tbSaturation.Name = "tbSaturation";
            this.tbSaturation.SmallChange = 10;
            this.tbSaturation.TickFrequency = 2;
            this.tbSaturation.Value = 20;
            this.tbSaturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFilter_MouseUp);
            // 
            // lblHue
            // 
            resources.ApplyResources(this.lblHue, "lblHue");
            this.lblHue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblHue.ForeColor = System.Drawing.Color.White;
            this.lblHue.Name = "lblHue";
            // 
            // tbHue
            // 
            resources.ApplyResources(this.tbHue, "tbHue");
            this.tbHue.Maximum = 45;
            this.tbHue.Minimum = -45;
            this.tbHue.Name = "tbHue";
            this.tbHue.TickFrequency = 2;
            this.tbHue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFilter_MouseUp);
            // 
            // lblBrightness
            // 
            resources.ApplyResources(this.lblBrightness, "lblBrightness");
            this.lblBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblBrightness.ForeColor = System.Drawing.Color.White;
            this.lblBrightness.Name = "lblBrightness";
            // 
            // tbBrightness
            // 
            resources.ApplyResources(this.tbBrightness, "tbBrightness");
            this.tbBrightness.LargeChange = 50;
            this.tbBrightness.Maximum = 20;
            this.tbBrightness.Minimum = -20;
            this.tbBrightness.Name = "tbBrightness";
            this.tbBrightness.SmallChange = 10;
            this.tbBrightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFilter_MouseUp);
            // 
            // lblContrast
            // 
            resources.ApplyResources(this.lblContrast, "lblContrast");
            this.lblContrast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblContrast.ForeColor = System.Drawing.Color.White;
            this.lblContrast.Name = "lblContrast";
            // 
            // tbContrast
            // 
            resources.ApplyResources(this.tbContrast, "tbContrast");
            this.tbContrast.Maximum = 80;
            this.tbContrast.Minimum = 4;
            this.tbContrast.Name = "tbContrast";
            this.tbContrast.TickFrequency = 2;
            this.tbContrast.Value = 20;
            this.tbContrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbFilter_MouseUp);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.extendedImageViewer);
            this.panel1.Name = "panel1";
            // 
            // extendedImageViewer
            // 
            this.extendedImageViewer.AllowDrop = true;
            this.extendedImageViewer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.extendedImageViewer, "extendedImageViewer");
            this.extendedImageViewer.Name = "extendedImageViewer";
            this.extendedImageViewer.Picture = null;
            this.extendedImageViewer.ShowFullImage = true;
            // 
            // FiltersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblGamma);
            this.Controls.Add(this.tbGamma);
            this.Controls.Add(this.lblSaturation);
            this.Controls.Add(this.tbSaturation);
            this.Controls.Add(this.lblHue);
            this.Controls.Add(this.tbHue);
            this.Controls.Add(this.lblBrightness);
            this.Controls.Add(this.tbBrightness);
            this.Controls.Add(this.lblContrast);
            this.Controls.Add(this.tbContrast);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Name = "FiltersForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FiltersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbGamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrast)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
