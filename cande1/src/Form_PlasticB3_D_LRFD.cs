/*
 * Edits the five LRFD design weights of a smooth-wall plastic pipe material record. The
 * constructor picks the record by analysis level. For levels 1 and 2 it is entry 2 of the level
 * 1-2 pipe definitions. For level 3 it is entry 2 of the pipe definitions of the level 3 pipe type
 * at nodeIndex. Load writes each weight as text into its box, Accept validates the five boxes,
 * parses them back into the record and saves the input file, and Cancel reloads the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cande1
{
    public class Form_PlasticB3_D_LRFD : Form_Basic
    {
        /// <summary>
        /// Stays null when the level is not 1, 2 or 3; Load then leaves the boxes empty.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_D_LRFD refPlasticB3;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_WLRFD1;
        private System.Windows.Forms.TextBox textBoxWLRFD1;
        private System.Windows.Forms.Label label_WLRFD2;
        private System.Windows.Forms.TextBox textBoxWLRFD2;
        private System.Windows.Forms.Label label_WLRFD3;
        private System.Windows.Forms.TextBox textBoxWLRFD3;
        private System.Windows.Forms.Label label_WLRFD4;
        private System.Windows.Forms.TextBox textBoxWLRFD4;
        private System.Windows.Forms.Label label_WLRFD5;
        private System.Windows.Forms.TextBox textBoxWLRFD5;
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
        /// Builds the labels and five text boxes. Tab order runs through WLRFD1 to WLRFD5, then
        /// Accept (6) and Cancel (7).
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_WLRFD1 = new System.Windows.Forms.Label();
            this.textBoxWLRFD1 = new System.Windows.Forms.TextBox();
            this.label_WLRFD2 = new System.Windows.Forms.Label();
            this.textBoxWLRFD2 = new System.Windows.Forms.TextBox();
            this.label_WLRFD3 = new System.Windows.Forms.Label();
            this.textBoxWLRFD3 = new System.Windows.Forms.TextBox();
            this.label_WLRFD4 = new System.Windows.Forms.Label();
            this.textBoxWLRFD4 = new System.Windows.Forms.TextBox();
            this.label_WLRFD5 = new System.Windows.Forms.Label();
            this.textBoxWLRFD5 = new System.Windows.Forms.TextBox();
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
            this.label2.Location = new System.Drawing.Point(91, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Design Weights for LRFD - Smooth Wall";
            // 
            // label_WLRFD1
            // 
            this.label_WLRFD1.AutoSize = true;
            this.label_WLRFD1.Location = new System.Drawing.Point(12, 79);
            this.label_WLRFD1.Name = "label_WLRFD1";
            this.label_WLRFD1.Size = new System.Drawing.Size(191, 13);
            this.label_WLRFD1.TabIndex = 3;
            this.label_WLRFD1.Text = "Wall area failure due to maximum thrust";
            // 
            // textBoxWLRFD1
            // 
            this.textBoxWLRFD1.Location = new System.Drawing.Point(209, 72);
            this.textBoxWLRFD1.Name = "textBoxWLRFD1";
            this.textBoxWLRFD1.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD1.TabIndex = 1;
            // 
            // label_WLRFD2
            // 
            this.label_WLRFD2.AutoSize = true;
            this.label_WLRFD2.Location = new System.Drawing.Point(31, 105);
            this.label_WLRFD2.Name = "label_WLRFD2";
            this.label_WLRFD2.Size = new System.Drawing.Size(172, 13);
            this.label_WLRFD2.TabIndex = 5;
            this.label_WLRFD2.Text = "Global buckling due to thrust stress";
            // 
            // textBoxWLRFD2
            // 
            this.textBoxWLRFD2.Location = new System.Drawing.Point(209, 98);
            this.textBoxWLRFD2.Name = "textBoxWLRFD2";
            this.textBoxWLRFD2.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD2.TabIndex = 2;
            // 
            // label_WLRFD3
            // 
            this.label_WLRFD3.AutoSize = true;
            this.label_WLRFD3.Location = new System.Drawing.Point(16, 131);
            this.label_WLRFD3.Name = "label_WLRFD3";
            this.label_WLRFD3.Size = new System.Drawing.Size(187, 13);
            this.label_WLRFD3.TabIndex = 7;
            this.label_WLRFD3.Text = "Combined strain limit on outer surfaces";
            // 
            // textBoxWLRFD3
            // 
            this.textBoxWLRFD3.Location = new System.Drawing.Point(209, 124);
            this.textBoxWLRFD3.Name = "textBoxWLRFD3";
            this.textBoxWLRFD3.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD3.TabIndex = 3;
            // 
            // label_WLRFD4
            // 
            this.label_WLRFD4.AutoSize = true;
            this.label_WLRFD4.Location = new System.Drawing.Point(91, 157);
            this.label_WLRFD4.Name = "label_WLRFD4";
            this.label_WLRFD4.Size = new System.Drawing.Size(112, 13);
            this.label_WLRFD4.TabIndex = 9;
            this.label_WLRFD4.Text = "Service deflection limit";
            // 
            // textBoxWLRFD4
            // 
            this.textBoxWLRFD4.Location = new System.Drawing.Point(209, 150);
            this.textBoxWLRFD4.Name = "textBoxWLRFD4";
            this.textBoxWLRFD4.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD4.TabIndex = 4;
            // 
            // label_WLRFD5
            // 
            this.label_WLRFD5.AutoSize = true;
            this.label_WLRFD5.Location = new System.Drawing.Point(79, 183);
            this.label_WLRFD5.Name = "label_WLRFD5";
            this.label_WLRFD5.Size = new System.Drawing.Size(124, 13);
            this.label_WLRFD5.TabIndex = 11;
            this.label_WLRFD5.Text = "Service tensile strain limit";
            // 
            // textBoxWLRFD5
            // 
            this.textBoxWLRFD5.Location = new System.Drawing.Point(209, 176);
            this.textBoxWLRFD5.Name = "textBoxWLRFD5";
            this.textBoxWLRFD5.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD5.TabIndex = 5;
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
            // Form_PlasticB3_D_LRFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxWLRFD5);
            this.Controls.Add(this.label_WLRFD5);
            this.Controls.Add(this.textBoxWLRFD4);
            this.Controls.Add(this.label_WLRFD4);
            this.Controls.Add(this.textBoxWLRFD3);
            this.Controls.Add(this.label_WLRFD3);
            this.Controls.Add(this.textBoxWLRFD2);
            this.Controls.Add(this.label_WLRFD2);
            this.Controls.Add(this.textBoxWLRFD1);
            this.Controls.Add(this.label_WLRFD1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_PlasticB3_D_LRFD";
            this.Text = "Form_PlasticB3_D_LRFD";
            this.Leave += new System.EventHandler(this.Form_PlasticB3_D_LRFD_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB3_D_LRFD_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_WLRFD1, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD1, 0);
            this.Controls.SetChildIndex(this.label_WLRFD2, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD2, 0);
            this.Controls.SetChildIndex(this.label_WLRFD3, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD3, 0);
            this.Controls.SetChildIndex(this.label_WLRFD4, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD4, 0);
            this.Controls.SetChildIndex(this.label_WLRFD5, 0);
            this.Controls.SetChildIndex(this.textBoxWLRFD5, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Form_PlasticB3_D_LRFD(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, int nodeIndex)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Any level other than 1, 2 or 3 assigns nothing here.
            if(refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // The explicit cast throws if entry 2 holds another type.
                refPlasticB3 = (CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_D_LRFD)(refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2));
            }
            else if(refMasterA1.GetLevel() == 3)
            {
                CANDE_InputData_ClassLibrary.CA2Ctrl_Level_3 refLevel3;
                // nodeIndex chooses which level 3 pipe type this form edits.
                refLevel3 = (CANDE_InputData_ClassLibrary.CA2Ctrl_Level_3)(refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex));
                refPlasticB3 = (CANDE_InputData_ClassLibrary.CPTypeDef_PlasticB3_D_LRFD)(refLevel3.GetPipeDef().GetByIndex(2));
            }

            btnAc = this.btnAccept;
        }

        private void Form_PlasticB3_D_LRFD_Load(object sender, EventArgs e)
        {
            if (refPlasticB3 != null)
            {
                string strClassName;
                strClassName = refPlasticB3.GetType().Name;
                // On failure, Enabled takes FatalErrorMessage's result and the method returns
                // before any box is filled.
                if (SetClassType(strClassName) == false)
                {
                    this.Enabled = FatalErrorMessage(7017, "Error getting input definition in '" + strClassName + "'");
                    return;
                }

                InitControl();

                // Each box is filled from the record before SetControl pairs it with its label.
                // The number is formatted with double.ToString in the current culture, so 0.9 can
                // appear as "0,9" under a comma-decimal culture.
                string strTitle = "WLRFD(1)";
                textBoxWLRFD1.Text = refPlasticB3.GetWLRFD1().ToString();
                SetControl(strTitle, label_WLRFD1, textBoxWLRFD1);

                strTitle = "WLRFD(2)";
                textBoxWLRFD2.Text = refPlasticB3.GetWLRFD2().ToString();
                SetControl(strTitle, label_WLRFD2, textBoxWLRFD2);

                strTitle = "WLRFD(3)";
                textBoxWLRFD3.Text = refPlasticB3.GetWLRFD3().ToString();
                SetControl(strTitle, label_WLRFD3, textBoxWLRFD3);

                strTitle = "WLRFD(4)";
                textBoxWLRFD4.Text = refPlasticB3.GetWLRFD4().ToString();
                SetControl(strTitle, label_WLRFD4, textBoxWLRFD4);

                strTitle = "WLRFD(5)";
                textBoxWLRFD5.Text = refPlasticB3.GetWLRFD5().ToString();
                SetControl(strTitle, label_WLRFD5, textBoxWLRFD5);

                // Cleared after filling, so the freshly loaded weights count as unchanged.
                this.m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckAllFields() == true)  //  check for input field errors
            {
                // The boxes are parsed only after CheckAllFields succeeds. The weights are written
                // in order 1 to 5, and then the file is saved.
                refPlasticB3.SetWLRFD1(GetDoubleFromString(this.textBoxWLRFD1.Text));
                refPlasticB3.SetWLRFD2(GetDoubleFromString(this.textBoxWLRFD2.Text));
                refPlasticB3.SetWLRFD3(GetDoubleFromString(this.textBoxWLRFD3.Text));
                refPlasticB3.SetWLRFD4(GetDoubleFromString(this.textBoxWLRFD4.Text));
                refPlasticB3.SetWLRFD5(GetDoubleFromString(this.textBoxWLRFD5.Text));

                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Form_PlasticB3_D_LRFD_Load(null, null);   // reload the settings, to restore the form to the current Input Data value
            SetTreeNode(true);
        }

        private void Form_PlasticB3_D_LRFD_Leave(object sender, EventArgs e)
        {
        }
    }
}
