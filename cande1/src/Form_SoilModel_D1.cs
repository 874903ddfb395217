/*
 * Edits one soil material record inside a panel docked in the main window. The record is the
 * CSoilModel_D1 at position nodeIndex in the first entry of the master control's soil-model list.
 * Load copies its ID, model type, density, material name and layer count into the controls,
 * enabling or disabling them by program level and model type; changing the type swaps the
 * material-name choices. Accept writes the controls back, mapping display names to short codes for
 * types 4 and 5, then saves the input file, reloads the master data and raises
 * NotifyParentFormToUpdateTree. Delete marks an interface as type 7 and takes the same save,
 * reload and notify path.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
	// ====================================================================
	// ====================================================================
	public class Form_SoilModel_D1 : Form_Basic
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label label_ITYP;
		private System.Windows.Forms.ComboBox comboBoxITYP;
		private System.Windows.Forms.Label label_DEN;
		private System.Windows.Forms.TextBox textBoxDEN;
		private System.Windows.Forms.Label label_MATNAM;
		private System.Windows.Forms.Label label_DEN_units;
		private System.Windows.Forms.ComboBox comboBoxMATNAM;
		private System.Windows.Forms.Label labelNUMLAYER;
		private System.Windows.Forms.NumericUpDown numericUpDownNUMLAYER;
		private System.Windows.Forms.Label label_MaterID;
		private System.Windows.Forms.TextBox textBox_MaterID;
		private System.Windows.Forms.Button button_DeleteInterface;

		/// <summary>
		/// Record read by Load and written by Accept and Delete; Load skips all filling when it is
		/// null.
		/// </summary>
		private CSoilModel_D1 refD1 = null;
		/// <summary>
		/// Master control that supplies the record, the program level, the mesh data and the reload
		/// after saving.
		/// </summary>
		private CA1MasterControl m_refMasterA1 = null;
		// ====================================================================
		protected override void Dispose(bool disposing)
		{
		if(disposing && components != null)
			{
				components.Dispose();
			}
				base.Dispose(disposing);
		}
		// ====================================================================
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label_ITYP = new System.Windows.Forms.Label();
			this.comboBoxITYP = new System.Windows.Forms.ComboBox();
			this.label_DEN = new System.Windows.Forms.Label();
			this.textBoxDEN = new System.Windows.Forms.TextBox();
			this.label_MATNAM = new System.Windows.Forms.Label();
			this.label_DEN_units = new System.Windows.Forms.Label();
			this.comboBoxMATNAM = new System.Windows.Forms.ComboBox();
			this.labelNUMLAYER = new System.Windows.Forms.Label();
			this.numericUpDownNUMLAYER = new System.Windows.Forms.NumericUpDown();
			this.label_MaterID = new System.Windows.Forms.Label();
			this.textBox_MaterID = new System.Windows.Forms.TextBox();
			this.button_DeleteInterface = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMLAYER)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(143, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(157, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Material Definition - D-1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(129, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(184, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Material Control Parameters";
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(12, 247);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(88, 23);
			this.btnAccept.TabIndex = 6;
			this.btnAccept.Text = "Accept Input";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(106, 247);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label_ITYP
			// 
			this.label_ITYP.AutoSize = true;
			this.label_ITYP.Location = new System.Drawing.Point(126, 101);
			this.label_ITYP.Name = "label_ITYP";
			this.label_ITYP.Size = new System.Drawing.Size(63, 13);
			this.label_ITYP.TabIndex = 5;
			this.label_ITYP.Text = "Model Type";
			// 
			// comboBoxITYP
			// 
			this.comboBoxITYP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxITYP.FormattingEnabled = true;
			this.comboBoxITYP.Items.AddRange(new object[] {
            "1-Isotropic-Linear Elastic",
            "2-Orthotropic-Linear Elastic",
            "3-Duncan/Selig",
            "4-Overburden dependent",
            "5-Extended Hardin",
            "6-Interface"});
			this.comboBoxITYP.Location = new System.Drawing.Point(198, 93);
			this.comboBoxITYP.Name = "comboBoxITYP";
			this.comboBoxITYP.Size = new System.Drawing.Size(150, 21);
			this.comboBoxITYP.TabIndex = 2;
			this.comboBoxITYP.SelectedIndexChanged += new System.EventHandler(this.comboBoxITYP_SelectedIndexChanged);
			// 
			// label_DEN
			// 
			this.label_DEN.AutoSize = true;
			this.label_DEN.Location = new System.Drawing.Point(150, 127);
			this.label_DEN.Name = "label_DEN";
			this.label_DEN.Size = new System.Drawing.Size(42, 13);
			this.label_DEN.TabIndex = 7;
			this.label_DEN.Text = "Density";
			// 
			// textBoxDEN
			// 
			this.textBoxDEN.Location = new System.Drawing.Point(198, 120);
			this.textBoxDEN.Name = "textBoxDEN";
			this.textBoxDEN.Size = new System.Drawing.Size(100, 20);
			this.textBoxDEN.TabIndex = 3;
			// 
			// label_MATNAM
			// 
			this.label_MATNAM.AutoSize = true;
			this.label_MATNAM.Location = new System.Drawing.Point(119, 154);
			this.label_MATNAM.Name = "label_MATNAM";
			this.label_MATNAM.Size = new System.Drawing.Size(73, 13);
			this.label_MATNAM.TabIndex = 9;
			this.label_MATNAM.Text = "Material name";
			// 
			// label_DEN_units
			// 
			this.label_DEN_units.AutoSize = true;
			this.label_DEN_units.Location = new System.Drawing.Point(301, 127);
			this.label_DEN_units.Name = "label_DEN_units";
			this.label_DEN_units.Size = new System.Drawing.Size(22, 13);
			this.label_DEN_units.TabIndex = 10;
			this.label_DEN_units.Text = "pcf";
			// 
			// comboBoxMATNAM
			// 
			this.comboBoxMATNAM.FormattingEnabled = true;
			this.comboBoxMATNAM.Location = new System.Drawing.Point(198, 146);
			this.comboBoxMATNAM.Name = "comboBoxMATNAM";
			this.comboBoxMATNAM.Size = new System.Drawing.Size(150, 21);
			this.comboBoxMATNAM.TabIndex = 4;
			this.comboBoxMATNAM.SelectedIndexChanged += new System.EventHandler(this.comboBoxMATNAM_SelectedIndexChanged);
			// 
			// labelNUMLAYER
			// 
			this.labelNUMLAYER.AutoSize = true;
			this.labelNUMLAYER.Location = new System.Drawing.Point(18, 180);
			this.labelNUMLAYER.Name = "labelNUMLAYER";
			this.labelNUMLAYER.Size = new System.Drawing.Size(174, 13);
			this.labelNUMLAYER.TabIndex = 52;
			this.labelNUMLAYER.Text = "Number of layers (over burden only)";
			// 
			// numericUpDownNUMLAYER
			// 
			this.numericUpDownNUMLAYER.Location = new System.Drawing.Point(199, 175);
			this.numericUpDownNUMLAYER.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numericUpDownNUMLAYER.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownNUMLAYER.Name = "numericUpDownNUMLAYER";
			this.numericUpDownNUMLAYER.Size = new System.Drawing.Size(149, 20);
			this.numericUpDownNUMLAYER.TabIndex = 5;
			this.numericUpDownNUMLAYER.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label_MaterID
			// 
			this.label_MaterID.AutoSize = true;
			this.label_MaterID.Location = new System.Drawing.Point(134, 70);
			this.label_MaterID.Name = "label_MaterID";
			this.label_MaterID.Size = new System.Drawing.Size(58, 13);
			this.label_MaterID.TabIndex = 54;
			this.label_MaterID.Text = "Material ID";
			// 
			// textBox_MaterID
			// 
			this.textBox_MaterID.Location = new System.Drawing.Point(199, 67);
			this.textBox_MaterID.Name = "textBox_MaterID";
			this.textBox_MaterID.Size = new System.Drawing.Size(100, 20);
			this.textBox_MaterID.TabIndex = 1;
			// 
			// button_DeleteInterface
			// 
			this.button_DeleteInterface.Location = new System.Drawing.Point(200, 247);
			this.button_DeleteInterface.Name = "button_DeleteInterface";
			this.button_DeleteInterface.Size = new System.Drawing.Size(75, 23);
			this.button_DeleteInterface.TabIndex = 8;
			this.button_DeleteInterface.Text = "Delete";
			this.button_DeleteInterface.UseVisualStyleBackColor = true;
			this.button_DeleteInterface.Click += new System.EventHandler(this.button_DeleteInterface_Click);
			// 
			// Form_SoilModel_D1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(442, 416);
			this.Controls.Add(this.button_DeleteInterface);
			this.Controls.Add(this.textBox_MaterID);
			this.Controls.Add(this.label_MaterID);
			this.Controls.Add(this.numericUpDownNUMLAYER);
			this.Controls.Add(this.labelNUMLAYER);
			this.Controls.Add(this.comboBoxMATNAM);
			this.Controls.Add(this.label_DEN_units);
			this.Controls.Add(this.label_MATNAM);
			this.Controls.Add(this.textBoxDEN);
			this.Controls.Add(this.label_DEN);
			this.Controls.Add(this.comboBoxITYP);
			this.Controls.Add(this.label_ITYP);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "Form_SoilModel_D1";
			this.Text = "Form_SoilModel_D1";
			this.Leave += new System.EventHandler(this.Form_SoilModel_D1_Leave);
			this.Load += new System.EventHandler(this.Form_SoilModel_D1_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.btnAccept, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.label_ITYP, 0);
			this.Controls.SetChildIndex(this.comboBoxITYP, 0);
			this.Controls.SetChildIndex(this.label_DEN, 0);
			this.Controls.SetChildIndex(this.textBoxDEN, 0);
			this.Controls.SetChildIndex(this.label_MATNAM, 0);
			this.Controls.SetChildIndex(this.label_DEN_units, 0);
			this.Controls.SetChildIndex(this.comboBoxMATNAM, 0);
			this.Controls.SetChildIndex(this.labelNUMLAYER, 0);
			this.Controls.SetChildIndex(this.numericUpDownNUMLAYER, 0);
			this.Controls.SetChildIndex(this.label_MaterID, 0);
			this.Controls.SetChildIndex(this.textBox_MaterID, 0);
			this.Controls.SetChildIndex(this.button_DeleteInterface, 0);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMLAYER)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		// ====================================================================
		public Form_SoilModel_D1(CA1MasterControl refMasterA1, int nodeIndex)
		{
			// Controls must exist before the master reference and the record lookup are used.
			InitializeComponent();
			m_refMasterA1 = refMasterA1;
				// Setup so that GUI interfaces with main GUI window
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;

			// Get some references needed for BTN_DELETE working
			SortedList sl = (SortedList)(refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(0));
			refD1 = (CSoilModel_D1)(sl.GetByIndex(nodeIndex));

			// Hands the Accept button to the base form's btnAc field.
			btnAc = btnAccept;

		}
		// ====================================================================
		private void Form_SoilModel_D1_Load(object sender, EventArgs e)
		{
			// For this GUI to load, a non-null CSoilModel_D1 object has to be
			// passed into the constructor.	
			if(refD1 != null)
			{
				string classTypeName = refD1.GetType().Name;
				// If the record's type name is not recognised, the form is left in the state
				// FatalErrorMessage returns and no controls are filled.
				if(SetClassType(classTypeName) == false)
				{
					Enabled = FatalErrorMessage(7010, "Error getting input definition in '" + classTypeName + "'");
					return;
				}

				InitControl();
				// 
				// Hide the "Number of Layers" control
				//
				numericUpDownNUMLAYER.Visible = false;
				// The layer control stays hidden in this form, so the Enabled and Value settings
				// below change its state but nothing the user sees.
				labelNUMLAYER.Visible = false;

				//
				// Set material ID
				//
				string cntrlName = "I";
				textBox_MaterID.Text = refD1.GetI().ToString();
				SetControl(cntrlName, label_MaterID, textBox_MaterID);

				cntrlName = "ITYP";
				SetControl(cntrlName, label_ITYP, comboBoxITYP);

				int mat_type = refD1.GetITYP();

				// Defaults: Delete and the ID box start disabled; only level 2 with an interface,
				// or any level 3 record, enables the ID box again.
				button_DeleteInterface.Enabled = false;
				textBox_MaterID.Enabled = false;
				if(m_refMasterA1.GetLevel() == 2)
				{
					// Level 2 only allows interface to be added since the exact
					// element is computed be each stage
					if(mat_type == 6)
						textBox_MaterID.Enabled = true;
					else
						// Greying box mimics what Level 2 is doing.... ignore any user input
						textBox_MaterID.Enabled = false;
				}else if(m_refMasterA1.GetLevel() == 3)
				{
					// Always let user select material ID--- validation will check
					// for duplicate mat IDs
					textBox_MaterID.Enabled = true;
				}
				// Type N maps to combo index N-1, e.g. type 3 selects "3-Duncan/Selig". A change
				// of index runs comboBoxITYP_SelectedIndexChanged, which fills the material-name
				// list, so this must come before the name text is set below; a type outside 1..6
				// leaves the selection untouched.
				if(mat_type >= 1 && mat_type <= 6)
					comboBoxITYP.SelectedIndex = mat_type - 1;
				if(mat_type == 4)
				{
					// This test ignores case and padding, while the name mapping further down
					// compares case-sensitively after trimming only.
					if(refD1.GetMATNAM().Trim().ToUpper() == "USER")
					{
						numericUpDownNUMLAYER.Enabled = true;
						labelNUMLAYER.Enabled = true;
					} else {
						numericUpDownNUMLAYER.Enabled = false;
						labelNUMLAYER.Enabled = false;
					}
				}
				else if(mat_type == 6)
				{
					button_DeleteInterface.Enabled = true;
					// We don't want the user changing the material type from interface to something else
					comboBoxITYP.Enabled = false;
				}
				else
				{
					numericUpDownNUMLAYER.Enabled = false;
					labelNUMLAYER.Enabled = false;
				}
            
				cntrlName = "DEN";
				textBoxDEN.Text = refD1.GetDEN().ToString();
				// An interface always shows a density of 0 that cannot be edited.
				if(mat_type == 6)
				{
					textBoxDEN.Enabled = false;
					textBoxDEN.Text = "0";
				}
				SetControl(cntrlName, label_DEN, textBoxDEN, label_DEN_units);

				cntrlName = "MATNAM";
				SetControl(cntrlName, label_MATNAM, comboBoxMATNAM);

				// Types 1, 2, 3 and 6 show the stored name as is; types 4 and 5 turn short codes
				// into list text, and an unrecognised code leaves the box text unchanged.
				if(mat_type == 1 || mat_type == 2 || mat_type == 3 || mat_type == 6)
					comboBoxMATNAM.Text = refD1.GetMATNAM().Trim();
				else if(mat_type == 4)
				{
					if(refD1.GetMATNAM().Trim() == "USER")
						comboBoxMATNAM.Text = "USER";
					else if(refD1.GetMATNAM().Trim() == "GGOOD")
						comboBoxMATNAM.Text = "Granular Soil-Good";
					else if(refD1.GetMATNAM().Trim() == "GFAIR" )
						comboBoxMATNAM.Text = "Granular Soil-Fair";
					else if(refD1.GetMATNAM().Trim() == "MGOOD")
						comboBoxMATNAM.Text = "Mixed Soil-Good";
					else if(refD1.GetMATNAM().Trim() == "MFAIR" )
						comboBoxMATNAM.Text = "Mixed Soil-Fair";
					else if(refD1.GetMATNAM().Trim() == "CGOOD" )
						comboBoxMATNAM.Text = "Cohesive Soil-Good";
					else if(refD1.GetMATNAM().Trim() == "CFAIR" )
						comboBoxMATNAM.Text = "Cohesive Soil-Fair";
				}
				else if(mat_type == 5)
				{
					if(refD1.GetMATNAM().Trim() == "USER")
						comboBoxMATNAM.Text = "USER";
					else if(refD1.GetMATNAM().Trim() == "GRAN")
						comboBoxMATNAM.Text = "Granular";
					else if(refD1.GetMATNAM().Trim() == "MIXED" )
						comboBoxMATNAM.Text = "Mixed";
					else if(refD1.GetMATNAM().Trim() == "COHE" )
						comboBoxMATNAM.Text = "Cohesive";
				}

				cntrlName = "NUMLAYER";
				// NumericUpDown throws when Value falls outside Minimum 1 and Maximum 10, so the
				// stored count is clamped first: 0 becomes 1, 15 becomes 10.
				int iNumLayers = refD1.GetNumLayers();
				iNumLayers = Math.Min(iNumLayers, 10);
				iNumLayers = Math.Max(1, iNumLayers);
				numericUpDownNUMLAYER.Value = Convert.ToDecimal(iNumLayers);
				if(mat_type == 6)
				{
					numericUpDownNUMLAYER.Enabled = false;
					numericUpDownNUMLAYER.Value = 1;
				}
				SetControl(cntrlName, labelNUMLAYER, numericUpDownNUMLAYER);

				// Cleared after the programmatic filling so the values just loaded do not count as
				// user edits.
				m_bInputChanged = false;
			}
		}

		public event EventHandler NotifyParentFormToUpdateTree;
		protected void OnNotifyParentFormToUpdateTree()
		{
			// Raised with a null sender; it does nothing when no handler is attached.
			if(NotifyParentFormToUpdateTree != null)
				NotifyParentFormToUpdateTree(null, EventArgs.Empty);
		}

		// ====================================================================
		private void btnAccept_Click(object sender, EventArgs e)
		{
			if(CheckAllFields())
			{
				// Save required values
				refD1.SetI(int.Parse( textBox_MaterID.Text));
				// Inverse of the Load mapping: index 0 saves type 1, and no selection (-1) would
				// save type 0.
				int mat_type = comboBoxITYP.SelectedIndex + 1;
				refD1.SetITYP(mat_type);
				refD1.SetDEN(GetDoubleFromString(textBoxDEN.Text));

				// Optional parameters
				if(mat_type == 1 || mat_type == 2 || mat_type == 3 || mat_type == 6)
					refD1.SetMATNAM(comboBoxMATNAM.Text);
				else if(mat_type == 4)
				{
					// A name matching none of these leaves the stored name unchanged; only type 4
					// writes the layer count, taken from the decimal value through its string
					// form.
					if(comboBoxMATNAM.Text == "USER" )
						refD1.SetMATNAM("USER");
					else if(comboBoxMATNAM.Text == "Granular Soil-Good")
						refD1.SetMATNAM("GGOOD");
					else if(comboBoxMATNAM.Text == "Granular Soil-Fair")
						refD1.SetMATNAM("GFAIR");
					else if(comboBoxMATNAM.Text == "Mixed Soil-Good" )
						refD1.SetMATNAM("MGOOD");
					else if(comboBoxMATNAM.Text == "Mixed Soil-Fair" )
						refD1.SetMATNAM("MFAIR");
					else if(comboBoxMATNAM.Text == "Cohesive Soil-Good")
						refD1.SetMATNAM("CGOOD");
					else if(comboBoxMATNAM.Text == "Cohesive Soil-Fair")
						refD1.SetMATNAM("CFAIR");
					refD1.SetNumLayers(GetIntFromString(numericUpDownNUMLAYER.Value.ToString()));
				}
				else if(mat_type == 5)
				{
					if(comboBoxMATNAM.Text == "USER")
						refD1.SetMATNAM("USER");
					else if(comboBoxMATNAM.Text == "Granular" )
						refD1.SetMATNAM("GRAN");
					else if(comboBoxMATNAM.Text == "Mixed" )
						refD1.SetMATNAM("MIXED");
					else if(comboBoxMATNAM.Text == "Cohesive")
						refD1.SetMATNAM("COHE");
				}
				// Order matters: the file is saved before the master reload, and the tree is
				// notified only after the reload so it shows the new data.
				SaveInputFile();
				// Reload A1 so the Tree will show the right stuff
				m_refMasterA1.LoadInputData();
				// Result of Master Control being changed, notify the parent form to update the tree nodes
				OnNotifyParentFormToUpdateTree();
			}
		}
		// ====================================================================
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel discards edits by refilling every control from the unchanged record.
			Form_SoilModel_D1_Load(null, null);
			SetTreeNode(true);
		}
		// ====================================================================
		private void comboBoxITYP_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Types 1, 2 and 6 allow free text with no list; types 3, 4 and 5 restrict the box to
			// a fixed list, whose entries Accept saves as is for type 3 and as short codes for
			// types 4 and 5.
			int mat_type = comboBoxITYP.SelectedIndex+1;

			if(mat_type == 1 || mat_type == 2 || mat_type == 6)
			{
				comboBoxMATNAM.DropDownStyle = ComboBoxStyle.DropDown;
				comboBoxMATNAM.DataSource = null;
			}
			else if(mat_type == 3)
			{
				comboBoxMATNAM.DropDownStyle = ComboBoxStyle.DropDownList;
				ArrayList dsource = new ArrayList();

				dsource.Add("USER");
				dsource.Add("CA105");
				dsource.Add("CA95");
				dsource.Add("CA90");
				dsource.Add("SM100");
				dsource.Add("SM90");
				dsource.Add("SM85");
				dsource.Add("SC100");
				dsource.Add("SC90");
				dsource.Add("SC85");
				dsource.Add("CL100");
				dsource.Add("CL90");
				dsource.Add("CL85");
				dsource.Add("SW100");
				dsource.Add("SW95");
				dsource.Add("SW90");
				dsource.Add("SW85");
				dsource.Add("SW80");
				dsource.Add("ML95");
				dsource.Add("ML90");
				dsource.Add("ML85");
				dsource.Add("ML80");
				dsource.Add("ML50");
				dsource.Add("CL95");
				dsource.Add("CL90");
				dsource.Add("CL85");
				dsource.Add("CL80");

				comboBoxMATNAM.DataSource = dsource;
			}
			else if(mat_type == 4)
			{
				comboBoxMATNAM.DropDownStyle = ComboBoxStyle.DropDownList;
				ArrayList dsource = new ArrayList();

				dsource.Add("USER");
				dsource.Add("Granular Soil-Good");
				dsource.Add("Granular Soil-Fair");
				dsource.Add("Mixed Soil-Good");
				dsource.Add("Mixed Soil-Fair");
				dsource.Add("Cohesive Soil-Good");
				dsource.Add("Cohesive Soil-Fair");

				comboBoxMATNAM.DataSource = dsource;
			}
			else if(mat_type == 5)
			{
				comboBoxMATNAM.DropDownStyle = ComboBoxStyle.DropDownList;
				ArrayList dsource = new ArrayList();

				dsource.Add("USER");
				dsource.Add("Granular");
				dsource.Add("Mixed");
				dsource.Add("Cohesive");

				comboBoxMATNAM.DataSource = dsource;
			}

		}
		// ====================================================================
		private void Form_SoilModel_D1_Leave(object sender, EventArgs e)
		{
		}

		// ====================================================================
		// ====================================================================
		private void button_DeleteInterface_Click(object sender, EventArgs e)
		{
			// Change the TYPE from 6 to 7 and save to the input file
			refD1.SetITYP(7);

			// Only level 3 keeps a material count in the mesh entry keyed 2, and it drops by one
			// per deleted interface; if that key is missing, IndexOfKey returns -1 and GetByIndex
			// throws.
			if(m_refMasterA1.GetLevel() == 3)
			{
				// Will be 2 since interfaces only appear on Mesh data
				int listIndex = m_refMasterA1.m_listMeshData_L3.IndexOfKey(2);
				CSolutionLevel3_C2 C2 = (CSolutionLevel3_C2)(m_refMasterA1.m_listMeshData_L3.GetByIndex(listIndex));
				// Decrement number of materials by one
				int nxmat = C2.GetNXMAT();
				C2.SetNXMAT(nxmat-1);
			}

			// Same save, reload and notify order as Accept, so the tree reflects the type-7
			// change.
			SaveInputFile();

			// Reload A1 so the Tree will show the right stuff
			m_refMasterA1.LoadInputData();

			// Result of Master Control being changed, notify the parent form to update the tree nodes
			OnNotifyParentFormToUpdateTree();
		}

		/// <summary>
		/// Wired to the material-name box in InitializeComponent but does nothing.
		/// </summary>
		private void comboBoxMATNAM_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
	}
}
