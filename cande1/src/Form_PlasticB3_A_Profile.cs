/*
 * Edits the cross-section properties of a plastic profile pipe-type definition, in a form docked
 * inside a parent input window. The constructor finds the definition object in the master control
 * by level and keeps it in refPlasticB3. Load copies its values into the controls and registers
 * each control with the base form. Accept validates every field, writes the values back to the
 * same object, raises NotifyParentFormToUpdateTree and saves the input file, while Cancel reloads
 * the stored values.
 */
using CANDE_InputData_ClassLibrary;

using cande1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace cande1
{
	public class Form_PlasticB3_A_Profile : Form_Basic
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label_PERIOD;
		private System.Windows.Forms.TextBox textBoxPERIOD;
		private System.Windows.Forms.Label label_PERIOD_units;
		private System.Windows.Forms.Label label_HEIGHT;
		private System.Windows.Forms.TextBox textBoxHEIGHT;
		private System.Windows.Forms.Label label_HEIGHT_units;
		private System.Windows.Forms.Label label_WEBANG;
		private System.Windows.Forms.TextBox textBoxWEBANG;
		private System.Windows.Forms.Label label_WEBANG_units;
		private System.Windows.Forms.Label label_WEBT;
		private System.Windows.Forms.TextBox textBoxWEBT;
		private System.Windows.Forms.Label label_WEBT_units;
		private System.Windows.Forms.ComboBox comboBoxNHEL;
		private System.Windows.Forms.Label label_NHEL;
		private System.Windows.Forms.CheckBox checkBoxLOCALB;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox textBoxWEBK;
		private System.Windows.Forms.Label label_WEBK;

        /// <summary>
        /// Definition object that Load reads and Accept writes. It stays null when the master level
        /// is not 1, 2 or 3, and then Load leaves the controls empty.
        /// </summary>
        private CPTypeDef_PlasticB3_A_Profile refPlasticB3;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			this.label_PERIOD = new System.Windows.Forms.Label();
			this.textBoxPERIOD = new System.Windows.Forms.TextBox();
			this.label_PERIOD_units = new System.Windows.Forms.Label();
			this.label_HEIGHT = new System.Windows.Forms.Label();
			this.textBoxHEIGHT = new System.Windows.Forms.TextBox();
			this.label_HEIGHT_units = new System.Windows.Forms.Label();
			this.label_WEBANG = new System.Windows.Forms.Label();
			this.textBoxWEBANG = new System.Windows.Forms.TextBox();
			this.label_WEBANG_units = new System.Windows.Forms.Label();
			this.label_WEBT = new System.Windows.Forms.Label();
			this.textBoxWEBT = new System.Windows.Forms.TextBox();
			this.label_WEBT_units = new System.Windows.Forms.Label();
			this.comboBoxNHEL = new System.Windows.Forms.ComboBox();
			this.label_NHEL = new System.Windows.Forms.Label();
			this.checkBoxLOCALB = new System.Windows.Forms.CheckBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.textBoxWEBK = new System.Windows.Forms.TextBox();
			this.label_WEBK = new System.Windows.Forms.Label();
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
			this.label2.Location = new System.Drawing.Point(134, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(175, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Cross Sectional Properties";
			// 
			// label_PERIOD
			// 
			this.label_PERIOD.AutoSize = true;
			this.label_PERIOD.Location = new System.Drawing.Point(111, 75);
			this.label_PERIOD.Name = "label_PERIOD";
			this.label_PERIOD.Size = new System.Drawing.Size(115, 13);
			this.label_PERIOD.TabIndex = 3;
			this.label_PERIOD.Text = "Length of profile period";
			// 
			// textBoxPERIOD
			// 
			this.textBoxPERIOD.Location = new System.Drawing.Point(232, 72);
			this.textBoxPERIOD.Name = "textBoxPERIOD";
			this.textBoxPERIOD.Size = new System.Drawing.Size(100, 20);
			this.textBoxPERIOD.TabIndex = 1;
			// 
			// label_PERIOD_units
			// 
			this.label_PERIOD_units.AutoSize = true;
			this.label_PERIOD_units.Location = new System.Drawing.Point(335, 79);
			this.label_PERIOD_units.Name = "label_PERIOD_units";
			this.label_PERIOD_units.Size = new System.Drawing.Size(15, 13);
			this.label_PERIOD_units.TabIndex = 5;
			this.label_PERIOD_units.Text = "in";
			// 
			// label_HEIGHT
			// 
			this.label_HEIGHT.AutoSize = true;
			this.label_HEIGHT.Location = new System.Drawing.Point(83, 101);
			this.label_HEIGHT.Name = "label_HEIGHT";
			this.label_HEIGHT.Size = new System.Drawing.Size(143, 13);
			this.label_HEIGHT.TabIndex = 6;
			this.label_HEIGHT.Text = "Total height of profile section";
			// 
			// textBoxHEIGHT
			// 
			this.textBoxHEIGHT.Location = new System.Drawing.Point(232, 98);
			this.textBoxHEIGHT.Name = "textBoxHEIGHT";
			this.textBoxHEIGHT.Size = new System.Drawing.Size(100, 20);
			this.textBoxHEIGHT.TabIndex = 2;
			// 
			// label_HEIGHT_units
			// 
			this.label_HEIGHT_units.AutoSize = true;
			this.label_HEIGHT_units.Location = new System.Drawing.Point(335, 105);
			this.label_HEIGHT_units.Name = "label_HEIGHT_units";
			this.label_HEIGHT_units.Size = new System.Drawing.Size(15, 13);
			this.label_HEIGHT_units.TabIndex = 8;
			this.label_HEIGHT_units.Text = "in";
			// 
			// label_WEBANG
			// 
			this.label_WEBANG.AutoSize = true;
			this.label_WEBANG.Location = new System.Drawing.Point(79, 127);
			this.label_WEBANG.Name = "label_WEBANG";
			this.label_WEBANG.Size = new System.Drawing.Size(147, 13);
			this.label_WEBANG.TabIndex = 9;
			this.label_WEBANG.Text = "Web angle with the horizontal";
			// 
			// textBoxWEBANG
			// 
			this.textBoxWEBANG.Location = new System.Drawing.Point(232, 124);
			this.textBoxWEBANG.Name = "textBoxWEBANG";
			this.textBoxWEBANG.Size = new System.Drawing.Size(100, 20);
			this.textBoxWEBANG.TabIndex = 3;
			// 
			// label_WEBANG_units
			// 
			this.label_WEBANG_units.AutoSize = true;
			this.label_WEBANG_units.Location = new System.Drawing.Point(335, 131);
			this.label_WEBANG_units.Name = "label_WEBANG_units";
			this.label_WEBANG_units.Size = new System.Drawing.Size(25, 13);
			this.label_WEBANG_units.TabIndex = 11;
			this.label_WEBANG_units.Text = "deg";
			// 
			// label_WEBT
			// 
			this.label_WEBT.AutoSize = true;
			this.label_WEBT.Location = new System.Drawing.Point(148, 153);
			this.label_WEBT.Name = "label_WEBT";
			this.label_WEBT.Size = new System.Drawing.Size(78, 13);
			this.label_WEBT.TabIndex = 12;
			this.label_WEBT.Text = "Web thickness";
			// 
			// textBoxWEBT
			// 
			this.textBoxWEBT.Location = new System.Drawing.Point(232, 150);
			this.textBoxWEBT.Name = "textBoxWEBT";
			this.textBoxWEBT.Size = new System.Drawing.Size(100, 20);
			this.textBoxWEBT.TabIndex = 4;
			// 
			// label_WEBT_units
			// 
			this.label_WEBT_units.AutoSize = true;
			this.label_WEBT_units.Location = new System.Drawing.Point(335, 157);
			this.label_WEBT_units.Name = "label_WEBT_units";
			this.label_WEBT_units.Size = new System.Drawing.Size(15, 13);
			this.label_WEBT_units.TabIndex = 14;
			this.label_WEBT_units.Text = "in";
			// 
			// comboBoxNHEL
			// 
			this.comboBoxNHEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNHEL.FormattingEnabled = true;
			this.comboBoxNHEL.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
			this.comboBoxNHEL.Location = new System.Drawing.Point(232, 204);
			this.comboBoxNHEL.Name = "comboBoxNHEL";
			this.comboBoxNHEL.Size = new System.Drawing.Size(100, 21);
			this.comboBoxNHEL.TabIndex = 6;
			// 
			// label_NHEL
			// 
			this.label_NHEL.AutoSize = true;
			this.label_NHEL.Location = new System.Drawing.Point(35, 207);
			this.label_NHEL.Name = "label_NHEL";
			this.label_NHEL.Size = new System.Drawing.Size(191, 13);
			this.label_NHEL.TabIndex = 16;
			this.label_NHEL.Text = "Number of horizontal elements in profile";
			// 
			// checkBoxLOCALB
			// 
			this.checkBoxLOCALB.AutoSize = true;
			this.checkBoxLOCALB.Location = new System.Drawing.Point(58, 233);
			this.checkBoxLOCALB.Name = "checkBoxLOCALB";
			this.checkBoxLOCALB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxLOCALB.Size = new System.Drawing.Size(188, 17);
			this.checkBoxLOCALB.TabIndex = 7;
			this.checkBoxLOCALB.Text = "Include local buckling calculations";
			this.checkBoxLOCALB.UseVisualStyleBackColor = true;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(12, 381);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(88, 23);
			this.btnAccept.TabIndex = 8;
			this.btnAccept.Text = "Accept Input";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(106, 381);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// textBoxWEBK
			// 
			this.textBoxWEBK.Location = new System.Drawing.Point(232, 177);
			this.textBoxWEBK.Name = "textBoxWEBK";
			this.textBoxWEBK.Size = new System.Drawing.Size(100, 20);
			this.textBoxWEBK.TabIndex = 5;
			// 
			// label_WEBK
			// 
			this.label_WEBK.AutoSize = true;
			this.label_WEBK.Location = new System.Drawing.Point(14, 180);
			this.label_WEBK.Name = "label_WEBK";
			this.label_WEBK.Size = new System.Drawing.Size(210, 13);
			this.label_WEBK.TabIndex = 53;
			this.label_WEBK.Text = "Web \"k\" value for edge support coefficient";
			this.label_WEBK.Click += new System.EventHandler(this.label4_Click);
			// 
			// Form_PlasticB3_A_Profile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 416);
			this.Controls.Add(this.label_WEBK);
			this.Controls.Add(this.textBoxWEBK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.checkBoxLOCALB);
			this.Controls.Add(this.label_NHEL);
			this.Controls.Add(this.comboBoxNHEL);
			this.Controls.Add(this.label_WEBT_units);
			this.Controls.Add(this.textBoxWEBT);
			this.Controls.Add(this.label_WEBT);
			this.Controls.Add(this.label_WEBANG_units);
			this.Controls.Add(this.textBoxWEBANG);
			this.Controls.Add(this.label_WEBANG);
			this.Controls.Add(this.label_HEIGHT_units);
			this.Controls.Add(this.textBoxHEIGHT);
			this.Controls.Add(this.label_HEIGHT);
			this.Controls.Add(this.label_PERIOD_units);
			this.Controls.Add(this.textBoxPERIOD);
			this.Controls.Add(this.label_PERIOD);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "Form_PlasticB3_A_Profile";
			this.Text = "Form_PlasticB3_A_Profile";
			this.Leave += new System.EventHandler(this.Form_PlasticB3_A_Profile_Leave);
			this.Load += new System.EventHandler(this.Form_PlasticB3_A_Profile_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label_PERIOD, 0);
			this.Controls.SetChildIndex(this.textBoxPERIOD, 0);
			this.Controls.SetChildIndex(this.label_PERIOD_units, 0);
			this.Controls.SetChildIndex(this.label_HEIGHT, 0);
			this.Controls.SetChildIndex(this.textBoxHEIGHT, 0);
			this.Controls.SetChildIndex(this.label_HEIGHT_units, 0);
			this.Controls.SetChildIndex(this.label_WEBANG, 0);
			this.Controls.SetChildIndex(this.textBoxWEBANG, 0);
			this.Controls.SetChildIndex(this.label_WEBANG_units, 0);
			this.Controls.SetChildIndex(this.label_WEBT, 0);
			this.Controls.SetChildIndex(this.textBoxWEBT, 0);
			this.Controls.SetChildIndex(this.label_WEBT_units, 0);
			this.Controls.SetChildIndex(this.comboBoxNHEL, 0);
			this.Controls.SetChildIndex(this.label_NHEL, 0);
			this.Controls.SetChildIndex(this.checkBoxLOCALB, 0);
			this.Controls.SetChildIndex(this.btnAccept, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.textBoxWEBK, 0);
			this.Controls.SetChildIndex(this.label_WEBK, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public Form_PlasticB3_A_Profile( CA1MasterControl refMasterA1, int nodeIndex )
		{
			InitializeComponent();
			TopLevel = false;
			this.Dock = DockStyle.Fill;
		
			if( refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2 )
			{
				// Levels 1 and 2 share one definition, taken from position 2 of the pipe
				// definition list. Level 3 keeps one controller per pipe type, chosen by
				// nodeIndex.
				refPlasticB3 = (CPTypeDef_PlasticB3_A_Profile) refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(2);
			}
			else if( refMasterA1.GetLevel() == 3 )
			{
				CA2Ctrl_Level_3 refMasterA2 = (CA2Ctrl_Level_3) refMasterA1.m_listPipeType_L3.GetByIndex( nodeIndex );
				refPlasticB3 = (CPTypeDef_PlasticB3_A_Profile) refMasterA2.GetPipeDef().GetByIndex(2);
			}

			// Gives the Accept button to the base form through its btnAc field.
			btnAc = this.btnAccept;		
		}
		

		private void Form_PlasticB3_A_Profile_Load(object sender, System.EventArgs e)
		{
			if( refPlasticB3 != null )
			{
				String classInstanceName = refPlasticB3.GetType().Name;				
				// SetClassType must succeed before InitControl and SetControl run; on failure,
				// Enabled takes the result of FatalErrorMessage and no values are loaded.
				if( ! SetClassType( classInstanceName ) )
				{
					this.Enabled = this.FatalErrorMessage( 7045, "Error getting input definition in '"+classInstanceName+"'" );
					return;
				}
				InitControl();


				String propertyName = "PERIOD";	
				textBoxPERIOD.Text = refPlasticB3.GetPERIOD().ToString();
				SetControl( propertyName, label_PERIOD, textBoxPERIOD, label_PERIOD_units );
		

				propertyName = "HEIGHT";
				textBoxHEIGHT.Text = refPlasticB3.GetHEIGHT().ToString();
				SetControl( propertyName, label_HEIGHT, textBoxHEIGHT, label_HEIGHT_units );


				propertyName = "WEBANG";
				textBoxWEBANG.Text = refPlasticB3.GetWEBANG().ToString();
				SetControl( propertyName, label_WEBANG, textBoxWEBANG, label_WEBANG_units );


				propertyName = "WEBT";
				textBoxWEBT.Text = refPlasticB3.GetWEBT().ToString();
				SetControl( propertyName, label_WEBT, textBoxWEBT, label_WEBT_units );

	
				propertyName = "WEBK";
				textBoxWEBK.Text = refPlasticB3.GetWEBK().ToString();
				// WEBK has no units label, so SetControl is called without one.
				SetControl( propertyName, label_WEBK, textBoxWEBK );
	
				propertyName = "NHEL";
				SetControl( propertyName, label_NHEL, comboBoxNHEL );
				// The combo items are "0" to "4" in order, so the stored NHEL count serves
				// directly as the index; for example, NHEL 3 selects "3".
				comboBoxNHEL.SelectedIndex = refPlasticB3.GetNHEL();

				
				propertyName = "LOCALB";
				SetControl( propertyName, checkBoxLOCALB, checkBoxLOCALB );
				// Only the value 1 checks the box. Accept stores -1 when unchecked, which also
				// reads back as unchecked.
				if(refPlasticB3.GetLOCALB() == 1 )
				{
					checkBoxLOCALB.Checked = true;
				}
				else
				{
					checkBoxLOCALB.Checked = false;
				}


				// Cleared last so that the values just loaded form the unchanged baseline.
				m_bInputChanged = false;
			}
		}


        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            // Guards against having no subscribers; the event is raised with a null sender.
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// Nothing is written unless every field passes CheckAllFields, so one bad entry leaves
			// the stored definition untouched.
			if( CheckAllFields() )
			{
				//Copy 'textboxes' and 'comboboxes' from form to class instance input data
				refPlasticB3.SetPERIOD( GetDoubleFromString(textBoxPERIOD.Text)	 );
				refPlasticB3.SetHEIGHT( GetDoubleFromString(textBoxHEIGHT.Text)	 );
				refPlasticB3.SetWEBANG( GetDoubleFromString(textBoxWEBANG.Text)	 );
				refPlasticB3.SetWEBT(   GetDoubleFromString(textBoxWEBT.Text)	 );
				refPlasticB3.SetWEBK(   GetDoubleFromString(textBoxWEBK.Text)	 );
	
				
				refPlasticB3.SetNHEL( comboBoxNHEL.SelectedIndex );
				if(checkBoxLOCALB.Checked)
				{
					refPlasticB3.SetLOCALB( 1 );
				}
				else
				{
					refPlasticB3.SetLOCALB( -1 );
				}
				
				
				Form_Input parent = (Form_Input) this.ParentForm;
                // Raised after all setters, so the tree refresh sees the new values, and before
                // the file is saved.
                OnNotifyParentFormToUpdateTree();

				SaveInputFile();				
			}
		}	

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Reruns Load with null arguments, which it ignores, to restore the controls from the
			// stored object and discard unsaved edits.
			Form_PlasticB3_A_Profile_Load( null, null );
			this.SetTreeNode(true);
		}

		private void Form_PlasticB3_A_Profile_Leave(object sender, System.EventArgs e)
		{
		
		}

		private void label4_Click(object sender, EventArgs e)
		{

		}
        
	}
}
