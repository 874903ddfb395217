/*
 * Embedded editor panel for a box pipe's reinforcement input: four steel areas (AS1–AS4), the
 * ratio XL1 and the cover thickness TC. The constructor finds the definition object to edit from
 * the program level. Load copies its six values into the text boxes and registers each box with
 * the base class's field handling. Accept checks every field, writes the values back and saves the
 * input file. Cancel reloads from the object, so unsaved edits are dropped.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
	/// <summary>
	/// Summary description for Form_ConcreteB4_Case3_Reinf.
	/// </summary>
	public class Form_ConcreteB4_Case3_Reinf : Form_Basic
	{
		/// <summary>
		/// Definition being edited; stays null when the level is not 1, 2 or 3, and then Load
		/// leaves the boxes empty.
		/// </summary>
		private CPTypeDef_ConcreteB4_Case3	refConcreteB4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label_AS1;
		private System.Windows.Forms.TextBox textBoxAS1;
		private System.Windows.Forms.Label label_AS1_units;
		private System.Windows.Forms.Label label_AS2;
		private System.Windows.Forms.TextBox textBoxAS2;
		private System.Windows.Forms.Label label_AS2_units;
		private System.Windows.Forms.Label label_AS3;
		private System.Windows.Forms.TextBox textBoxAS3;
		private System.Windows.Forms.Label label_AS3_units;
		private System.Windows.Forms.Label label_AS4;
		private System.Windows.Forms.TextBox textBoxAS4;
		private System.Windows.Forms.Label label_AS4_units;
		private System.Windows.Forms.Label label_XL1;
		private System.Windows.Forms.TextBox textBoxXL1;
		private System.Windows.Forms.Label label_TC;
		private System.Windows.Forms.TextBox textBoxTC;
		private System.Windows.Forms.Label label_TC_units;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form_ConcreteB4_Case3_Reinf(CA1MasterControl refMasterA1, int nodeIndex)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Lets the form be hosted as a child control that fills its container instead of
			// opening as its own window.
			this.TopLevel = false;
			this.Dock = System.Windows.Forms.DockStyle.Fill;

			// Levels 1 and 2 share one pipe definition, and the reinforcement entry is item 3 of
			// it.
			if(refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
				refConcreteB4 = (CPTypeDef_ConcreteB4_Case3)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3);
			else if(refMasterA1.GetLevel() == 3)
			{
				// Level-3 pipe types are keyed by node index plus one, so node 0 is found under
				// key 1.
				int	index_pipe = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
				CA2Ctrl_Level_3	refA2 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(index_pipe);
				refConcreteB4 = (CPTypeDef_ConcreteB4_Case3)refA2.GetPipeDef().GetByIndex(3);
			}
			// Gives the base class a reference to this form's accept button.
			btnAc = btnAccept;
		}

		private void Form_ConcreteB4_Case3_Reinf_Load(object sender, System.EventArgs e)
		{
			if(refConcreteB4 != null)
			{
				string	s = refConcreteB4.GetType().Name;
				// The runtime class name selects the input definition; if none is found, the
				// form's enabled state is set from the error call's result and loading stops.
				if(! SetClassType(s))
				{
					this.Enabled = FatalErrorMessage(7033, "Error getting input definition in '" + s + "'");
					return;
				}

				InitControl();

				s = "AS1";
				textBoxAS1.Text = refConcreteB4.GetAS1().ToString();
				SetControl(s, label_AS1, textBoxAS1, label_AS1_units);

				s = "AS2";
				textBoxAS2.Text = refConcreteB4.GetAS2().ToString();
				SetControl(s, label_AS2, textBoxAS2, label_AS2_units);

				s = "AS3";
				textBoxAS3.Text = refConcreteB4.GetAS3().ToString();
				SetControl(s, label_AS3, textBoxAS3, label_AS3_units);

				s = "AS4";
				textBoxAS4.Text = refConcreteB4.GetAS4().ToString();
				SetControl(s, label_AS4, textBoxAS4, label_AS4_units);

				s = "XL1";
				textBoxXL1.Text = refConcreteB4.GetXL1().ToString();
				// XL1 is a ratio, so it is registered without a units label.
				SetControl(s, label_XL1, textBoxXL1);

				s = "TC";
				textBoxTC.Text = refConcreteB4.GetTC().ToString();
				SetControl(s, label_TC, textBoxTC, label_TC_units);

				// Reset only after all boxes are filled, so the freshly loaded values do not count
				// as user edits.
				m_bInputChanged = false;
			}
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// No value is written back unless every field passes the check.
			if(CheckAllFields())
			{
				refConcreteB4.SetAS1(GetDoubleFromString(textBoxAS1.Text));
				refConcreteB4.SetAS2(GetDoubleFromString(textBoxAS2.Text));
				refConcreteB4.SetAS3(GetDoubleFromString(textBoxAS3.Text));
				refConcreteB4.SetAS4(GetDoubleFromString(textBoxAS4.Text));
				refConcreteB4.SetXL1(GetDoubleFromString(textBoxXL1.Text));
				refConcreteB4.SetTC(GetDoubleFromString(textBoxTC.Text));

				SaveInputFile();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Reloads the stored values over the boxes, which discards any edits not yet accepted.
			Form_ConcreteB4_Case3_Reinf_Load(null, null);
			SetTreeNode(true);
		}

		private void Form_ConcreteB4_Case3_Reinf_Leave(object sender, System.EventArgs e)
		{
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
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
            this.label_AS1 = new System.Windows.Forms.Label();
            this.textBoxAS1 = new System.Windows.Forms.TextBox();
            this.label_AS1_units = new System.Windows.Forms.Label();
            this.label_AS2 = new System.Windows.Forms.Label();
            this.textBoxAS2 = new System.Windows.Forms.TextBox();
            this.label_AS2_units = new System.Windows.Forms.Label();
            this.label_AS3 = new System.Windows.Forms.Label();
            this.textBoxAS3 = new System.Windows.Forms.TextBox();
            this.label_AS3_units = new System.Windows.Forms.Label();
            this.label_AS4 = new System.Windows.Forms.Label();
            this.textBoxAS4 = new System.Windows.Forms.TextBox();
            this.label_AS4_units = new System.Windows.Forms.Label();
            this.label_XL1 = new System.Windows.Forms.Label();
            this.textBoxXL1 = new System.Windows.Forms.TextBox();
            this.label_TC = new System.Windows.Forms.Label();
            this.textBoxTC = new System.Windows.Forms.TextBox();
            this.label_TC_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(140, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-4b";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(114, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(215, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "ASTM Steel Placement for Boxes";
            // 
            // label_AS1
            // 
            this.label_AS1.AutoSize = true;
            this.label_AS1.Location = new System.Drawing.Point(12, 79);
            this.label_AS1.Name = "label_AS1";
            this.label_AS1.Size = new System.Drawing.Size(246, 13);
            this.label_AS1.TabIndex = 3;
            this.label_AS1.Text = "Steel area for outer sidewalls and connecting slabs";
            // 
            // textBoxAS1
            // 
            this.textBoxAS1.Location = new System.Drawing.Point(264, 72);
            this.textBoxAS1.Name = "textBoxAS1";
            this.textBoxAS1.Size = new System.Drawing.Size(100, 20);
            this.textBoxAS1.TabIndex = 1;
            // 
            // label_AS1_units
            // 
            this.label_AS1_units.AutoSize = true;
            this.label_AS1_units.Location = new System.Drawing.Point(367, 79);
            this.label_AS1_units.Name = "label_AS1_units";
            this.label_AS1_units.Size = new System.Drawing.Size(40, 13);
            this.label_AS1_units.TabIndex = 5;
            this.label_AS1_units.Text = "in^2/in";
            // 
            // label_AS2
            // 
            this.label_AS2.AutoSize = true;
            this.label_AS2.Location = new System.Drawing.Point(89, 105);
            this.label_AS2.Name = "label_AS2";
            this.label_AS2.Size = new System.Drawing.Size(169, 13);
            this.label_AS2.TabIndex = 6;
            this.label_AS2.Text = "Steel area for inner wall of top slab";
            // 
            // textBoxAS2
            // 
            this.textBoxAS2.Location = new System.Drawing.Point(264, 98);
            this.textBoxAS2.Name = "textBoxAS2";
            this.textBoxAS2.Size = new System.Drawing.Size(100, 20);
            this.textBoxAS2.TabIndex = 2;
            // 
            // label_AS2_units
            // 
            this.label_AS2_units.AutoSize = true;
            this.label_AS2_units.Location = new System.Drawing.Point(367, 105);
            this.label_AS2_units.Name = "label_AS2_units";
            this.label_AS2_units.Size = new System.Drawing.Size(40, 13);
            this.label_AS2_units.TabIndex = 8;
            this.label_AS2_units.Text = "in^2/in";
            // 
            // label_AS3
            // 
            this.label_AS3.AutoSize = true;
            this.label_AS3.Location = new System.Drawing.Point(72, 131);
            this.label_AS3.Name = "label_AS3";
            this.label_AS3.Size = new System.Drawing.Size(186, 13);
            this.label_AS3.TabIndex = 9;
            this.label_AS3.Text = "Steel area for inner wall of bottom slab";
            // 
            // textBoxAS3
            // 
            this.textBoxAS3.Location = new System.Drawing.Point(264, 124);
            this.textBoxAS3.Name = "textBoxAS3";
            this.textBoxAS3.Size = new System.Drawing.Size(100, 20);
            this.textBoxAS3.TabIndex = 3;
            // 
            // label_AS3_units
            // 
            this.label_AS3_units.AutoSize = true;
            this.label_AS3_units.Location = new System.Drawing.Point(367, 131);
            this.label_AS3_units.Name = "label_AS3_units";
            this.label_AS3_units.Size = new System.Drawing.Size(40, 13);
            this.label_AS3_units.TabIndex = 11;
            this.label_AS3_units.Text = "in^2/in";
            // 
            // label_AS4
            // 
            this.label_AS4.AutoSize = true;
            this.label_AS4.Location = new System.Drawing.Point(80, 157);
            this.label_AS4.Name = "label_AS4";
            this.label_AS4.Size = new System.Drawing.Size(178, 13);
            this.label_AS4.TabIndex = 12;
            this.label_AS4.Text = "Steel area for inner wall of side slabs";
            // 
            // textBoxAS4
            // 
            this.textBoxAS4.Location = new System.Drawing.Point(264, 150);
            this.textBoxAS4.Name = "textBoxAS4";
            this.textBoxAS4.Size = new System.Drawing.Size(100, 20);
            this.textBoxAS4.TabIndex = 4;
            // 
            // label_AS4_units
            // 
            this.label_AS4_units.AutoSize = true;
            this.label_AS4_units.Location = new System.Drawing.Point(367, 157);
            this.label_AS4_units.Name = "label_AS4_units";
            this.label_AS4_units.Size = new System.Drawing.Size(40, 13);
            this.label_AS4_units.TabIndex = 14;
            this.label_AS4_units.Text = "in^2/in";
            // 
            // label_XL1
            // 
            this.label_XL1.AutoSize = true;
            this.label_XL1.Location = new System.Drawing.Point(30, 186);
            this.label_XL1.Name = "label_XL1";
            this.label_XL1.Size = new System.Drawing.Size(228, 13);
            this.label_XL1.TabIndex = 15;
            this.label_XL1.Text = "Ratio of AS1 length to one-half the span length";
            // 
            // textBoxXL1
            // 
            this.textBoxXL1.Location = new System.Drawing.Point(264, 179);
            this.textBoxXL1.Name = "textBoxXL1";
            this.textBoxXL1.Size = new System.Drawing.Size(100, 20);
            this.textBoxXL1.TabIndex = 5;
            // 
            // label_TC
            // 
            this.label_TC.AutoSize = true;
            this.label_TC.Location = new System.Drawing.Point(4, 212);
            this.label_TC.Name = "label_TC";
            this.label_TC.Size = new System.Drawing.Size(254, 13);
            this.label_TC.TabIndex = 17;
            this.label_TC.Text = "Uniform concrete cover thickness to all steel centers";
            // 
            // textBoxTC
            // 
            this.textBoxTC.Location = new System.Drawing.Point(264, 205);
            this.textBoxTC.Name = "textBoxTC";
            this.textBoxTC.Size = new System.Drawing.Size(100, 20);
            this.textBoxTC.TabIndex = 6;
            // 
            // label_TC_units
            // 
            this.label_TC_units.AutoSize = true;
            this.label_TC_units.Location = new System.Drawing.Point(367, 212);
            this.label_TC_units.Name = "label_TC_units";
            this.label_TC_units.Size = new System.Drawing.Size(15, 13);
            this.label_TC_units.TabIndex = 19;
            this.label_TC_units.Text = "in";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB4_Case3_Reinf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_TC_units);
            this.Controls.Add(this.textBoxTC);
            this.Controls.Add(this.label_TC);
            this.Controls.Add(this.textBoxXL1);
            this.Controls.Add(this.label_XL1);
            this.Controls.Add(this.label_AS4_units);
            this.Controls.Add(this.textBoxAS4);
            this.Controls.Add(this.label_AS4);
            this.Controls.Add(this.label_AS3_units);
            this.Controls.Add(this.textBoxAS3);
            this.Controls.Add(this.label_AS3);
            this.Controls.Add(this.label_AS2_units);
            this.Controls.Add(this.textBoxAS2);
            this.Controls.Add(this.label_AS2);
            this.Controls.Add(this.label_AS1_units);
            this.Controls.Add(this.textBoxAS1);
            this.Controls.Add(this.label_AS1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB4_Case3_Reinf";
            this.Text = "Form_ConcreteB4_Case3_Reinf";
            this.Leave += new System.EventHandler(this.Form_ConcreteB4_Case3_Reinf_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB4_Case3_Reinf_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_AS1, 0);
            this.Controls.SetChildIndex(this.textBoxAS1, 0);
            this.Controls.SetChildIndex(this.label_AS1_units, 0);
            this.Controls.SetChildIndex(this.label_AS2, 0);
            this.Controls.SetChildIndex(this.textBoxAS2, 0);
            this.Controls.SetChildIndex(this.label_AS2_units, 0);
            this.Controls.SetChildIndex(this.label_AS3, 0);
            this.Controls.SetChildIndex(this.textBoxAS3, 0);
            this.Controls.SetChildIndex(this.label_AS3_units, 0);
            this.Controls.SetChildIndex(this.label_AS4, 0);
            this.Controls.SetChildIndex(this.textBoxAS4, 0);
            this.Controls.SetChildIndex(this.label_AS4_units, 0);
            this.Controls.SetChildIndex(this.label_XL1, 0);
            this.Controls.SetChildIndex(this.textBoxXL1, 0);
            this.Controls.SetChildIndex(this.label_TC, 0);
            this.Controls.SetChildIndex(this.textBoxTC, 0);
            this.Controls.SetChildIndex(this.label_TC_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
