/*
 * Edits one concrete material definition, a CPTypeDef_ConcreteB1 passed to the constructor, inside
 * a panel that is hosted by another form. Loading copies the definition's four numbers into text
 * boxes and its NSHEAR code into one of three radio buttons, registering each control with the
 * base form's SetControl under a group key. Accept writes the parsed values back into that same
 * object, raises NotifyParentFormToUpdateTree and then saves the input file. Cancel reruns the
 * load handler, so edits that were never accepted are discarded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_ConcreteB1 : Form_Basic
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label_PFPC;
        private TextBox textBoxPFPC;
        private Label label_PFPC_units;
        private Label label_PCE;
        private TextBox textBoxPCE;
        private Label label_PCE_units;
        private Label label_PNU;
        private TextBox textBoxPNU;
        private Label label_VFACTOR;
        private TextBox textBoxVFACTOR;
        private GroupBox groupBox_NSHEAR;
        private RadioButton radioBoxesGr;
        private RadioButton radioPipesArches;
        private RadioButton radioBoxesLess;
        private Button btnAccept;
        private Button btnCancel;
        /// <summary>
        /// Set once by the constructor; Accept writes into it, and the load handler does nothing
        /// while it is null.
        /// </summary>
        private CPTypeDef_ConcreteB1 refConcreteB1 = null;

        #region Method initialize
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PFPC = new System.Windows.Forms.Label();
            this.textBoxPFPC = new System.Windows.Forms.TextBox();
            this.label_PFPC_units = new System.Windows.Forms.Label();
            this.label_PCE = new System.Windows.Forms.Label();
            this.textBoxPCE = new System.Windows.Forms.TextBox();
            this.label_PCE_units = new System.Windows.Forms.Label();
            this.label_PNU = new System.Windows.Forms.Label();
            this.textBoxPNU = new System.Windows.Forms.TextBox();
            this.label_VFACTOR = new System.Windows.Forms.Label();
            this.textBoxVFACTOR = new System.Windows.Forms.TextBox();
            this.groupBox_NSHEAR = new System.Windows.Forms.GroupBox();
            this.radioBoxesLess = new System.Windows.Forms.RadioButton();
            this.radioBoxesGr = new System.Windows.Forms.RadioButton();
            this.radioPipesArches = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_NSHEAR.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(144, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(127, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Concrete Material Properties";
            // 
            // label_PFPC
            // 
            this.label_PFPC.AutoSize = true;
            this.label_PFPC.Location = new System.Drawing.Point(78, 79);
            this.label_PFPC.Name = "label_PFPC";
            this.label_PFPC.Size = new System.Drawing.Size(185, 13);
            this.label_PFPC.TabIndex = 2;
            this.label_PFPC.Text = "Compressive strength of concrete (f\'c)";
            // 
            // textBoxPFPC
            // 
            this.textBoxPFPC.Location = new System.Drawing.Point(269, 72);
            this.textBoxPFPC.Name = "textBoxPFPC";
            this.textBoxPFPC.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFPC.TabIndex = 1;
            // 
            // label_PFPC_units
            // 
            this.label_PFPC_units.AutoSize = true;
            this.label_PFPC_units.Location = new System.Drawing.Point(372, 79);
            this.label_PFPC_units.Name = "label_PFPC_units";
            this.label_PFPC_units.Size = new System.Drawing.Size(20, 13);
            this.label_PFPC_units.TabIndex = 4;
            this.label_PFPC_units.Text = "psi";
            // 
            // label_PCE
            // 
            this.label_PCE.AutoSize = true;
            this.label_PCE.Location = new System.Drawing.Point(102, 105);
            this.label_PCE.Name = "label_PCE";
            this.label_PCE.Size = new System.Drawing.Size(161, 13);
            this.label_PCE.TabIndex = 5;
            this.label_PCE.Text = "Young\'s modulus in elastic range";
            // 
            // textBoxPCE
            // 
            this.textBoxPCE.Location = new System.Drawing.Point(269, 98);
            this.textBoxPCE.Name = "textBoxPCE";
            this.textBoxPCE.Size = new System.Drawing.Size(100, 20);
            this.textBoxPCE.TabIndex = 2;
            // 
            // label_PCE_units
            // 
            this.label_PCE_units.AutoSize = true;
            this.label_PCE_units.Location = new System.Drawing.Point(372, 105);
            this.label_PCE_units.Name = "label_PCE_units";
            this.label_PCE_units.Size = new System.Drawing.Size(20, 13);
            this.label_PCE_units.TabIndex = 7;
            this.label_PCE_units.Text = "psi";
            // 
            // label_PNU
            // 
            this.label_PNU.AutoSize = true;
            this.label_PNU.Location = new System.Drawing.Point(189, 131);
            this.label_PNU.Name = "label_PNU";
            this.label_PNU.Size = new System.Drawing.Size(74, 13);
            this.label_PNU.TabIndex = 8;
            this.label_PNU.Text = "Poisson\'s ratio";
            // 
            // textBoxPNU
            // 
            this.textBoxPNU.Location = new System.Drawing.Point(269, 124);
            this.textBoxPNU.Name = "textBoxPNU";
            this.textBoxPNU.Size = new System.Drawing.Size(100, 20);
            this.textBoxPNU.TabIndex = 3;
            // 
            // label_VFACTOR
            // 
            this.label_VFACTOR.AutoSize = true;
            this.label_VFACTOR.Location = new System.Drawing.Point(12, 157);
            this.label_VFACTOR.Name = "label_VFACTOR";
            this.label_VFACTOR.Size = new System.Drawing.Size(251, 13);
            this.label_VFACTOR.TabIndex = 10;
            this.label_VFACTOR.Text = "Multiplying factor to compute nominal shear strength";
            // 
            // textBoxVFACTOR
            // 
            this.textBoxVFACTOR.Location = new System.Drawing.Point(269, 150);
            this.textBoxVFACTOR.Name = "textBoxVFACTOR";
            this.textBoxVFACTOR.Size = new System.Drawing.Size(100, 20);
            this.textBoxVFACTOR.TabIndex = 4;
            // 
            // groupBox_NSHEAR
            // 
            this.groupBox_NSHEAR.Controls.Add(this.radioBoxesLess);
            this.groupBox_NSHEAR.Controls.Add(this.radioBoxesGr);
            this.groupBox_NSHEAR.Controls.Add(this.radioPipesArches);
            this.groupBox_NSHEAR.Location = new System.Drawing.Point(217, 189);
            this.groupBox_NSHEAR.Name = "groupBox_NSHEAR";
            this.groupBox_NSHEAR.Size = new System.Drawing.Size(152, 94);
            this.groupBox_NSHEAR.TabIndex = 5;
            this.groupBox_NSHEAR.TabStop = false;
            this.groupBox_NSHEAR.Text = "Shear strength equation";
            // 
            // radioBoxesLess
            // 
            this.radioBoxesLess.AutoSize = true;
            this.radioBoxesLess.Location = new System.Drawing.Point(6, 65);
            this.radioBoxesLess.Name = "radioBoxesLess";
            this.radioBoxesLess.Size = new System.Drawing.Size(125, 17);
            this.radioBoxesLess.TabIndex = 3;
            this.radioBoxesLess.TabStop = true;
            this.radioBoxesLess.Text = "Boxes/3-sided < 2\' fill";
            this.radioBoxesLess.UseVisualStyleBackColor = true;
            // 
            // radioBoxesGr
            // 
            this.radioBoxesGr.AutoSize = true;
            this.radioBoxesGr.Location = new System.Drawing.Point(6, 42);
            this.radioBoxesGr.Name = "radioBoxesGr";
            this.radioBoxesGr.Size = new System.Drawing.Size(125, 17);
            this.radioBoxesGr.TabIndex = 2;
            this.radioBoxesGr.TabStop = true;
            this.radioBoxesGr.Text = "Boxes/3-sided > 2\' fill";
            this.radioBoxesGr.UseVisualStyleBackColor = true;
            // 
            // radioPipesArches
            // 
            this.radioPipesArches.AutoSize = true;
            this.radioPipesArches.Location = new System.Drawing.Point(6, 19);
            this.radioPipesArches.Name = "radioPipesArches";
            this.radioPipesArches.Size = new System.Drawing.Size(88, 17);
            this.radioPipesArches.TabIndex = 1;
            this.radioPipesArches.TabStop = true;
            this.radioPipesArches.Text = "Pipes/arches";
            this.radioPipesArches.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_NSHEAR);
            this.Controls.Add(this.textBoxVFACTOR);
            this.Controls.Add(this.label_VFACTOR);
            this.Controls.Add(this.textBoxPNU);
            this.Controls.Add(this.label_PNU);
            this.Controls.Add(this.label_PCE_units);
            this.Controls.Add(this.textBoxPCE);
            this.Controls.Add(this.label_PCE);
            this.Controls.Add(this.label_PFPC_units);
            this.Controls.Add(this.textBoxPFPC);
            this.Controls.Add(this.label_PFPC);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB1";
            this.Text = "Form_ConcreteB1";
            this.Leave += new System.EventHandler(this.Form_ConcreteB1_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PFPC, 0);
            this.Controls.SetChildIndex(this.textBoxPFPC, 0);
            this.Controls.SetChildIndex(this.label_PFPC_units, 0);
            this.Controls.SetChildIndex(this.label_PCE, 0);
            this.Controls.SetChildIndex(this.textBoxPCE, 0);
            this.Controls.SetChildIndex(this.label_PCE_units, 0);
            this.Controls.SetChildIndex(this.label_PNU, 0);
            this.Controls.SetChildIndex(this.textBoxPNU, 0);
            this.Controls.SetChildIndex(this.label_VFACTOR, 0);
            this.Controls.SetChildIndex(this.textBoxVFACTOR, 0);
            this.Controls.SetChildIndex(this.groupBox_NSHEAR, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox_NSHEAR.ResumeLayout(false);
            this.groupBox_NSHEAR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Form_ConcreteB1(CPTypeDef_ConcreteB1 cande)
        {
            InitializeComponent();

            // TopLevel false lets the form be placed inside another container as a child control,
            // and Dock Fill makes it fill that container.
            TopLevel = false;
            Dock = DockStyle.Fill;

            refConcreteB1 = cande;

            btnAc = btnAccept; //set btnAccept to btnAc in the parent's class
        }

        private void Form_ConcreteB1_Load(object sender, EventArgs e)
        {
            if (refConcreteB1 != null)
            {
                string strClassName = refConcreteB1.GetType().Name;
                // If the type name is not accepted, Enabled takes FatalErrorMessage's result and
                // loading stops with the controls left empty.
                if (!SetClassType(strClassName))
                {
                    this.Enabled = FatalErrorMessage(7020, "Error getting input definition in '" + strClassName + "'");
                    return;
                }

                this.InitControl();

                string strGroup = "PFPC";
                textBoxPFPC.Text = refConcreteB1.GetPFPC().ToString();
                this.SetControl(strGroup, label_PFPC, textBoxPFPC, label_PFPC_units);

                strGroup = "PCE";
                textBoxPCE.Text = refConcreteB1.GetPCE().ToString();
                this.SetControl(strGroup, label_PCE, textBoxPCE, label_PCE_units);

                strGroup = "PNU";
                textBoxPNU.Text = refConcreteB1.GetPNU().ToString();
                // PNU and VFACTOR are registered without a units label, unlike PFPC and PCE.
                this.SetControl(strGroup, label_PNU, textBoxPNU);


                strGroup = "VFACTOR";
                textBoxVFACTOR.Text = refConcreteB1.GetVFACTOR().ToString();
                this.SetControl(strGroup, label_VFACTOR, textBoxVFACTOR);

                strGroup = "NSHEAR";
                this.SetControl(strGroup, groupBox_NSHEAR, groupBox_NSHEAR);
                this.SetControl(strGroup, radioPipesArches, radioPipesArches);
                this.SetControl(strGroup, radioBoxesGr, radioBoxesGr);
                this.SetControl(strGroup, radioBoxesLess, radioBoxesLess);
                // Code 1 selects pipes/arches, 2 boxes over 2' fill and 3 boxes under 2' fill; any
                // other value leaves whichever button was already checked.
                if (refConcreteB1.GetNSHEAR() == 1) radioPipesArches.Checked = true;
                else if (refConcreteB1.GetNSHEAR() == 2) radioBoxesGr.Checked = true;
                else if (refConcreteB1.GetNSHEAR() == 3) radioBoxesLess.Checked = true;

                // Cleared last, so the values just loaded count as unchanged input.
                m_bInputChanged = false;
            }
        }
        public event EventHandler NotifyParentFormToUpdateTree;

        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                // The sender is null, so handlers cannot identify this form from it.
                NotifyParentFormToUpdateTree(null, (EventArgs.Empty));
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields())
            {
                refConcreteB1.SetPFPC(GetDoubleFromString(textBoxPFPC.Text));
                refConcreteB1.SetPCE(GetDoubleFromString(textBoxPCE.Text));
                refConcreteB1.SetPNU(GetDoubleFromString(textBoxPNU.Text));
                refConcreteB1.SetVFACTOR(GetDoubleFromString(textBoxVFACTOR.Text));
                // Same 1–3 mapping as the load handler; if no button is checked, the stored NSHEAR
                // is left as it was.
                if (radioPipesArches.Checked) refConcreteB1.SetNSHEAR(1);
                else if (radioBoxesGr.Checked) refConcreteB1.SetNSHEAR(2);
                else if (radioBoxesLess.Checked) refConcreteB1.SetNSHEAR(3);
                // The parent's tree is told to update before the input file is saved.
                OnNotifyParentFormToUpdateTree();


                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from refConcreteB1 restores the last accepted values, since only Accept
            // writes to it; the load handler ignores its null arguments.
            Form_ConcreteB1_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_ConcreteB1_Leave(object sender, EventArgs e)
        {

        }
    }
}
