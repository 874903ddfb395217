/*
 * Lets the user edit one concrete pipe definition: wall thickness, five LRFD design weights, rebar
 * cover and the outer-to-inner steel area ratio. The constructor finds the definition object
 * through the master control, choosing the lookup by analysis level. Load copies its values into
 * the text boxes and sets them up through the Form_Basic helpers. Accept checks every box and then
 * writes all values back before saving the input file. Cancel reloads the stored values and marks
 * the tree node as checked again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;


namespace cande1
{
    public class Form_ConcreteB4_Case5 : Form_Basic
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The pipe definition edited in place. It stays null when the level is not 1, 2 or 3, and
        /// Load then leaves every box at its designer default.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CPTypeDef_ConcreteB4_Case5 refConcreteB4 = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PT;
        private System.Windows.Forms.TextBox textBoxPT;
        private System.Windows.Forms.Label label_PT_units;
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
        private System.Windows.Forms.Label label_TBI;
        private System.Windows.Forms.TextBox textBoxTBI;
        private System.Windows.Forms.Label label_TBI_units;
        private System.Windows.Forms.Label label_SRATIO;
        private System.Windows.Forms.TextBox textBoxSRATIO;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;


        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then hands off to the base
        /// form.
        /// </summary>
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
            this.label_PT = new System.Windows.Forms.Label();
            this.textBoxPT = new System.Windows.Forms.TextBox();
            this.label_PT_units = new System.Windows.Forms.Label();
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
            this.label_TBI = new System.Windows.Forms.Label();
            this.textBoxTBI = new System.Windows.Forms.TextBox();
            this.label_TBI_units = new System.Windows.Forms.Label();
            this.label_SRATIO = new System.Windows.Forms.Label();
            this.textBoxSRATIO = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(144, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Concrete) B-4";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(43, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(357, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Specified Wall Thickness and Design Weights for LRFD";
            // 
            // label_PT
            // 
            this.label_PT.AutoSize = true;
            this.label_PT.Location = new System.Drawing.Point(158, 79);
            this.label_PT.Name = "label_PT";
            this.label_PT.Size = new System.Drawing.Size(119, 13);
            this.label_PT.TabIndex = 3;
            this.label_PT.Text = "Concrete wall thickness";
            // 
            // textBoxPT
            // 
            this.textBoxPT.Location = new System.Drawing.Point(283, 72);
            this.textBoxPT.Name = "textBoxPT";
            this.textBoxPT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPT.TabIndex = 1;
            // 
            // label_PT_units
            // 
            this.label_PT_units.AutoSize = true;
            this.label_PT_units.Location = new System.Drawing.Point(386, 79);
            this.label_PT_units.Name = "label_PT_units";
            this.label_PT_units.Size = new System.Drawing.Size(15, 13);
            this.label_PT_units.TabIndex = 5;
            this.label_PT_units.Text = "in";
            // 
            // label_WLRFD1
            // 
            this.label_WLRFD1.AutoSize = true;
            this.label_WLRFD1.Location = new System.Drawing.Point(107, 105);
            this.label_WLRFD1.Name = "label_WLRFD1";
            this.label_WLRFD1.Size = new System.Drawing.Size(170, 13);
            this.label_WLRFD1.TabIndex = 6;
            this.label_WLRFD1.Text = "Steel tension failure due to yielding";
            // 
            // textBoxWLRFD1
            // 
            this.textBoxWLRFD1.Location = new System.Drawing.Point(283, 98);
            this.textBoxWLRFD1.Name = "textBoxWLRFD1";
            this.textBoxWLRFD1.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD1.TabIndex = 2;
            // 
            // label_WLRFD2
            // 
            this.label_WLRFD2.AutoSize = true;
            this.label_WLRFD2.Location = new System.Drawing.Point(86, 131);
            this.label_WLRFD2.Name = "label_WLRFD2";
            this.label_WLRFD2.Size = new System.Drawing.Size(191, 13);
            this.label_WLRFD2.TabIndex = 8;
            this.label_WLRFD2.Text = "Concrete crushing failure at outer fibers";
            // 
            // textBoxWLRFD2
            // 
            this.textBoxWLRFD2.Location = new System.Drawing.Point(283, 124);
            this.textBoxWLRFD2.Name = "textBoxWLRFD2";
            this.textBoxWLRFD2.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD2.TabIndex = 3;
            // 
            // label_WLRFD3
            // 
            this.label_WLRFD3.AutoSize = true;
            this.label_WLRFD3.Location = new System.Drawing.Point(85, 157);
            this.label_WLRFD3.Name = "label_WLRFD3";
            this.label_WLRFD3.Size = new System.Drawing.Size(192, 13);
            this.label_WLRFD3.TabIndex = 10;
            this.label_WLRFD3.Text = "Concrete shear failure (w/o shear steel)";
            // 
            // textBoxWLRFD3
            // 
            this.textBoxWLRFD3.Location = new System.Drawing.Point(283, 150);
            this.textBoxWLRFD3.Name = "textBoxWLRFD3";
            this.textBoxWLRFD3.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD3.TabIndex = 4;
            // 
            // label_WLRFD4
            // 
            this.label_WLRFD4.AutoSize = true;
            this.label_WLRFD4.Location = new System.Drawing.Point(12, 183);
            this.label_WLRFD4.Name = "label_WLRFD4";
            this.label_WLRFD4.Size = new System.Drawing.Size(265, 13);
            this.label_WLRFD4.TabIndex = 12;
            this.label_WLRFD4.Text = "Concrete failure due to radial tension from curved rebar";
            // 
            // textBoxWLRFD4
            // 
            this.textBoxWLRFD4.Location = new System.Drawing.Point(283, 176);
            this.textBoxWLRFD4.Name = "textBoxWLRFD4";
            this.textBoxWLRFD4.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD4.TabIndex = 5;
            // 
            // label_WLRFD5
            // 
            this.label_WLRFD5.AutoSize = true;
            this.label_WLRFD5.Location = new System.Drawing.Point(106, 209);
            this.label_WLRFD5.Name = "label_WLRFD5";
            this.label_WLRFD5.Size = new System.Drawing.Size(171, 13);
            this.label_WLRFD5.TabIndex = 14;
            this.label_WLRFD5.Text = "Service load allowable crack width";
            // 
            // textBoxWLRFD5
            // 
            this.textBoxWLRFD5.Location = new System.Drawing.Point(283, 202);
            this.textBoxWLRFD5.Name = "textBoxWLRFD5";
            this.textBoxWLRFD5.Size = new System.Drawing.Size(100, 20);
            this.textBoxWLRFD5.TabIndex = 6;
            // 
            // label_TBI
            // 
            this.label_TBI.AutoSize = true;
            this.label_TBI.Location = new System.Drawing.Point(77, 235);
            this.label_TBI.Name = "label_TBI";
            this.label_TBI.Size = new System.Drawing.Size(200, 13);
            this.label_TBI.TabIndex = 16;
            this.label_TBI.Text = "Concrete cover to c.l. of steel rebar cage";
            // 
            // textBoxTBI
            // 
            this.textBoxTBI.Location = new System.Drawing.Point(283, 228);
            this.textBoxTBI.Name = "textBoxTBI";
            this.textBoxTBI.Size = new System.Drawing.Size(100, 20);
            this.textBoxTBI.TabIndex = 7;
            // 
            // label_TBI_units
            // 
            this.label_TBI_units.AutoSize = true;
            this.label_TBI_units.Location = new System.Drawing.Point(386, 235);
            this.label_TBI_units.Name = "label_TBI_units";
            this.label_TBI_units.Size = new System.Drawing.Size(15, 13);
            this.label_TBI_units.TabIndex = 18;
            this.label_TBI_units.Text = "in";
            // 
            // label_SRATIO
            // 
            this.label_SRATIO.AutoSize = true;
            this.label_SRATIO.Location = new System.Drawing.Point(70, 261);
            this.label_SRATIO.Name = "label_SRATIO";
            this.label_SRATIO.Size = new System.Drawing.Size(207, 13);
            this.label_SRATIO.TabIndex = 19;
            this.label_SRATIO.Text = "Ratio of steel areas of outer-to-inner cages";
            // 
            // textBoxSRATIO
            // 
            this.textBoxSRATIO.Location = new System.Drawing.Point(283, 254);
            this.textBoxSRATIO.Name = "textBoxSRATIO";
            this.textBoxSRATIO.Size = new System.Drawing.Size(100, 20);
            this.textBoxSRATIO.TabIndex = 8;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 9;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_ConcreteB4_Case5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxSRATIO);
            this.Controls.Add(this.label_SRATIO);
            this.Controls.Add(this.label_TBI_units);
            this.Controls.Add(this.textBoxTBI);
            this.Controls.Add(this.label_TBI);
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
            this.Controls.Add(this.label_PT_units);
            this.Controls.Add(this.textBoxPT);
            this.Controls.Add(this.label_PT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_ConcreteB4_Case5";
            this.Text = "Form_ConcreteB4_Case5";
            this.Leave += new System.EventHandler(this.Form_ConcreteB4_Case5_Leave);
            this.Load += new System.EventHandler(this.Form_ConcreteB4_Case5_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PT, 0);
            this.Controls.SetChildIndex(this.textBoxPT, 0);
            this.Controls.SetChildIndex(this.label_PT_units, 0);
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
            this.Controls.SetChildIndex(this.label_TBI, 0);
            this.Controls.SetChildIndex(this.textBoxTBI, 0);
            this.Controls.SetChildIndex(this.label_TBI_units, 0);
            this.Controls.SetChildIndex(this.label_SRATIO, 0);
            this.Controls.SetChildIndex(this.textBoxSRATIO, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        public Form_ConcreteB4_Case5(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1, System.Int32 nodeIndex)
        {
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Makes the form a child control that fills its host container rather than a separate
            // window.
            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;


            // Get reference to selected pipe
            if (refMasterA1.GetLevel()==1 || refMasterA1.GetLevel()==2) 
            { 
                // Levels 1 and 2 share one pipe definition. The entry at index 3 must be a
                // CPTypeDef_ConcreteB4_Case5, or the cast throws.
                refConcreteB4 = (CPTypeDef_ConcreteB4_Case5)refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(3); 
            }
            else if (refMasterA1.GetLevel()==3)
            {
                // The level-3 list is keyed one higher than the node index, so nodeIndex 0 looks
                // up key 1.
                int iPos = refMasterA1.m_listPipeType_L3.IndexOfKey(nodeIndex + 1);
                CA2Ctrl_Level_3 refPipeCtrl = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(iPos);
                refConcreteB4 = (CPTypeDef_ConcreteB4_Case5)refPipeCtrl.GetPipeDef().GetByIndex(3);
            }

            // need this for button enabling/disabling
            btnAc = this.btnAccept;
        }


        /// <summary>
        /// Loads data about the concrete pipe into controls
        /// </summary>
        private void Form_ConcreteB4_Case5_Load(object sender, System.EventArgs e)
        {
            // SetClassType must succeed before InitControl and the SetControl calls below, because
            // they depend on the class type it sets.
            if (refConcreteB4 != null)
            {
                String strClassType = refConcreteB4.GetType().Name;
                if (SetClassType(strClassType) == false)
                {
                    // The form's Enabled state becomes whatever FatalErrorMessage returns. The
                    // boxes are not filled.
                    this.Enabled = FatalErrorMessage((int)ERR_FATAL_ERROR.ERR_FORM_PIPEDEF_INPUT_ERROR, "Error getting input definition in '" + strClassType + "'");
                    return;
                }
                InitControl();

                // parameters
                String strVariable = "PT";
                this.textBoxPT.Text = refConcreteB4.GetPT().ToString();
                SetControl(strVariable, this.label_PT, this.textBoxPT, this.label_PT_units);

                strVariable = "WLRFD(1)";
                this.textBoxWLRFD1.Text = refConcreteB4.GetWLRFD1().ToString();
                SetControl(strVariable, this.label_WLRFD1, this.textBoxWLRFD1);

                strVariable = "WLRFD(2)";
                this.textBoxWLRFD2.Text = refConcreteB4.GetWLRFD2().ToString();
                SetControl(strVariable, this.label_WLRFD2, this.textBoxWLRFD2);

                strVariable = "WLRFD(3)";
                this.textBoxWLRFD3.Text = refConcreteB4.GetWLRFD3().ToString();
                SetControl(strVariable, this.label_WLRFD3, this.textBoxWLRFD3);

                strVariable = "WLRFD(4)";
                this.textBoxWLRFD4.Text = refConcreteB4.GetWLRFD4().ToString();
                SetControl(strVariable, this.label_WLRFD4, this.textBoxWLRFD4);

                strVariable = "WLRFD(5)";
                this.textBoxWLRFD5.Text = refConcreteB4.GetWLRFD5().ToString();
                SetControl(strVariable, this.label_WLRFD5, this.textBoxWLRFD5);

                strVariable = "TBI";
                this.textBoxTBI.Text = refConcreteB4.GetTBI().ToString();
                SetControl(strVariable, this.label_TBI, this.textBoxTBI, this.label_TBI_units);

                strVariable = "SRATIO";
                this.textBoxSRATIO.Text = refConcreteB4.GetSRATIO().ToString();
                SetControl(strVariable, this.label_SRATIO, this.textBoxSRATIO);

                // Cleared only after every box has been filled, so the form starts out unchanged
                // whatever the loading steps set.
                m_bInputChanged = false;
            } 
        }


        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // If any field fails CheckAllFields, nothing is written, so the object is never left
            // half updated.
            if (CheckAllFields() == true)
            {
                // Each box is parsed with GetDoubleFromString and stored, and SaveInputFile runs
                // only after all eight values are set.
                refConcreteB4.SetPT(GetDoubleFromString(this.textBoxPT.Text));
                refConcreteB4.SetWLRFD1(GetDoubleFromString(this.textBoxWLRFD1.Text));
                refConcreteB4.SetWLRFD2(GetDoubleFromString(this.textBoxWLRFD2.Text));
                refConcreteB4.SetWLRFD3(GetDoubleFromString(this.textBoxWLRFD3.Text));
                refConcreteB4.SetWLRFD4(GetDoubleFromString(this.textBoxWLRFD4.Text));
                refConcreteB4.SetWLRFD5(GetDoubleFromString(this.textBoxWLRFD5.Text));
                refConcreteB4.SetTBI(GetDoubleFromString(this.textBoxTBI.Text));
                refConcreteB4.SetSRATIO(GetDoubleFromString(this.textBoxSRATIO.Text));

                SaveInputFile();
            }
        }

        /// <summary>
        /// Discards edits by running the Load handler again, which ignores its sender and event
        /// arguments. The stored values are unchanged because only Accept writes them.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // re-load input data into controls
            Form_ConcreteB4_Case5_Load(null, null);

            // put back tree node that displays as checked
            SetTreeNode(true); // TRUE ==> toggle display node to checked off TRUE in tree.
        }

        /// <summary>
        /// Wired to the form's Leave event in InitializeComponent, but it does nothing.
        /// </summary>
        private void Form_ConcreteB4_Case5_Leave(object sender, System.EventArgs e)
        {
        }

    }
}
