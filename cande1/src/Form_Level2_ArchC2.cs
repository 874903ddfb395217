/*
 * Embedded WinForms panel that edits the level 2 C-2 solution statement of an arch model. The
 * constructor takes the C-1 and C-2 objects by position 0 and 1 from the master's level 1-2
 * solution statements, so C-1 must come first. The Load handler copies NINC, IWRT, MGENPR, HTCOVR,
 * DENSTY and the trench values into the controls. Accept validates the controls, writes them back,
 * saves and reloads the input, then raises NotifyParentFormToUpdateTree. Cancel reruns the Load
 * handler to restore the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Construction stage increments for trenched arch
    ///  (C-1 && C-2 respectively) (e.g. REP BER / REP TRE 
    ///  for input file); define flexible arch as being 
    ///  supported by a trench of arbitrary material
    /// </summary>
    public class Form_Level2_ArchC2 : Form_Basic
    {
        /// <summary>
        /// Creates the embedded form for the level 2 arch C-2 input
        /// </summary>
        /// <param name="refMasterA1">
        /// Root data object; contains all solutions levels and
        /// all command lines and input instructions
        /// </param>

        public Form_Level2_ArchC2(CA1MasterControl refMasterA1)
        {
            // Must run first so the control fields exist before btnAccept is handed to btnAc
            // below.
            InitializeComponent();

            // Kept for Accept, which calls ResetNINCValues and LoadInputData on the master.
            m_refMasterA1 = refMasterA1;
            
            // Define how the control will be presented
            TopLevel = false;
            // TopLevel false lets this form be added as a child control, and Fill stretches it
            // over its host.
            Dock = DockStyle.Fill;

            // A CArchC2 has already been initialized when the
            //   solution statements were initialized.  Get
            //   a reference to that object.

            // Search for the type of objects requested
            refLevel2ArchC1 = (CSolutionLevel2_ArchC1)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(0);
            // Direct casts throw InvalidCastException if the entries at indexes 0 and 1 are not
            // C-1 and C-2 in that order.
            refLevel2ArchC2 = (CSolutionLevel2_ArchC2)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(1);

            // Gives the base class a reference to this form's Accept button.
            btnAc = btnAccept;
        }

        /// <summary>
        /// Runs whenever the control is made visible
        /// </summary>
        private void Form_Level2_ArchC2_Load(object sender, EventArgs e)
        {
            // When no C-2 object exists, the controls keep their designer defaults and no token
            // binding happens.
            if (null != refLevel2ArchC2)
            {
                string aType = refLevel2ArchC2.GetType().Name;
                // On failure, Enabled takes FatalErrorMessage's result and loading stops before
                // any control is filled.
                if (!SetClassType(aType))
                {
                    Enabled = FatalErrorMessage(7039, "Error getting input definition in '" + aType + "'");
                    return;
                }

                // Initialize commonly used controls
                InitControl();

                // Set the plot option for this level
                refLevel2ArchC2.SetIPLOT(3);

                string aToken = "NINC";
                SetControl(aToken, label_NINC, numericUpDownNINC);
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside
                // Minimum..Maximum, which the designer leaves at the defaults 0 to 100.
                numericUpDownNINC.Value = refLevel2ArchC2.GetNINC();

                // IWRT codes 0..3 map in order to Minimal, Standard, Plus Duncan and Plus
                // interface. Any other code leaves the previously checked button, for example
                // after a Cancel.
                aToken = "IWRT";
                SetControl(aToken, groupBox_IWRT, groupBox_IWRT);                
                SetControl(aToken, radioMinimal, radioMinimal);
                SetControl(aToken, radioStandard, radioStandard);
                SetControl(aToken, radioPlusDuncan, radioPlusDuncan);                
                SetControl(aToken, radioPlusIfc, radioPlusIfc);
                // Now set the radio button values
                if (0 == refLevel2ArchC2.GetIWRT())
                    radioMinimal.Checked = true;
                else if (1 == refLevel2ArchC2.GetIWRT())
                    radioStandard.Checked = true;
                else if (2 == refLevel2ArchC2.GetIWRT())
                    radioPlusDuncan.Checked = true;
                else if (3 == refLevel2ArchC2.GetIWRT())
                    radioPlusIfc.Checked = true;

                // MGENPR codes start at 1, not 0: 1..4 map to Control, Mirror, Created data and
                // Maximum, e.g. 3 checks Created data.
                aToken = "MGENPR";
                SetControl(aToken, groupBox_MGENPR, groupBox_MGENPR);
                SetControl(aToken, radioControl, radioControl);
                SetControl(aToken, radioMirror, radioMirror);
                SetControl(aToken, radioCreatedData, radioCreatedData);
                SetControl(aToken, radioMaximum, radioMaximum);
                // Now set the radio button values
                if (1 == refLevel2ArchC2.GetMGENPR())
                    radioControl.Checked = true;
                else if (2 == refLevel2ArchC2.GetMGENPR())
                    radioMirror.Checked = true;
                else if (3 == refLevel2ArchC2.GetMGENPR())
                    radioCreatedData.Checked = true;
                else if (4 == refLevel2ArchC2.GetMGENPR())
                    radioMaximum.Checked = true;

                // Set the textboxes that contain real data
                aToken = "HTCOVR";
                // Stored as text here and parsed back with GetDoubleFromString on Accept.
                textBoxHTCOVR.Text = refLevel2ArchC2.GetHTCOVR().ToString();
                SetControl(aToken, label_HTCOVR, textBoxHTCOVR, label_HTCOVR_units);

                aToken = "DENSTY";
                textBoxDENSTY.Text = refLevel2ArchC2.GetDENSTY().ToString();
                SetControl(aToken, label_DENSTY, textBoxDENSTY, label_DENSTY_units);
                
                // embankment and homogeneous do not have input fields for TRNDEP, TRNWID and TRNSLP

                if(refLevel2ArchC1.GetWORD().Trim() == "EMBA" || 
                    refLevel2ArchC1.GetWORD().Trim() == "HOMO")
                {
                    // Disable the textBoxes
                    this.textBoxTRNDEP.Enabled = false;
                    this.textBoxTRNSLP.Enabled = false;
                    this.textBoxTRNWID.Enabled = false;

                    // Zero text matters because Accept writes all three trench values
                    // unconditionally, so embankment and homogeneous models store 0.
                    this.textBoxTRNDEP.Text = "0";
                    this.textBoxTRNSLP.Text = "0";
                    this.textBoxTRNWID.Text = "0";
                }
                else // these needs to be valid only for TRENCH
                {
                    // Reached for any trimmed C-1 WORD other than EMBA or HOMO. Only this branch
                    // binds the trench boxes to their tokens.
                    aToken = "TRNDEP";
                    textBoxTRNDEP.Text = refLevel2ArchC2.GetTRNDEP().ToString();
                    SetControl(aToken, label_TRNDEP, textBoxTRNDEP, label_TRNDEP_units);

                    aToken = "TRNWID";
                    textBoxTRNWID.Text = refLevel2ArchC2.GetTRNWID().ToString();
                    SetControl(aToken, label_TRNWID, textBoxTRNWID, label_TRNWID_units);

                    aToken = "TRNSLP";
                    textBoxTRNSLP.Text = refLevel2ArchC2.GetTRNSLP().ToString();
                    // Slope has no units label, so the three-argument overload is used.
                    SetControl(aToken, label_TRNSLP, textBoxTRNSLP);
                }

                // Set this last since some of the above SetControl() calls changed
                //  the flag - but they were simply initializing data
                m_bInputChanged = false;
            }
        }

        /// <summary>
        /// Raised only after Accept has saved and reloaded the input, so handlers see the updated
        /// solution data.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;

        protected void OnNotifyParentFormToUpdateTree()
        {
            // With no subscriber this is a no-op.
            if (null != NotifyParentFormToUpdateTree)
            {
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nothing is written to the C-2 object unless every field passes CheckAllFields.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // If all fields meet the input requirements we can then 
            //   assume that the control is empty and place the text date
            //   into that control 

            // NINC
            // If text value is okay, take and write it into the object
            if (CheckAllFields() == true)
            {
                // The decimal-to-int cast drops any fraction; with the default DecimalPlaces of 0
                // the value is already whole.
                refLevel2ArchC2.SetNINC((int)numericUpDownNINC.Value);

                // Note the radio Button values are just what they are represented at this point
                // Minimal output is zero
                // Standard output is 1
                // Output plus Duncan soil parameters is 2
                // Output plus Interface element results is 3
                if (radioMinimal.Checked == true)
                    refLevel2ArchC2.SetIWRT(0);
                else if (radioStandard.Checked == true)
                    refLevel2ArchC2.SetIWRT(1);
                else if (radioPlusDuncan.Checked == true)
                    refLevel2ArchC2.SetIWRT(2);
                else if (radioPlusIfc.Checked == true)
                    refLevel2ArchC2.SetIWRT(3);

                // Note the radio Button values are just what they are represented at this point
                // Control Data
                // Mirror from generated mesh
                // Create mesh data
                // Maximum size mesh
                if (radioControl.Checked == true)
                    refLevel2ArchC2.SetMGENPR(1);
                else if (radioMirror.Checked == true)
                    refLevel2ArchC2.SetMGENPR(2);
                else if (radioCreatedData.Checked == true)
                    refLevel2ArchC2.SetMGENPR(3);
                else if (radioMaximum.Checked == true)
                    refLevel2ArchC2.SetMGENPR(4);

                // Create labels and text boxes to create input tokens / variables
                refLevel2ArchC2.SetHTCOVR(GetDoubleFromString(textBoxHTCOVR.Text));
                // HTCOVR and DENSTY are parsed from whatever text the user left, after
                // CheckAllFields has accepted it.
                refLevel2ArchC2.SetDENSTY(GetDoubleFromString(textBoxDENSTY.Text));

                // For EMBA or HOMO these boxes are disabled and hold the "0" set during load.
                refLevel2ArchC2.SetTRNDEP(GetDoubleFromString(textBoxTRNDEP.Text));
                refLevel2ArchC2.SetTRNWID(GetDoubleFromString(textBoxTRNWID.Text));
                refLevel2ArchC2.SetTRNSLP(GetDoubleFromString(textBoxTRNSLP.Text));

                // The order matters: NINC values are reset before saving, the file is reloaded
                // after saving, and the tree notification comes last.
                m_refMasterA1.ResetNINCValues();
                // Save the data to an input file and reload the data
                SaveInputFile();
                // Rebuilds the solution data from the file just saved.
                m_refMasterA1.LoadInputData();
                // By now the solution data will have been updated
                // Notify the parent form to update the node tree
                OnNotifyParentFormToUpdateTree();
            }
        }

        /// <summary>
        /// Discards edits by reloading the stored values rather than tracking individual changes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Un-do any control data that was changed and replace it 
            //   with what was last bound to the control.

            Form_Level2_ArchC2_Load(null, null);
            // Called with true after the controls have been restored.
            this.SetTreeNode(true);
        }

        /// <summary>
        /// Wired to Leave in InitializeComponent, but does nothing.
        /// </summary>
        void Form_Level2_ArchC2_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Read only for its WORD, which decides whether the trench inputs are active.
        /// </summary>
        private CSolutionLevel2_ArchC1 refLevel2ArchC1;
        /// <summary>
        /// Source and target for every value this form shows and accepts.
        /// </summary>
        private CSolutionLevel2_ArchC2 refLevel2ArchC2;
        private CA1MasterControl m_refMasterA1;
        /// <summary>
        /// Releases the component container only on an explicit dispose, then defers to the base
        /// form.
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
        /// Builds and positions every control. BeginInit/EndInit and Suspend/ResumeLayout batch the
        /// property changes so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label_NINC = new Label();
            this.numericUpDownNINC = new NumericUpDown();
            this.groupBox_IWRT = new GroupBox();
            this.radioPlusIfc = new RadioButton();
            this.radioPlusDuncan = new RadioButton();
            this.radioStandard = new RadioButton();
            this.radioMinimal = new RadioButton();
            this.groupBox_MGENPR = new GroupBox();
            this.radioMaximum = new RadioButton();
            this.radioCreatedData = new RadioButton();
            this.radioMirror = new RadioButton();
            this.radioControl = new RadioButton();
            this.label_HTCOVR = new Label();
            this.textBoxHTCOVR = new TextBox();
            this.label_DENSTY = new Label();
            this.textBoxDENSTY = new TextBox();
            this.label_TRNDEP = new Label();
            this.textBoxTRNDEP = new TextBox();
            this.label_TRNWID = new Label();
            this.textBoxTRNWID = new TextBox();
            this.label_TRNSLP = new Label();
            this.textBoxTRNSLP = new TextBox();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.label_HTCOVR_units = new Label();
            this.label_DENSTY_units = new Label();
            this.label_TRNDEP_units = new Label();
            this.label_TRNWID_units = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).BeginInit();
            this.groupBox_IWRT.SuspendLayout();
            this.groupBox_MGENPR.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(177, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(89, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(264, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Control Integers/Construction Increments";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(184, 43);
            this.label3.Name = "label3";
            this.label3.Size = new Size(75, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Arch Mesh";
            // 
            // label_NINC
            // 
            this.label_NINC.AutoSize = true;
            this.label_NINC.Location = new Point(96, 79);
            this.label_NINC.Name = "label_NINC";
            this.label_NINC.Size = new Size(107, 13);
            this.label_NINC.TabIndex = 3;
            this.label_NINC.Text = "Number of load steps";
            // 
            // numericUpDownNINC
            // 
            this.numericUpDownNINC.Location = new Point(217, 72);
            this.numericUpDownNINC.Name = "numericUpDownNINC";
            this.numericUpDownNINC.Size = new Size(100, 20);
            this.numericUpDownNINC.TabIndex = 1;
            // 
            // groupBox_IWRT
            // 
            this.groupBox_IWRT.Controls.Add(this.radioPlusIfc);
            this.groupBox_IWRT.Controls.Add(this.radioPlusDuncan);
            this.groupBox_IWRT.Controls.Add(this.radioStandard);
            this.groupBox_IWRT.Controls.Add(this.radioMinimal);
            this.groupBox_IWRT.Location = new Point(117, 98);
            this.groupBox_IWRT.Name = "groupBox_IWRT";
            this.groupBox_IWRT.Size = new Size(200, 116);
            this.groupBox_IWRT.TabIndex = 2;
            this.groupBox_IWRT.TabStop = false;
            this.groupBox_IWRT.Text = "Response data output";
            // 
            // radioPlusIfc
            // 
            this.radioPlusIfc.AutoSize = true;
            this.radioPlusIfc.Location = new Point(6, 88);
            this.radioPlusIfc.Name = "radioPlusIfc";
            this.radioPlusIfc.Size = new Size(89, 17);
            this.radioPlusIfc.TabIndex = 3;
            this.radioPlusIfc.TabStop = true;
            this.radioPlusIfc.Text = "Plus interface";
            this.radioPlusIfc.UseVisualStyleBackColor = true;
            // 
            // radioPlusDuncan
            // 
            this.radioPlusDuncan.AutoSize = true;
            this.radioPlusDuncan.Location = new Point(6, 65);
            this.radioPlusDuncan.Name = "radioPlusDuncan";
            this.radioPlusDuncan.Size = new Size(86, 17);
            this.radioPlusDuncan.TabIndex = 2;
            this.radioPlusDuncan.TabStop = true;
            this.radioPlusDuncan.Text = "Plus Duncan";
            this.radioPlusDuncan.UseVisualStyleBackColor = true;
            // 
            // radioStandard
            // 
            this.radioStandard.AutoSize = true;
            this.radioStandard.Location = new Point(6, 42);
            this.radioStandard.Name = "radioStandard";
            this.radioStandard.Size = new Size(68, 17);
            this.radioStandard.TabIndex = 1;
            this.radioStandard.TabStop = true;
            this.radioStandard.Text = "Standard";
            this.radioStandard.UseVisualStyleBackColor = true;
            // 
            // radioMinimal
            // 
            this.radioMinimal.AutoSize = true;
            this.radioMinimal.Location = new Point(6, 19);
            this.radioMinimal.Name = "radioMinimal";
            this.radioMinimal.Size = new Size(60, 17);
            this.radioMinimal.TabIndex = 0;
            this.radioMinimal.TabStop = true;
            this.radioMinimal.Text = "Minimal";
            this.radioMinimal.UseVisualStyleBackColor = true;
            // 
            // groupBox_MGENPR
            // 
            this.groupBox_MGENPR.Controls.Add(this.radioMaximum);
            this.groupBox_MGENPR.Controls.Add(this.radioCreatedData);
            this.groupBox_MGENPR.Controls.Add(this.radioMirror);
            this.groupBox_MGENPR.Controls.Add(this.radioControl);
            this.groupBox_MGENPR.Location = new Point(117, 220);
            this.groupBox_MGENPR.Name = "groupBox_MGENPR";
            this.groupBox_MGENPR.Size = new Size(200, 116);
            this.groupBox_MGENPR.TabIndex = 3;
            this.groupBox_MGENPR.TabStop = false;
            this.groupBox_MGENPR.Text = "Mesh output";
            // 
            // radioMaximum
            // 
            this.radioMaximum.AutoSize = true;
            this.radioMaximum.Location = new Point(6, 88);
            this.radioMaximum.Name = "radioMaximum";
            this.radioMaximum.Size = new Size(69, 17);
            this.radioMaximum.TabIndex = 3;
            this.radioMaximum.TabStop = true;
            this.radioMaximum.Text = "Maximum";
            this.radioMaximum.UseVisualStyleBackColor = true;
            // 
            // radioCreatedData
            // 
            this.radioCreatedData.AutoSize = true;
            this.radioCreatedData.Location = new Point(6, 65);
            this.radioCreatedData.Name = "radioCreatedData";
            this.radioCreatedData.Size = new Size(86, 17);
            this.radioCreatedData.TabIndex = 2;
            this.radioCreatedData.TabStop = true;
            this.radioCreatedData.Text = "Created data";
            this.radioCreatedData.UseVisualStyleBackColor = true;
            // 
            // radioMirror
            // 
            this.radioMirror.AutoSize = true;
            this.radioMirror.Location = new Point(6, 42);
            this.radioMirror.Name = "radioMirror";
            this.radioMirror.Size = new Size(51, 17);
            this.radioMirror.TabIndex = 1;
            this.radioMirror.TabStop = true;
            this.radioMirror.Text = "Mirror";
            this.radioMirror.UseVisualStyleBackColor = true;
            // 
            // radioControl
            // 
            this.radioControl.AutoSize = true;
            this.radioControl.Location = new Point(6, 19);
            this.radioControl.Name = "radioControl";
            this.radioControl.Size = new Size(58, 17);
            this.radioControl.TabIndex = 0;
            this.radioControl.TabStop = true;
            this.radioControl.Text = "Control";
            this.radioControl.UseVisualStyleBackColor = true;
            // 
            // label_HTCOVR
            // 
            this.label_HTCOVR.AutoSize = true;
            this.label_HTCOVR.Location = new Point(12, 353);
            this.label_HTCOVR.Name = "label_HTCOVR";
            this.label_HTCOVR.Size = new Size(199, 13);
            this.label_HTCOVR.TabIndex = 7;
            this.label_HTCOVR.Text = "Height of soil cover above crown of arch";
            // 
            // textBoxHTCOVR
            // 
            this.textBoxHTCOVR.Location = new Point(217, 346);
            this.textBoxHTCOVR.Name = "textBoxHTCOVR";
            this.textBoxHTCOVR.Size = new Size(100, 20);
            this.textBoxHTCOVR.TabIndex = 4;
            // 
            // label_DENSTY
            // 
            this.label_DENSTY.AutoSize = true;
            this.label_DENSTY.Location = new Point(34, 379);
            this.label_DENSTY.Name = "label_DENSTY";
            this.label_DENSTY.Size = new Size(177, 13);
            this.label_DENSTY.TabIndex = 10;
            this.label_DENSTY.Text = "Density of soil above truncated arch";
            // 
            // textBoxDENSTY
            // 
            this.textBoxDENSTY.Location = new Point(217, 372);
            this.textBoxDENSTY.Name = "textBoxDENSTY";
            this.textBoxDENSTY.Size = new Size(100, 20);
            this.textBoxDENSTY.TabIndex = 5;
            // 
            // label_TRNDEP
            // 
            this.label_TRNDEP.AutoSize = true;
            this.label_TRNDEP.Location = new Point(140, 405);
            this.label_TRNDEP.Name = "label_TRNDEP";
            this.label_TRNDEP.Size = new Size(71, 13);
            this.label_TRNDEP.TabIndex = 13;
            this.label_TRNDEP.Text = "Trench depth";
            // 
            // textBoxTRNDEP
            // 
            this.textBoxTRNDEP.Location = new Point(217, 398);
            this.textBoxTRNDEP.Name = "textBoxTRNDEP";
            this.textBoxTRNDEP.Size = new Size(100, 20);
            this.textBoxTRNDEP.TabIndex = 6;
            // 
            // label_TRNWID
            // 
            this.label_TRNWID.AutoSize = true;
            this.label_TRNWID.Location = new Point(142, 431);
            this.label_TRNWID.Name = "label_TRNWID";
            this.label_TRNWID.Size = new Size(69, 13);
            this.label_TRNWID.TabIndex = 16;
            this.label_TRNWID.Text = "Trench width";
            // 
            // textBoxTRNWID
            // 
            this.textBoxTRNWID.Location = new Point(217, 424);
            this.textBoxTRNWID.Name = "textBoxTRNWID";
            this.textBoxTRNWID.Size = new Size(100, 20);
            this.textBoxTRNWID.TabIndex = 7;
            // 
            // label_TRNSLP
            // 
            this.label_TRNSLP.AutoSize = true;
            this.label_TRNSLP.Location = new Point(111, 457);
            this.label_TRNSLP.Name = "label_TRNSLP";
            this.label_TRNSLP.Size = new Size(100, 13);
            this.label_TRNSLP.TabIndex = 19;
            this.label_TRNSLP.Text = "Slope of trench wall";
            // 
            // textBoxTRNSLP
            // 
            this.textBoxTRNSLP.Location = new Point(217, 450);
            this.textBoxTRNSLP.Name = "textBoxTRNSLP";
            this.textBoxTRNSLP.Size = new Size(100, 20);
            this.textBoxTRNSLP.TabIndex = 8;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(12, 525);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(88, 23);
            this.btnAccept.TabIndex = 9;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(106, 525);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label_HTCOVR_units
            // 
            this.label_HTCOVR_units.AutoSize = true;
            this.label_HTCOVR_units.Location = new Point(320, 353);
            this.label_HTCOVR_units.Name = "label_HTCOVR_units";
            this.label_HTCOVR_units.Size = new Size(13, 13);
            this.label_HTCOVR_units.TabIndex = 9;
            this.label_HTCOVR_units.Text = "ft";
            // 
            // label_DENSTY_units
            // 
            this.label_DENSTY_units.AutoSize = true;
            this.label_DENSTY_units.Location = new Point(320, 379);
            this.label_DENSTY_units.Name = "label_DENSTY_units";
            this.label_DENSTY_units.Size = new Size(22, 13);
            this.label_DENSTY_units.TabIndex = 12;
            this.label_DENSTY_units.Text = "pcf";
            // 
            // label_TRNDEP_units
            // 
            this.label_TRNDEP_units.AutoSize = true;
            this.label_TRNDEP_units.Location = new Point(320, 405);
            this.label_TRNDEP_units.Name = "label_TRNDEP_units";
            this.label_TRNDEP_units.Size = new Size(13, 13);
            this.label_TRNDEP_units.TabIndex = 15;
            this.label_TRNDEP_units.Text = "ft";
            // 
            // label_TRNWID_units
            // 
            this.label_TRNWID_units.AutoSize = true;
            this.label_TRNWID_units.Location = new Point(320, 431);
            this.label_TRNWID_units.Name = "label_TRNWID_units";
            this.label_TRNWID_units.Size = new Size(13, 13);
            this.label_TRNWID_units.TabIndex = 18;
            this.label_TRNWID_units.Text = "ft";
            // 
            // Form_Level2_ArchC2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(442, 560);
            this.Controls.Add(this.label_TRNWID_units);
            this.Controls.Add(this.label_TRNDEP_units);
            this.Controls.Add(this.label_DENSTY_units);
            this.Controls.Add(this.label_HTCOVR_units);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxTRNSLP);
            this.Controls.Add(this.label_TRNSLP);
            this.Controls.Add(this.textBoxTRNWID);
            this.Controls.Add(this.label_TRNWID);
            this.Controls.Add(this.textBoxTRNDEP);
            this.Controls.Add(this.label_TRNDEP);
            this.Controls.Add(this.textBoxDENSTY);
            this.Controls.Add(this.label_DENSTY);
            this.Controls.Add(this.textBoxHTCOVR);
            this.Controls.Add(this.label_HTCOVR);
            this.Controls.Add(this.groupBox_MGENPR);
            this.Controls.Add(this.groupBox_IWRT);
            this.Controls.Add(this.numericUpDownNINC);
            this.Controls.Add(this.label_NINC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_ArchC2";
            this.Text = "Form_Level2_ArchC2";
            this.Leave += new EventHandler(this.Form_Level2_ArchC2_Leave);
            this.Load += new EventHandler(this.Form_Level2_ArchC2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_NINC, 0);
            this.Controls.SetChildIndex(this.numericUpDownNINC, 0);
            this.Controls.SetChildIndex(this.groupBox_IWRT, 0);
            this.Controls.SetChildIndex(this.groupBox_MGENPR, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR, 0);
            this.Controls.SetChildIndex(this.textBoxHTCOVR, 0);
            this.Controls.SetChildIndex(this.label_DENSTY, 0);
            this.Controls.SetChildIndex(this.textBoxDENSTY, 0);
            this.Controls.SetChildIndex(this.label_TRNDEP, 0);
            this.Controls.SetChildIndex(this.textBoxTRNDEP, 0);
            this.Controls.SetChildIndex(this.label_TRNWID, 0);
            this.Controls.SetChildIndex(this.textBoxTRNWID, 0);
            this.Controls.SetChildIndex(this.label_TRNSLP, 0);
            this.Controls.SetChildIndex(this.textBoxTRNSLP, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label_HTCOVR_units, 0);
            this.Controls.SetChildIndex(this.label_DENSTY_units, 0);
            this.Controls.SetChildIndex(this.label_TRNDEP_units, 0);
            this.Controls.SetChildIndex(this.label_TRNWID_units, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).EndInit();
            this.groupBox_IWRT.ResumeLayout(false);
            this.groupBox_IWRT.PerformLayout();
            this.groupBox_MGENPR.ResumeLayout(false);
            this.groupBox_MGENPR.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container checked by Dispose; disposed only when it is not null.
        /// </summary>
        private IContainer components;
        
        //
        // Form label and control declarations
        // 
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label_NINC;
        /// <summary>
        /// Holds NINC; Accept reads its Value as an int.
        /// </summary>
        private NumericUpDown numericUpDownNINC;
        private GroupBox groupBox_IWRT;
        private RadioButton radioMinimal;
        private RadioButton radioPlusIfc;
        private RadioButton radioPlusDuncan;
        private RadioButton radioStandard;
        private GroupBox groupBox_MGENPR;
        private RadioButton radioCreatedData;
        private RadioButton radioMirror;
        private RadioButton radioControl;
        private Label label_HTCOVR;
        private TextBox textBoxHTCOVR;
        private Label label_DENSTY;
        private TextBox textBoxDENSTY;
        private Label label_TRNDEP;
        private TextBox textBoxTRNDEP;
        private Label label_TRNWID;
        private TextBox textBoxTRNWID;
        private Label label_TRNSLP;
        private TextBox textBoxTRNSLP;
        /// <summary>
        /// Its Click handler is attached in InitializeComponent, and the constructor passes it to
        /// btnAc.
        /// </summary>
        private Button btnAccept;
        private Button btnCancel;
        private Label label_HTCOVR_units;
        private Label label_DENSTY_units;
        private Label label_TRNDEP_units;
        private Label label_TRNWID_units;
        /// <summary>
        /// Fourth MGENPR choice, which maps to code 4.
        /// </summary>
        private RadioButton radioMaximum;

    }
}
