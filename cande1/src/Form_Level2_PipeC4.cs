/*
 * Edits the pipe-mesh dimensions stored in a C4 input object, letting the mesh-type word from the
 * C1 object decide which fields can be changed. The form is built as a non-top-level child that
 * fills its container. Load fills the controls from C4 and disables the ones that do not apply.
 * Accept writes all four values back, raises the tree-update event, then saves. Cancel reloads the
 * controls from C4, which throws away any edits.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_Level2_PipeC4 : Form_Basic
    {
        private System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label lbl_NUMPEL;
        System.Windows.Forms.Label lbl_TPAC;
        System.Windows.Forms.TextBox textBoxTPAC;
        System.Windows.Forms.Label lbl_TPAC_units;
        System.Windows.Forms.Label lbl_TRNDEP;
        System.Windows.Forms.TextBox textBoxTRNDEP;
        System.Windows.Forms.Label lbl_TRNDEP_units;
        System.Windows.Forms.Label lbl_TRNWID;
        System.Windows.Forms.TextBox textBoxTRNWID;
        System.Windows.Forms.Label lbl_TRNWID_units;
        System.Windows.Forms.Button btnAccept;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.NumericUpDown numericUpDownNUMPEL;//Maximum of 10        

        private System.Windows.Forms.TextBox textBox_WarningLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Input variable listing
        /// <summary>
        /// The only object this form writes to. The C1 object is only read, to get the mesh-type
        /// word.
        /// </summary>
        CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC4 refLevel2PipeC4;
        CANDE_InputData_ClassLibrary.CSolutionLevel2_PipeC1 refLevel2PipeC1;
        #endregion

        #region this portion was unblocked
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_NUMPEL = new System.Windows.Forms.Label();
            this.lbl_TPAC = new System.Windows.Forms.Label();
            this.textBoxTPAC = new System.Windows.Forms.TextBox();
            this.lbl_TPAC_units = new System.Windows.Forms.Label();
            this.lbl_TRNDEP = new System.Windows.Forms.Label();
            this.textBoxTRNDEP = new System.Windows.Forms.TextBox();
            this.lbl_TRNDEP_units = new System.Windows.Forms.Label();
            this.lbl_TRNWID = new System.Windows.Forms.Label();
            this.textBoxTRNWID = new System.Windows.Forms.TextBox();
            this.lbl_TRNWID_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();            
            this.numericUpDownNUMPEL = new System.Windows.Forms.NumericUpDown();
            this.textBox_WarningLabel = new System.Windows.Forms.TextBox();

            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMPEL)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(175, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(73, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Embankment Mesh/Trench Mesh Dimensions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(182, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pipe Mesh";
            // 
            // lbl_NUMPEL
            // 
            this.lbl_NUMPEL.AutoSize = true;
            this.lbl_NUMPEL.Location = new System.Drawing.Point(47, 79);
            this.lbl_NUMPEL.Name = "lbl_NUMPEL";
            this.lbl_NUMPEL.Size = new System.Drawing.Size(166, 13);
            this.lbl_NUMPEL.TabIndex = 3;
            this.lbl_NUMPEL.Text = "Number of backpacking elements";
            // 
            // lbl_TPAC
            // 
            this.lbl_TPAC.AutoSize = true;
            this.lbl_TPAC.Location = new System.Drawing.Point(80, 105);
            this.lbl_TPAC.Name = "lbl_TPAC";
            this.lbl_TPAC.Size = new System.Drawing.Size(133, 13);
            this.lbl_TPAC.TabIndex = 5;
            this.lbl_TPAC.Text = "Thickness of backpacking";
            // 
            // textBoxTPAC
            // 
            this.textBoxTPAC.Location = new System.Drawing.Point(219, 98);
            this.textBoxTPAC.Name = "textBoxTPAC";
            this.textBoxTPAC.Size = new System.Drawing.Size(100, 20);
            this.textBoxTPAC.TabIndex = 2;
            // 
            // lbl_TPAC_units
            // 
            this.lbl_TPAC_units.AutoSize = true;
            this.lbl_TPAC_units.Location = new System.Drawing.Point(322, 105);
            this.lbl_TPAC_units.Name = "lbl_TPAC_units";
            this.lbl_TPAC_units.Size = new System.Drawing.Size(15, 13);
            this.lbl_TPAC_units.TabIndex = 7;
            this.lbl_TPAC_units.Text = "in";
            // 
            // lbl_TRNDEP
            // 
            this.lbl_TRNDEP.AutoSize = true;
            this.lbl_TRNDEP.Location = new System.Drawing.Point(142, 131);
            this.lbl_TRNDEP.Name = "lbl_TRNDEP";
            this.lbl_TRNDEP.Size = new System.Drawing.Size(71, 13);
            this.lbl_TRNDEP.TabIndex = 8;
            this.lbl_TRNDEP.Text = "Trench depth";
            // 
            // textBoxTRNDEP
            // 
            this.textBoxTRNDEP.Location = new System.Drawing.Point(219, 124);
            this.textBoxTRNDEP.Name = "textBoxTRNDEP";
            this.textBoxTRNDEP.Size = new System.Drawing.Size(100, 20);
            this.textBoxTRNDEP.TabIndex = 3;
            // 
            // lbl_TRNDEP_units
            // 
            this.lbl_TRNDEP_units.AutoSize = true;
            this.lbl_TRNDEP_units.Location = new System.Drawing.Point(322, 131);
            this.lbl_TRNDEP_units.Name = "lbl_TRNDEP_units";
            this.lbl_TRNDEP_units.Size = new System.Drawing.Size(13, 13);
            this.lbl_TRNDEP_units.TabIndex = 10;
            this.lbl_TRNDEP_units.Text = "ft";
            // 
            // lbl_TRNWID
            // 
            this.lbl_TRNWID.AutoSize = true;
            this.lbl_TRNWID.Location = new System.Drawing.Point(144, 157);
            this.lbl_TRNWID.Name = "lbl_TRNWID";
            this.lbl_TRNWID.Size = new System.Drawing.Size(69, 13);
            this.lbl_TRNWID.TabIndex = 11;
            this.lbl_TRNWID.Text = "Trench width";
            // 
            // textBoxTRNWID
            // 
            this.textBoxTRNWID.Location = new System.Drawing.Point(219, 150);
            this.textBoxTRNWID.Name = "textBoxTRNWID";
            this.textBoxTRNWID.Size = new System.Drawing.Size(100, 20);
            this.textBoxTRNWID.TabIndex = 4;
            // 
            // lbl_TRNWID_units
            // 
            this.lbl_TRNWID_units.AutoSize = true;
            this.lbl_TRNWID_units.Location = new System.Drawing.Point(322, 157);
            this.lbl_TRNWID_units.Name = "lbl_TRNWID_units";
            this.lbl_TRNWID_units.Size = new System.Drawing.Size(13, 13);
            this.lbl_TRNWID_units.TabIndex = 13;
            this.lbl_TRNWID_units.Text = "ft";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 274);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);                        
            // 
            // numericUpDownNUMPEL
            // 
            this.numericUpDownNUMPEL.Location = new System.Drawing.Point(219, 72);
            this.numericUpDownNUMPEL.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownNUMPEL.Name = "numericUpDownNUMPEL";
            this.numericUpDownNUMPEL.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNUMPEL.TabIndex = 1;            
            // 
            // textBox_WarningLabel
            // 
            this.textBox_WarningLabel.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_WarningLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_WarningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WarningLabel.ForeColor = System.Drawing.Color.Red;
            this.textBox_WarningLabel.Location = new System.Drawing.Point(200, 203);
            this.textBox_WarningLabel.Multiline = true;
            this.textBox_WarningLabel.Name = "textBox_WarningLabel";
            this.textBox_WarningLabel.Size = new System.Drawing.Size(300, 53);
            this.textBox_WarningLabel.TabIndex = 58;
            this.textBox_WarningLabel.TabStop = false;
            this.textBox_WarningLabel.Text = "Note:\r\nFor a 'Homogeneuos' mesh, the input parameters\r\nfor this command are not appl" +
                "icable.";
            // 
            // Form_Level2_PipeC4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 309);
            this.Controls.Add(this.textBox_WarningLabel);           
            this.Controls.Add(this.numericUpDownNUMPEL);           
            this.Controls.Add(this.lbl_TRNWID_units);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxTRNWID);
            this.Controls.Add(this.lbl_TRNWID);
            this.Controls.Add(this.lbl_TRNDEP_units);
            this.Controls.Add(this.textBoxTRNDEP);
            this.Controls.Add(this.lbl_TRNDEP);
            this.Controls.Add(this.lbl_TPAC_units);
            this.Controls.Add(this.textBoxTPAC);
            this.Controls.Add(this.lbl_TPAC);
            this.Controls.Add(this.lbl_NUMPEL);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_PipeC4";
            this.Text = "Form_Level2_PipeC4";
            this.Leave += new System.EventHandler(this.Form_Level2_PipeC4_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_PipeC4_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lbl_NUMPEL, 0);
            this.Controls.SetChildIndex(this.lbl_TPAC, 0);
            this.Controls.SetChildIndex(this.textBoxTPAC, 0);
            this.Controls.SetChildIndex(this.lbl_TPAC_units, 0);
            this.Controls.SetChildIndex(this.lbl_TRNDEP, 0);
            this.Controls.SetChildIndex(this.textBoxTRNDEP, 0);
            this.Controls.SetChildIndex(this.lbl_TRNDEP_units, 0);
            this.Controls.SetChildIndex(this.lbl_TRNWID, 0);
            this.Controls.SetChildIndex(this.textBoxTRNWID, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lbl_TRNWID_units, 0);
            this.Controls.SetChildIndex(this.numericUpDownNUMPEL, 0);           
            this.Controls.SetChildIndex(this.textBox_WarningLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMPEL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Form constructor and contents
        /// <summary>
        /// TopLevel must be false so the form can be hosted inside another control. The accept
        /// button is also handed to the base class's btnAc field.
        /// </summary>
        public Form_Level2_PipeC4(CSolutionLevel2_PipeC4 C4Pipe, CSolutionLevel2_PipeC1 C1Pipe)
        {
            this.InitializeComponent();
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            refLevel2PipeC4 = C4Pipe;
            refLevel2PipeC1 = C1Pipe;

            this.btnAc = btnAccept;
        }

        private void Form_Level2_PipeC4_Load(object sender, EventArgs e)
        {
            // With no C4 object, the controls keep their designer values and m_bInputChanged is
            // left untouched.
            if (refLevel2PipeC4 != null)
            {
                String ThisClassType = "CSolutionLevel2_PipeC4";
                if (!this.SetClassType(ThisClassType))
                {
                    // When the class type cannot be set, the form's Enabled state comes from the
                    // error call's return value, and loading stops before any control is filled.
                    this.Enabled = FatalErrorMessage(7001, "Error getting input definition in '" + ThisClassType + "'");
                    return;
                }

                this.InitControl();

                String field;
                // The word is compared exactly and case-sensitively. A word other than EMBA, TREN
                // or HOMO leaves every control as it was, but the changed flag is still reset.
                String meshType = refLevel2PipeC1.GetWORD();
                if (meshType == "EMBA")
                {
                    field = "NUMPEL";
                    this.lbl_NUMPEL.Tag = field;
                    SetControl(field, this.lbl_NUMPEL, this.numericUpDownNUMPEL);
                    // The count is converted to decimal for the spinner. A stored value outside
                    // the spinner's range of 0 to 10 makes the Value setter throw.
                    this.numericUpDownNUMPEL.Value = (decimal)refLevel2PipeC4.GetNUMPEL();

                    field = "TPAC";
                    this.textBoxTPAC.Text = refLevel2PipeC4.GetTPAC().ToString();
                    this.SetControl(field, this.lbl_TPAC, this.textBoxTPAC, this.lbl_TPAC_units);

                    // Accept parses every text box whatever the mesh type, so each disabled box is
                    // given m_sDefault text.
                    this.textBoxTRNDEP.Text = m_sDefault;
                    this.textBoxTRNDEP.Enabled = false;

                    this.textBoxTRNWID.Text = m_sDefault;
                    this.textBoxTRNWID.Enabled = false;

                    this.textBox_WarningLabel.Visible = false;

                }
                else if (meshType == "TREN")
                {
                    field = "TRNDEP";
                    this.textBoxTRNDEP.Text = refLevel2PipeC4.GetTRNDEP().ToString();
                    this.SetControl(field, this.lbl_TRNDEP, this.textBoxTRNDEP, this.lbl_TRNDEP_units);

                    field = "TRNWID";
                    this.textBoxTRNWID.Text = refLevel2PipeC4.GetTRNWID().ToString(); ;
                    this.SetControl(field, this.lbl_TRNWID, this.textBoxTRNWID, this.lbl_TRNWID_units);

                    // For a trench mesh the element count is forced to 0, and Accept will then
                    // store 0 for NUMPEL.
                    this.numericUpDownNUMPEL.Value = 0;
                    this.numericUpDownNUMPEL.Enabled = false;

                    this.textBoxTPAC.Text = m_sDefault;
                    this.textBoxTPAC.Enabled = false;

                    this.textBox_WarningLabel.Visible = false;
                }
                else if (meshType == "HOMO")
                {
                    this.textBoxTRNDEP.Text = m_sDefault;
                    this.textBoxTRNDEP.Enabled = false;

                    this.textBoxTRNWID.Text = m_sDefault;
                    this.textBoxTRNWID.Enabled = false;

                    this.numericUpDownNUMPEL.Value = 0;
                    this.numericUpDownNUMPEL.Enabled = false;

                    this.textBoxTPAC.Text = m_sDefault;
                    this.textBoxTPAC.Enabled = false;

                    this.textBox_WarningLabel.Visible = true;
                }

                // This is cleared after every control is filled, so the values just loaded count
                // as unchanged.
                m_bInputChanged = false;
            }

        }
        #endregion

        #region this portion was unblocked.
        /// <summary>
        /// Raised so that the parent form gets notified when this form's input changes and the tree
        /// needs to be updated.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;

        /// <summary>
        /// Is the helper function that invokes calling the callback function that would tell the parent form
        /// to update the tree.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)//As long as someone else has hooked the event.
            {//Call the event handler passing in null.  The actual handler function will have its own References
                // of where to find the tree and the node index.
                NotifyParentFormToUpdateTree(null, System.EventArgs.Empty);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (this.CheckAllFields())
            {
                // All four values are written for every mesh type. Fields disabled by Load pass
                // along the spinner's 0 or the m_sDefault text parsed by GetDoubleFromString.
                refLevel2PipeC4.SetNUMPEL((int)this.numericUpDownNUMPEL.Value);
                refLevel2PipeC4.SetTPAC(GetDoubleFromString(textBoxTPAC.Text));
                refLevel2PipeC4.SetTRNDEP(GetDoubleFromString(textBoxTRNDEP.Text));
                refLevel2PipeC4.SetTRNWID(GetDoubleFromString(textBoxTRNWID.Text));

                // The parent's tree is notified before the input file is saved. When
                // CheckAllFields fails, nothing is written, notified or saved.
                OnNotifyParentFormToUpdateTree();
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calling Load again with null arguments replaces any edits with the values still held
            // in C4, and it also resets the changed flag.
            Form_Level2_PipeC4_Load(null, null);
            SetTreeNode(true);
        } 

        private void Form_Level2_PipeC4_Leave(object sender, EventArgs e)
        {
        }
        #endregion        
    }
}
