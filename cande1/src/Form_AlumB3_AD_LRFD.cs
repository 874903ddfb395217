/*
 * Edits five numeric values of a CPTypeDef_AlumB3_AD_LRFD object: four resistance factors, PHI(1)
 * to PHI(4), and an allowable deflection, DISP. The constructor picks this object out of the
 * master control's pipe definitions. The form is built as a docked, non-top-level child so it can
 * sit inside another container. Load copies the object's values into the text boxes and hands each
 * name, label and box to SetControl. Accept runs CheckAllFields, writes the parsed numbers back
 * and calls SaveInputFile, while Cancel reruns Load and then calls SetTreeNode(true).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_AlumB3_AD_LRFD : Form_Basic
    {
        private System.ComponentModel.IContainer components;
		
		private Label label1;
		private Label label2;
		private Label label_PHI1;
		private TextBox textBoxPHI1;
		private Label label_PHI2;
		private TextBox textBoxPHI2;
		private Label label_PHI3;
		private TextBox textBoxPHI3;
		private Label label_PHI4;
		private TextBox textBoxPHI4;
		private Label label_DISP;
		private TextBox textBoxDISP;
		private Button btnAccept;
        private Button btnCancel;
		
		/// <summary>
		/// The definition being edited stays null when the level is not 1, 2 or 3; Load then fills
		/// nothing and the boxes stay empty.
		/// </summary>
		CPTypeDef_AlumB3_AD_LRFD refAlumB3;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The TabIndex values 1 to 7 on the boxes and buttons give the keyboard order PHI1, PHI2,
		/// PHI3, PHI4, DISP, Accept, Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label_PHI1 = new System.Windows.Forms.Label();
			this.textBoxPHI1 = new System.Windows.Forms.TextBox();
			this.label_PHI2 = new System.Windows.Forms.Label();
			this.textBoxPHI2 = new System.Windows.Forms.TextBox();
			this.label_PHI3 = new System.Windows.Forms.Label();
			this.textBoxPHI3 = new System.Windows.Forms.TextBox();
			this.label_PHI4 = new System.Windows.Forms.Label();
			this.textBoxPHI4 = new System.Windows.Forms.TextBox();
			this.label_DISP = new System.Windows.Forms.Label();
			this.textBoxDISP = new System.Windows.Forms.TextBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(142, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(159, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Material (Aluminum) B-3";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(126, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(190, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Resistance Factors for LRFD";
			// 
			// label_PHI1
			// 
			this.label_PHI1.AutoSize = true;
			this.label_PHI1.Location = new System.Drawing.Point(44, 75);
			this.label_PHI1.Name = "label_PHI1";
			this.label_PHI1.Size = new System.Drawing.Size(280, 13);
			this.label_PHI1.TabIndex = 3;
			this.label_PHI1.Text = "Resistance factor for wall area yielding due to thrust stress";
			// 
			// textBoxPHI1
			// 
			this.textBoxPHI1.Location = new System.Drawing.Point(330, 72);
			this.textBoxPHI1.Name = "textBoxPHI1";
			this.textBoxPHI1.Size = new System.Drawing.Size(100, 20);
			this.textBoxPHI1.TabIndex = 1;
			// 
			// label_PHI2
			// 
			this.label_PHI2.AutoSize = true;
			this.label_PHI2.Location = new System.Drawing.Point(53, 101);
			this.label_PHI2.Name = "label_PHI2";
			this.label_PHI2.Size = new System.Drawing.Size(271, 13);
			this.label_PHI2.TabIndex = 5;
			this.label_PHI2.Text = "Resistance factor for global buckling due to thrust stress";
			// 
			// textBoxPHI2
			// 
			this.textBoxPHI2.Location = new System.Drawing.Point(330, 98);
			this.textBoxPHI2.Name = "textBoxPHI2";
			this.textBoxPHI2.Size = new System.Drawing.Size(100, 20);
			this.textBoxPHI2.TabIndex = 2;
			// 
			// label_PHI3
			// 
			this.label_PHI3.AutoSize = true;
			this.label_PHI3.Location = new System.Drawing.Point(58, 127);
			this.label_PHI3.Name = "label_PHI3";
			this.label_PHI3.Size = new System.Drawing.Size(266, 13);
			this.label_PHI3.TabIndex = 7;
			this.label_PHI3.Text = "Resistance factor for seam strength due to thrust stress";
			// 
			// textBoxPHI3
			// 
			this.textBoxPHI3.Location = new System.Drawing.Point(330, 124);
			this.textBoxPHI3.Name = "textBoxPHI3";
			this.textBoxPHI3.Size = new System.Drawing.Size(100, 20);
			this.textBoxPHI3.TabIndex = 3;
			// 
			// label_PHI4
			// 
			this.label_PHI4.AutoSize = true;
			this.label_PHI4.Location = new System.Drawing.Point(7, 154);
			this.label_PHI4.Name = "label_PHI4";
			this.label_PHI4.Size = new System.Drawing.Size(317, 13);
			this.label_PHI4.TabIndex = 9;
			this.label_PHI4.Text = "Resistance factor for cross-section capacity for plastic penetration";
			// 
			// textBoxPHI4
			// 
			this.textBoxPHI4.Location = new System.Drawing.Point(330, 151);
			this.textBoxPHI4.Name = "textBoxPHI4";
			this.textBoxPHI4.Size = new System.Drawing.Size(100, 20);
			this.textBoxPHI4.TabIndex = 4;
			// 
			// label_DISP
			// 
			this.label_DISP.AutoSize = true;
			this.label_DISP.Location = new System.Drawing.Point(151, 180);
			this.label_DISP.Name = "label_DISP";
			this.label_DISP.Size = new System.Drawing.Size(173, 13);
			this.label_DISP.TabIndex = 11;
			this.label_DISP.Text = "Allowable deflection at service load";
			// 
			// textBoxDISP
			// 
			this.textBoxDISP.Location = new System.Drawing.Point(330, 177);
			this.textBoxDISP.Name = "textBoxDISP";
			this.textBoxDISP.Size = new System.Drawing.Size(100, 20);
			this.textBoxDISP.TabIndex = 5;
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.Location = new System.Drawing.Point(106, 381);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Form_AlumB3_AD_LRFD
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(496, 416);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.label_PHI4);
			this.Controls.Add(this.textBoxPHI1);
			this.Controls.Add(this.textBoxDISP);
			this.Controls.Add(this.label_DISP);
			this.Controls.Add(this.textBoxPHI3);
			this.Controls.Add(this.textBoxPHI4);
			this.Controls.Add(this.textBoxPHI2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label_PHI3);
			this.Controls.Add(this.label_PHI1);
			this.Controls.Add(this.label_PHI2);
			this.Controls.Add(this.label1);
			this.Name = "Form_AlumB3_AD_LRFD";
			this.Text = "Form_AlumB3_AD_LRFD";
			this.Leave += new System.EventHandler(this.Form_AlumB3_AD_LRFD_Leave);
			this.Load += new System.EventHandler(this.Form_AlumB3_AD_LRFD_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label_PHI2, 0);
			this.Controls.SetChildIndex(this.label_PHI1, 0);
			this.Controls.SetChildIndex(this.label_PHI3, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textBoxPHI2, 0);
			this.Controls.SetChildIndex(this.textBoxPHI4, 0);
			this.Controls.SetChildIndex(this.textBoxPHI3, 0);
			this.Controls.SetChildIndex(this.label_DISP, 0);
			this.Controls.SetChildIndex(this.textBoxDISP, 0);
			this.Controls.SetChildIndex(this.textBoxPHI1, 0);
			this.Controls.SetChildIndex(this.label_PHI4, 0);
			this.Controls.SetChildIndex(this.btnAccept, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        public Form_AlumB3_AD_LRFD(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, int nodeIndex)
        {
			InitializeComponent();
			// A form needs TopLevel false before it can be placed inside another control; Dock
			// fill then sizes it to that parent.
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;
			this.AutoScroll = true;
            // Levels 1 and 2 share one definition list, while level 3 picks its list by nodeIndex;
            // in both cases the entry at index 2 must be this type, or the cast throws
            // InvalidCastException.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // if level == 1 or 2
                refAlumB3 = (CPTypeDef_AlumB3_AD_LRFD)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // if level == 3
                CA2Ctrl_Level_3 refA2CtrlL3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refAlumB3 = (CPTypeDef_AlumB3_AD_LRFD)refA2CtrlL3.GetPipeDef().GetByIndex(2);
            }
            btnAc = btnAccept;
        }

        private void Form_AlumB3_AD_LRFD_Load(object sender, EventArgs e)
        {
            if (refAlumB3 != null)
            {
                String strClassType = refAlumB3.GetType().Name;
                // If the class name is rejected, the form's Enabled state takes
                // FatalErrorMessage's return value and no box is filled.
                if (SetClassType(strClassType) == false)
                {
                    // UNEXPECTED ERROR
                    this.Enabled = FatalErrorMessage(7031, "Error getting input definition in '" + strClassType + "'");
                    return;
                }

				InitControl();
                String strInputNaomi;

                strInputNaomi = "PHI(1)";
                textBoxPHI1.Text = refAlumB3.GetPHI1().ToString();
                SetControl(strInputNaomi, label_PHI1, textBoxPHI1);

                strInputNaomi = "PHI(2)";
                textBoxPHI2.Text = refAlumB3.GetPHI2().ToString();
                SetControl(strInputNaomi, label_PHI2, textBoxPHI2);

                strInputNaomi = "PHI(3)";
                textBoxPHI3.Text = refAlumB3.GetPHI3().ToString();
                SetControl(strInputNaomi, label_PHI3, textBoxPHI3);

                strInputNaomi = "PHI(4)";
                textBoxPHI4.Text = refAlumB3.GetPHI4().ToString();
                SetControl(strInputNaomi, label_PHI4, textBoxPHI4);

                strInputNaomi = "DISP";
                textBoxDISP.Text = refAlumB3.GetDISP().ToString();
                SetControl(strInputNaomi, label_DISP, textBoxDISP);

                // This is cleared only after all five boxes are filled, so the values just loaded
                // count as unchanged input.
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written back unless every field passes; all five values are then stored
            // before SaveInputFile runs.
            if (CheckAllFields() == true)
            {
                refAlumB3.SetPHI1(GetDoubleFromString(textBoxPHI1.Text));
                refAlumB3.SetPHI2(GetDoubleFromString(textBoxPHI2.Text));
                refAlumB3.SetPHI3(GetDoubleFromString(textBoxPHI3.Text));
                refAlumB3.SetPHI4(GetDoubleFromString(textBoxPHI4.Text));
                refAlumB3.SetDISP(GetDoubleFromString(textBoxDISP.Text));
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading from refAlumB3 throws away edits that were never accepted, because the
            // object still holds the last accepted values.
            Form_AlumB3_AD_LRFD_Load(null, null);

            SetTreeNode(true);
        }

        private void Form_AlumB3_AD_LRFD_Leave(object sender, EventArgs e)
        {
        }

    }
}
