/*
 * Edits the arch-mesh control record of a level 2 solution: its mesh pattern word, its title and
 * its modification flag. The constructor fetches the record from the master control. Load copies
 * the record's values into the controls. Accept validates the fields, writes them back, raises
 * NotifyParentFormToUpdateTree and saves the input file. Cancel reruns Load so unsaved edits are
 * replaced by the stored values. The form is hosted inside a parent container rather than shown as
 * its own window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cande1
{
    public class Form_Level2_ArchC1 : Form_Basic
    {
        /// <summary>
        /// Record being edited, taken as the first solution statement; when it is null, Load leaves
        /// every control unfilled.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC1 refLevel2ArchC1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox_WORD;
        private System.Windows.Forms.RadioButton radioHomogenous;
        private System.Windows.Forms.RadioButton radioTrench;
        private System.Windows.Forms.RadioButton radioEmbankment;
        private System.Windows.Forms.Label label_TITLE;
        private System.Windows.Forms.TextBox textBoxTITLE;
        private System.Windows.Forms.CheckBox checkBoxWORD2;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The three pattern radio buttons and the MOD check box start
        /// disabled, and textBoxTITLE carries the Tag "text", which matches the extra label that
        /// Load passes for TITLE.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_WORD = new System.Windows.Forms.GroupBox();
            this.radioHomogenous = new System.Windows.Forms.RadioButton();
            this.radioTrench = new System.Windows.Forms.RadioButton();
            this.radioEmbankment = new System.Windows.Forms.RadioButton();
            this.label_TITLE = new System.Windows.Forms.Label();
            this.textBoxTITLE = new System.Windows.Forms.TextBox();
            this.checkBoxWORD2 = new System.Windows.Forms.CheckBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_WORD.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(128, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Control Commands and Title";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(184, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Arch Mesh";
            // 
            // groupBox_WORD
            // 
            this.groupBox_WORD.Controls.Add(this.radioHomogenous);
            this.groupBox_WORD.Controls.Add(this.radioTrench);
            this.groupBox_WORD.Controls.Add(this.radioEmbankment);
            this.groupBox_WORD.Location = new System.Drawing.Point(12, 72);
            this.groupBox_WORD.Name = "groupBox_WORD";
            this.groupBox_WORD.Size = new System.Drawing.Size(200, 94);
            this.groupBox_WORD.TabIndex = 1;
            this.groupBox_WORD.TabStop = false;
            this.groupBox_WORD.Text = "Mesh pattern";
            // 
            // radioHomogenous
            // 
            this.radioHomogenous.AutoSize = true;
            this.radioHomogenous.Enabled = false;
            this.radioHomogenous.Location = new System.Drawing.Point(6, 65);
            this.radioHomogenous.Name = "radioHomogenous";
            this.radioHomogenous.Size = new System.Drawing.Size(88, 17);
            this.radioHomogenous.TabIndex = 2;
            this.radioHomogenous.TabStop = true;
            this.radioHomogenous.Text = "Homogenous";
            this.radioHomogenous.UseVisualStyleBackColor = true;
            // 
            // radioTrench
            // 
            this.radioTrench.AutoSize = true;
            this.radioTrench.Enabled = false;
            this.radioTrench.Location = new System.Drawing.Point(6, 42);
            this.radioTrench.Name = "radioTrench";
            this.radioTrench.Size = new System.Drawing.Size(59, 17);
            this.radioTrench.TabIndex = 1;
            this.radioTrench.TabStop = true;
            this.radioTrench.Text = "Trench";
            this.radioTrench.UseVisualStyleBackColor = true;
            // 
            // radioEmbankment
            // 
            this.radioEmbankment.AutoSize = true;
            this.radioEmbankment.Enabled = false;
            this.radioEmbankment.Location = new System.Drawing.Point(6, 19);
            this.radioEmbankment.Name = "radioEmbankment";
            this.radioEmbankment.Size = new System.Drawing.Size(87, 17);
            this.radioEmbankment.TabIndex = 0;
            this.radioEmbankment.TabStop = true;
            this.radioEmbankment.Text = "Embankment";
            this.radioEmbankment.UseVisualStyleBackColor = true;
            // 
            // label_TITLE
            // 
            this.label_TITLE.AutoSize = true;
            this.label_TITLE.Location = new System.Drawing.Point(9, 191);
            this.label_TITLE.Name = "label_TITLE";
            this.label_TITLE.Size = new System.Drawing.Size(27, 13);
            this.label_TITLE.TabIndex = 4;
            this.label_TITLE.Text = "Title";
            // 
            // textBoxTITLE
            // 
            this.textBoxTITLE.Location = new System.Drawing.Point(42, 184);
            this.textBoxTITLE.Name = "textBoxTITLE";
            this.textBoxTITLE.Size = new System.Drawing.Size(317, 20);
            this.textBoxTITLE.TabIndex = 2;
            this.textBoxTITLE.Tag = "text";
            // 
            // checkBoxWORD2
            // 
            this.checkBoxWORD2.AutoSize = true;
            this.checkBoxWORD2.Enabled = false;
            this.checkBoxWORD2.Location = new System.Drawing.Point(18, 220);
            this.checkBoxWORD2.Name = "checkBoxWORD2";
            this.checkBoxWORD2.Size = new System.Drawing.Size(211, 17);
            this.checkBoxWORD2.TabIndex = 3;
            this.checkBoxWORD2.Text = "MOD-Make changes to the basic mesh";
            this.checkBoxWORD2.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_Level2_ArchC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.checkBoxWORD2);
            this.Controls.Add(this.textBoxTITLE);
            this.Controls.Add(this.label_TITLE);
            this.Controls.Add(this.groupBox_WORD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_ArchC1";
            this.Text = "Form_Level2_ArchC1";
            this.Leave += new System.EventHandler(this.Form_Level2_ArchC1_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_ArchC1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.groupBox_WORD, 0);
            this.Controls.SetChildIndex(this.label_TITLE, 0);
            this.Controls.SetChildIndex(this.textBoxTITLE, 0);
            this.Controls.SetChildIndex(this.checkBoxWORD2, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox_WORD.ResumeLayout(false);
            this.groupBox_WORD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Form_Level2_ArchC1(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // A form that is not top level can be added as a child control, and Fill docking makes
            // it take the whole container.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // The explicit cast throws if the statement at index 0 is of another type.
            refLevel2ArchC1 = (CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC1)(refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0));

            btnAc = this.btnAccept;
        }

        private void Form_Level2_ArchC1_Load(object sender, EventArgs e)
        {
            if (refLevel2ArchC1 != null)
            {
                string strClassName;
                strClassName = refLevel2ArchC1.GetType().Name;
                // The runtime class name selects the input definition. On failure, the form's
                // Enabled state takes whatever FatalErrorMessage returns, and no field is filled.
                if (SetClassType(strClassName) == false)
                {
                    this.Enabled = FatalErrorMessage(7038, "Error getting input definition in '" + strClassName + "'");
                    return;
                }
                InitControl();

                string strTitle = "WORD";
                SetControl(strTitle, groupBox_WORD, groupBox_WORD);
                SetControl(strTitle, radioEmbankment, radioEmbankment);
                SetControl(strTitle, radioTrench, radioTrench);
                SetControl(strTitle, radioHomogenous, radioHomogenous);
                // The match trims and ignores case, so "homo" or "TREN " selects a button. Any
                // other word leaves the buttons as they were, which matters when Cancel reruns
                // this method.
                if (String.Compare(refLevel2ArchC1.GetWORD().Trim(), "EMBA", true) == 0)
                {
                    radioEmbankment.Checked = true;
                }
                else if (String.Compare(refLevel2ArchC1.GetWORD().Trim(), "TREN", true) == 0)
                {
                    radioTrench.Checked = true;
                }
                else if (String.Compare(refLevel2ArchC1.GetWORD().Trim(), "HOMO", true) == 0)
                {
                    radioHomogenous.Checked = true;
                }

                strTitle = "TITLE";
                textBoxTITLE.Text = refLevel2ArchC1.GetTITLE();
                // A throwaway label with Text "text" goes to SetControl as a fourth argument, for
                // this field only.
                Label label = new Label();
                label.Text = "text";
                SetControl(strTitle, label_TITLE, textBoxTITLE, label);

                strTitle = "WORD2";
                SetControl(strTitle, checkBoxWORD2, checkBoxWORD2);
                // The value is stored as "MOD " with a trailing space, so it is the Trim here that
                // lets it round-trip.
                if (String.Compare(refLevel2ArchC1.GetWORD2().Trim(), "MOD", true) == 0)
                {
                    checkBoxWORD2.Checked = true;
                }
                // Cleared after filling, so the values just loaded start out counted as unchanged.
                this.m_bInputChanged = false;
            }
        }

        /// <summary>
        /// Raised on Accept with a null sender and empty args, so the host can refresh its tree.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);    // raise the event
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields() == true)  //  check for input field errors
            {
                // If no button is checked, WORD keeps its earlier value.
                if (this.radioEmbankment.Checked == true)
                {
                    refLevel2ArchC1.SetWORD("EMBA");
                }
                else if (this.radioTrench.Checked == true)
                {
                    refLevel2ArchC1.SetWORD("TREN");
                }
                else if (this.radioHomogenous.Checked == true)
                {
                    refLevel2ArchC1.SetWORD("HOMO");
                }
                refLevel2ArchC1.SetTITLE(this.textBoxTITLE.Text);
                if (this.checkBoxWORD2.Checked == true)
                {
                    // Both flag values are four characters wide, padded with spaces.
                    refLevel2ArchC1.SetWORD2("MOD ");
                }
                else
                {
                    refLevel2ArchC1.SetWORD2("    ");
                }
                // The tree is notified before the input file is saved.
                OnNotifyParentFormToUpdateTree();
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Form_Level2_ArchC1_Load(null, null);   // reload the settings, to restore the form to the current Input Data value
            SetTreeNode(true);
        }

        private void Form_Level2_ArchC1_Leave(object sender, EventArgs e)
        {
        }
    }
}
