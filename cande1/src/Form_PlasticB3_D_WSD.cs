/*
 * Edits the working-stress safety factors of a B-3 plastic pipe as a child form docked into its
 * parent. The constructor takes the record from the master control's pipe definition, but only at
 * levels 1 or 2. Load writes five numbers (PFS1 to PFS3, ADISP, TSTRN) into text boxes and
 * registers them with their labels. Accept parses the boxes back into the record and saves. Cancel
 * reloads the stored values.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;

namespace cande1
{
    public class Form_PlasticB3_D_WSD : Form_Basic
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label_PFS1;
        System.Windows.Forms.TextBox textBoxPFS1;
        System.Windows.Forms.Label label_PFS2;
        System.Windows.Forms.TextBox textBoxPFS2;
        System.Windows.Forms.Label label_PFS3;
        System.Windows.Forms.TextBox textBoxPFS3;
        System.Windows.Forms.Label label_ADISP;
        System.Windows.Forms.TextBox textBoxADISP;
        System.Windows.Forms.Label label_ADISP_units;
        System.Windows.Forms.Label label_TSTRN;
        System.Windows.Forms.TextBox textBoxTSTRN;
        System.Windows.Forms.Button btnAccept;
        System.Windows.Forms.Button btnCancel;
        CPTypeDef_PlasticB3_D_WSD refPlasticB3;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PFS1 = new System.Windows.Forms.Label();
            this.textBoxPFS1 = new System.Windows.Forms.TextBox();
            this.label_PFS2 = new System.Windows.Forms.Label();
            this.textBoxPFS2 = new System.Windows.Forms.TextBox();
            this.label_PFS3 = new System.Windows.Forms.Label();
            this.textBoxPFS3 = new System.Windows.Forms.TextBox();
            this.label_ADISP = new System.Windows.Forms.Label();
            this.textBoxADISP = new System.Windows.Forms.TextBox();
            this.label_ADISP_units = new System.Windows.Forms.Label();
            this.label_TSTRN = new System.Windows.Forms.Label();
            this.textBoxTSTRN = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(152, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Plastic) B-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(111, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Safety Factors for Working Stress";
            // 
            // label_PFS1
            // 
            this.label_PFS1.AutoSize = true;
            this.label_PFS1.Location = new System.Drawing.Point(68, 79);
            this.label_PFS1.Name = "label_PFS1";
            this.label_PFS1.Size = new System.Drawing.Size(178, 13);
            this.label_PFS1.TabIndex = 3;
            this.label_PFS1.Text = "Safety factor - maximum thrust stress";
            // 
            // textBoxPFS1
            // 
            this.textBoxPFS1.Location = new System.Drawing.Point(263, 72);
            this.textBoxPFS1.Name = "textBoxPFS1";
            this.textBoxPFS1.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS1.TabIndex = 1;
            // 
            // label_PFS2
            // 
            this.label_PFS2.AutoSize = true;
            this.label_PFS2.Location = new System.Drawing.Point(107, 105);
            this.label_PFS2.Name = "label_PFS2";
            this.label_PFS2.Size = new System.Drawing.Size(147, 13);
            this.label_PFS2.TabIndex = 5;
            this.label_PFS2.Text = "Safety factor - global buckling";
            // 
            // textBoxPFS2
            // 
            this.textBoxPFS2.Location = new System.Drawing.Point(263, 98);
            this.textBoxPFS2.Name = "textBoxPFS2";
            this.textBoxPFS2.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS2.TabIndex = 2;
            // 
            // label_PFS3
            // 
            this.label_PFS3.AutoSize = true;
            this.label_PFS3.Location = new System.Drawing.Point(31, 131);
            this.label_PFS3.Name = "label_PFS3";
            this.label_PFS3.Size = new System.Drawing.Size(215, 13);
            this.label_PFS3.TabIndex = 7;
            this.label_PFS3.Text = "Safety factor - excessive outer fiber straining";
            // 
            // textBoxPFS3
            // 
            this.textBoxPFS3.Location = new System.Drawing.Point(263, 124);
            this.textBoxPFS3.Name = "textBoxPFS3";
            this.textBoxPFS3.Size = new System.Drawing.Size(100, 20);
            this.textBoxPFS3.TabIndex = 3;
            // 
            // label_ADISP
            // 
            this.label_ADISP.AutoSize = true;
            this.label_ADISP.Location = new System.Drawing.Point(115, 157);
            this.label_ADISP.Name = "label_ADISP";
            this.label_ADISP.Size = new System.Drawing.Size(140, 13);
            this.label_ADISP.TabIndex = 9;
            this.label_ADISP.Text = "Allowable percent deflection";
            // 
            // textBoxADISP
            // 
            this.textBoxADISP.Location = new System.Drawing.Point(263, 150);
            this.textBoxADISP.Name = "textBoxADISP";
            this.textBoxADISP.Size = new System.Drawing.Size(100, 20);
            this.textBoxADISP.TabIndex = 4;
            // 
            // label_ADISP_units
            // 
            this.label_ADISP_units.AutoSize = true;
            this.label_ADISP_units.Location = new System.Drawing.Point(366, 157);
            this.label_ADISP_units.Name = "label_ADISP_units";
            this.label_ADISP_units.Size = new System.Drawing.Size(15, 13);
            this.label_ADISP_units.TabIndex = 11;
            this.label_ADISP_units.Text = "%";
            // 
            // label_TSTRN
            // 
            this.label_TSTRN.AutoSize = true;
            this.label_TSTRN.Location = new System.Drawing.Point(94, 183);
            this.label_TSTRN.Name = "label_TSTRN";
            this.label_TSTRN.Size = new System.Drawing.Size(159, 13);
            this.label_TSTRN.TabIndex = 12;
            this.label_TSTRN.Text = "Allowable maximum tensile strain";
            // 
            // textBoxTSTRN
            // 
            this.textBoxTSTRN.Location = new System.Drawing.Point(263, 176);
            this.textBoxTSTRN.Name = "textBoxTSTRN";
            this.textBoxTSTRN.Size = new System.Drawing.Size(100, 20);
            this.textBoxTSTRN.TabIndex = 5;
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
            // Form_PlasticB3_D_WSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxTSTRN);
            this.Controls.Add(this.label_ADISP_units);
            this.Controls.Add(this.textBoxADISP);
            this.Controls.Add(this.textBoxPFS3);
            this.Controls.Add(this.textBoxPFS2);
            this.Controls.Add(this.label_TSTRN);
            this.Controls.Add(this.textBoxPFS1);
            this.Controls.Add(this.label_ADISP);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_PFS3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_PFS2);
            this.Controls.Add(this.label_PFS1);
            this.Name = "Form_PlasticB3_D_WSD";
            this.Text = "Form_PlasticB3_D_WSD";
            this.Leave += new System.EventHandler(this.Form_PlasticB3_D_WSD_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB3_D_WSD_Load);
            this.Controls.SetChildIndex(this.label_PFS1, 0);
            this.Controls.SetChildIndex(this.label_PFS2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label_PFS3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_ADISP, 0);
            this.Controls.SetChildIndex(this.textBoxPFS1, 0);
            this.Controls.SetChildIndex(this.label_TSTRN, 0);
            this.Controls.SetChildIndex(this.textBoxPFS2, 0);
            this.Controls.SetChildIndex(this.textBoxPFS3, 0);
            this.Controls.SetChildIndex(this.textBoxADISP, 0);
            this.Controls.SetChildIndex(this.label_ADISP_units, 0);
            this.Controls.SetChildIndex(this.textBoxTSTRN, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Form_PlasticB3_D_WSD(CA1MasterControl refMasterA1)
        {
            InitializeComponent();
            //removes unwanted header bar of child form
            this.TopLevel = false;
            //allows form to fill parent size
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // At any other level refPlasticB3 stays null, and Load then leaves the controls
            // untouched.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // The element at index 2 is cast directly, so an element of another type there
                // throws InvalidCastException when the form is built.
                refPlasticB3 = (CPTypeDef_PlasticB3_D_WSD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
            }
            btnAc = this.btnAccept;   //see Form_Basic
        }

        void Form_PlasticB3_D_WSD_Load(object sender, System.EventArgs e)
        {
            if (refPlasticB3 != null)
            {
                // The class name comes from the record's runtime type rather than from a literal.
                String inputClassName = refPlasticB3.GetType().Name;
                if (!SetClassType(inputClassName))
                {
                    this.Enabled = FatalErrorMessage(7047, "Error getting input definition in '" + inputClassName + "'");
                    return;
                }
                InitControl();
                string inputName = "PFS(1)";
                // Each value is written with ToString before its control is registered. This
                // matches the order used for the title in the Level-2 form.
                this.textBoxPFS1.Text = this.refPlasticB3.GetPFS1().ToString();
                this.SetControl(inputName, this.label_PFS1, this.textBoxPFS1);
                inputName = "PFS(2)";
                this.textBoxPFS2.Text = this.refPlasticB3.GetPFS2().ToString();
                this.SetControl(inputName, this.label_PFS2, this.textBoxPFS2);
                inputName = "PFS(3)";
                this.textBoxPFS3.Text = this.refPlasticB3.GetPFS3().ToString();
                this.SetControl(inputName, this.label_PFS3, this.textBoxPFS3);
                inputName = "ADISP";
                this.textBoxADISP.Text = this.refPlasticB3.GetADISP().ToString();
                // ADISP is the only field that passes its units label, "%", as a fourth argument.
                this.SetControl(inputName, this.label_ADISP, this.textBoxADISP, this.label_ADISP_units);
                inputName = "TSTRN";
                this.textBoxTSTRN.Text = this.refPlasticB3.GetTSTRN().ToString();
                this.SetControl(inputName, this.label_TSTRN, this.textBoxTSTRN);

                // Reset after filling the boxes so the freshly loaded form counts as unchanged.
                m_bInputChanged = false;
            }
        }

        void btnAccept_Click(object sender, System.EventArgs e)
        {
            if (this.CheckAllFields())
            {
                // Each box is parsed through GetDoubleFromString, and only after CheckAllFields
                // passes. Unlike the Level-2 form, no tree-update event follows the save.
                this.refPlasticB3.SetPFS1(this.GetDoubleFromString(this.textBoxPFS1.Text));
                this.refPlasticB3.SetPFS2(this.GetDoubleFromString(this.textBoxPFS2.Text));
                this.refPlasticB3.SetPFS3(this.GetDoubleFromString(this.textBoxPFS3.Text));
                this.refPlasticB3.SetADISP(this.GetDoubleFromString(this.textBoxADISP.Text));
                this.refPlasticB3.SetTSTRN(this.GetDoubleFromString(this.textBoxTSTRN.Text));
                this.SaveInputFile();
            }
        }

        void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Reruns the load handler to restore the record's values, then calls SetTreeNode(true)
            // as the Level-2 form's Cancel does.
            this.Form_PlasticB3_D_WSD_Load(null, null);
            this.SetTreeNode(true);
        }

        private void Form_PlasticB3_D_WSD_Leave(object sender, EventArgs e)
        {
        }
    }
}
