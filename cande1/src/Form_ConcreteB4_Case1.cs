/*
 * Edits a CPTypeDef_ConcreteB4_Case1_2 object taken from the master control's pipe definitions at
 * index 3. It covers the wall thickness PT, the steel areas ASI and ASO, and the cover depths TBI
 * and TBO. Each value has a label, a text box and a units label (in or in^2/in), and all three go
 * to SetControl together. Load fills the boxes from the object, and Accept checks every field
 * before writing the parsed numbers back and saving. Cancel reloads the stored values before
 * calling SetTreeNode(true).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_ConcreteB4_Case1 : Form_Basic
    {
        /// <summary>
        /// This stays null unless the level is 1, 2 or 3; Load then does nothing and the boxes keep
        /// their empty designer text.
        /// </summary>
        private CPTypeDef_ConcreteB4_Case1_2 refConcreteB4;
		private System.ComponentModel.IContainer components;

		private Label label1;
		private Label label2;
		private Label label_PT;
		private TextBox textBoxPT;
		private Label label_PT_units;
		private Label label_ASI;
		private TextBox textBoxASI;
		private Label label_ASI_units;
		private Label label_ASO;
		private TextBox textBoxASO;
		private Label label_ASO_units;
		private Label label_TBI;
		private TextBox textBoxTBI;
		private Label label_TBI_units;
		private Label label_TBO;
		private TextBox textBoxTBO;
		private Label label_TBO_units;
		private Button btnAccept;
		private Button btnCancel;
				
        public Form_ConcreteB4_Case1(CA1MasterControl refMasterA1, int nodeIndex)
        {
			InitializeComponent();
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;
            // Level 3 looks up its pipe type by nodeIndex, while levels 1 and 2 share a single
            // definition list; either way index 3 must hold this type, or the cast throws
            // InvalidCastException.
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // if level == 1 or 2
                refConcreteB4 = (CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case1_2)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3);
            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // if level == 3
                CA2Ctrl_Level_3 refA2CtrlL3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refConcreteB4 = (CPTypeDef_ConcreteB4_Case1_2)refA2CtrlL3.GetPipeDef().GetByIndex(3);
            }
            btnAc = btnAccept;
        }

        private void Form_ConcreteB4_Case1_Load(object sender, EventArgs e)
        {
            if (refConcreteB4 != null)
            {
                String strClassType = refConcreteB4.GetType().Name;
                // On a rejected class name, the form's Enabled state takes FatalErrorMessage's
                // return value and the boxes stay unfilled.
                if (SetClassType(strClassType) == false)
                {
                    // UNEXPECTED ERROR
                    this.Enabled = FatalErrorMessage(7023, "Error getting input definition in '" + strClassType + "'");
                    return;
                }

				InitControl();
                String strInputNaomi;

                strInputNaomi = "PT";
                textBoxPT.Text = refConcreteB4.GetPT().ToString();
                SetControl(strInputNaomi,
							label_PT,  //label Control
							textBoxPT, 
							label_PT_units);

                strInputNaomi = "ASI";
                textBoxASI.Text = refConcreteB4.GetASI().ToString();
                SetControl(strInputNaomi,
							label_ASI,  //label Control
							textBoxASI,
							label_ASI_units);

                strInputNaomi = "ASO";
                textBoxASO.Text = refConcreteB4.GetASO().ToString();
                SetControl(strInputNaomi,
							label_ASO,  //label Control
							textBoxASO,
							label_ASO_units);

                strInputNaomi = "TBI";
                textBoxTBI.Text = refConcreteB4.GetTBI().ToString();
                SetControl(strInputNaomi,
							label_TBI,  //label Control
							textBoxTBI, 
							label_TBI_units);

                strInputNaomi = "TBO";
                textBoxTBO.Text = refConcreteB4.GetTBO().ToString();
                SetControl(strInputNaomi,
							label_TBO,  //label Control
							textBoxTBO,
							label_TBO_units);
                // This is reset after the five boxes are filled, so the loaded values start out as
                // unchanged input.
                m_bInputChanged = false;
            }
        }

		private void btnAccept_Click(object sender, EventArgs e)
		{
			// Values are written in the order PT, ASI, ASO, TBI, TBO only after every field
			// passes; a failing check leaves the object unchanged and skips SaveInputFile.
			if (CheckAllFields() == true)
            {
				refConcreteB4.SetPT(GetDoubleFromString(textBoxPT.Text));
				refConcreteB4.SetASI(GetDoubleFromString(textBoxASI.Text));
				refConcreteB4.SetASO(GetDoubleFromString(textBoxASO.Text));
				refConcreteB4.SetTBI(GetDoubleFromString(textBoxTBI.Text));
				refConcreteB4.SetTBO(GetDoubleFromString(textBoxTBO.Text));
				SaveInputFile();
			}
		}

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Passing null for sender and args works because Load reads neither; the call restores
            // the last accepted values and discards pending edits.
            Form_ConcreteB4_Case1_Load(null, null); 
			 
            SetTreeNode(true);
        }

        private void Form_ConcreteB4_Case1_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, not from a
        /// finalizer, and the base class then releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// The five rows of label, box and units label are spaced 26 pixels apart, with the boxes
		/// at y 72, 98, 124, 150 and 176. TabIndex 1 to 7 gives the order PT, ASI, ASO, TBI, TBO,
		/// Accept, Cancel.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PT = new System.Windows.Forms.Label();
            this.textBoxPT = new System.Windows.Forms.TextBox();
            this.label_PT_units = new System.Windows.Forms.Label();
            this.label_ASI = new System.Windows.Forms.Label();
            this.textBoxASI = new System.Windows.Forms.TextBox();
            this.label_ASI_units = new System.Windows.Forms.Label();
            this.label_ASO = new System.Windows.Forms.Label();
            this.textBoxASO = new System.Windows.Forms.TextBox();
            this.label_ASO_units = new System.Windows.Forms.Label();
            this.label_TBI = new System.Windows.Forms.Label();
            this.textBoxTBI = new System.Windows.Forms.TextBox();
            this.label_TBI_units = new System.Windows.Forms.Label();
            this.label_TBO = new System.Windows.Forms.Label();
            this.textBoxTBO = new System.Windows.Forms.TextBox();
            this.label_TBO_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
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
            this.label1.Text = "Material (Concrete) B-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(73, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wall Thickness and Reinforcement Properties";
            // 
            // label_PT
            // 
            this.label_PT.AutoSize = true;
            this.label_PT.Location = new System.Drawing.Point(109, 79);
            this.label_PT.Name = "label_PT";
            this.label_PT.Size = new System.Drawing.Size(119, 13);
            this.label_PT.TabIndex = 3;
            this.label_PT.Text = "Concrete wall thickness";
            // 
            // textBoxPT
            // 
            this.textBoxPT.Location = new System.Drawing.Point(234, 72);
            this.textBoxPT.Name = "textBoxPT";
            this.textBoxPT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPT.TabIndex = 1;
            // 
            // label_PT_units
            // 
            this.label_PT_units.AutoSize = true;
            this.label_PT_units.Location = new System.Drawing.Point(337, 79);
            this.label_PT_units.Name = "label_PT_units";
            this.label_PT_units.Size = new System.Drawing.Size(15, 13);
            this.label_PT_units.TabIndex = 5;
            this.label_PT_units.Text = "in";
            // 
            // label_ASI
            // 
            this.label_ASI.AutoSize = true;
            this.label_ASI.Location = new System.Drawing.Point(126, 105);
            this.label_ASI.Name = "label_ASI";
            this.label_ASI.Size = new System.Drawing.Size(102, 13);
            this.label_ASI.TabIndex = 6;
            this.label_ASI.Text = "Steel area in cage 1";
            // 
            // textBoxASI
            // 
            this.textBoxASI.Location = new System.Drawing.Point(234, 98);
            this.textBoxASI.Name = "textBoxASI";
            this.textBoxASI.Size = new System.Drawing.Size(100, 20);
            this.textBoxASI.TabIndex = 2;
            // 
            // label_ASI_units
            // 
            this.label_ASI_units.AutoSize = true;
            this.label_ASI_units.Location = new System.Drawing.Point(337, 105);
            this.label_ASI_units.Name = "label_ASI_units";
            this.label_ASI_units.Size = new System.Drawing.Size(40, 13);
            this.label_ASI_units.TabIndex = 8;
            this.label_ASI_units.Text = "in^2/in";
            // 
            // label_ASO
            // 
            this.label_ASO.AutoSize = true;
            this.label_ASO.Location = new System.Drawing.Point(126, 131);
            this.label_ASO.Name = "label_ASO";
            this.label_ASO.Size = new System.Drawing.Size(102, 13);
            this.label_ASO.TabIndex = 9;
            this.label_ASO.Text = "Steel area in cage 2";
            // 
            // textBoxASO
            // 
            this.textBoxASO.Location = new System.Drawing.Point(234, 124);
            this.textBoxASO.Name = "textBoxASO";
            this.textBoxASO.Size = new System.Drawing.Size(100, 20);
            this.textBoxASO.TabIndex = 3;
            // 
            // label_ASO_units
            // 
            this.label_ASO_units.AutoSize = true;
            this.label_ASO_units.Location = new System.Drawing.Point(337, 131);
            this.label_ASO_units.Name = "label_ASO_units";
            this.label_ASO_units.Size = new System.Drawing.Size(40, 13);
            this.label_ASO_units.TabIndex = 11;
            this.label_ASO_units.Text = "in^2/in";
            // 
            // label_TBI
            // 
            this.label_TBI.AutoSize = true;
            this.label_TBI.Location = new System.Drawing.Point(71, 157);
            this.label_TBI.Name = "label_TBI";
            this.label_TBI.Size = new System.Drawing.Size(157, 13);
            this.label_TBI.TabIndex = 12;
            this.label_TBI.Text = "Concrete cover to c.l. of cage 1";
            // 
            // textBoxTBI
            // 
            this.textBoxTBI.Location = new System.Drawing.Point(234, 150);
            this.textBoxTBI.Name = "textBoxTBI";
            this.textBoxTBI.Size = new System.Drawing.Size(100, 20);
            this.textBoxTBI.TabIndex = 4;
            // 
            // label_TBI_units
            // 
            this.label_TBI_units.AutoSize = true;
            this.label_TBI_units.Location = new System.Drawing.Point(337, 157);
            this.label_TBI_units.Name = "label_TBI_units";
            this.label_TBI_units.Size = new System.Drawing.Size(15, 13);
            this.label_TBI_units.TabIndex = 14;
            this.label_TBI_units.Text = "in";
            // 
            // label_TBO
            // 
            this.label_TBO.AutoSize = true;
            this.label_TBO.Location = new System.Drawing.Point(71, 183);
            this.label_TBO.Name = "label_TBO";
            this.label_TBO.Size = new System.Drawing.Size(157, 13);
            this.label_TBO.TabIndex = 15;
            this.label_TBO.Text = "Concrete cover to c.l. of cage 2";
            // 
            // textBoxTBO
            // 
            this.textBoxTBO.Location = new System.Drawing.Point(234, 176);
            this.textBoxTBO.Name = "textBoxTBO";
            this.textBoxTBO.Size = new System.Drawing.Size(100, 20);
            this.textBoxTBO.TabIndex = 5;
            // 
            // label_TBO_units
            // 
            this.label_TBO_units.AutoSize = true;
            this.label_TBO_units.Location = new System.Drawing.Point(337, 183);
            this.label_TBO_units.Name = "label_TBO_units";
            this.label_TBO_units.Size = new System.Drawing.Size(15, 13);
            this.label_TBO_units.TabIndex = 17;
            this.label_TBO_units.Text = "in";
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
            // Form_ConcreteB4_Case1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_TBO_units);
            this.Controls.Add(this.textBoxTBO);
            this.Controls.Add(this.label_TBO);
            this.Controls.Add(this.label_TBI_units);
            this.Controls.Add(this.textBoxTBI);
            this.Controls.Add(this.label_TBI);
            this.Controls.Add(this.label_ASO_units);
            this.Controls.Add(this.textBoxASO);
            this.Controls.Add(this.label_ASO);
            this.Controls.Add(this.label_ASI_units);
            this.Controls.Add(this.textBoxASI);
            this.Controls.Add(this.label_ASI);
            this.Controls.Add(this.label_PT_units);
            this.Controls.Add(this.textBoxPT);
            this.Controls.Add(this.label_PT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB4_Case1";
            this.Text = "Form_ConcreteB4_Case1";
            this.Leave += new System.EventHandler(this.Form_ConcreteB4_Case1_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB4_Case1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PT, 0);
            this.Controls.SetChildIndex(this.textBoxPT, 0);
            this.Controls.SetChildIndex(this.label_PT_units, 0);
            this.Controls.SetChildIndex(this.label_ASI, 0);
            this.Controls.SetChildIndex(this.textBoxASI, 0);
            this.Controls.SetChildIndex(this.label_ASI_units, 0);
            this.Controls.SetChildIndex(this.label_ASO, 0);
            this.Controls.SetChildIndex(this.textBoxASO, 0);
            this.Controls.SetChildIndex(this.label_ASO_units, 0);
            this.Controls.SetChildIndex(this.label_TBI, 0);
            this.Controls.SetChildIndex(this.textBoxTBI, 0);
            this.Controls.SetChildIndex(this.label_TBI_units, 0);
            this.Controls.SetChildIndex(this.label_TBO, 0);
            this.Controls.SetChildIndex(this.textBoxTBO, 0);
            this.Controls.SetChildIndex(this.label_TBO_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
