/*
 * Shows one aluminum B-1 pipe material record as a panel that is hosted inside another window, and
 * edits it there. The constructor finds the CPTypeDef_AlumB1 object in the master control. On
 * Load, the base class is bound to that class's input definition. Each text box and radio group is
 * then filled from the object and registered with SetControl under its variable name. Accept
 * checks the fields, writes every value back through the object's setters and saves the input
 * file. Cancel reloads the controls from the object, so unaccepted edits are dropped.
 */
namespace cande1
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using CANDE_InputData_ClassLibrary;

    public class Form_AlumB1 : Form_Basic
    {
        /// <summary>
        /// Set only for levels 1, 2 and 3. While it is null, Load leaves every control untouched.
        /// </summary>
        private CPTypeDef_AlumB1 refAlumB1 = null;
        private Button btnAccept;
        private Button btnCancel;
        private IContainer components = null;
        private GroupBox groupBox_IBUCK;
        private GroupBox groupBox_NONLIN;
        private Label label1;
        private Label label2;
        private Label label_PDEN;
        private Label label_PDEN_Units;
        private Label label_PE;
        private Label label_PE2;
        private Label label_PE2_Units;
        private Label label_PE_Units;
        private Label label_PNU;
        private Label label_PSEAM;
        private Label label_PSEAM_Units;
        private Label label_PYIELD;
        private Label label_PYIELD_Units;
        private RadioButton radioBilinear;
        private RadioButton radioLargeDef;
        private RadioButton radioLargeDefBuck;
        private RadioButton radioLinear;
        private RadioButton radioSmallDef;
        private TextBox textBoxPDEN;
        private TextBox textBoxPE;
        private TextBox textBoxPE2;
        private TextBox textBoxPNU;
        private TextBox textBoxPSEAM;
        private TextBox textBoxPYIELD;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The SetChildIndex(…, 0) calls move each control to the front in
        /// turn, which places all of them above anything already in the Controls collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label_PE = new Label();
            this.textBoxPE = new TextBox();
            this.label_PE_Units = new Label();
            this.label_PNU = new Label();
            this.textBoxPNU = new TextBox();
            this.label_PYIELD = new Label();
            this.textBoxPYIELD = new TextBox();
            this.label_PYIELD_Units = new Label();
            this.label_PSEAM = new Label();
            this.textBoxPSEAM = new TextBox();
            this.label_PSEAM_Units = new Label();
            this.label_PDEN = new Label();
            this.textBoxPDEN = new TextBox();
            this.label_PDEN_Units = new Label();
            this.label_PE2 = new Label();
            this.textBoxPE2 = new TextBox();
            this.label_PE2_Units = new Label();
            this.groupBox_NONLIN = new GroupBox();
            this.radioBilinear = new RadioButton();
            this.radioLinear = new RadioButton();
            this.groupBox_IBUCK = new GroupBox();
            this.radioLargeDefBuck = new RadioButton();
            this.radioLargeDef = new RadioButton();
            this.radioSmallDef = new RadioButton();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.groupBox_NONLIN.SuspendLayout();
            this.groupBox_IBUCK.SuspendLayout();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x8e, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9f, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Aluminum) B-1";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x9a, 0x1a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x87, 0x11);
            this.label2.TabIndex = 1;
            this.label2.Text = "Material and Control";
            this.label_PE.AutoSize = true;
            this.label_PE.Location = new Point(0x5d, 0x4f);
            this.label_PE.Name = "label_PE";
            this.label_PE.Size = new Size(0x7a, 13);
            this.label_PE.TabIndex = 3;
            this.label_PE.Text = "Young's modulus of pipe";
            this.textBoxPE.Location = new Point(0xdd, 0x48);
            this.textBoxPE.Name = "textBoxPE";
            this.textBoxPE.Size = new Size(100, 20);
            this.textBoxPE.TabIndex = 1;
            this.label_PE_Units.AutoSize = true;
            this.label_PE_Units.Location = new Point(0x144, 0x4f);
            this.label_PE_Units.Name = "label_PE_Units";
            this.label_PE_Units.Size = new Size(0x14, 13);
            this.label_PE_Units.TabIndex = 5;
            this.label_PE_Units.Text = "psi";
            this.label_PNU.AutoSize = true;
            this.label_PNU.Location = new Point(0x6a, 0x69);
            this.label_PNU.Name = "label_PNU";
            this.label_PNU.Size = new Size(0x6d, 13);
            this.label_PNU.TabIndex = 6;
            this.label_PNU.Text = "Poisson's ratio of pipe";
            this.textBoxPNU.Location = new Point(0xdd, 0x62);
            this.textBoxPNU.Name = "textBoxPNU";
            this.textBoxPNU.Size = new Size(100, 20);
            this.textBoxPNU.TabIndex = 2;
            this.label_PYIELD.AutoSize = true;
            this.label_PYIELD.Location = new Point(120, 0x83);
            this.label_PYIELD.Name = "label_PYIELD";
            this.label_PYIELD.Size = new Size(0x5f, 13);
            this.label_PYIELD.TabIndex = 8;
            this.label_PYIELD.Text = "Yield stress of pipe";
            this.textBoxPYIELD.Location = new Point(0xdd, 0x7c);
            this.textBoxPYIELD.Name = "textBoxPYIELD";
            this.textBoxPYIELD.Size = new Size(100, 20);
            this.textBoxPYIELD.TabIndex = 3;
            this.label_PYIELD_Units.AutoSize = true;
            this.label_PYIELD_Units.Location = new Point(0x144, 0x83);
            this.label_PYIELD_Units.Name = "label_PYIELD_Units";
            this.label_PYIELD_Units.Size = new Size(0x14, 13);
            this.label_PYIELD_Units.TabIndex = 10;
            this.label_PYIELD_Units.Text = "psi";
            this.label_PSEAM.AutoSize = true;
            this.label_PSEAM.Location = new Point(0x51, 0x9d);
            this.label_PSEAM.Name = "label_PSEAM";
            this.label_PSEAM.Size = new Size(0x86, 13);
            this.label_PSEAM.TabIndex = 11;
            this.label_PSEAM.Text = "Yield strength of pipe seam";
            this.textBoxPSEAM.Location = new Point(0xdd, 150);
            this.textBoxPSEAM.Name = "textBoxPSEAM";
            this.textBoxPSEAM.Size = new Size(100, 20);
            this.textBoxPSEAM.TabIndex = 4;
            this.label_PSEAM_Units.AutoSize = true;
            this.label_PSEAM_Units.Location = new Point(0x144, 0x9d);
            this.label_PSEAM_Units.Name = "label_PSEAM_Units";
            this.label_PSEAM_Units.Size = new Size(0x14, 13);
            this.label_PSEAM_Units.TabIndex = 13;
            this.label_PSEAM_Units.Text = "psi";
            this.label_PDEN.AutoSize = true;
            this.label_PDEN.Location = new Point(0xad, 0xb7);
            this.label_PDEN.Name = "label_PDEN";
            this.label_PDEN.Size = new Size(0x2a, 13);
            this.label_PDEN.TabIndex = 14;
            this.label_PDEN.Text = "Density";
            this.textBoxPDEN.Location = new Point(0xdd, 0xb0);
            this.textBoxPDEN.Name = "textBoxPDEN";
            this.textBoxPDEN.Size = new Size(100, 20);
            this.textBoxPDEN.TabIndex = 5;
            this.label_PDEN_Units.AutoSize = true;
            this.label_PDEN_Units.Location = new Point(0x144, 0xb7);
            this.label_PDEN_Units.Name = "label_PDEN_Units";
            this.label_PDEN_Units.Size = new Size(40, 13);
            this.label_PDEN_Units.TabIndex = 0x10;
            this.label_PDEN_Units.Text = "lb/in^2";
            this.label_PE2.AutoSize = true;
            this.label_PE2.Location = new Point(12, 0xd1);
            this.label_PE2.Name = "label_PE2";
            this.label_PE2.Size = new Size(0xcb, 13);
            this.label_PE2.TabIndex = 0x11;
            this.label_PE2.Text = "Modulus of upper portion of bilinear model";
            this.textBoxPE2.Location = new Point(0xdd, 0xca);
            this.textBoxPE2.Name = "textBoxPE2";
            this.textBoxPE2.Size = new Size(100, 20);
            this.textBoxPE2.TabIndex = 6;
            this.label_PE2_Units.AutoSize = true;
            this.label_PE2_Units.Location = new Point(0x144, 0xd1);
            this.label_PE2_Units.Name = "label_PE2_Units";
            this.label_PE2_Units.Size = new Size(0x14, 13);
            this.label_PE2_Units.TabIndex = 0x13;
            this.label_PE2_Units.Text = "psi";
            this.groupBox_NONLIN.Controls.Add(this.radioBilinear);
            this.groupBox_NONLIN.Controls.Add(this.radioLinear);
            this.groupBox_NONLIN.Location = new Point(0x79, 0xee);
            this.groupBox_NONLIN.Name = "groupBox_NONLIN";
            this.groupBox_NONLIN.Size = new Size(200, 0x44);
            this.groupBox_NONLIN.TabIndex = 7;
            this.groupBox_NONLIN.TabStop = false;
            this.groupBox_NONLIN.Text = "Material behavior";
            this.radioBilinear.AutoSize = true;
            this.radioBilinear.Location = new Point(6, 0x2a);
            this.radioBilinear.Name = "radioBilinear";
            this.radioBilinear.Size = new Size(0x75, 0x11);
            this.radioBilinear.TabIndex = 1;
            this.radioBilinear.TabStop = true;
            this.radioBilinear.Text = "Bilinear stress-strain";
            this.radioBilinear.UseVisualStyleBackColor = true;
            this.radioLinear.AutoSize = true;
            this.radioLinear.Location = new Point(6, 0x13);
            this.radioLinear.Name = "radioLinear";
            this.radioLinear.Size = new Size(0x70, 0x11);
            this.radioLinear.TabIndex = 0;
            this.radioLinear.TabStop = true;
            this.radioLinear.Text = "Linear stress-strain";
            this.radioLinear.UseVisualStyleBackColor = true;
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDefBuck);
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDef);
            this.groupBox_IBUCK.Controls.Add(this.radioSmallDef);
            this.groupBox_IBUCK.Location = new Point(0x79, 0x141);
            this.groupBox_IBUCK.Name = "groupBox_IBUCK";
            this.groupBox_IBUCK.Size = new Size(200, 0x5e);
            this.groupBox_IBUCK.TabIndex = 8;
            this.groupBox_IBUCK.TabStop = false;
            this.groupBox_IBUCK.Text = "Analysis mode";
            this.radioLargeDefBuck.AutoSize = true;
            this.radioLargeDefBuck.Location = new Point(6, 0x41);
            this.radioLargeDefBuck.Name = "radioLargeDefBuck";
            this.radioLargeDefBuck.Size = new Size(0x73, 0x11);
            this.radioLargeDefBuck.TabIndex = 2;
            this.radioLargeDefBuck.TabStop = true;
            this.radioLargeDefBuck.Text = "Large def/buckling";
            this.radioLargeDefBuck.UseVisualStyleBackColor = true;
            this.radioLargeDef.AutoSize = true;
            this.radioLargeDef.Location = new Point(6, 0x2a);
            this.radioLargeDef.Name = "radioLargeDef";
            this.radioLargeDef.Size = new Size(110, 0x11);
            this.radioLargeDef.TabIndex = 1;
            this.radioLargeDef.TabStop = true;
            this.radioLargeDef.Text = "Large deformation";
            this.radioLargeDef.UseVisualStyleBackColor = true;
            this.radioSmallDef.AutoSize = true;
            this.radioSmallDef.Location = new Point(6, 0x13);
            this.radioSmallDef.Name = "radioSmallDef";
            this.radioSmallDef.Size = new Size(0x6c, 0x11);
            this.radioSmallDef.TabIndex = 0;
            this.radioSmallDef.TabStop = true;
            this.radioSmallDef.Text = "Small deformation";
            this.radioSmallDef.UseVisualStyleBackColor = true;
            this.btnAccept.Anchor = AnchorStyles.None;
            this.btnAccept.Location = new Point(12, 0x1af);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(0x58, 0x17);
            this.btnAccept.TabIndex = 9;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Anchor = AnchorStyles.None;
            this.btnCancel.Location = new Point(0x6a, 0x1af);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x58, 0x17);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27a, 0x1d8);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            base.Controls.Add(this.groupBox_IBUCK);
            base.Controls.Add(this.groupBox_NONLIN);
            base.Controls.Add(this.label_PE2_Units);
            base.Controls.Add(this.textBoxPE2);
            base.Controls.Add(this.label_PE2);
            base.Controls.Add(this.label_PDEN_Units);
            base.Controls.Add(this.textBoxPDEN);
            base.Controls.Add(this.label_PDEN);
            base.Controls.Add(this.label_PSEAM_Units);
            base.Controls.Add(this.textBoxPSEAM);
            base.Controls.Add(this.label_PSEAM);
            base.Controls.Add(this.label_PYIELD_Units);
            base.Controls.Add(this.textBoxPYIELD);
            base.Controls.Add(this.label_PYIELD);
            base.Controls.Add(this.textBoxPNU);
            base.Controls.Add(this.label_PNU);
            base.Controls.Add(this.label_PE_Units);
            base.Controls.Add(this.textBoxPE);
            base.Controls.Add(this.label_PE);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "Form_AlumB1";
            this.Text = "Form_AlumB1";
            this.Leave += new EventHandler(this.Form_AlumB1_Leave);
            base.Load += new EventHandler(this.Form_AlumB1_Load);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label_PE, 0);
            base.Controls.SetChildIndex(this.textBoxPE, 0);
            base.Controls.SetChildIndex(this.label_PE_Units, 0);
            base.Controls.SetChildIndex(this.label_PNU, 0);
            base.Controls.SetChildIndex(this.textBoxPNU, 0);
            base.Controls.SetChildIndex(this.label_PYIELD, 0);
            base.Controls.SetChildIndex(this.textBoxPYIELD, 0);
            base.Controls.SetChildIndex(this.label_PYIELD_Units, 0);
            base.Controls.SetChildIndex(this.label_PSEAM, 0);
            base.Controls.SetChildIndex(this.textBoxPSEAM, 0);
            base.Controls.SetChildIndex(this.label_PSEAM_Units, 0);
            base.Controls.SetChildIndex(this.label_PDEN, 0);
            base.Controls.SetChildIndex(this.textBoxPDEN, 0);
            base.Controls.SetChildIndex(this.label_PDEN_Units, 0);
            base.Controls.SetChildIndex(this.label_PE2, 0);
            base.Controls.SetChildIndex(this.textBoxPE2, 0);
            base.Controls.SetChildIndex(this.label_PE2_Units, 0);
            base.Controls.SetChildIndex(this.groupBox_NONLIN, 0);
            base.Controls.SetChildIndex(this.groupBox_IBUCK, 0);
            base.Controls.SetChildIndex(this.btnAccept, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox_NONLIN.ResumeLayout(false);
            this.groupBox_NONLIN.PerformLayout();
            this.groupBox_IBUCK.ResumeLayout(false);
            this.groupBox_IBUCK.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public Form_AlumB1(CA1MasterControl refMasterA1, int nodeIndex)
        {
            this.InitializeComponent();
            // These two settings let the form sit inside a parent container as a child control
            // that fills it.
            base.TopLevel = false;
            base.Dock = DockStyle.Fill;
            if ((refMasterA1.GetLevel() == 1) || (refMasterA1.GetLevel() == 2))
            {
                // Levels 1 and 2 share a single pipe definition, and its first entry is taken. The
                // cast throws InvalidCastException if that entry is a different type.
                this.refAlumB1 = (CPTypeDef_AlumB1)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(0);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // At level 3 each pipe type has its own definition, chosen by nodeIndex, and again
                // only its first entry is used.
                CA2Ctrl_Level_3 ctrl_level_ = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                this.refAlumB1 = (CPTypeDef_AlumB1)ctrl_level_.GetPipeDef().GetByIndex(0);
            }
            // Hands the Accept button to the base class through its btnAc field.
            base.btnAc = this.btnAccept;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the record unless every field passes CheckAllFields. All six
            // numbers are then parsed by GetDoubleFromString.
            if (this.CheckAllFields())
            {
                this.refAlumB1.SetPE(base.GetDoubleFromString(this.textBoxPE.Text));
                this.refAlumB1.SetPNU(base.GetDoubleFromString(this.textBoxPNU.Text));
                this.refAlumB1.SetPYIELD(base.GetDoubleFromString(this.textBoxPYIELD.Text));
                this.refAlumB1.SetPSEAM(base.GetDoubleFromString(this.textBoxPSEAM.Text));
                this.refAlumB1.SetPDEN(base.GetDoubleFromString(this.textBoxPDEN.Text));
                this.refAlumB1.SetPE2(base.GetDoubleFromString(this.textBoxPE2.Text));
                // Codes written to the record: Linear gives NONLIN 1 and Bilinear gives 2. If
                // neither button is checked, SetNONLIN is not called and the stored value stays as
                // it was.
                if (this.radioLinear.Checked)
                {
                    this.refAlumB1.SetNONLIN(1);
                }
                else if (this.radioBilinear.Checked)
                {
                    this.refAlumB1.SetNONLIN(2);
                }
                // Codes written to the record: Small deformation gives IBUCK 0, Large deformation
                // gives 1, and Large def/buckling gives 2.
                if (this.radioSmallDef.Checked)
                {
                    this.refAlumB1.SetIBUCK(0);
                }
                else if (this.radioLargeDef.Checked)
                {
                    this.refAlumB1.SetIBUCK(1);
                }
                else if (this.radioLargeDefBuck.Checked)
                {
                    this.refAlumB1.SetIBUCK(2);
                }
                // Saves only after all setters have run, so the file holds the whole accepted set
                // of values.
                base.SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calling Load again rereads every value from refAlumB1. This discards typed text that
            // was never accepted.
            this.Form_AlumB1_Load(null, null);
            base.SetTreeNode(true);
        }

        private void Form_AlumB1_Leave(object sender, EventArgs e)
        {
        }

        private void Form_AlumB1_Load(object sender, EventArgs e)
        {
            if (this.refAlumB1 != null)
            {
                string sClassName = "CPTypeDef_AlumB1";
                // If the base class cannot get the input definition for this class name, the
                // form's Enabled state is set from the result of FatalErrorMessage and no control
                // is filled.
                if (!base.SetClassType(sClassName))
                {
                    this.Enabled = base.FatalErrorMessage(0x1b73, "Error getting input definition in '" + sClassName + "'");
                }
                else
                {
                    // Runs before any SetControl call in this method.
                    base.InitControl();
                    this.textBoxPE.Text = this.refAlumB1.GetPE().ToString();
                    base.SetControl("PE", this.label_PE, this.textBoxPE, this.label_PE_Units);
                    this.textBoxPNU.Text = this.refAlumB1.GetPNU().ToString();
                    base.SetControl("PNU", this.label_PNU, this.textBoxPNU);
                    this.textBoxPYIELD.Text = this.refAlumB1.GetPYIELD().ToString();
                    base.SetControl("PYIELD", this.label_PYIELD, this.textBoxPYIELD, this.label_PYIELD_Units);
                    this.textBoxPSEAM.Text = this.refAlumB1.GetPSEAM().ToString();
                    base.SetControl("PSEAM", this.label_PSEAM, this.textBoxPSEAM, this.label_PSEAM_Units);
                    this.textBoxPDEN.Text = this.refAlumB1.GetPDEN().ToString();
                    base.SetControl("PDEN", this.label_PDEN, this.textBoxPDEN, this.label_PDEN_Units);
                    this.textBoxPE2.Text = this.refAlumB1.GetPE2().ToString();
                    base.SetControl("PE2", this.label_PE2, this.textBoxPE2, this.label_PE2_Units);
                    string sVariable = "NONLIN";
                    // The group box and both of its radio buttons are registered under the same
                    // variable name, NONLIN.
                    base.SetControl(sVariable, this.groupBox_NONLIN, this.groupBox_NONLIN);
                    base.SetControl(sVariable, this.radioLinear, this.radioLinear);
                    base.SetControl(sVariable, this.radioBilinear, this.radioBilinear);
                    // A stored value other than 1 or 2 checks neither button. On a reload from
                    // Cancel, whichever button was checked before stays checked.
                    if (this.refAlumB1.GetNONLIN() == 1)
                    {
                        this.radioLinear.Checked = true;
                    }
                    else if (this.refAlumB1.GetNONLIN() == 2)
                    {
                        this.radioBilinear.Checked = true;
                    }
                    sVariable = "IBUCK";
                    base.SetControl(sVariable, this.groupBox_IBUCK, this.groupBox_IBUCK);
                    base.SetControl(sVariable, this.radioSmallDef, this.radioSmallDef);
                    base.SetControl(sVariable, this.radioLargeDef, this.radioLargeDef);
                    base.SetControl(sVariable, this.radioLargeDefBuck, this.radioLargeDefBuck);
                    // Same scheme for IBUCK. Values 0, 1 and 2 map in order to small deformation,
                    // large deformation and large deformation with buckling; any other value
                    // changes no button.
                    if (this.refAlumB1.GetIBUCK() == 0)
                    {
                        this.radioSmallDef.Checked = true;
                    }
                    else if (this.refAlumB1.GetIBUCK() == 1)
                    {
                        this.radioLargeDef.Checked = true;
                    }
                    else if (this.refAlumB1.GetIBUCK() == 2)
                    {
                        this.radioLargeDefBuck.Checked = true;
                    }
                    // Cleared after all controls are filled, so the values just loaded begin as
                    // unchanged.
                    base.m_bInputChanged = false;
                }
            }
        }
    }
}
