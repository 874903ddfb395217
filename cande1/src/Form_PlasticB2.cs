/*
 * Edits the six plastic material properties of one B-2 pipe definition in a form that is docked
 * inside a tab page. The constructor picks the definition object from the master control: for
 * levels 1 and 2 it uses entry 1 of the shared pipe definition list, and for level 3 it uses entry
 * 1 of the pipe type at nodeIndex. Load checks the definition's runtime type name, prepares the
 * controls, copies each stored value into its text box and binds each label, box and units label
 * to a tag through the base form. Accept validates all fields before it writes the parsed numbers
 * back and saves the input file. Cancel reloads the stored values, which discards any edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CANDE_XML_ClassLibrary;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_PlasticB2 : cande1.Form_Basic
    {
    
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_PESHRT;
        private System.Windows.Forms.TextBox textBoxPESHRT;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label_PESHRT_units;
        private System.Windows.Forms.Label label_PUSHRT;
        private System.Windows.Forms.TextBox textBoxPUSHRT;
        private System.Windows.Forms.Label label_PUSHRT_units;
        private System.Windows.Forms.Label label_PELONG;
        private System.Windows.Forms.TextBox textBoxPELONG;
        private System.Windows.Forms.Label label_PELONG_units;
        private System.Windows.Forms.Label label_PULONG;
        private System.Windows.Forms.TextBox textBoxPULONG;
        private System.Windows.Forms.Label label_PULONG_units;
        private System.Windows.Forms.Label label_PNU;
        private System.Windows.Forms.TextBox textBoxPNU;
        private System.Windows.Forms.Label label_PDEN;
        private System.Windows.Forms.TextBox textBoxPDEN;
        private System.Windows.Forms.Label label_PDEN_units;

        /// <summary>
        /// Stays null when the level is not 1, 2 or 3, and Load then leaves every box blank.
        /// </summary>
        private CPTypeDef_PlasticB2 refPlasticB2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed whether or not there were components to release.
            base.Dispose(disposing);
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
            this.label_PESHRT = new System.Windows.Forms.Label();
            this.textBoxPESHRT = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label_PESHRT_units = new System.Windows.Forms.Label();
            this.label_PUSHRT = new System.Windows.Forms.Label();
            this.textBoxPUSHRT = new System.Windows.Forms.TextBox();
            this.label_PUSHRT_units = new System.Windows.Forms.Label();
            this.label_PELONG = new System.Windows.Forms.Label();
            this.textBoxPELONG = new System.Windows.Forms.TextBox();
            this.label_PELONG_units = new System.Windows.Forms.Label();
            this.label_PULONG = new System.Windows.Forms.Label();
            this.textBoxPULONG = new System.Windows.Forms.TextBox();
            this.label_PULONG_units = new System.Windows.Forms.Label();
            this.label_PNU = new System.Windows.Forms.Label();
            this.textBoxPNU = new System.Windows.Forms.TextBox();
            this.label_PDEN = new System.Windows.Forms.Label();
            this.textBoxPDEN = new System.Windows.Forms.TextBox();
            this.label_PDEN_units = new System.Windows.Forms.Label();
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
            this.label1.Text = "Material (Plastic) B-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(125, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Material Properties for Plastic";
            // 
            // label_PESHRT
            // 
            this.label_PESHRT.AutoSize = true;
            this.label_PESHRT.Location = new System.Drawing.Point(54, 79);
            this.label_PESHRT.Name = "label_PESHRT";
            this.label_PESHRT.Size = new System.Drawing.Size(188, 13);
            this.label_PESHRT.TabIndex = 2;
            this.label_PESHRT.Text = "Young\'s modulus for short term loading";
            // 
            // textBoxPESHRT
            // 
            this.textBoxPESHRT.Location = new System.Drawing.Point(248, 72);
            this.textBoxPESHRT.Name = "textBoxPESHRT";
            this.textBoxPESHRT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPESHRT.TabIndex = 1;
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
            // label_PESHRT_units
            // 
            this.label_PESHRT_units.AutoSize = true;
            this.label_PESHRT_units.Location = new System.Drawing.Point(351, 79);
            this.label_PESHRT_units.Name = "label_PESHRT_units";
            this.label_PESHRT_units.Size = new System.Drawing.Size(20, 13);
            this.label_PESHRT_units.TabIndex = 4;
            this.label_PESHRT_units.Text = "psi";
            // 
            // label_PUSHRT
            // 
            this.label_PUSHRT.AutoSize = true;
            this.label_PUSHRT.Location = new System.Drawing.Point(46, 105);
            this.label_PUSHRT.Name = "label_PUSHRT";
            this.label_PUSHRT.Size = new System.Drawing.Size(196, 13);
            this.label_PUSHRT.TabIndex = 5;
            this.label_PUSHRT.Text = "Ultimate stress limit for short term loading";
            // 
            // textBoxPUSHRT
            // 
            this.textBoxPUSHRT.Location = new System.Drawing.Point(248, 98);
            this.textBoxPUSHRT.Name = "textBoxPUSHRT";
            this.textBoxPUSHRT.Size = new System.Drawing.Size(100, 20);
            this.textBoxPUSHRT.TabIndex = 2;
            // 
            // label_PUSHRT_units
            // 
            this.label_PUSHRT_units.AutoSize = true;
            this.label_PUSHRT_units.Location = new System.Drawing.Point(351, 105);
            this.label_PUSHRT_units.Name = "label_PUSHRT_units";
            this.label_PUSHRT_units.Size = new System.Drawing.Size(40, 13);
            this.label_PUSHRT_units.TabIndex = 7;
            this.label_PUSHRT_units.Text = "in^2/in";
            // 
            // label_PELONG
            // 
            this.label_PELONG.AutoSize = true;
            this.label_PELONG.Location = new System.Drawing.Point(57, 131);
            this.label_PELONG.Name = "label_PELONG";
            this.label_PELONG.Size = new System.Drawing.Size(185, 13);
            this.label_PELONG.TabIndex = 8;
            this.label_PELONG.Text = "Young\'s modulus for long term loading";
            // 
            // textBoxPELONG
            // 
            this.textBoxPELONG.Location = new System.Drawing.Point(248, 124);
            this.textBoxPELONG.Name = "textBoxPELONG";
            this.textBoxPELONG.Size = new System.Drawing.Size(100, 20);
            this.textBoxPELONG.TabIndex = 3;
            // 
            // label_PELONG_units
            // 
            this.label_PELONG_units.AutoSize = true;
            this.label_PELONG_units.Location = new System.Drawing.Point(351, 131);
            this.label_PELONG_units.Name = "label_PELONG_units";
            this.label_PELONG_units.Size = new System.Drawing.Size(20, 13);
            this.label_PELONG_units.TabIndex = 10;
            this.label_PELONG_units.Text = "psi";
            // 
            // label_PULONG
            // 
            this.label_PULONG.AutoSize = true;
            this.label_PULONG.Location = new System.Drawing.Point(49, 157);
            this.label_PULONG.Name = "label_PULONG";
            this.label_PULONG.Size = new System.Drawing.Size(193, 13);
            this.label_PULONG.TabIndex = 11;
            this.label_PULONG.Text = "Ultimate stress limit for long term loading";
            // 
            // textBoxPULONG
            // 
            this.textBoxPULONG.Location = new System.Drawing.Point(248, 150);
            this.textBoxPULONG.Name = "textBoxPULONG";
            this.textBoxPULONG.Size = new System.Drawing.Size(100, 20);
            this.textBoxPULONG.TabIndex = 4;
            // 
            // label_PULONG_units
            // 
            this.label_PULONG_units.AutoSize = true;
            this.label_PULONG_units.Location = new System.Drawing.Point(351, 157);
            this.label_PULONG_units.Name = "label_PULONG_units";
            this.label_PULONG_units.Size = new System.Drawing.Size(40, 13);
            this.label_PULONG_units.TabIndex = 13;
            this.label_PULONG_units.Text = "in^2/in";
            // 
            // label_PNU
            // 
            this.label_PNU.AutoSize = true;
            this.label_PNU.Location = new System.Drawing.Point(168, 183);
            this.label_PNU.Name = "label_PNU";
            this.label_PNU.Size = new System.Drawing.Size(74, 13);
            this.label_PNU.TabIndex = 14;
            this.label_PNU.Text = "Poisson\'s ratio";
            // 
            // textBoxPNU
            // 
            this.textBoxPNU.Location = new System.Drawing.Point(248, 176);
            this.textBoxPNU.Name = "textBoxPNU";
            this.textBoxPNU.Size = new System.Drawing.Size(100, 20);
            this.textBoxPNU.TabIndex = 5;
            // 
            // label_PDEN
            // 
            this.label_PDEN.AutoSize = true;
            this.label_PDEN.Location = new System.Drawing.Point(15, 209);
            this.label_PDEN.Name = "label_PDEN";
            this.label_PDEN.Size = new System.Drawing.Size(227, 13);
            this.label_PDEN.TabIndex = 16;
            this.label_PDEN.Text = "Density of plastic material used for body weight";
            // 
            // textBoxPDEN
            // 
            this.textBoxPDEN.Location = new System.Drawing.Point(248, 202);
            this.textBoxPDEN.Name = "textBoxPDEN";
            this.textBoxPDEN.Size = new System.Drawing.Size(100, 20);
            this.textBoxPDEN.TabIndex = 6;
            // 
            // label_PDEN_units
            // 
            this.label_PDEN_units.AutoSize = true;
            this.label_PDEN_units.Location = new System.Drawing.Point(351, 209);
            this.label_PDEN_units.Name = "label_PDEN_units";
            this.label_PDEN_units.Size = new System.Drawing.Size(40, 13);
            this.label_PDEN_units.TabIndex = 18;
            this.label_PDEN_units.Text = "lb/in^2";
            // 
            // Form_PlasticB2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.label_PDEN_units);
            this.Controls.Add(this.textBoxPDEN);
            this.Controls.Add(this.label_PDEN);
            this.Controls.Add(this.textBoxPNU);
            this.Controls.Add(this.label_PNU);
            this.Controls.Add(this.label_PULONG_units);
            this.Controls.Add(this.textBoxPULONG);
            this.Controls.Add(this.label_PULONG);
            this.Controls.Add(this.label_PELONG_units);
            this.Controls.Add(this.textBoxPELONG);
            this.Controls.Add(this.label_PELONG);
            this.Controls.Add(this.label_PUSHRT_units);
            this.Controls.Add(this.textBoxPUSHRT);
            this.Controls.Add(this.label_PUSHRT);
            this.Controls.Add(this.label_PESHRT_units);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxPESHRT);
            this.Controls.Add(this.label_PESHRT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_PlasticB2";
            this.Text = "Form_PlasticB2";
            this.Leave += new System.EventHandler(this.Form_PlasticB2_Leave);
            this.Load += new System.EventHandler(this.Form_PlasticB2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_PESHRT, 0);
            this.Controls.SetChildIndex(this.textBoxPESHRT, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label_PESHRT_units, 0);
            this.Controls.SetChildIndex(this.label_PUSHRT, 0);
            this.Controls.SetChildIndex(this.textBoxPUSHRT, 0);
            this.Controls.SetChildIndex(this.label_PUSHRT_units, 0);
            this.Controls.SetChildIndex(this.label_PELONG, 0);
            this.Controls.SetChildIndex(this.textBoxPELONG, 0);
            this.Controls.SetChildIndex(this.label_PELONG_units, 0);
            this.Controls.SetChildIndex(this.label_PULONG, 0);
            this.Controls.SetChildIndex(this.textBoxPULONG, 0);
            this.Controls.SetChildIndex(this.label_PULONG_units, 0);
            this.Controls.SetChildIndex(this.label_PNU, 0);
            this.Controls.SetChildIndex(this.textBoxPNU, 0);
            this.Controls.SetChildIndex(this.label_PDEN, 0);
            this.Controls.SetChildIndex(this.textBoxPDEN, 0);
            this.Controls.SetChildIndex(this.label_PDEN_units, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        /// <summary>
        /// Constructor uses level to find pipe type and copy into reference
        /// </summary>
        public Form_PlasticB2(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            //____________________________________________________
            // Dock form in tab control
            this.TopLevel = false;
            // Fill lets the page cover its whole host once it is added; this works only because
            // TopLevel was cleared first, since a top-level form cannot be a child control.
            this.Dock = DockStyle.Fill;
            //___________________________________________________________
            // Set reference to pipe type from input data class
            //
            if (refMasterA1.GetLevel() == 1 || refMasterA1.GetLevel() == 2)
            {
                // Entry 1 of the definition list must hold the plastic B-2 definition, or the cast
                // throws an InvalidCastException.
                refPlasticB2 = (CPTypeDef_PlasticB2)(refMasterA1.m_cLevel_1_2.GetPipeDef().GetByIndex(1));

            }
            else if (refMasterA1.GetLevel() == 3)
            {
                // This is the only place nodeIndex is used; it picks which level-3 pipe type
                // supplies the definition.
                CA2Ctrl_Level_3 refLevel3 = (CA2Ctrl_Level_3)refMasterA1.m_listPipeType_L3.GetByIndex(nodeIndex);
                refPlasticB2 = (CPTypeDef_PlasticB2)refLevel3.GetPipeDef().GetByIndex(1);
            }
            
            // Save accept button reference
            //----------------------------------------------------------------
            btnAc = btnAccept;

        }

        /// <summary>
        /// When form is loaded do stuff
        /// </summary>
        private void Form_PlasticB2_Load(object sender, EventArgs e)
        {
            #region For Old Format
            // Skipping on null keeps the text boxes empty instead of throwing on the getter calls
            // below.
            if (refPlasticB2 != null)
            {
                // Gets type name from definition
                string strType = refPlasticB2.GetType().Name;
                // Checks to make sure programmer set correct type name for definition
                if (!SetClassType(strType))
                {
                    // Shows error message and disables form if a problem occurs
                    this.Enabled = FatalErrorMessage(7016, "Error getting input definition in '" + strType + "'");
                    // Returning here skips InitControl and every SetControl call, so none of the
                    // fields is bound to its tag.
                    return;
                }
                // Initialize controls to read definition
                //---------------------------------------------
                InitControl();
                // Look for tag and set defaults
                //--------------------------------
                string tagName = "PESHRT";
                // Each field shows its stored value first and then passes its tag with its label,
                // box and units label to SetControl.
                textBoxPESHRT.Text = refPlasticB2.GetPESHRT().ToString();
                SetControl(tagName, label_PESHRT, textBoxPESHRT, label_PESHRT_units);

                tagName = "PUSHRT";
                textBoxPUSHRT.Text = refPlasticB2.GetPUSHRT().ToString();
                SetControl(tagName, label_PUSHRT, textBoxPUSHRT, label_PUSHRT_units);

                tagName = "PELONG";
                textBoxPELONG.Text = refPlasticB2.GetPELONG().ToString();
                SetControl(tagName, label_PELONG, textBoxPELONG, label_PELONG_units);

                tagName = "PULONG";
                textBoxPULONG.Text = refPlasticB2.GetPULONG().ToString();
                SetControl(tagName, label_PULONG, textBoxPULONG, label_PULONG_units);

                tagName = "PNU";
                textBoxPNU.Text = refPlasticB2.GetPNU().ToString();
                // PNU has no units label, so it uses the overload without one.
                SetControl(tagName, label_PNU, textBoxPNU);

                tagName = "PDEN";
                textBoxPDEN.Text = refPlasticB2.GetPDEN().ToString();
                SetControl(tagName, label_PDEN, textBoxPDEN, label_PDEN_units);
            }
            #endregion
        }

        /// <summary>
        /// Notify the tree that data has changed
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;
        protected void OnNotifyParentFormToUpdateTree()
        {
            // The event is raised with a null sender, and the null-conditional call does nothing
            // when no handler is attached.
            NotifyParentFormToUpdateTree?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// When accept button clicked run check and save class data
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Check all fields using Form_Basic
            //---------------------------------------------------------------
            if (CheckAllFields())
            {
                // The six setters run only when CheckAllFields returns true, so invalid text never
                // reaches the definition.
                refPlasticB2.SetPESHRT(GetDoubleFromString(textBoxPESHRT.Text));
                refPlasticB2.SetPUSHRT(GetDoubleFromString(textBoxPUSHRT.Text));
                refPlasticB2.SetPELONG(GetDoubleFromString(textBoxPELONG.Text));
                refPlasticB2.SetPULONG(GetDoubleFromString(textBoxPULONG.Text));
                refPlasticB2.SetPNU(GetDoubleFromString(textBoxPNU.Text));
                refPlasticB2.SetPDEN(GetDoubleFromString(textBoxPDEN.Text));
                // Saving comes after all six setters, so the file receives the complete set of new
                // values.
                SaveInputFile(); 
            }
        }
        /// <summary>
        /// Cancel button pressed so run form load
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The load handler ignores its arguments, so calling it with nulls refills every box
            // from the definition and drops unsaved edits before SetTreeNode runs.
            Form_PlasticB2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_PlasticB2_Leave(object sender, EventArgs e)
        {


        }
    }
}
