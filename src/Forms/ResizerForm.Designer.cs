namespace BImageStudio.Forms
{
    partial class ResizerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResizerForm));
            this.gbSize = new System.Windows.Forms.GroupBox();
            this.rbWXGA2 = new System.Windows.Forms.RadioButton();
            this.rbWXGA = new System.Windows.Forms.RadioButton();
            this.rbHD720 = new System.Windows.Forms.RadioButton();
            this.rbXGA = new System.Windows.Forms.RadioButton();
            this.rbWSVGA = new System.Windows.Forms.RadioButton();
            this.rbSVGA = new System.Windows.Forms.RadioButton();
            this.rbWVGA = new System.Windows.Forms.RadioButton();
            this.rbPAL = new System.Windows.Forms.RadioButton();
            this.rbVGA = new System.Windows.Forms.RadioButton();
            this.rbQVGA = new System.Windows.Forms.RadioButton();
            this.rbFULLHD = new System.Windows.Forms.RadioButton();
            this.rbUXGA = new System.Windows.Forms.RadioButton();
            this.rbWSXGAp = new System.Windows.Forms.RadioButton();
            this.rbSXGAp = new System.Windows.Forms.RadioButton();
            this.rbSXGA = new System.Windows.Forms.RadioButton();
            this.chkFixProportion = new System.Windows.Forms.CheckBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.rbCUSTOM = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtWidth = new System.Windows.Forms.MaskedTextBox();
            this.txtHeight = new System.Windows.Forms.MaskedTextBox();
            this.gbSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSize
            // 
            this.gbSize.Controls.Add(this.rbWXGA2);
            this.gbSize.Controls.Add(this.rbWXGA);
            this.gbSize.Controls.Add(this.rbHD720);
            this.gbSize.Controls.Add(this.rbXGA);
            this.gbSize.Controls.Add(this.rbWSVGA);
            this.gbSize.Controls.Add(this.rbSVGA);
            this.gbSize.Controls.Add(this.rbWVGA);
            this.gbSize.Controls.Add(this.rbPAL);
            this.gbSize.Controls.Add(this.rbVGA);
            this.gbSize.Controls.Add(this.rbQVGA);
            this.gbSize.Controls.Add(this.rbFULLHD);
            this.gbSize.Controls.Add(this.rbUXGA);
            this.gbSize.Controls.Add(this.rbWSXGAp);
            this.gbSize.Controls.Add(this.rbSXGAp);
            this.gbSize.Controls.Add(this.rbSXGA);
            resources.ApplyResources(this.gbSize, "gbSize");
            this.gbSize.Name = "gbSize";
            this.gbSize.TabStop = false;
            // 
            // rbWXGA2
            // 
            resources.ApplyResources(this.rbWXGA2, "rbWXGA2");
            this.rbWXGA2.Name = "rbWXGA2";
            this.rbWXGA2.UseVisualStyleBackColor = true;
            this.rbWXGA2.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbWXGA
            // 
            resources.ApplyResources(this.rbWXGA, "rbWXGA");
            this.rbWXGA.Name = "rbWXGA";
            this.rbWXGA.UseVisualStyleBackColor = true;
            this.rbWXGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbHD720
            // 
            resources.ApplyResources(this.rbHD720, "rbHD720");
            this.rbHD720.Name = "rbHD720";
            this.rbHD720.UseVisualStyleBackColor = true;
            this.rbHD720.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbXGA
            // 
            resources.ApplyResources(this.rbXGA, "rbXGA");
            this.rbXGA.Name = "rbXGA";
            this.rbXGA.UseVisualStyleBackColor = true;
            this.rbXGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbWSVGA
            // 
            resources.ApplyResources(this.rbWSVGA, "rbWSVGA");
            this.rbWSVGA.Name = "rbWSVGA";
            this.rbWSVGA.UseVisualStyleBackColor = true;
            this.rbWSVGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbSVGA
            // 
            resources.ApplyResources(this.rbSVGA, "rbSVGA");
            this.rbSVGA.Name = "rbSVGA";
            this.rbSVGA.UseVisualStyleBackColor = true;
            this.rbSVGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbWVGA
            // 
            resources.ApplyResources(this.rbWVGA, "rbWVGA");
            this.rbWVGA.Name = "rbWVGA";
            this.rbWVGA.UseVisualStyleBackColor = true;
            this.rbWVGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbPAL
            // 
            resources.ApplyResources(this.rbPAL, "rbPAL");
            this.rbPAL.Name = "rbPAL";
            this.rbPAL.UseVisualStyleBackColor = true;
            this.rbPAL.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbVGA
            // 
            this.rbVGA.Checked = true;
            resources.ApplyResources(this.rbVGA, "rbVGA");
            this.rbVGA.Name = "rbVGA";
            this.rbVGA.TabStop = true;
            this.rbVGA.UseVisualStyleBackColor = true;
            this.rbVGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbQVGA
            // 
            resources.ApplyResources(this.rbQVGA, "rbQVGA");
            this.rbQVGA.Name = "rbQVGA";
            this.rbQVGA.UseVisualStyleBackColor = true;
            this.rbQVGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbFULLHD
            // 
            resources.ApplyResources(this.rbFULLHD, "rbFULLHD");
            this.rbFULLHD.Name = "rbFULLHD";
            this.rbFULLHD.UseVisualStyleBackColor = true;
            this.rbFULLHD.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbUXGA
            // 
            resources.ApplyResources(this.rbUXGA, "rbUXGA");
            this.rbUXGA.Name = "rbUXGA";
            this.rbUXGA.UseVisualStyleBackColor = true;
            this.rbUXGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbWSXGAp
            // 
            resources.ApplyResources(this.rbWSXGAp, "rbWSXGAp");
            this.rbWSXGAp.Name = "rbWSXGAp";
            this.rbWSXGAp.UseVisualStyleBackColor = true;
            this.rbWSXGAp.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbSXGAp
            // 
            resources.ApplyResources(this.rbSXGAp, "rbSXGAp");
            this.rbSXGAp.Name = "rbSXGAp";
            this.rbSXGAp.UseVisualStyleBackColor = true;
            this.rbSXGAp.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbSXGA
            // 
            resources.ApplyResources(this.rbSXGA, "rbSXGA");
            this.rbSXGA.Name = "rbSXGA";
            this.rbSXGA.UseVisualStyleBackColor = true;
            this.rbSXGA.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // chkFixProportion
            // 
            resources.ApplyResources(this.chkFixProportion, "chkFixProportion");
            this.chkFixProportion.Checked = true;
            this.chkFixProportion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFixProportion.Name = "chkFixProportion";
            this.chkFixProportion.UseVisualStyleBackColor = true;
            // 
            // lblHeight
            // 
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHeight, "lblHeight");
            this.lblHeight.ForeColor = System.Drawing.Color.Black;
            this.lblHeight.Name = "lblHeight";
            // 
            // lblWidth
            // 
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.ForeColor = System.Drawing.Color.Black;
            this.lblWidth.Name = "lblWidth";
            // 
            // rbCUSTOM
            // 
            resources.ApplyResources(this.rbCUSTOM, "rbCUSTOM");
            this.rbCUSTOM.Name = "rbCUSTOM";
            this.rbCUSTOM.TabStop = true;
            this.rbCUSTOM.UseVisualStyleBackColor = true;
            this.rbCUSTOM.CheckedChanged += new System.EventHandler(this.rbCUSTOM_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.FlatAppearance.BorderSize = 3;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnOk.FlatAppearance.BorderSize = 3;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtWidth
            // 
            resources.ApplyResources(this.txtWidth, "txtWidth");
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.ReadOnly = true;
            // 
            // txtHeight
            // 
            resources.ApplyResources(this.txtHeight, "txtHeight");
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.ReadOnly = true;
            // 
            // ResizerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbCUSTOM);
            this.Controls.Add(this.chkFixProportion);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.gbSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ResizerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.ResizerForm_Load);
            this.gbSize.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSize;
        private System.Windows.Forms.RadioButton rbWXGA2;
        private System.Windows.Forms.RadioButton rbWXGA;
        private System.Windows.Forms.RadioButton rbHD720;
        private System.Windows.Forms.RadioButton rbXGA;
        private System.Windows.Forms.RadioButton rbWSVGA;
        private System.Windows.Forms.RadioButton rbSVGA;
        private System.Windows.Forms.RadioButton rbWVGA;
        private System.Windows.Forms.RadioButton rbPAL;
        private System.Windows.Forms.RadioButton rbVGA;
        private System.Windows.Forms.RadioButton rbQVGA;
        private System.Windows.Forms.RadioButton rbFULLHD;
        private System.Windows.Forms.RadioButton rbUXGA;
        private System.Windows.Forms.RadioButton rbWSXGAp;
        private System.Windows.Forms.RadioButton rbSXGAp;
        private System.Windows.Forms.RadioButton rbSXGA;
        private System.Windows.Forms.CheckBox chkFixProportion;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.RadioButton rbCUSTOM;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.MaskedTextBox txtWidth;
        private System.Windows.Forms.MaskedTextBox txtHeight;
    }
}
