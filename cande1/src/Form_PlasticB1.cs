/*
 * Hosts an embedded WinForms panel that edits one plastic pipe definition: wall type, plastic
 * type, load duration and analysis mode. The constructor picks the definition out of the master
 * control by level. Load copies its values into the radio buttons and combo box. Accept validates,
 * writes the choices back into the same object, saves, and raises an event so the parent can
 * refresh its tree. Cancel re-runs Load to discard edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace cande1
{
    public class Form_PlasticB1 : Form_Basic
    {
        /// <summary>
        /// The definition object edited in place. It stays null when the level is not 1, 2 or 3,
        /// and then Load fills nothing.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB1 refPlasticB1;
        public event EventHandler NotifyParentFormToUpdateTree;
        /// <summary>
        /// Raised with a null sender; the null check lets the form run with no subscriber.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }
        public Form_PlasticB1(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();
            // TopLevel must be false before this form can be added as a child control of another
            // container.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            // Levels 1 and 2 share one pipe definition list, while level 3 first selects the
            // per-node control by nodeIndex. In each case element 0 is cast to the plastic type,
            // and the cast throws if it is of another type.
            if ((refMasterA1.GetLevel() == 1) || (refMasterA1.GetLevel() == 2))
            {
                this.refPlasticB1 = (CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                CANDE_InputData_ClassLibrary.CA2Ctrl_Level_3 refMasterA2 = (CANDE_InputData_ClassLibrary.CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                this.refPlasticB1 = (CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB1)refMasterA2.GetPipeDef().GetByIndex(0);
            }
            btnAc = btnAccept; // This is set to manage/generalize the Accept button.
        }
        private void Form_PlasticB1_Load(object sender, EventArgs e)
        {
            if (this.refPlasticB1 != null)
            {
                // The runtime class name selects the input definition. On failure the form's
                // Enabled state takes FatalErrorMessage's result and nothing else is loaded.
                string classType = this.refPlasticB1.GetType().Name;
                if (SetClassType(classType) == false)
                {
                    this.Enabled = FatalErrorMessage(7015, "Error getting input definition in '" + classType + "'");
                    return;
                }
                // InitControl runs before the SetControl calls. Each call ties a label or group
                // and its control to the tag in tagControl; group boxes and radios pass themselves
                // twice.
                InitControl();
                string tagControl = "WTYPE";
                SetControl(tagControl, groupBox_WTYPE, groupBox_WTYPE);
                SetControl(tagControl, radioSmooth, radioSmooth);
                SetControl(tagControl, radioGeneral, radioGeneral);
                SetControl(tagControl, radioProfile, radioProfile);
                // The match ignores case and surrounding spaces, so " smooth " checks Smooth. An
                // unmatched value checks no radio here and leaves the current selection as it was.
                if (String.Compare(refPlasticB1.GetWTYPE().Trim(), "SMOOTH", true) == 0)
                {
                    this.radioSmooth.Checked = true;
                }
                else if (String.Compare(refPlasticB1.GetWTYPE().Trim(), "GENERAL", true) == 0)
                {
                    this.radioGeneral.Checked = true;
                }
                else if (String.Compare(refPlasticB1.GetWTYPE().Trim(), "PROFILE", true) == 0)
                {
                    this.radioProfile.Checked = true;
                }
                tagControl = "PTYPE";
                SetControl(tagControl, label_PTYPE, comboBoxPTYPE);
                // The trimmed value is matched against the drop-down list items HDPE, PVC, PP and
                // OTHER.
                this.comboBoxPTYPE.Text = this.refPlasticB1.GetPTYPE().Trim();
                tagControl = "LOADT";
                SetControl(tagControl, groupBox_LOADT, groupBox_LOADT);
                SetControl(tagControl, radioShortTerm, radioShortTerm);
                SetControl(tagControl, radioLongTerm, radioLongTerm);
                // LOADT uses 1 for short term and 2 for long term. Any other value leaves both
                // radios untouched.
                if (this.refPlasticB1.GetLOADT() == 1)
                {
                    this.radioShortTerm.Checked = true;
                }
                else if (this.refPlasticB1.GetLOADT() == 2)
                {
                    this.radioLongTerm.Checked = true;
                }
                tagControl = "IBUCK";
                SetControl(tagControl, groupBox_IBUCK, groupBox_IBUCK);
                SetControl(tagControl, radioSmallDef, radioSmallDef);
                SetControl(tagControl, radioLargeDef, radioLargeDef);
                SetControl(tagControl, radioLargeDefBuck, radioLargeDefBuck);
                // IBUCK 0, 1 and 2 map to small deformation, large deformation and large
                // deformation with buckling.
                if (this.refPlasticB1.GetIBUCK() == 0)
                {
                    this.radioSmallDef.Checked = true;
                }
                else if (this.refPlasticB1.GetIBUCK() == 1)
                {
                    this.radioLargeDef.Checked = true;
                }
                else if (this.refPlasticB1.GetIBUCK() == 2)
                {
                    this.radioLargeDefBuck.Checked = true;
                }
                // Cleared last so that the values just copied in count as unchanged.
                this.m_bInputChanged = false;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every field passes. In each group, a setter is called only
            // when one of its radios is checked, so a group with no checked radio keeps its stored
            // value.
            if (CheckAllFields())
            {
                if (this.radioSmooth.Checked)
                {
                    refPlasticB1.SetWTYPE("SMOOTH");
                }
                else if (this.radioGeneral.Checked)
                {
                    refPlasticB1.SetWTYPE("GENERAL");
                }
                else if (this.radioProfile.Checked)
                {
                    refPlasticB1.SetWTYPE("PROFILE");
                }
                refPlasticB1.SetPTYPE(this.comboBoxPTYPE.Text);
                if (this.radioShortTerm.Checked)
                {
                    refPlasticB1.SetLOADT(1);
                }
                else if (this.radioLongTerm.Checked)
                {
                    refPlasticB1.SetLOADT(2);
                }
                if (this.radioSmallDef.Checked)
                {
                    refPlasticB1.SetIBUCK(0);
                }
                else if (this.radioLargeDef.Checked)
                {
                    refPlasticB1.SetIBUCK(1);
                }
                else if (this.radioLargeDefBuck.Checked)
                {
                    refPlasticB1.SetIBUCK(2);
                }
                // The file is saved before the parent is told to update its tree.
                SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from the definition undoes unaccepted edits, because only Accept writes to
            // it.
            Form_PlasticB1_Load(null, null);
            SetTreeNode(true);
        }
        private void Form_PlasticB1_Leave(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The three wall-type radios are created disabled. The plastic-type combo is a
        /// DropDownList, so free text cannot be typed into it.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_WTYPE = new System.Windows.Forms.GroupBox();
            this.radioProfile = new System.Windows.Forms.RadioButton();
            this.radioGeneral = new System.Windows.Forms.RadioButton();
            this.radioSmooth = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_LOADT = new System.Windows.Forms.GroupBox();
            this.radioLongTerm = new System.Windows.Forms.RadioButton();
            this.radioShortTerm = new System.Windows.Forms.RadioButton();
            this.groupBox_IBUCK = new System.Windows.Forms.GroupBox();
            this.radioLargeDefBuck = new System.Windows.Forms.RadioButton();
            this.radioLargeDef = new System.Windows.Forms.RadioButton();
            this.radioSmallDef = new System.Windows.Forms.RadioButton();
            this.label_PTYPE = new System.Windows.Forms.Label();
            this.comboBoxPTYPE = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_WTYPE.SuspendLayout();
            this.groupBox_LOADT.SuspendLayout();
            this.groupBox_IBUCK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(148, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Plastic) B-1";
            // 
            // groupBox_WTYPE
            // 
            this.groupBox_WTYPE.Controls.Add(this.radioProfile);
            this.groupBox_WTYPE.Controls.Add(this.radioGeneral);
            this.groupBox_WTYPE.Controls.Add(this.radioSmooth);
            this.groupBox_WTYPE.Location = new System.Drawing.Point(12, 62);
            this.groupBox_WTYPE.Name = "groupBox_WTYPE";
            this.groupBox_WTYPE.Size = new System.Drawing.Size(132, 94);
            this.groupBox_WTYPE.TabIndex = 1;
            this.groupBox_WTYPE.TabStop = false;
            this.groupBox_WTYPE.Text = "Wall section type";
            // 
            // radioProfile
            // 
            this.radioProfile.AutoSize = true;
            this.radioProfile.Enabled = false;
            this.radioProfile.Location = new System.Drawing.Point(6, 65);
            this.radioProfile.Name = "radioProfile";
            this.radioProfile.Size = new System.Drawing.Size(54, 17);
            this.radioProfile.TabIndex = 2;
            this.radioProfile.TabStop = true;
            this.radioProfile.Text = "Profile";
            this.radioProfile.UseVisualStyleBackColor = true;
            // 
            // radioGeneral
            // 
            this.radioGeneral.AutoSize = true;
            this.radioGeneral.Enabled = false;
            this.radioGeneral.Location = new System.Drawing.Point(6, 42);
            this.radioGeneral.Name = "radioGeneral";
            this.radioGeneral.Size = new System.Drawing.Size(62, 17);
            this.radioGeneral.TabIndex = 1;
            this.radioGeneral.TabStop = true;
            this.radioGeneral.Text = "General";
            this.radioGeneral.UseVisualStyleBackColor = true;
            // 
            // radioSmooth
            // 
            this.radioSmooth.AutoSize = true;
            this.radioSmooth.Enabled = false;
            this.radioSmooth.Location = new System.Drawing.Point(6, 19);
            this.radioSmooth.Name = "radioSmooth";
            this.radioSmooth.Size = new System.Drawing.Size(61, 17);
            this.radioSmooth.TabIndex = 0;
            this.radioSmooth.TabStop = true;
            this.radioSmooth.Text = "Smooth";
            this.radioSmooth.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 481);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 481);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox_LOADT
            // 
            this.groupBox_LOADT.Controls.Add(this.radioLongTerm);
            this.groupBox_LOADT.Controls.Add(this.radioShortTerm);
            this.groupBox_LOADT.Location = new System.Drawing.Point(12, 234);
            this.groupBox_LOADT.Name = "groupBox_LOADT";
            this.groupBox_LOADT.Size = new System.Drawing.Size(132, 68);
            this.groupBox_LOADT.TabIndex = 3;
            this.groupBox_LOADT.TabStop = false;
            this.groupBox_LOADT.Text = "Load duration";
            // 
            // radioLongTerm
            // 
            this.radioLongTerm.AutoSize = true;
            this.radioLongTerm.Location = new System.Drawing.Point(6, 42);
            this.radioLongTerm.Name = "radioLongTerm";
            this.radioLongTerm.Size = new System.Drawing.Size(72, 17);
            this.radioLongTerm.TabIndex = 1;
            this.radioLongTerm.TabStop = true;
            this.radioLongTerm.Text = "Long term";
            this.radioLongTerm.UseVisualStyleBackColor = true;
            // 
            // radioShortTerm
            // 
            this.radioShortTerm.AutoSize = true;
            this.radioShortTerm.Location = new System.Drawing.Point(6, 19);
            this.radioShortTerm.Name = "radioShortTerm";
            this.radioShortTerm.Size = new System.Drawing.Size(73, 17);
            this.radioShortTerm.TabIndex = 0;
            this.radioShortTerm.TabStop = true;
            this.radioShortTerm.Text = "Short term";
            this.radioShortTerm.UseVisualStyleBackColor = true;
            // 
            // groupBox_IBUCK
            // 
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDefBuck);
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDef);
            this.groupBox_IBUCK.Controls.Add(this.radioSmallDef);
            this.groupBox_IBUCK.Location = new System.Drawing.Point(12, 324);
            this.groupBox_IBUCK.Name = "groupBox_IBUCK";
            this.groupBox_IBUCK.Size = new System.Drawing.Size(132, 94);
            this.groupBox_IBUCK.TabIndex = 4;
            this.groupBox_IBUCK.TabStop = false;
            this.groupBox_IBUCK.Text = "Analysis mode";
            // 
            // radioLargeDefBuck
            // 
            this.radioLargeDefBuck.AutoSize = true;
            this.radioLargeDefBuck.Location = new System.Drawing.Point(6, 65);
            this.radioLargeDefBuck.Name = "radioLargeDefBuck";
            this.radioLargeDefBuck.Size = new System.Drawing.Size(115, 17);
            this.radioLargeDefBuck.TabIndex = 2;
            this.radioLargeDefBuck.TabStop = true;
            this.radioLargeDefBuck.Text = "Large def/buckling";
            this.radioLargeDefBuck.UseVisualStyleBackColor = true;
            // 
            // radioLargeDef
            // 
            this.radioLargeDef.AutoSize = true;
            this.radioLargeDef.Location = new System.Drawing.Point(6, 42);
            this.radioLargeDef.Name = "radioLargeDef";
            this.radioLargeDef.Size = new System.Drawing.Size(110, 17);
            this.radioLargeDef.TabIndex = 1;
            this.radioLargeDef.TabStop = true;
            this.radioLargeDef.Text = "Large deformation";
            this.radioLargeDef.UseVisualStyleBackColor = true;
            // 
            // radioSmallDef
            // 
            this.radioSmallDef.AutoSize = true;
            this.radioSmallDef.Location = new System.Drawing.Point(6, 19);
            this.radioSmallDef.Name = "radioSmallDef";
            this.radioSmallDef.Size = new System.Drawing.Size(108, 17);
            this.radioSmallDef.TabIndex = 0;
            this.radioSmallDef.TabStop = true;
            this.radioSmallDef.Text = "Small deformation";
            this.radioSmallDef.UseVisualStyleBackColor = true;
            // 
            // label_PTYPE
            // 
            this.label_PTYPE.AutoSize = true;
            this.label_PTYPE.Location = new System.Drawing.Point(9, 176);
            this.label_PTYPE.Name = "label_PTYPE";
            this.label_PTYPE.Size = new System.Drawing.Size(76, 13);
            this.label_PTYPE.TabIndex = 6;
            this.label_PTYPE.Text = "Type of plastic";
            // 
            // comboBoxPTYPE
            // 
            this.comboBoxPTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPTYPE.FormattingEnabled = true;
            this.comboBoxPTYPE.Items.AddRange(new object[] {
            "HDPE",
            "PVC",
            "PP",
            "OTHER"});
            this.comboBoxPTYPE.Location = new System.Drawing.Point(12, 192);
            this.comboBoxPTYPE.Name = "comboBoxPTYPE";
            this.comboBoxPTYPE.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPTYPE.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(139, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 17);
            this.label2.TabIndex = 52;
            this.label2.Text = "Plastic Load Controls";
            // 
            // Form_PlasticB1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 516);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxPTYPE);
            this.Controls.Add(this.label_PTYPE);
            this.Controls.Add(this.groupBox_IBUCK);
            this.Controls.Add(this.groupBox_LOADT);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_WTYPE);
            this.Controls.Add(this.label1);
            this.Name = "Form_PlasticB1";
            this.Text = "Form_PlasticB1";
            this.Leave += new System.EventHandler(this.Form_PlasticB1_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.groupBox_WTYPE, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.groupBox_LOADT, 0);
            this.Controls.SetChildIndex(this.groupBox_IBUCK, 0);
            this.Controls.SetChildIndex(this.label_PTYPE, 0);
            this.Controls.SetChildIndex(this.comboBoxPTYPE, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.groupBox_WTYPE.ResumeLayout(false);
            this.groupBox_WTYPE.PerformLayout();
            this.groupBox_LOADT.ResumeLayout(false);
            this.groupBox_LOADT.PerformLayout();
            this.groupBox_IBUCK.ResumeLayout(false);
            this.groupBox_IBUCK.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_WTYPE;
        private System.Windows.Forms.RadioButton radioProfile;
        private System.Windows.Forms.RadioButton radioGeneral;
        private System.Windows.Forms.RadioButton radioSmooth;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox_LOADT;
        private System.Windows.Forms.RadioButton radioLongTerm;
        private System.Windows.Forms.RadioButton radioShortTerm;
        private System.Windows.Forms.GroupBox groupBox_IBUCK;
        private System.Windows.Forms.RadioButton radioLargeDefBuck;
        private System.Windows.Forms.RadioButton radioLargeDef;
        private System.Windows.Forms.RadioButton radioSmallDef;
        private System.Windows.Forms.Label label_PTYPE;
        private System.Windows.Forms.ComboBox comboBoxPTYPE;
        private System.Windows.Forms.Label label2;
    }
}
