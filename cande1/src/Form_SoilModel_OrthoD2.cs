/*
 * An embedded editor panel for one orthotropic soil-model record. The constructor finds the record
 * in the master control's nested soil-model lists by node index. Load copies its five values
 * (CP(1,1), CP(1,2), CP(2,2), CP(3,3), THETA) into text boxes and formats each row through the
 * base form. Accept validates every field, writes the parsed doubles back into that same record
 * and saves the input file. Cancel reloads the stored values, which discards unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_SoilModel_OrthoD2 : Form_Basic
    {
        #region Fields

        /// <summary>
        /// The record being edited, shared by Load and Accept; the form writes changes straight
        /// into it rather than into a copy.
        /// </summary>
        CSoilModel_OrthoD2 refOrthoD2;

        #endregion

        #region Constructors

        public Form_SoilModel_OrthoD2(CA1MasterControl refMasterA1, int nodeIndex)
            : base()
        {
            this.InitializeComponent();

            // A non-top-level form that fills its parent can be hosted inside another container
            // control instead of opening as its own window.
            this.TopLevel = false;
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // Entry 1 of the outer SortedList is the inner list that holds these records, keyed by
            // node number.
            System.Collections.SortedList listSML23 = (System.Collections.SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);

            // Node index:
            int SML23Index = listSML23.IndexOfKey(nodeIndex + 1);
            // Keys are one-based, so nodeIndex 0 looks up key 1. A missing key gives IndexOfKey
            // -1, which makes GetByIndex throw; a record of another type makes the cast throw.
            refOrthoD2 = (CSoilModel_OrthoD2)listSML23.GetByIndex(SML23Index);

            // Set the SAVE button to send the correct data
            this.btnAc = this.btnAccept;
        }


        #endregion

        #region Events
        #region Form Events

        /// <summary>
        /// Fills the form
        /// </summary>
        private void Form_SoilModel_OrthoD2_Load(object sender, EventArgs e)
        {
            // A null record leaves every box empty and skips the setup below.
            if (refOrthoD2 != null)
            {
                string strClassName = refOrthoD2.GetType().Name;
                // The runtime type name selects the input definition that SetControl reads; if it
                // is not found, the form is disabled and no fields are filled.
                if (!this.SetClassType(strClassName))
                {
                    this.Enabled = FatalErrorMessage(7057, "Error getting input definition in '" + strClassName + "'");
                    return;
                }

                // Must run before the SetControl calls below, which format controls against the
                // definition chosen above.
                InitControl();

                // Set CP1_1
                string strXMLName = "CP(1,1)";
                textBoxCP1_1.Text = refOrthoD2.GetCP1_1().ToString();
                // The XML name is the key that ties this label, box and units label to one entry
                // of the input definition.
                SetControl(strXMLName, label_CP1_1, textBoxCP1_1, label_CP1_1_units);

                // Set CP1_2
                strXMLName = "CP(1,2)";
                textBoxCP1_2.Text = refOrthoD2.GetCP1_2().ToString();
                SetControl(strXMLName, label_CP1_2, textBoxCP1_2, label_CP1_2_units);

                // Set CP2_2
                strXMLName = "CP(2,2)";
                textBoxCP2_2.Text = refOrthoD2.GetCP2_2().ToString();
                SetControl(strXMLName, label_CP2_2, textBoxCP2_2, label_CP2_2_units);

                // Set CP3_3
                strXMLName = "CP(3,3)";
                textBoxCP3_3.Text = refOrthoD2.GetCP3_3().ToString();
                SetControl(strXMLName, label_CP3_3, textBoxCP3_3, label_CP3_3_units);

                // Set THETA
                strXMLName = "THETA";
                textBoxTHETA.Text = refOrthoD2.GetTHETA().ToString();
                SetControl(strXMLName, label_THETA, textBoxTHETA, label_THETA_units);

                // We have intitial Data, there are no changes to save
                m_bInputChanged = false;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // If any field fails validation, nothing is written back and the file is not saved.
            if (CheckAllFields() == true)
            {
                // Set the Variables
                refOrthoD2.SetCP1_1(GetDoubleFromString(textBoxCP1_1.Text));
                // Values are stored one at a time, so every field was checked first to avoid a
                // partial update.
                refOrthoD2.SetCP1_2(GetDoubleFromString(textBoxCP1_2.Text));
                refOrthoD2.SetCP2_2(GetDoubleFromString(textBoxCP2_2.Text));
                refOrthoD2.SetCP3_3(GetDoubleFromString(textBoxCP3_3.Text));
                refOrthoD2.SetTHETA(GetDoubleFromString(textBoxTHETA.Text));

                // Save the variables into File
                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calling the load handler directly restores the boxes from the unchanged record and
            // clears the change flag.
            Form_SoilModel_OrthoD2_Load(null, null);
            // Enables the TreeView Node
            this.SetTreeNode(true);
        }

        private void Form_SoilModel_OrthoD2_Leave(object sender, EventArgs e)
        {
        }


        #endregion
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Frees the designer container's components when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    #region Component Designer generated code

    /// <summary> 
    /// Required designer variable.
    /// </summary> 
        private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// This method is the designer generated code.  Do not modify it.
    /// </summary> 
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_CP1_1 = new System.Windows.Forms.Label();
            this.textBoxCP1_1 = new System.Windows.Forms.TextBox();
            this.label_CP1_1_units = new System.Windows.Forms.Label();
            this.label_CP1_2 = new System.Windows.Forms.Label();
            this.textBoxCP1_2 = new System.Windows.Forms.TextBox();
            this.label_CP1_2_units = new System.Windows.Forms.Label();
            this.label_CP2_2 = new System.Windows.Forms.Label();
            this.textBoxCP2_2 = new System.Windows.Forms.TextBox();
            this.label_CP2_2_units = new System.Windows.Forms.Label();
            this.label_CP3_3 = new System.Windows.Forms.Label();
            this.textBoxCP3_3 = new System.Windows.Forms.TextBox();
            this.label_CP3_3_units = new System.Windows.Forms.Label();
            this.label_THETA = new System.Windows.Forms.Label();
            this.textBoxTHETA = new System.Windows.Forms.TextBox();
            this.label_THETA_units = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(100, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Orthotropic) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Elastic Parameters";
            // 
            // label_CP1_1
            // 
            this.label_CP1_1.AutoSize = true;
            this.label_CP1_1.Location = new System.Drawing.Point(68, 79);
            this.label_CP1_1.Name = "label_CP1_1";
            this.label_CP1_1.Size = new System.Drawing.Size(177, 13);
            this.label_CP1_1.TabIndex = 3;
            this.label_CP1_1.Text = "Elastic parameter at position CP(1,1)";
            // 
            // textBoxCP1_1
            // 
            this.textBoxCP1_1.Location = new System.Drawing.Point(251, 72);
            this.textBoxCP1_1.Name = "textBoxCP1_1";
            this.textBoxCP1_1.Size = new System.Drawing.Size(100, 20);
            this.textBoxCP1_1.TabIndex = 1;
            // 
            // label_CP1_1_units
            // 
            this.label_CP1_1_units.AutoSize = true;
            this.label_CP1_1_units.Location = new System.Drawing.Point(354, 79);
            this.label_CP1_1_units.Name = "label_CP1_1_units";
            this.label_CP1_1_units.Size = new System.Drawing.Size(20, 13);
            this.label_CP1_1_units.TabIndex = 5;
            this.label_CP1_1_units.Text = "psi";
            // 
            // label_CP1_2
            // 
            this.label_CP1_2.AutoSize = true;
            this.label_CP1_2.Location = new System.Drawing.Point(68, 105);
            this.label_CP1_2.Name = "label_CP1_2";
            this.label_CP1_2.Size = new System.Drawing.Size(177, 13);
            this.label_CP1_2.TabIndex = 6;
            this.label_CP1_2.Text = "Elastic parameter at position CP(1,2)";
            // 
            // textBoxCP1_2
            // 
            this.textBoxCP1_2.Location = new System.Drawing.Point(251, 98);
            this.textBoxCP1_2.Name = "textBoxCP1_2";
            this.textBoxCP1_2.Size = new System.Drawing.Size(100, 20);
            this.textBoxCP1_2.TabIndex = 2;
            // 
            // label_CP1_2_units
            // 
            this.label_CP1_2_units.AutoSize = true;
            this.label_CP1_2_units.Location = new System.Drawing.Point(354, 105);
            this.label_CP1_2_units.Name = "label_CP1_2_units";
            this.label_CP1_2_units.Size = new System.Drawing.Size(20, 13);
            this.label_CP1_2_units.TabIndex = 8;
            this.label_CP1_2_units.Text = "psi";
            // 
            // label_CP2_2
            // 
            this.label_CP2_2.AutoSize = true;
            this.label_CP2_2.Location = new System.Drawing.Point(68, 131);
            this.label_CP2_2.Name = "label_CP2_2";
            this.label_CP2_2.Size = new System.Drawing.Size(177, 13);
            this.label_CP2_2.TabIndex = 9;
            this.label_CP2_2.Text = "Elastic parameter at position CP(2,2)";
            // 
            // textBoxCP2_2
            // 
            this.textBoxCP2_2.Location = new System.Drawing.Point(251, 124);
            this.textBoxCP2_2.Name = "textBoxCP2_2";
            this.textBoxCP2_2.Size = new System.Drawing.Size(100, 20);
            this.textBoxCP2_2.TabIndex = 3;
            // 
            // label_CP2_2_units
            // 
            this.label_CP2_2_units.AutoSize = true;
            this.label_CP2_2_units.Location = new System.Drawing.Point(354, 131);
            this.label_CP2_2_units.Name = "label_CP2_2_units";
            this.label_CP2_2_units.Size = new System.Drawing.Size(20, 13);
            this.label_CP2_2_units.TabIndex = 11;
            this.label_CP2_2_units.Text = "psi";
            // 
            // label_CP3_3
            // 
            this.label_CP3_3.AutoSize = true;
            this.label_CP3_3.Location = new System.Drawing.Point(68, 157);
            this.label_CP3_3.Name = "label_CP3_3";
            this.label_CP3_3.Size = new System.Drawing.Size(177, 13);
            this.label_CP3_3.TabIndex = 12;
            this.label_CP3_3.Text = "Elastic parameter at position CP(3,3)";
            // 
            // textBoxCP3_3
            // 
            this.textBoxCP3_3.Location = new System.Drawing.Point(251, 150);
            this.textBoxCP3_3.Name = "textBoxCP3_3";
            this.textBoxCP3_3.Size = new System.Drawing.Size(100, 20);
            this.textBoxCP3_3.TabIndex = 4;
            // 
            // label_CP3_3_units
            // 
            this.label_CP3_3_units.AutoSize = true;
            this.label_CP3_3_units.Location = new System.Drawing.Point(354, 157);
            this.label_CP3_3_units.Name = "label_CP3_3_units";
            this.label_CP3_3_units.Size = new System.Drawing.Size(20, 13);
            this.label_CP3_3_units.TabIndex = 14;
            this.label_CP3_3_units.Text = "psi";
            // 
            // label_THETA
            // 
            this.label_THETA.AutoSize = true;
            this.label_THETA.Location = new System.Drawing.Point(139, 183);
            this.label_THETA.Name = "label_THETA";
            this.label_THETA.Size = new System.Drawing.Size(106, 13);
            this.label_THETA.TabIndex = 15;
            this.label_THETA.Text = "Angle of material axis";
            // 
            // textBoxTHETA
            // 
            this.textBoxTHETA.Location = new System.Drawing.Point(251, 176);
            this.textBoxTHETA.Name = "textBoxTHETA";
            this.textBoxTHETA.Size = new System.Drawing.Size(100, 20);
            this.textBoxTHETA.TabIndex = 5;
            // 
            // label_THETA_units
            // 
            this.label_THETA_units.AutoSize = true;
            this.label_THETA_units.Location = new System.Drawing.Point(354, 183);
            this.label_THETA_units.Name = "label_THETA_units";
            this.label_THETA_units.Size = new System.Drawing.Size(25, 13);
            this.label_THETA_units.TabIndex = 17;
            this.label_THETA_units.Text = "deg";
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
            // Form_SoilModel_OrthoD2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.label_THETA_units);
            this.Controls.Add(this.textBoxTHETA);
            this.Controls.Add(this.label_THETA);
            this.Controls.Add(this.label_CP3_3_units);
            this.Controls.Add(this.textBoxCP3_3);
            this.Controls.Add(this.label_CP3_3);
            this.Controls.Add(this.label_CP2_2_units);
            this.Controls.Add(this.textBoxCP2_2);
            this.Controls.Add(this.label_CP2_2);
            this.Controls.Add(this.label_CP1_2_units);
            this.Controls.Add(this.textBoxCP1_2);
            this.Controls.Add(this.label_CP1_2);
            this.Controls.Add(this.label_CP1_1_units);
            this.Controls.Add(this.textBoxCP1_1);
            this.Controls.Add(this.label_CP1_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_OrthoD2";
            this.Text = "Form_SoilModel_OrthoD2";
            this.Leave += new System.EventHandler(this.Form_SoilModel_OrthoD2_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_OrthoD2_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_CP1_1, 0);
            this.Controls.SetChildIndex(this.textBoxCP1_1, 0);
            this.Controls.SetChildIndex(this.label_CP1_1_units, 0);
            this.Controls.SetChildIndex(this.label_CP1_2, 0);
            this.Controls.SetChildIndex(this.textBoxCP1_2, 0);
            this.Controls.SetChildIndex(this.label_CP1_2_units, 0);
            this.Controls.SetChildIndex(this.label_CP2_2, 0);
            this.Controls.SetChildIndex(this.textBoxCP2_2, 0);
            this.Controls.SetChildIndex(this.label_CP2_2_units, 0);
            this.Controls.SetChildIndex(this.label_CP3_3, 0);
            this.Controls.SetChildIndex(this.textBoxCP3_3, 0);
            this.Controls.SetChildIndex(this.label_CP3_3_units, 0);
            this.Controls.SetChildIndex(this.label_THETA, 0);
            this.Controls.SetChildIndex(this.textBoxTHETA, 0);
            this.Controls.SetChildIndex(this.label_THETA_units, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_CP1_1;
        private System.Windows.Forms.TextBox textBoxCP1_1;
        private System.Windows.Forms.Label label_CP1_1_units;
        private System.Windows.Forms.Label label_CP1_2;
        private System.Windows.Forms.TextBox textBoxCP1_2;
        private System.Windows.Forms.Label label_CP1_2_units;
        private System.Windows.Forms.Label label_CP2_2;
        private System.Windows.Forms.TextBox textBoxCP2_2;
        private System.Windows.Forms.Label label_CP2_2_units;
        private System.Windows.Forms.Label label_CP3_3;
        private System.Windows.Forms.TextBox textBoxCP3_3;
        private System.Windows.Forms.Label label_CP3_3_units;
        private System.Windows.Forms.Label label_THETA;
        private System.Windows.Forms.TextBox textBoxTHETA;
        private System.Windows.Forms.Label label_THETA_units;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

    }
}
