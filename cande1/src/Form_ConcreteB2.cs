/*
 * Edits one concrete material record: it loads strain limits, unit weight, a crack-width model
 * choice and an analysis mode into the controls, then writes them back when Accept is pressed.
 * Load fills each control from the record and binds it to its key string through SetControl.
 * btnAccept_Click validates, stores the values, tells the parent to refresh its tree and saves the
 * input file. Cancel reruns Load, so unaccepted edits are replaced with the record's stored
 * values. The crack-width choice and its spacing length share one number in the record, and the
 * radio buttons decode and encode it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace cande1
{
    public class Form_ConcreteB2 : Form_Basic
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_STNMAT1;
        private System.Windows.Forms.TextBox textBoxSTNMAT1;
        private System.Windows.Forms.Label label_STNMAT2;
        private System.Windows.Forms.TextBox textBoxSTNMAT2;
        private System.Windows.Forms.Label label_STNMAT3;
        private System.Windows.Forms.TextBox textBoxSTNMAT3;
        private System.Windows.Forms.Label label_PDEN;
        private System.Windows.Forms.TextBox textBoxPDEN;
        private System.Windows.Forms.Label label_STNMAT1_units;
        private System.Windows.Forms.Label label_STNMAT2_units;
        private System.Windows.Forms.Label label_STNMAT3_units;
        private System.Windows.Forms.Label label_PDEN_units;
        private System.Windows.Forms.GroupBox groupBox_CWMODEL;
        private System.Windows.Forms.RadioButton radioHeger;
        private System.Windows.Forms.GroupBox groupBox_IBUCK;
        private System.Windows.Forms.RadioButton radioGergely;
        private System.Windows.Forms.RadioButton radioLargeDefBuck;
        private System.Windows.Forms.RadioButton radioLargeDef;
        private System.Windows.Forms.RadioButton radioSmallDef;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label_CWMODEL_units;
        private System.Windows.Forms.TextBox textBoxCWMODEL;
        private System.Windows.Forms.RadioButton radioLength;
        /// <summary>
        /// Hidden in the designer; it fills the label slot when the crack spacing box is passed to
        /// SetControl.
        /// </summary>
        private System.Windows.Forms.Label label_CWMODEL;
        /// <summary>
        /// The record this form reads on Load and writes on Accept; it is passed in by the caller.
        /// </summary>
        CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB2 refConcreteB2;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer added components, so it is
            // checked before disposing.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_STNMAT1 = new System.Windows.Forms.Label();
            this.textBoxSTNMAT1 = new System.Windows.Forms.TextBox();
            this.label_STNMAT2 = new System.Windows.Forms.Label();
            this.textBoxSTNMAT2 = new System.Windows.Forms.TextBox();
            this.label_STNMAT3 = new System.Windows.Forms.Label();
            this.textBoxSTNMAT3 = new System.Windows.Forms.TextBox();
            this.label_PDEN = new System.Windows.Forms.Label();
            this.textBoxPDEN = new System.Windows.Forms.TextBox();
            this.label_STNMAT1_units = new System.Windows.Forms.Label();
            this.label_STNMAT2_units = new System.Windows.Forms.Label();
            this.label_STNMAT3_units = new System.Windows.Forms.Label();
            this.label_PDEN_units = new System.Windows.Forms.Label();
            this.groupBox_CWMODEL = new System.Windows.Forms.GroupBox();
            this.label_CWMODEL = new System.Windows.Forms.Label();
            this.label_CWMODEL_units = new System.Windows.Forms.Label();
            this.textBoxCWMODEL = new System.Windows.Forms.TextBox();
            this.radioLength = new System.Windows.Forms.RadioButton();
            this.radioGergely = new System.Windows.Forms.RadioButton();
            this.radioHeger = new System.Windows.Forms.RadioButton();
            this.groupBox_IBUCK = new System.Windows.Forms.GroupBox();
            this.radioLargeDefBuck = new System.Windows.Forms.RadioButton();
            this.radioLargeDef = new System.Windows.Forms.RadioButton();
            this.radioSmallDef = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_CWMODEL.SuspendLayout();
            this.groupBox_IBUCK.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(144, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(121, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Concrete Material Properties 2";
            // 
            // label_STNMAT1
            // 
            this.label_STNMAT1.AutoSize = true;
            this.label_STNMAT1.Location = new System.Drawing.Point(80, 79);
            this.label_STNMAT1.Name = "label_STNMAT1";
            this.label_STNMAT1.Size = new System.Drawing.Size(163, 13);
            this.label_STNMAT1.TabIndex = 2;
            this.label_STNMAT1.Text = "Concrete strain at tension rupture";
            // 
            // textBoxSTNMAT1
            // 
            this.textBoxSTNMAT1.Location = new System.Drawing.Point(254, 72);
            this.textBoxSTNMAT1.Name = "textBoxSTNMAT1";
            this.textBoxSTNMAT1.Size = new System.Drawing.Size(100, 20);
            this.textBoxSTNMAT1.TabIndex = 1;
            // 
            // label_STNMAT2
            // 
            this.label_STNMAT2.AutoSize = true;
            this.label_STNMAT2.Location = new System.Drawing.Point(42, 105);
            this.label_STNMAT2.Name = "label_STNMAT2";
            this.label_STNMAT2.Size = new System.Drawing.Size(203, 13);
            this.label_STNMAT2.TabIndex = 5;
            this.label_STNMAT2.Text = "Compressive strain at end of elastic range";
            // 
            // textBoxSTNMAT2
            // 
            this.textBoxSTNMAT2.Location = new System.Drawing.Point(254, 98);
            this.textBoxSTNMAT2.Name = "textBoxSTNMAT2";
            this.textBoxSTNMAT2.Size = new System.Drawing.Size(100, 20);
            this.textBoxSTNMAT2.TabIndex = 2;
            // 
            // label_STNMAT3
            // 
            this.label_STNMAT3.AutoSize = true;
            this.label_STNMAT3.Location = new System.Drawing.Point(29, 131);
            this.label_STNMAT3.Name = "label_STNMAT3";
            this.label_STNMAT3.Size = new System.Drawing.Size(212, 13);
            this.label_STNMAT3.TabIndex = 8;
            this.label_STNMAT3.Text = "Compressive strain at the initial strength limit";
            // 
            // textBoxSTNMAT3
            // 
            this.textBoxSTNMAT3.Location = new System.Drawing.Point(254, 124);
            this.textBoxSTNMAT3.Name = "textBoxSTNMAT3";
            this.textBoxSTNMAT3.Size = new System.Drawing.Size(100, 20);
            this.textBoxSTNMAT3.TabIndex = 3;
            // 
            // label_PDEN
            // 
            this.label_PDEN.AutoSize = true;
            this.label_PDEN.Location = new System.Drawing.Point(53, 157);
            this.label_PDEN.Name = "label_PDEN";
            this.label_PDEN.Size = new System.Drawing.Size(192, 13);
            this.label_PDEN.TabIndex = 11;
            this.label_PDEN.Text = "Unit weight of concrete for body weight";
            // 
            // textBoxPDEN
            // 
            this.textBoxPDEN.Location = new System.Drawing.Point(254, 150);
            this.textBoxPDEN.Name = "textBoxPDEN";
            this.textBoxPDEN.Size = new System.Drawing.Size(100, 20);
            this.textBoxPDEN.TabIndex = 4;
            // 
            // label_STNMAT1_units
            // 
            this.label_STNMAT1_units.AutoSize = true;
            this.label_STNMAT1_units.Location = new System.Drawing.Point(357, 79);
            this.label_STNMAT1_units.Name = "label_STNMAT1_units";
            this.label_STNMAT1_units.Size = new System.Drawing.Size(28, 13);
            this.label_STNMAT1_units.TabIndex = 4;
            this.label_STNMAT1_units.Text = "in/in";
            // 
            // label_STNMAT2_units
            // 
            this.label_STNMAT2_units.AutoSize = true;
            this.label_STNMAT2_units.Location = new System.Drawing.Point(357, 105);
            this.label_STNMAT2_units.Name = "label_STNMAT2_units";
            this.label_STNMAT2_units.Size = new System.Drawing.Size(28, 13);
            this.label_STNMAT2_units.TabIndex = 7;
            this.label_STNMAT2_units.Text = "in/in";
            // 
            // label_STNMAT3_units
            // 
            this.label_STNMAT3_units.AutoSize = true;
            this.label_STNMAT3_units.Location = new System.Drawing.Point(357, 131);
            this.label_STNMAT3_units.Name = "label_STNMAT3_units";
            this.label_STNMAT3_units.Size = new System.Drawing.Size(28, 13);
            this.label_STNMAT3_units.TabIndex = 10;
            this.label_STNMAT3_units.Text = "in/in";
            // 
            // label_PDEN_units
            // 
            this.label_PDEN_units.AutoSize = true;
            this.label_PDEN_units.Location = new System.Drawing.Point(357, 157);
            this.label_PDEN_units.Name = "label_PDEN_units";
            this.label_PDEN_units.Size = new System.Drawing.Size(22, 13);
            this.label_PDEN_units.TabIndex = 13;
            this.label_PDEN_units.Text = "pcf";
            // 
            // groupBox_CWMODEL
            // 
            this.groupBox_CWMODEL.Controls.Add(this.label_CWMODEL);
            this.groupBox_CWMODEL.Controls.Add(this.label_CWMODEL_units);
            this.groupBox_CWMODEL.Controls.Add(this.textBoxCWMODEL);
            this.groupBox_CWMODEL.Controls.Add(this.radioLength);
            this.groupBox_CWMODEL.Controls.Add(this.radioGergely);
            this.groupBox_CWMODEL.Controls.Add(this.radioHeger);
            this.groupBox_CWMODEL.Location = new System.Drawing.Point(176, 186);
            this.groupBox_CWMODEL.Name = "groupBox_CWMODEL";
            this.groupBox_CWMODEL.Size = new System.Drawing.Size(178, 120);
            this.groupBox_CWMODEL.TabIndex = 5;
            this.groupBox_CWMODEL.TabStop = false;
            this.groupBox_CWMODEL.Text = "Crack width model";
            // 
            // label_CWMODEL
            // 
            this.label_CWMODEL.AutoSize = true;
            this.label_CWMODEL.Location = new System.Drawing.Point(6, 95);
            this.label_CWMODEL.Name = "label_CWMODEL";
            this.label_CWMODEL.Size = new System.Drawing.Size(40, 13);
            this.label_CWMODEL.TabIndex = 5;
            this.label_CWMODEL.Text = "dummy";
            this.label_CWMODEL.Visible = false;
            // 
            // label_CWMODEL_units
            // 
            this.label_CWMODEL_units.AutoSize = true;
            this.label_CWMODEL_units.Location = new System.Drawing.Point(129, 95);
            this.label_CWMODEL_units.Name = "label_CWMODEL_units";
            this.label_CWMODEL_units.Size = new System.Drawing.Size(15, 13);
            this.label_CWMODEL_units.TabIndex = 4;
            this.label_CWMODEL_units.Text = "in";
            // 
            // textBoxCWMODEL
            // 
            this.textBoxCWMODEL.Location = new System.Drawing.Point(26, 88);
            this.textBoxCWMODEL.Name = "textBoxCWMODEL";
            this.textBoxCWMODEL.Size = new System.Drawing.Size(100, 20);
            this.textBoxCWMODEL.TabIndex = 4;
            // 
            // radioLength
            // 
            this.radioLength.AutoSize = true;
            this.radioLength.Location = new System.Drawing.Point(6, 65);
            this.radioLength.Name = "radioLength";
            this.radioLength.Size = new System.Drawing.Size(125, 17);
            this.radioLength.TabIndex = 3;
            this.radioLength.TabStop = true;
            this.radioLength.Text = "Crack spacing length";
            this.radioLength.UseVisualStyleBackColor = true;
            this.radioLength.CheckedChanged += new System.EventHandler(this.radioLength_CheckedChanged);
            // 
            // radioGergely
            // 
            this.radioGergely.AutoSize = true;
            this.radioGergely.Location = new System.Drawing.Point(6, 42);
            this.radioGergely.Name = "radioGergely";
            this.radioGergely.Size = new System.Drawing.Size(84, 17);
            this.radioGergely.TabIndex = 2;
            this.radioGergely.TabStop = true;
            this.radioGergely.Text = "Gergely-Lutz";
            this.radioGergely.UseVisualStyleBackColor = true;
            this.radioGergely.CheckedChanged += new System.EventHandler(this.radioGergely_CheckedChanged);
            // 
            // radioHeger
            // 
            this.radioHeger.AutoSize = true;
            this.radioHeger.Location = new System.Drawing.Point(6, 19);
            this.radioHeger.Name = "radioHeger";
            this.radioHeger.Size = new System.Drawing.Size(98, 17);
            this.radioHeger.TabIndex = 1;
            this.radioHeger.TabStop = true;
            this.radioHeger.Text = "Heger-McGrath";
            this.radioHeger.UseVisualStyleBackColor = true;
            this.radioHeger.CheckedChanged += new System.EventHandler(this.radioHeger_CheckedChanged);
            // 
            // groupBox_IBUCK
            // 
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDefBuck);
            this.groupBox_IBUCK.Controls.Add(this.radioLargeDef);
            this.groupBox_IBUCK.Controls.Add(this.radioSmallDef);
            this.groupBox_IBUCK.Location = new System.Drawing.Point(176, 312);
            this.groupBox_IBUCK.Name = "groupBox_IBUCK";
            this.groupBox_IBUCK.Size = new System.Drawing.Size(178, 94);
            this.groupBox_IBUCK.TabIndex = 6;
            this.groupBox_IBUCK.TabStop = false;
            this.groupBox_IBUCK.Text = "Analysis mode";
            // 
            // radioLargeDefBuck
            // 
            this.radioLargeDefBuck.AutoSize = true;
            this.radioLargeDefBuck.Location = new System.Drawing.Point(6, 65);
            this.radioLargeDefBuck.Name = "radioLargeDefBuck";
            this.radioLargeDefBuck.Size = new System.Drawing.Size(115, 17);
            this.radioLargeDefBuck.TabIndex = 3;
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
            this.radioLargeDef.TabIndex = 2;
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
            this.radioSmallDef.TabIndex = 1;
            this.radioSmallDef.TabStop = true;
            this.radioSmallDef.Text = "Small deformation";
            this.radioSmallDef.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 465);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 465);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 500);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_IBUCK);
            this.Controls.Add(this.groupBox_CWMODEL);
            this.Controls.Add(this.label_PDEN_units);
            this.Controls.Add(this.label_STNMAT3_units);
            this.Controls.Add(this.label_STNMAT2_units);
            this.Controls.Add(this.label_STNMAT1_units);
            this.Controls.Add(this.textBoxPDEN);
            this.Controls.Add(this.textBoxSTNMAT3);
            this.Controls.Add(this.textBoxSTNMAT2);
            this.Controls.Add(this.textBoxSTNMAT1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_PDEN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_STNMAT2);
            this.Controls.Add(this.label_STNMAT1);
            this.Controls.Add(this.label_STNMAT3);
            this.Name = "Form_ConcreteB2";
            this.Text = "Form_ConcreteB2";
            this.Leave += new System.EventHandler(this.Form_ConcreteB2_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB2_Load);
            this.Controls.SetChildIndex(this.label_STNMAT3, 0);
            this.Controls.SetChildIndex(this.label_STNMAT1, 0);
            this.Controls.SetChildIndex(this.label_STNMAT2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_PDEN, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.textBoxSTNMAT1, 0);
            this.Controls.SetChildIndex(this.textBoxSTNMAT2, 0);
            this.Controls.SetChildIndex(this.textBoxSTNMAT3, 0);
            this.Controls.SetChildIndex(this.textBoxPDEN, 0);
            this.Controls.SetChildIndex(this.label_STNMAT1_units, 0);
            this.Controls.SetChildIndex(this.label_STNMAT2_units, 0);
            this.Controls.SetChildIndex(this.label_STNMAT3_units, 0);
            this.Controls.SetChildIndex(this.label_PDEN_units, 0);
            this.Controls.SetChildIndex(this.groupBox_CWMODEL, 0);
            this.Controls.SetChildIndex(this.groupBox_IBUCK, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.groupBox_CWMODEL.ResumeLayout(false);
            this.groupBox_CWMODEL.PerformLayout();
            this.groupBox_IBUCK.ResumeLayout(false);
            this.groupBox_IBUCK.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The form is made a non-top-level child that fills its host, so it can be embedded inside
        /// another window.
        /// </summary>
        public Form_ConcreteB2(CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB2 cande)
        {
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            refConcreteB2 = cande;
            // Hands the accept button to the base class through its btnAc field.
            btnAc = btnAccept;
        }
        private void Form_ConcreteB2_Load(object sender, EventArgs e)
        {

            if (refConcreteB2 != null)
            {
                string classtype = refConcreteB2.GetType().Name;
                // If the record's type name cannot be resolved, the form is disabled with the
                // result of the fatal error call, and no control is filled.
                if (SetClassType(classtype) == false)
                {
                    Enabled = FatalErrorMessage(7021, "Error getting input definition in '" + classtype + "'");
                    return;
                }

                InitControl();

                // THIS INITIALIZE THE MAJORITY OF THE CONTROLS FOR THIS SCREEN
                String strxml = "STNMAT(1)";
                // Each value is written into its text box before SetControl binds the box to its
                // key string.
                textBoxSTNMAT1.Text = refConcreteB2.GetSTNMAT1().ToString();
                SetControl(strxml, label_STNMAT1, textBoxSTNMAT1, label_STNMAT1_units);

                strxml = "STNMAT(2)";
                textBoxSTNMAT2.Text = refConcreteB2.GetSTNMAT2().ToString();
                SetControl(strxml, label_STNMAT2, textBoxSTNMAT2, label_STNMAT2_units);

                strxml = "STNMAT(3)";
                textBoxSTNMAT3.Text = refConcreteB2.GetSTNMAT3().ToString();
                SetControl(strxml, label_STNMAT3, textBoxSTNMAT3, label_STNMAT3_units);

                strxml = "PDEN";
                textBoxPDEN.Text = refConcreteB2.GetPDEN().ToString();
                SetControl(strxml, label_PDEN, textBoxPDEN, label_PDEN_units);

                //********************************************************************************************

                strxml = "CWMODEL";
                SetControl(strxml, groupBox_CWMODEL, groupBox_CWMODEL);
                SetControl(strxml, radioHeger, radioHeger);
                SetControl(strxml, radioGergely, radioGergely);
                SetControl(strxml, radioLength, radioLength);

                // CWMODEL packs the model choice and the spacing into one number: 0 selects
                // Heger-McGrath, a negative value selects Gergely-Lutz, and a positive value is
                // the spacing length, so 4.5 checks Crack spacing length and shows 4.5.
                if (refConcreteB2.GetCWMODEL() == 0.0)
                {
                    radioHeger.Checked = true;
                }
                else if (refConcreteB2.GetCWMODEL() < 0)
                {
                    radioGergely.Checked = true;
                }
                else
                {
                    radioLength.Checked = true;
                    textBoxCWMODEL.Text = refConcreteB2.GetCWMODEL().ToString();
                    // The spacing box is bound only in the positive case; in the other two cases
                    // its text is left as it was.
                    SetControl(strxml, label_CWMODEL, textBoxCWMODEL, label_CWMODEL_units);
                }


                //********************************************************************************************

                strxml = "IBUCK";
                SetControl(strxml, groupBox_IBUCK, groupBox_IBUCK);
                SetControl(strxml, radioSmallDef, radioSmallDef);
                SetControl(strxml, radioLargeDef, radioLargeDef);
                SetControl(strxml, radioLargeDefBuck, radioLargeDefBuck);

                // Only 0, 1 and 2 are mapped; any other IBUCK value leaves the radio buttons as
                // they were.
                if (refConcreteB2.GetIBUCK() == 0)
                {
                    radioSmallDef.Checked = true;
                }
                else if (refConcreteB2.GetIBUCK() == 1)
                {
                    radioLargeDef.Checked = true;
                }
                else if (refConcreteB2.GetIBUCK() == 2)
                {
                    radioLargeDefBuck.Checked = true;
                }

                // Cleared after every control has been set, so the loading itself is not counted
                // as a pending edit.
                m_bInputChanged = false;
            }

        }

        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            // Copying the delegate to a local first means a handler removed after the null check
            // is not called through a null reference.
            EventHandler handler = NotifyParentFormToUpdateTree;

            if (handler != null)
            {
                handler(null, System.EventArgs.Empty);
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // If any field fails validation, nothing is written to the record.
            if (!CheckAllFields())
                return;

            refConcreteB2.SetSTNMAT1(GetDoubleFromString(textBoxSTNMAT1.Text));
            refConcreteB2.SetSTNMAT2(GetDoubleFromString(textBoxSTNMAT2.Text));
            refConcreteB2.SetSTNMAT3(GetDoubleFromString(textBoxSTNMAT3.Text));
            refConcreteB2.SetPDEN(GetDoubleFromString(textBoxPDEN.Text));

            if (radioHeger.Checked)
            {
                refConcreteB2.SetCWMODEL(0.0);
            }
            else if (radioGergely.Checked)
            {
                // Gergely-Lutz is stored as -1, which Load reads back through its negative branch.
                refConcreteB2.SetCWMODEL(-1.0);
            }
            else if (radioLength.Checked)
            {
                double d = 0.0;
                try
                {
                    // If the text cannot be parsed and the call throws, the spacing becomes 0,
                    // which reloads as Heger-McGrath.
                    d = GetDoubleFromString(textBoxCWMODEL.Text);
                }
                catch
                {
                    d = 0;
                }

                // A negative spacing is turned into -1, so an entry of -3 is saved as the
                // Gergely-Lutz code. An entry of 0 is also stored as is and reloads as
                // Heger-McGrath.
                if (d < 0.0)
                {
                    d = -1.0;
                }

                refConcreteB2.SetCWMODEL(d);
            }

            if (radioSmallDef.Checked)
            {
                refConcreteB2.SetIBUCK(0);
            }
            else if (radioLargeDef.Checked)
            {
                refConcreteB2.SetIBUCK(1);
            }
            else if (radioLargeDefBuck.Checked)
            {
                refConcreteB2.SetIBUCK(2);
            }
            // The parent is notified before the file is saved, and it sees the record already
            // updated.
            OnNotifyParentFormToUpdateTree();
            SaveInputFile();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads every control from the record, which still holds the last accepted values.
            Form_ConcreteB2_Load(null, null);
            SetTreeNode(true);
        }

        private void radioHeger_CheckedChanged(object sender, EventArgs e)
        {
            // The spacing box and its units are enabled only while Crack spacing length is the
            // chosen model.
            textBoxCWMODEL.Enabled = false;
            label_CWMODEL_units.Enabled = false;
        }

        private void radioGergely_CheckedChanged(object sender, EventArgs e)
        {
            textBoxCWMODEL.Enabled = false;
            label_CWMODEL_units.Enabled = false;
        }

        private void radioLength_CheckedChanged(object sender, EventArgs e)
        {
            textBoxCWMODEL.Enabled = true;
            label_CWMODEL_units.Enabled = true;
        }

        private void Form_ConcreteB2_Leave(object sender, EventArgs e)
        {

        }
 
    }
}
