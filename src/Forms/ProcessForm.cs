/*
 * Dialog where the user builds an ordered sequence of up to six processing steps, picked from
 * seven step types, and chooses whether to work on all or selected items and whether to rename and
 * export. The combo boxes form a chain: picking a real step in one box fills and enables the next
 * box with the types not yet used, while picking Select disables and empties every later box. Each
 * box's choice is kept in the matching processN field. The static Show runs the dialog and copies
 * those fields and the option controls into a ProcessResult. In preview mode the option controls
 * stay locked at their designer defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanguageLib;

namespace BImageStudio.Forms
{
    public partial class ProcessForm : Form
    {
        /// <summary>
        /// Source of the step names built in the constructor and of the captions set on Load.
        /// </summary>
        private LanguageLib.LanguageLib lang;
        /// <summary>
        /// Preview mode locks the option controls and switches the OK button and title captions.
        /// </summary>
        private bool isPreview;

        /// <summary>
        /// Step values chosen in boxes 1 to 6, in order; each is reset to 0 when an earlier box
        /// clears its box.
        /// </summary>
        private int process1;
        private int process2;
        private int process3;
        private int process4;
        private int process5;
        private int process6;
        /// <summary>
        /// Shared by every box. The boxes hold these same instances, so Items.Remove, which
        /// compares by reference because ProcessStep does not override Equals, can strip out the
        /// steps picked earlier.
        /// </summary>
        private ProcessStep[] processType;

        public ProcessForm(LanguageLib.LanguageLib lang, bool isPreview)
        {
            this.lang = lang;
            this.isPreview = isPreview;
            InitializeComponent();
            // Select comes first, so it stays at index 0 of each later box after the chosen steps
            // are removed, and SelectedIndex = 0 lands on it.
            processType = new ProcessStep[]
            {
                new ProcessStep(lang.getFormTag("processform", "StepSelect"), (int)ProcessSteps.Select),
                new ProcessStep(lang.getFormTag("processform", "StepResize"), (int)ProcessSteps.ReSize),
                new ProcessStep(lang.getFormTag("processform", "StepCrop"), (int)ProcessSteps.Crop),
                new ProcessStep(lang.getFormTag("processform", "StepRotateFlip"), (int)ProcessSteps.RotateFlip),
                new ProcessStep(lang.getFormTag("processform", "StepFilter"), (int)ProcessSteps.Filter),
                new ProcessStep(lang.getFormTag("processform", "StepTextWatermark"), (int)ProcessSteps.TextWatermark),
                new ProcessStep(lang.getFormTag("processform", "StepImageWatermark"), (int)ProcessSteps.ImageWatermark)
            };
            cbProcess1.Items.AddRange(processType);
            // Raises cbProcess1's SelectedIndexChanged, which, with Select picked, disables and
            // empties boxes 2 to 6.
            cbProcess1.SelectedIndex = 0;
            if (isPreview)
            {
                chkRename.Enabled = false;
                chkExport.Enabled = false;
                rbAll.Enabled = false;
                rbSelected.Enabled = false;
            }
            // These run after that event, so every step field starts at 0 whatever the event
            // stored.
            this.process1 = 0;
            this.process2 = 0;
            this.process3 = 0;
            this.process4 = 0;
            this.process5 = 0;
            this.process6 = 0;
        }

        /// <summary>
        /// Shows the form modally and, on OK, copies its choices into a ProcessResult. On any other
        /// result a fresh ProcessResult comes back with Ok false. The fields are read inside the
        /// using block, before the form is disposed.
        /// </summary>
        public static ProcessResult Show(LanguageLib.LanguageLib lang, bool isPreview)
        {
            using (ProcessForm form = new ProcessForm(lang, isPreview))
            {
                // btnOk and btnCancel carry DialogResult OK and Cancel from the designer, and that
                // is what ShowDialog returns here.
                DialogResult res = form.ShowDialog();
                ProcessResult result = new ProcessResult();
                if (res == DialogResult.OK)
                {
                    result.Ok = true;
                    result.All = form.rbAll.Checked;
                    result.Rename = form.chkRename.Checked;
                    result.Export = form.chkExport.Checked;
                    result.Process1 = form.process1;
                    result.Process2 = form.process2;
                    result.Process3 = form.process3;
                    result.Process4 = form.process4;
                    result.Process5 = form.process5;
                    result.Process6 = form.process6;
                }
                return result;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the two choices exclusive; the designer starts with rbAll checked.
        /// </summary>
        private void rbSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSelected.Checked)
            {
                rbAll.Checked = false;
            }
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAll.Checked)
            {
                rbSelected.Checked = false;
            }
        }

        private void cbProcess1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is one of the shared ProcessStep instances, and its Value is the step's
            // enum value.
            this.process1 = ((ProcessStep)cbProcess1.SelectedItem).Value;
            // A real step opens the next box; Select closes this box's successors and every box
            // after them.
            if (this.process1 > (int)ProcessSteps.Select)
            {
                cbProcess2.Enabled = true;
                cbProcess2.Items.Clear();
                cbProcess2.Items.AddRange(this.processType);
                // Removes this box's choice so the next box cannot repeat it.
                cbProcess2.Items.Remove(cbProcess1.SelectedItem);
                // Selects Select in box 2, which raises box 2's handler and so keeps boxes 3 to 6
                // disabled until the user picks again.
                cbProcess2.SelectedIndex = 0;
            }
            else
            {
                // Clearing the later boxes and zeroing their fields keeps the result free of steps
                // placed after a gap.
                cbProcess2.Enabled = false;
                cbProcess3.Enabled = false;
                cbProcess4.Enabled = false;
                cbProcess5.Enabled = false;
                cbProcess6.Enabled = false;
                cbProcess2.Items.Clear();
                cbProcess3.Items.Clear();
                cbProcess4.Items.Clear();
                cbProcess5.Items.Clear();
                cbProcess6.Items.Clear();
                this.process2 = 0;
                this.process3 = 0;
                this.process4 = 0;
                this.process5 = 0;
                this.process6 = 0;
            }
        }

        private void cbProcess2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.process2 = ((ProcessStep)cbProcess2.SelectedItem).Value;
            if (this.process2 > (int)ProcessSteps.Select)
            {
                cbProcess3.Items.Clear();
                cbProcess3.Enabled = true;
                cbProcess3.Items.AddRange(this.processType);
                // Box 3 offers the seven types minus those in boxes 1 and 2. With Resize and Crop
                // chosen, it lists Select, RotateFlip, Filter, TextWatermark and ImageWatermark.
                cbProcess3.Items.Remove(cbProcess1.SelectedItem);
                cbProcess3.Items.Remove(cbProcess2.SelectedItem);
                cbProcess3.SelectedIndex = 0;
            }
            else
            {
                cbProcess3.Enabled = false;
                cbProcess4.Enabled = false;
                cbProcess5.Enabled = false;
                cbProcess6.Enabled = false;
                cbProcess3.Items.Clear();
                cbProcess4.Items.Clear();
                cbProcess5.Items.Clear();
                cbProcess6.Items.Clear();
                this.process3 = 0;
                this.process4 = 0;
                this.process5 = 0;
                this.process6 = 0;
            }
        }

        private void cbProcess3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.process3 = ((ProcessStep)cbProcess3.SelectedItem).Value;
            if (this.process3 > (int)ProcessSteps.Select)
            {
                cbProcess4.Enabled = true;
                cbProcess4.Items.Clear();
                cbProcess4.Items.AddRange(this.processType);
                cbProcess4.Items.Remove(cbProcess1.SelectedItem);
                cbProcess4.Items.Remove(cbProcess2.SelectedItem);
                cbProcess4.Items.Remove(cbProcess3.SelectedItem);
                cbProcess4.SelectedIndex = 0;
            }
            else
            {
                cbProcess4.Enabled = false;
                cbProcess5.Enabled = false;
                cbProcess6.Enabled = false;
                cbProcess4.Items.Clear();
                cbProcess5.Items.Clear();
                cbProcess6.Items.Clear();
                this.process4 = 0;
                this.process5 = 0;
                this.process6 = 0;
            }
        }

        private void cbProcess4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.process4 = ((ProcessStep)cbProcess4.SelectedItem).Value;
            if (this.process4 > (int)ProcessSteps.Select)
            {
                cbProcess5.Enabled = true;
                cbProcess5.Items.Clear();
                cbProcess5.Items.AddRange(this.processType);
                cbProcess5.Items.Remove(cbProcess1.SelectedItem);
                cbProcess5.Items.Remove(cbProcess2.SelectedItem);
                cbProcess5.Items.Remove(cbProcess3.SelectedItem);
                cbProcess5.Items.Remove(cbProcess4.SelectedItem);
                cbProcess5.SelectedIndex = 0;
            }
            else
            {
                cbProcess5.Enabled = false;
                cbProcess6.Enabled = false;
                cbProcess5.Items.Clear();
                cbProcess6.Items.Clear();
                this.process5 = 0;
                this.process6 = 0;
            }
        }

        private void cbProcess5_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.process5 = ((ProcessStep)cbProcess5.SelectedItem).Value;
            if (process5 > (int)ProcessSteps.Select)
            {
                cbProcess6.Enabled = true;
                cbProcess6.Items.Clear();

                cbProcess6.Items.AddRange(this.processType);
                cbProcess6.Items.Remove(cbProcess1.SelectedItem);
                cbProcess6.Items.Remove(cbProcess2.SelectedItem);
                cbProcess6.Items.Remove(cbProcess3.SelectedItem);
                cbProcess6.Items.Remove(cbProcess4.SelectedItem);
                // After five real steps, only Select and the one unused type are left in box 6.
                cbProcess6.Items.Remove(cbProcess5.SelectedItem);
                cbProcess6.SelectedIndex = 0;
            }
            else
            {
                cbProcess6.Enabled = false;
                cbProcess6.Items.Clear();
                this.process6 = 0;
            }
        }

        private void cbProcess6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Last box, so there is no next box to open or clear.
            this.process6 = ((ProcessStep)cbProcess6.SelectedItem).Value;
        }

        private void ProcessForm_Load(object sender, EventArgs e)
        {
            this.LoadUILanguage();
        }

        private void LoadUILanguage()
        {
            this.chkExport.Text = lang.getFormTag("processform", "Export");
            this.chkRename.Text = lang.getFormTag("processform", "Rename");
            this.rbAll.Text = lang.getFormTag("processform", "All");
            this.rbSelected.Text = lang.getFormTag("processform", "Selected");
            this.btnCancel.Text = lang.getFormTag("processform", "Cancel");
            // Runs on Load, after the constructor, so the preview captions are chosen here.
            this.btnOk.Text = lang.getFormTag("processform", isPreview ? "Preview" : "Ok");
            this.Text = lang.getFormTag("processform", isPreview ? "PreviewSequence" : "ProcessForm");
        }
    }

    /// <summary>
    /// Pairs a localized name with a step's enum value; ToString returns the name, which is the
    /// text the combo boxes display.
    /// </summary>
    public class ProcessStep
    {
        public string Text;
        public int Value;

        public ProcessStep(string text, int value)
        {
            this.Text = text;
            this.Value = value;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>
    /// Plain holder for the dialog's outcome. Process1 to Process6 are step values in order, and
    /// every field other than Ok keeps its default unless Ok is true.
    /// </summary>
    public class ProcessResult
    {
        public bool Ok;
        public bool All;
        public bool Rename;
        public bool Export;
        public int Process1;
        public int Process2;
        public int Process3;
        public int Process4;
        public int Process5;
        public int Process6;

        public ProcessResult() { }
    }
}
