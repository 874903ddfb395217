/*
 * An embedded editor panel for one soil material record, found in the master control's second soil
 * property list by a key derived from the tree node index. On load it checks the record's runtime
 * type, copies seven parameters into six text boxes and one spinner, lets the base class configure
 * each pair through SetControl, and then clears the change flag. Accept validates every field,
 * writes the parsed values back through the record's setters and saves the input file. Cancel
 * reloads the record's stored values, so unsaved edits are discarded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;
using CANDEInputViewer;

namespace cande1
{
    public class Form_SoilModel_HardinD2_TRIA : Form_Basic
    {
        /// <summary>
        /// Assigned once in the constructor; the load handler reads from it and the Accept handler
        /// writes to it.
        /// </summary>
        private CSoilModel_HardinD2_TRIA refHardinD2;

        #region " Windows form designer generated code "


        #region " Declarations "

        private System.ComponentModel.IContainer components;  // Required by Windows Form Designer
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_XNUMIN;
        private System.Windows.Forms.TextBox textBoxXNUMIN;
        private System.Windows.Forms.Label label_XNUMAX;
        private System.Windows.Forms.TextBox textBoxXNUMAX;
        private System.Windows.Forms.Label label_XQ;
        private System.Windows.Forms.TextBox textBoxXQ;
        private System.Windows.Forms.Label label_S1;
        private System.Windows.Forms.TextBox textBoxS1;
        private System.Windows.Forms.Label label_C1;
        private System.Windows.Forms.TextBox textBoxC1;
        private System.Windows.Forms.Label label_A;
        private System.Windows.Forms.TextBox textBoxA;
        private System.Windows.Forms.Label label_NON;
        private System.Windows.Forms.NumericUpDown numericUpDownNON;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        #endregion

        #region " Constructor "

        public Form_SoilModel_HardinD2_TRIA(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();

            // With TopLevel off and Fill docking, the form can be hosted as a child control that
            // fills its container.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Index 1 selects the second entry of the sorted list by position, not by key; that
            // entry is itself a SortedList of records keyed by integers.
            SortedList list_L2_3 = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);

            // The keys are one-based, so node index 0 looks up key 1. A missing key gives -1, and
            // GetByIndex(-1) throws ArgumentOutOfRangeException.
            int index = list_L2_3.IndexOfKey(nodeIndex + 1);
            refHardinD2 = (CSoilModel_HardinD2_TRIA)list_L2_3.GetByIndex(index);
            // Passes the Accept button to the base class through btnAc.
            btnAc = btnAccept;
        }
        #endregion

        #endregion


        private void Form_SoilModel_HardinD2_TRIA_Load(object sender, EventArgs e)
        {
            if (refHardinD2 != null)
            {
                string sClassTypeName = refHardinD2.GetType().Name;
                // If SetClassType rejects the type name, the form's Enabled state takes
                // FatalErrorMessage's result and no fields are filled.
                if (!SetClassType(sClassTypeName))
                {
                    this.Enabled = FatalErrorMessage(7050, "Error getting input definition in '" + sClassTypeName + "'");
                    return;
                }

                InitControl();

                string name = "XNUMIN";
                textBoxXNUMIN.Text = refHardinD2.GetXNUMIN().ToString();
                SetControl(name, label_XNUMIN, textBoxXNUMIN);

                name = "XNUMAX";
                textBoxXNUMAX.Text = refHardinD2.GetXNUMAX().ToString();
                SetControl(name, label_XNUMAX, textBoxXNUMAX);

                name = "XQ";
                textBoxXQ.Text = refHardinD2.GetXQ().ToString();
                SetControl(name, label_XQ, textBoxXQ);

                name = "S1";
                textBoxS1.Text = refHardinD2.GetS1().ToString();
                SetControl(name, label_S1, textBoxS1);

                name = "C1";
                textBoxC1.Text = refHardinD2.GetC1().ToString();
                SetControl(name, label_C1, textBoxC1);

                name = "A";
                textBoxA.Text = refHardinD2.GetA().ToString();
                SetControl(name, label_A, textBoxA);

                name = "NON";
                // Values outside the spinner's 0 to 999999 range make this assignment throw
                // ArgumentOutOfRangeException.
                numericUpDownNON.Value = refHardinD2.GetNON();
                SetControl(name, label_NON, numericUpDownNON);

                // Cleared last, so the values just loaded count as unchanged.
                m_bInputChanged = false;
            }
        }



        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every field passes, so a failed check leaves the record
            // untouched.
            if (CheckAllFields())
            {
                refHardinD2.SetXNUMIN(GetDoubleFromString(textBoxXNUMIN.Text));
                refHardinD2.SetXNUMAX(GetDoubleFromString(textBoxXNUMAX.Text));
                refHardinD2.SetXQ(GetDoubleFromString(textBoxXQ.Text));
                refHardinD2.SetS1(GetDoubleFromString(textBoxS1.Text));
                refHardinD2.SetC1(GetDoubleFromString(textBoxC1.Text));
                refHardinD2.SetA(GetDoubleFromString(textBoxA.Text));
                // The designer limits the spinner to 0 to 999999, which keeps the int cast in
                // range.
                refHardinD2.SetNON((int)numericUpDownNON.Value);

                SaveInputFile();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reuses the load handler with null arguments, which it never reads, to put the
            // record's stored values back into the controls.
            Form_SoilModel_HardinD2_TRIA_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SoilModel_HardinD2_TRIA_Leave(object sender, EventArgs e)
        {
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_XNUMIN = new System.Windows.Forms.Label();
            this.textBoxXNUMIN = new System.Windows.Forms.TextBox();
            this.label_XNUMAX = new System.Windows.Forms.Label();
            this.textBoxXNUMAX = new System.Windows.Forms.TextBox();
            this.label_XQ = new System.Windows.Forms.Label();
            this.textBoxXQ = new System.Windows.Forms.TextBox();
            this.label_S1 = new System.Windows.Forms.Label();
            this.textBoxS1 = new System.Windows.Forms.TextBox();
            this.label_C1 = new System.Windows.Forms.Label();
            this.textBoxC1 = new System.Windows.Forms.TextBox();
            this.label_A = new System.Windows.Forms.Label();
            this.textBoxA = new System.Windows.Forms.TextBox();
            this.label_NON = new System.Windows.Forms.Label();
            this.numericUpDownNON = new System.Windows.Forms.NumericUpDown();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(83, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Material Definition (Extended Hardin) - D-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(48, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(347, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Poisson Ratio and Secant Shear Modulus Parameters";
            // 
            // label_XNUMIN
            // 
            this.label_XNUMIN.AutoSize = true;
            this.label_XNUMIN.Location = new System.Drawing.Point(88, 81);
            this.label_XNUMIN.Name = "label_XNUMIN";
            this.label_XNUMIN.Size = new System.Drawing.Size(165, 13);
            this.label_XNUMIN.TabIndex = 3;
            this.label_XNUMIN.Text = "Poisson\'s ratio for low shear strain";
            // 
            // textBoxXNUMIN
            // 
            this.textBoxXNUMIN.Location = new System.Drawing.Point(259, 74);
            this.textBoxXNUMIN.Name = "textBoxXNUMIN";
            this.textBoxXNUMIN.Size = new System.Drawing.Size(100, 20);
            this.textBoxXNUMIN.TabIndex = 1;
            // 
            // label_XNUMAX
            // 
            this.label_XNUMAX.AutoSize = true;
            this.label_XNUMAX.Location = new System.Drawing.Point(84, 107);
            this.label_XNUMAX.Name = "label_XNUMAX";
            this.label_XNUMAX.Size = new System.Drawing.Size(169, 13);
            this.label_XNUMAX.TabIndex = 5;
            this.label_XNUMAX.Text = "Poisson\'s ratio for high shear strain";
            // 
            // textBoxXNUMAX
            // 
            this.textBoxXNUMAX.Location = new System.Drawing.Point(259, 100);
            this.textBoxXNUMAX.Name = "textBoxXNUMAX";
            this.textBoxXNUMAX.Size = new System.Drawing.Size(100, 20);
            this.textBoxXNUMAX.TabIndex = 2;
            // 
            // label_XQ
            // 
            this.label_XQ.AutoSize = true;
            this.label_XQ.Location = new System.Drawing.Point(46, 133);
            this.label_XQ.Name = "label_XQ";
            this.label_XQ.Size = new System.Drawing.Size(207, 13);
            this.label_XQ.TabIndex = 7;
            this.label_XQ.Text = "Shape parameter for Poisson ratio function";
            // 
            // textBoxXQ
            // 
            this.textBoxXQ.Location = new System.Drawing.Point(259, 126);
            this.textBoxXQ.Name = "textBoxXQ";
            this.textBoxXQ.Size = new System.Drawing.Size(100, 20);
            this.textBoxXQ.TabIndex = 3;
            // 
            // label_S1
            // 
            this.label_S1.AutoSize = true;
            this.label_S1.Location = new System.Drawing.Point(12, 159);
            this.label_S1.Name = "label_S1";
            this.label_S1.Size = new System.Drawing.Size(241, 13);
            this.label_S1.TabIndex = 9;
            this.label_S1.Text = "S1-Hardin parameter for hyperbolic shear modulus";
            // 
            // textBoxS1
            // 
            this.textBoxS1.Location = new System.Drawing.Point(259, 152);
            this.textBoxS1.Name = "textBoxS1";
            this.textBoxS1.Size = new System.Drawing.Size(100, 20);
            this.textBoxS1.TabIndex = 4;
            // 
            // label_C1
            // 
            this.label_C1.AutoSize = true;
            this.label_C1.Location = new System.Drawing.Point(12, 185);
            this.label_C1.Name = "label_C1";
            this.label_C1.Size = new System.Drawing.Size(241, 13);
            this.label_C1.TabIndex = 11;
            this.label_C1.Text = "C1-Hardin parameter for hyperbolic shear modulus";
            // 
            // textBoxC1
            // 
            this.textBoxC1.Location = new System.Drawing.Point(259, 178);
            this.textBoxC1.Name = "textBoxC1";
            this.textBoxC1.Size = new System.Drawing.Size(100, 20);
            this.textBoxC1.TabIndex = 5;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Location = new System.Drawing.Point(18, 211);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(235, 13);
            this.label_A.TabIndex = 13;
            this.label_A.Text = "A-Hardin parameter for hyperbolic shear modulus";
            // 
            // textBoxA
            // 
            this.textBoxA.Location = new System.Drawing.Point(259, 204);
            this.textBoxA.Name = "textBoxA";
            this.textBoxA.Size = new System.Drawing.Size(100, 20);
            this.textBoxA.TabIndex = 6;
            // 
            // label_NON
            // 
            this.label_NON.AutoSize = true;
            this.label_NON.Location = new System.Drawing.Point(126, 237);
            this.label_NON.Name = "label_NON";
            this.label_NON.Size = new System.Drawing.Size(127, 13);
            this.label_NON.TabIndex = 15;
            this.label_NON.Text = "Nonlinear iteration control";
            // 
            // numericUpDownNON
            // 
            this.numericUpDownNON.Location = new System.Drawing.Point(259, 230);
            this.numericUpDownNON.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownNON.Name = "numericUpDownNON";
            this.numericUpDownNON.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownNON.TabIndex = 7;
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
            // Form_SoilModel_HardinD2_TRIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.numericUpDownNON);
            this.Controls.Add(this.label_NON);
            this.Controls.Add(this.textBoxA);
            this.Controls.Add(this.label_A);
            this.Controls.Add(this.textBoxC1);
            this.Controls.Add(this.label_C1);
            this.Controls.Add(this.textBoxS1);
            this.Controls.Add(this.label_S1);
            this.Controls.Add(this.textBoxXQ);
            this.Controls.Add(this.label_XQ);
            this.Controls.Add(this.textBoxXNUMAX);
            this.Controls.Add(this.label_XNUMAX);
            this.Controls.Add(this.textBoxXNUMIN);
            this.Controls.Add(this.label_XNUMIN);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_SoilModel_HardinD2_TRIA";
            this.Text = "Form_SoilModel_HardinD2_TRIA";
            this.Leave += new System.EventHandler(this.Form_SoilModel_HardinD2_TRIA_Leave);
            this.Load += new System.EventHandler(this.Form_SoilModel_HardinD2_TRIA_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label_XNUMIN, 0);
            this.Controls.SetChildIndex(this.textBoxXNUMIN, 0);
            this.Controls.SetChildIndex(this.label_XNUMAX, 0);
            this.Controls.SetChildIndex(this.textBoxXNUMAX, 0);
            this.Controls.SetChildIndex(this.label_XQ, 0);
            this.Controls.SetChildIndex(this.textBoxXQ, 0);
            this.Controls.SetChildIndex(this.label_S1, 0);
            this.Controls.SetChildIndex(this.textBoxS1, 0);
            this.Controls.SetChildIndex(this.label_C1, 0);
            this.Controls.SetChildIndex(this.textBoxC1, 0);
            this.Controls.SetChildIndex(this.label_A, 0);
            this.Controls.SetChildIndex(this.textBoxA, 0);
            this.Controls.SetChildIndex(this.label_NON, 0);
            this.Controls.SetChildIndex(this.numericUpDownNON, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNON)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion


    }
}
