/*
 * Embeds an editor for one steel material record inside a parent form and moves values between its
 * controls and the CPTypeDef_SteelB1 object given to the constructor. Loading copies six numeric
 * properties into text boxes and turns three integer codes (JOINT, NONLIN, IBUCK) into
 * radio-button choices, passing each control to SetControl under its property key. Accept runs
 * CheckAllFields, writes every value and code back to that same object, calls SaveInputFile and
 * then raises NotifyParentFormToUpdateTree. Cancel reruns the load handler, so the controls return
 * to the object's current values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_SteelB1 : Form_Basic
    {
        /// <summary>
        /// The record this form edits; Accept writes to it and Load and Cancel read from it. When
        /// it is null, Load leaves every control at its designer default.
        /// </summary>
        private CPTypeDef_SteelB1 refSteelB1;
        private IContainer components;
        private Label label1;
        private TextBox textBox_PE;
        private Label label_PE;
        private GroupBox groupBox_JOINT;
        private RadioButton radioJointSlipYesTrace;
        private RadioButton radioJointSlipYes;
        private RadioButton radioJointSlipNo;
        private TextBox textBox_PNU;
        private Label label_PNU;
        private TextBox textBox_PYIELD;
        private Label label_PYIELD;
        private Label label_PE_units;
        private Label label_PYIELD_units;
        private GroupBox groupBox_NONLIN;
        private RadioButton radioBilinear;
        private RadioButton radioLinear;
        private Button btnAccept;
        private Button btnCancel;
        private GroupBox groupBox_IBUCK;
        private RadioButton radioLargeDeform;
        private RadioButton radioSmallDeform;
        private RadioButton radioLargeDefBuck;
        private TextBox textBox_PSEAM;
        private TextBox textBox_PDEN;
        private TextBox textBox_PE2;
        private Label label_PSEAM;
        private Label label_PDEN;
        private Label label_PSEAM_units;
        private Label label_PDEN_units;
        private Label label_PE2_units;
        private Label label_PE2;
        private Label label13;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer; the base class then releases its own resources.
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
            label1 = new Label();
            textBox_PE = new TextBox();
            label_PE = new Label();
            groupBox_JOINT = new GroupBox();
            radioJointSlipYesTrace = new RadioButton();
            radioJointSlipYes = new RadioButton();
            radioJointSlipNo = new RadioButton();
            textBox_PNU = new TextBox();
            label_PNU = new Label();
            textBox_PYIELD = new TextBox();
            label_PYIELD = new Label();
            label_PE_units = new Label();
            label_PYIELD_units = new Label();
            groupBox_NONLIN = new GroupBox();
            radioBilinear = new RadioButton();
            radioLinear = new RadioButton();
            btnAccept = new Button();
            btnCancel = new Button();
            groupBox_IBUCK = new GroupBox();
            radioLargeDefBuck = new RadioButton();
            radioLargeDeform = new RadioButton();
            radioSmallDeform = new RadioButton();
            textBox_PSEAM = new TextBox();
            textBox_PDEN = new TextBox();
            textBox_PE2 = new TextBox();
            label_PSEAM = new Label();
            label_PDEN = new Label();
            label_PSEAM_units = new Label();
            label_PDEN_units = new Label();
            label_PE2_units = new Label();
            label_PE2 = new Label();
            label13 = new Label();
            groupBox_JOINT.SuspendLayout();
            groupBox_NONLIN.SuspendLayout();
            groupBox_IBUCK.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(152, 9);
            label1.Name = "label1";
            label1.Size = new Size(130, 17);
            label1.TabIndex = 0;
            label1.Text = "Material (Steel) B-1";
            // 
            // textBox_PE
            // 
            textBox_PE.Location = new Point(221, 72);
            textBox_PE.Name = "textBox_PE";
            textBox_PE.Size = new Size(100, 20);
            textBox_PE.TabIndex = 1;
            // 
            // label_PE
            // 
            label_PE.AutoSize = true;
            label_PE.Location = new Point(88, 79);
            label_PE.Name = "label_PE";
            label_PE.Size = new Size(127, 13);
            label_PE.TabIndex = 1;
            label_PE.Text = "Young's modulus for steel";
            // 
            // groupBox_JOINT
            // 
            groupBox_JOINT.Controls.Add(radioJointSlipYesTrace);
            groupBox_JOINT.Controls.Add(radioJointSlipYes);
            groupBox_JOINT.Controls.Add(radioJointSlipNo);
            groupBox_JOINT.Location = new Point(187, 230);
            groupBox_JOINT.Name = "groupBox_JOINT";
            groupBox_JOINT.Size = new Size(157, 92);
            groupBox_JOINT.TabIndex = 7;
            groupBox_JOINT.TabStop = false;
            groupBox_JOINT.Text = "Joint slip";
            // 
            // radioJointSlipYesTrace
            // 
            radioJointSlipYesTrace.AutoSize = true;
            radioJointSlipYesTrace.Enabled = false;
            radioJointSlipYesTrace.Location = new Point(6, 65);
            radioJointSlipYesTrace.Name = "radioJointSlipYesTrace";
            radioJointSlipYesTrace.Size = new Size(101, 17);
            radioJointSlipYesTrace.TabIndex = 2;
            radioJointSlipYesTrace.TabStop = true;
            radioJointSlipYesTrace.Text = "Yes, show trace";
            radioJointSlipYesTrace.UseVisualStyleBackColor = true;
            // 
            // radioJointSlipYes
            // 
            radioJointSlipYes.AutoSize = true;
            radioJointSlipYes.Enabled = false;
            radioJointSlipYes.Location = new Point(6, 42);
            radioJointSlipYes.Name = "radioJointSlipYes";
            radioJointSlipYes.Size = new Size(43, 17);
            radioJointSlipYes.TabIndex = 1;
            radioJointSlipYes.TabStop = true;
            radioJointSlipYes.Text = "Yes";
            radioJointSlipYes.UseVisualStyleBackColor = true;
            // 
            // radioJointSlipNo
            // 
            radioJointSlipNo.AutoSize = true;
            radioJointSlipNo.Enabled = false;
            radioJointSlipNo.Location = new Point(6, 19);
            radioJointSlipNo.Name = "radioJointSlipNo";
            radioJointSlipNo.Size = new Size(39, 17);
            radioJointSlipNo.TabIndex = 0;
            radioJointSlipNo.TabStop = true;
            radioJointSlipNo.Text = "No";
            radioJointSlipNo.UseVisualStyleBackColor = true;
            // 
            // textBox_PNU
            // 
            textBox_PNU.Location = new Point(221, 98);
            textBox_PNU.Name = "textBox_PNU";
            textBox_PNU.Size = new Size(100, 20);
            textBox_PNU.TabIndex = 2;
            // 
            // label_PNU
            // 
            label_PNU.AutoSize = true;
            label_PNU.Location = new Point(141, 105);
            label_PNU.Name = "label_PNU";
            label_PNU.Size = new Size(74, 13);
            label_PNU.TabIndex = 4;
            label_PNU.Text = "Poisson's ratio";
            // 
            // textBox_PYIELD
            // 
            textBox_PYIELD.Location = new Point(221, 124);
            textBox_PYIELD.Name = "textBox_PYIELD";
            textBox_PYIELD.Size = new Size(100, 20);
            textBox_PYIELD.TabIndex = 3;
            // 
            // label_PYIELD
            // 
            label_PYIELD.AutoSize = true;
            label_PYIELD.Location = new Point(120, 131);
            label_PYIELD.Name = "label_PYIELD";
            label_PYIELD.Size = new Size(95, 13);
            label_PYIELD.TabIndex = 6;
            label_PYIELD.Text = "Yield stress of pipe";
            // 
            // label_PE_units
            // 
            label_PE_units.AutoSize = true;
            label_PE_units.Location = new Point(324, 79);
            label_PE_units.Name = "label_PE_units";
            label_PE_units.Size = new Size(20, 13);
            label_PE_units.TabIndex = 3;
            label_PE_units.Text = "psi";
            // 
            // label_PYIELD_units
            // 
            label_PYIELD_units.AutoSize = true;
            label_PYIELD_units.Location = new Point(324, 131);
            label_PYIELD_units.Name = "label_PYIELD_units";
            label_PYIELD_units.Size = new Size(20, 13);
            label_PYIELD_units.TabIndex = 8;
            label_PYIELD_units.Text = "psi";
            // 
            // groupBox_NONLIN
            // 
            groupBox_NONLIN.Controls.Add(radioBilinear);
            groupBox_NONLIN.Controls.Add(radioLinear);
            groupBox_NONLIN.Location = new Point(187, 328);
            groupBox_NONLIN.Name = "groupBox_NONLIN";
            groupBox_NONLIN.Size = new Size(157, 72);
            groupBox_NONLIN.TabIndex = 8;
            groupBox_NONLIN.TabStop = false;
            groupBox_NONLIN.Text = "Material behavior";
            // 
            // radioBilinear
            // 
            radioBilinear.AutoSize = true;
            radioBilinear.Location = new Point(6, 42);
            radioBilinear.Name = "radioBilinear";
            radioBilinear.Size = new Size(119, 17);
            radioBilinear.TabIndex = 1;
            radioBilinear.TabStop = true;
            radioBilinear.Text = "Bilinear stress/strain";
            radioBilinear.UseVisualStyleBackColor = true;
            // 
            // radioLinear
            // 
            radioLinear.AutoSize = true;
            radioLinear.Location = new Point(6, 19);
            radioLinear.Name = "radioLinear";
            radioLinear.Size = new Size(114, 17);
            radioLinear.TabIndex = 0;
            radioLinear.TabStop = true;
            radioLinear.Text = "Linear stress/strain";
            radioLinear.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            btnAccept.Location = new Point(12, 512);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(88, 23);
            btnAccept.TabIndex = 10;
            btnAccept.Text = "Accept Input";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += new System.EventHandler(btnAccept_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(106, 512);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(88, 23);
            btnCancel.TabIndex = 11;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // groupBox_IBUCK
            // 
            groupBox_IBUCK.Controls.Add(radioLargeDefBuck);
            groupBox_IBUCK.Controls.Add(radioLargeDeform);
            groupBox_IBUCK.Controls.Add(radioSmallDeform);
            groupBox_IBUCK.Location = new Point(187, 406);
            groupBox_IBUCK.Name = "groupBox_IBUCK";
            groupBox_IBUCK.Size = new Size(157, 92);
            groupBox_IBUCK.TabIndex = 9;
            groupBox_IBUCK.TabStop = false;
            groupBox_IBUCK.Text = "Large deformation mode";
            // 
            // radioLargeDefBuck
            // 
            radioLargeDefBuck.AutoSize = true;
            radioLargeDefBuck.Location = new Point(6, 65);
            radioLargeDefBuck.Name = "radioLargeDefBuck";
            radioLargeDefBuck.Size = new Size(115, 17);
            radioLargeDefBuck.TabIndex = 2;
            radioLargeDefBuck.TabStop = true;
            radioLargeDefBuck.Text = "Large def/buckling";
            radioLargeDefBuck.UseVisualStyleBackColor = true;
            // 
            // radioLargeDeform
            // 
            radioLargeDeform.AutoSize = true;
            radioLargeDeform.Location = new Point(6, 42);
            radioLargeDeform.Name = "radioLargeDeform";
            radioLargeDeform.Size = new Size(110, 17);
            radioLargeDeform.TabIndex = 1;
            radioLargeDeform.TabStop = true;
            radioLargeDeform.Text = "Large deformation";
            radioLargeDeform.UseVisualStyleBackColor = true;
            // 
            // radioSmallDeform
            // 
            radioSmallDeform.AutoSize = true;
            radioSmallDeform.Location = new Point(6, 19);
            radioSmallDeform.Name = "radioSmallDeform";
            radioSmallDeform.Size = new Size(108, 17);
            radioSmallDeform.TabIndex = 0;
            radioSmallDeform.TabStop = true;
            radioSmallDeform.Text = "Small deformation";
            radioSmallDeform.UseVisualStyleBackColor = true;
            // 
            // textBox_PSEAM
            // 
            textBox_PSEAM.Location = new Point(221, 150);
            textBox_PSEAM.Name = "textBox_PSEAM";
            textBox_PSEAM.Size = new Size(100, 20);
            textBox_PSEAM.TabIndex = 4;
            // 
            // textBox_PDEN
            // 
            textBox_PDEN.Location = new Point(221, 176);
            textBox_PDEN.Name = "textBox_PDEN";
            textBox_PDEN.Size = new Size(100, 20);
            textBox_PDEN.TabIndex = 5;
            // 
            // textBox_PE2
            // 
            textBox_PE2.Location = new Point(221, 202);
            textBox_PE2.Name = "textBox_PE2";
            textBox_PE2.Size = new Size(100, 20);
            textBox_PE2.TabIndex = 6;
            // 
            // label_PSEAM
            // 
            label_PSEAM.AutoSize = true;
            label_PSEAM.Location = new Point(92, 157);
            label_PSEAM.Name = "label_PSEAM";
            label_PSEAM.Size = new Size(123, 13);
            label_PSEAM.TabIndex = 9;
            label_PSEAM.Text = "Yield stress of pipe seam";
            // 
            // label_PDEN
            // 
            label_PDEN.AutoSize = true;
            label_PDEN.Location = new Point(136, 183);
            label_PDEN.Name = "label_PDEN";
            label_PDEN.Size = new Size(79, 13);
            label_PDEN.TabIndex = 12;
            label_PDEN.Text = "Density of steel";
            // 
            // label_PSEAM_units
            // 
            label_PSEAM_units.AutoSize = true;
            label_PSEAM_units.Location = new Point(324, 157);
            label_PSEAM_units.Name = "label_PSEAM_units";
            label_PSEAM_units.Size = new Size(20, 13);
            label_PSEAM_units.TabIndex = 11;
            label_PSEAM_units.Text = "psi";
            // 
            // label_PDEN_units
            // 
            label_PDEN_units.AutoSize = true;
            label_PDEN_units.Location = new Point(324, 183);
            label_PDEN_units.Name = "label_PDEN_units";
            label_PDEN_units.Size = new Size(40, 13);
            label_PDEN_units.TabIndex = 14;
            label_PDEN_units.Text = "lb/in^3";
            // 
            // label_PE2_units
            // 
            label_PE2_units.AutoSize = true;
            label_PE2_units.Location = new Point(324, 209);
            label_PE2_units.Name = "label_PE2_units";
            label_PE2_units.Size = new Size(20, 13);
            label_PE2_units.TabIndex = 17;
            label_PE2_units.Text = "psi";
            // 
            // label_PE2
            // 
            label_PE2.AutoSize = true;
            label_PE2.Location = new Point(12, 209);
            label_PE2.Name = "label_PE2";
            label_PE2.Size = new Size(203, 13);
            label_PE2.TabIndex = 15;
            label_PE2.Text = "Modulus of upper portion of bilinear model";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new Point(119, 26);
            label13.Name = "label13";
            label13.Size = new Size(204, 17);
            label13.TabIndex = 23;
            label13.Text = "Material Properties and Control";
            // 
            // Form_SteelB1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(442, 550);
            Controls.Add(label13);
            Controls.Add(label_PE2);
            Controls.Add(label_PE2_units);
            Controls.Add(label_PDEN_units);
            Controls.Add(label_PSEAM_units);
            Controls.Add(label_PDEN);
            Controls.Add(label_PSEAM);
            Controls.Add(textBox_PE2);
            Controls.Add(textBox_PDEN);
            Controls.Add(textBox_PSEAM);
            Controls.Add(groupBox_IBUCK);
            Controls.Add(btnCancel);
            Controls.Add(btnAccept);
            Controls.Add(groupBox_NONLIN);
            Controls.Add(label_PYIELD_units);
            Controls.Add(label_PE_units);
            Controls.Add(label_PYIELD);
            Controls.Add(textBox_PYIELD);
            Controls.Add(label_PNU);
            Controls.Add(textBox_PNU);
            Controls.Add(groupBox_JOINT);
            Controls.Add(label_PE);
            Controls.Add(textBox_PE);
            Controls.Add(label1);
            Name = "Form_SteelB1";
            Text = "Form_SteelB1";
            Leave += new EventHandler(Form_SteelB1_Leave);
            Load += new System.EventHandler(Form_SteelB1_Load);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(textBox_PE, 0);
            Controls.SetChildIndex(label_PE, 0);
            Controls.SetChildIndex(groupBox_JOINT, 0);
            Controls.SetChildIndex(textBox_PNU, 0);
            Controls.SetChildIndex(label_PNU, 0);
            Controls.SetChildIndex(textBox_PYIELD, 0);
            Controls.SetChildIndex(label_PYIELD, 0);
            Controls.SetChildIndex(label_PE_units, 0);
            Controls.SetChildIndex(label_PYIELD_units, 0);
            Controls.SetChildIndex(groupBox_NONLIN, 0);
            Controls.SetChildIndex(btnAccept, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(groupBox_IBUCK, 0);
            Controls.SetChildIndex(textBox_PSEAM, 0);
            Controls.SetChildIndex(textBox_PDEN, 0);
            Controls.SetChildIndex(textBox_PE2, 0);
            Controls.SetChildIndex(label_PSEAM, 0);
            Controls.SetChildIndex(label_PDEN, 0);
            Controls.SetChildIndex(label_PSEAM_units, 0);
            Controls.SetChildIndex(label_PDEN_units, 0);
            Controls.SetChildIndex(label_PE2_units, 0);
            Controls.SetChildIndex(label_PE2, 0);
            Controls.SetChildIndex(label13, 0);
            groupBox_JOINT.ResumeLayout(false);
            groupBox_JOINT.PerformLayout();
            groupBox_NONLIN.ResumeLayout(false);
            groupBox_NONLIN.PerformLayout();
            groupBox_IBUCK.ResumeLayout(false);
            groupBox_IBUCK.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public Form_SteelB1(Form cParent, CPTypeDef_SteelB1 cande)
        {
            InitializeComponent();

            // With TopLevel off the form can sit inside another control as a child, and Dock Fill
            // makes it take up the host's whole client area.
            TopLevel = false;
            Dock = DockStyle.Fill;

            refSteelB1 = cande;

            // Passes the Accept button to the base class through btnAc.
            btnAc = btnAccept;
        }
        private void Form_SteelB1_Load(object sender, EventArgs e)
        {
            if (refSteelB1 != null)
            {
                string MyTypeName = refSteelB1.GetType().Name;
                // If SetClassType fails, the form's Enabled state is set from the
                // FatalErrorMessage result and loading stops before any control is filled.
                if (!SetClassType(MyTypeName))
                {
                    Enabled = FatalErrorMessage(7002, "Error getting input definition in '" + MyTypeName + "'");
                    return;
                }
                InitControl();

                // Each numeric field follows the same steps: show the getter's value as text, then
                // register the label, text box and units label under the property key. PNU has no
                // units label, so it uses the three-argument call.
                string key_str = "PE";
                textBox_PE.Text = refSteelB1.GetPE().ToString();
                SetControl(key_str, label_PE, textBox_PE, label_PE_units);

                key_str = "PNU";
                textBox_PNU.Text = refSteelB1.GetPNU().ToString();
                SetControl(key_str, label_PNU, textBox_PNU);

                key_str = "PYIELD";
                textBox_PYIELD.Text = refSteelB1.GetPYIELD().ToString();
                SetControl(key_str, label_PYIELD, textBox_PYIELD, label_PYIELD_units);

                key_str = "PSEAM";
                textBox_PSEAM.Text = refSteelB1.GetPSEAM().ToString();
                SetControl(key_str, label_PSEAM, textBox_PSEAM, label_PSEAM_units);

                key_str = "PDEN";
                textBox_PDEN.Text = refSteelB1.GetPDEN().ToString();
                SetControl(key_str, label_PDEN, textBox_PDEN, label_PDEN_units);

                key_str = "PE2";
                textBox_PE2.Text = refSteelB1.GetPE2().ToString();
                SetControl(key_str, label_PE2, textBox_PE2, label_PE2_units);

                // JOINT codes map 0 to No, 1 to Yes and 2 to Yes with trace. Any other code leaves
                // no button checked. The designer creates these three buttons disabled.
                key_str = "JOINT";
                SetControl(key_str, groupBox_JOINT, groupBox_JOINT);
                SetControl(key_str, radioJointSlipNo, radioJointSlipNo);
                SetControl(key_str, radioJointSlipYes, radioJointSlipYes);
                SetControl(key_str, radioJointSlipYesTrace, radioJointSlipYesTrace);
                if (refSteelB1.GetJOINT() == 0)
                {
                    radioJointSlipNo.Checked = true;
                }
                else if (refSteelB1.GetJOINT() == 1)
                {
                    radioJointSlipYes.Checked = true;
                }
                else if (refSteelB1.GetJOINT() == 2)
                {
                    radioJointSlipYesTrace.Checked = true;
                }

                key_str = "NONLIN";
                SetControl(key_str, groupBox_NONLIN, groupBox_NONLIN);
                SetControl(key_str, radioLinear, radioLinear);
                SetControl(key_str, radioBilinear, radioBilinear);
                // NONLIN codes start at 1, not 0: 1 selects linear and 2 selects bilinear. A
                // stored 0 leaves both buttons unchecked.
                if (refSteelB1.GetNONLIN() == 1)
                {
                    radioLinear.Checked = true;
                }
                else if (refSteelB1.GetNONLIN() == 2)
                {
                    radioBilinear.Checked = true;
                }

                key_str = "IBUCK";
                SetControl(key_str, groupBox_IBUCK, groupBox_IBUCK);
                SetControl(key_str, radioSmallDeform, radioSmallDeform);
                SetControl(key_str, radioLargeDeform, radioLargeDeform);
                SetControl(key_str, radioLargeDefBuck, radioLargeDefBuck);
                // IBUCK uses the same 0, 1, 2 scheme as JOINT: small deformation, large
                // deformation, and large deformation with buckling.
                if (refSteelB1.GetIBUCK() == 0)
                {
                    radioSmallDeform.Checked = true;
                }
                else if (refSteelB1.GetIBUCK() == 1)
                {
                    radioLargeDeform.Checked = true;
                }
                else if (refSteelB1.GetIBUCK() == 2)
                {
                    radioLargeDefBuck.Checked = true;
                }
                // Cleared last, after all the assignments above, so the values just loaded count
                // as unchanged input.
                m_bInputChanged = false;
            }
        }
        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            // Does nothing when no handler is subscribed. Otherwise handlers get a null sender and
            // empty arguments.
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every field passes CheckAllFields. The text boxes are then
            // parsed and stored one at a time.
            if (CheckAllFields())
            {
                //get the data from the form and store it 
                refSteelB1.SetPE(GetDoubleFromString(textBox_PE.Text));
                refSteelB1.SetPNU(GetDoubleFromString(textBox_PNU.Text));
                refSteelB1.SetPYIELD(GetDoubleFromString(textBox_PYIELD.Text));
                refSteelB1.SetPSEAM(GetDoubleFromString(textBox_PSEAM.Text));
                refSteelB1.SetPDEN(GetDoubleFromString(textBox_PDEN.Text));
                refSteelB1.SetPE2(GetDoubleFromString(textBox_PE2.Text));
                // When no button in a group is checked, that group's setter is skipped and the
                // record keeps its old code. For example, a JOINT of 5 loads with no button
                // checked and is still 5 after Accept.
                if (radioJointSlipNo.Checked)
                {
                    refSteelB1.SetJOINT(0);
                }
                else if (radioJointSlipYes.Checked)
                {
                    refSteelB1.SetJOINT(1);
                }
                else if (radioJointSlipYesTrace.Checked)
                {
                    refSteelB1.SetJOINT(2);
                }
                if (radioLinear.Checked)
                {
                    refSteelB1.SetNONLIN(1);
                }
                else if (radioBilinear.Checked)
                {
                    refSteelB1.SetNONLIN(2);
                }
                if (radioSmallDeform.Checked)
                {
                    refSteelB1.SetIBUCK(0);
                }
                else if (radioLargeDeform.Checked)
                {
                    refSteelB1.SetIBUCK(1);
                }
                else if (radioLargeDefBuck.Checked)
                {
                    refSteelB1.SetIBUCK(2);
                }

                // The input file is saved before the parent is told to refresh its tree.
                SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only Accept writes to refSteelB1, so reloading from it drops any edits not yet
            // accepted; SetTreeNode(true) is called afterwards.
            Form_SteelB1_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SteelB1_Leave(object sender, EventArgs e)
        {
        }
    }
}
