namespace BImageStudio.Forms
{
    partial class ProcessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessForm));
            this.cbProcess6 = new System.Windows.Forms.ComboBox();
            this.cbProcess5 = new System.Windows.Forms.ComboBox();
            this.cbProcess4 = new System.Windows.Forms.ComboBox();
            this.cbProcess3 = new System.Windows.Forms.ComboBox();
            this.cbProcess2 = new System.Windows.Forms.ComboBox();
            this.cbProcess1 = new System.Windows.Forms.ComboBox();
            this.chkExport = new System.Windows.Forms.CheckBox();
            this.chkRename = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.rbSelected = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // cbProcess6
            // 
            this.cbProcess6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess6, "cbProcess6");
            this.cbProcess6.FormattingEnabled = true;
            this.cbProcess6.Name = "cbProcess6";
            this.cbProcess6.SelectedIndexChanged += new System.EventHandler(this.cbProcess6_SelectedIndexChanged);
            // 
            // cbProcess5
            // 
            this.cbProcess5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess5, "cbProcess5");
            this.cbProcess5.FormattingEnabled = true;
            this.cbProcess5.Name = "cbProcess5";
            this.cbProcess5.SelectedIndexChanged += new System.EventHandler(this.cbProcess5_SelectedIndexChanged);
            // 
            // cbProcess4
            // 
            this.cbProcess4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess4, "cbProcess4");
            this.cbProcess4.FormattingEnabled = true;
            this.cbProcess4.Name = "cbProcess4";
            this.cbProcess4.SelectedIndexChanged += new System.EventHandler(this.cbProcess4_SelectedIndexChanged);
            // 
            // cbProcess3
            // 
            this.cbProcess3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess3, "cbProcess3");
            this.cbProcess3.FormattingEnabled = true;
            this.cbProcess3.Name = "cbProcess3";
            this.cbProcess3.SelectedIndexChanged += new System.EventHandler(this.cbProcess3_SelectedIndexChanged);
            // 
            // cbProcess2
            // 
            this.cbProcess2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess2, "cbProcess2");
            this.cbProcess2.FormattingEnabled = true;
            this.cbProcess2.Name = "cbProcess2";
            this.cbProcess2.SelectedIndexChanged += new System.EventHandler(this.cbProcess2_SelectedIndexChanged);
            // 
            // cbProcess1
            // 
            this.cbProcess1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbProcess1, "cbProcess1");
            this.cbProcess1.FormattingEnabled = true;
            this.cbProcess1.Name = "cbProcess1";
            this.cbProcess1.SelectedIndexChanged += new System.EventHandler(this.cbProcess1_SelectedIndexChanged);
            // 
            // chkExport
            // 
            resources.ApplyResources(this.chkExport, "chkExport");
            this.chkExport.Checked = true;
            this.chkExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExport.Name = "chkExport";
            this.chkExport.UseVisualStyleBackColor = true;
            // 
            // chkRename
            // 
            resources.ApplyResources(this.chkRename, "chkRename");
            this.chkRename.Checked = true;
            this.chkRename.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRename.Name = "chkRename";
            this.chkRename.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.FlatAppearance.BorderSize = 3;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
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
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // rbSelected
            // 
            resources.ApplyResources(this.rbSelected, "rbSelected");
            this.rbSelected.Name = "rbSelected";
            this.rbSelected.UseVisualStyleBackColor = true;
            this.rbSelected.CheckedChanged += new System.EventHandler(this.rbSelected_CheckedChanged);
            // 
            // rbAll
            // 
            resources.ApplyResources(this.rbAll, "rbAll");
            this.rbAll.Checked = true;
            this.rbAll.Name = "rbAll";
            this.rbAll.TabStop = true;
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // ProcessForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ControlBox = false;
            this.Controls.Add(this.cbProcess6);
            this.Controls.Add(this.cbProcess5);
            this.Controls.Add(this.cbProcess4);
            this.Controls.Add(this.cbProcess3);
            this.Controls.Add(this.cbProcess2);
            this.Controls.Add(this.cbProcess1);
            this.Controls.Add(this.chkExport);
            this.Controls.Add(this.chkRename);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbSelected);
            this.Controls.Add(this.rbAll);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProcessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.ProcessForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbProcess6;
        private System.Windows.Forms.ComboBox cbProcess5;
        private System.Windows.Forms.ComboBox cbProcess4;
        private System.Windows.Forms.ComboBox cbProcess3;
        private System.Windows.Forms.ComboBox cbProcess2;
        private System.Windows.Forms.ComboBox cbProcess1;
        private System.Windows.Forms.CheckBox chkExport;
        private System.Windows.Forms.CheckBox chkRename;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RadioButton rbSelected;
        private System.Windows.Forms.RadioButton rbAll;
    }
}
