/*
 * Lets the user view and edit seven arch and footing dimensions held by a solution object taken
 * from the master control, in a form embedded in a host window. The constructor fetches that
 * object, and Load copies each getter's value into its text box and binds the box to its labels
 * through SetControl. Accept checks every field, writes the parsed values back through the
 * matching setters and saves the input file. Cancel runs Load again, which throws away unsaved
 * edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cande1
{
    public class Form_Level2_ArchC3 : Form_Basic
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_RISE;
        private System.Windows.Forms.TextBox textBoxRISE;
        private System.Windows.Forms.Label label_HFSPAN;
        private System.Windows.Forms.TextBox textBoxHFSPAN;
        private System.Windows.Forms.Label label_SDRISE;
        private System.Windows.Forms.TextBox textBoxSDRISE;
        private System.Windows.Forms.Label label_RISE_units;
        private System.Windows.Forms.Label label_HFSPAN_units;
        private System.Windows.Forms.Label label_SDRISE_units;
        private System.Windows.Forms.Label label_FTDEP;
        private System.Windows.Forms.TextBox textBoxFTDEP;
        private System.Windows.Forms.Label label_FTDEP_units;
        private System.Windows.Forms.Label label_FTWIDO;
        private System.Windows.Forms.TextBox textBoxFTWIDO;
        private System.Windows.Forms.Label label_FTWIDO_units;
        private System.Windows.Forms.Label label_FTWIDI;
        private System.Windows.Forms.TextBox textBoxFTWIDI;
        private System.Windows.Forms.Label label_FTWIDI_units;
        private System.Windows.Forms.Label label_SPCFAC;
        private System.Windows.Forms.TextBox textBoxSPCFAC;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// The solution object shared by Load, Accept and Cancel; Load does nothing while it is
        /// null.
        /// </summary>
        private CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC3 refLevel2ArchC3 = null;

        /// <summary>
        /// Disposes the designer container only when called with disposing true and the container
        /// exists, then lets the base class finish.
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
        /// Builds the layout; the text boxes take tab indexes 1 to 7 from RISE down to SPCFAC,
        /// followed by Accept at 8 and Cancel at 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_RISE = new System.Windows.Forms.Label();
            this.textBoxRISE = new System.Windows.Forms.TextBox();
            this.label_HFSPAN = new System.Windows.Forms.Label();
            this.textBoxHFSPAN = new System.Windows.Forms.TextBox();
            this.label_SDRISE = new System.Windows.Forms.Label();
            this.textBoxSDRISE = new System.Windows.Forms.TextBox();
            this.label_RISE_units = new System.Windows.Forms.Label();
            this.label_HFSPAN_units = new System.Windows.Forms.Label();
            this.label_SDRISE_units = new System.Windows.Forms.Label();
            this.label_FTDEP = new System.Windows.Forms.Label();
            this.textBoxFTDEP = new System.Windows.Forms.TextBox();
            this.label_FTDEP_units = new System.Windows.Forms.Label();
            this.label_FTWIDO = new System.Windows.Forms.Label();
            this.textBoxFTWIDO = new System.Windows.Forms.TextBox();
            this.label_FTWIDO_units = new System.Windows.Forms.Label();
            this.label_FTWIDI = new System.Windows.Forms.Label();
            this.textBoxFTWIDI = new System.Windows.Forms.TextBox();
            this.label_FTWIDI_units = new System.Windows.Forms.Label();
            this.label_SPCFAC = new System.Windows.Forms.Label();
            this.textBoxSPCFAC = new System.Windows.Forms.TextBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(177, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(125, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Arch and Footing Dimensions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(184, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Arch Mesh";
            // 
            // label_RISE
            // 
            this.label_RISE.AutoSize = true;
            this.label_RISE.Location = new System.Drawing.Point(103, 79);
            this.label_RISE.Name = "label_RISE";
            this.label_RISE.Size = new System.Drawing.Size(130, 13);
            this.label_RISE.TabIndex = 3;
            this.label_RISE.Text = "Total rise of arch structure";
            // 
            // textBoxRISE
            // 
            this.textBoxRISE.Location = new System.Drawing.Point(239, 72);
            this.textBoxRISE.Name = "textBoxRISE";
            this.textBoxRISE.Size = new System.Drawing.Size(100, 20);
            this.textBoxRISE.TabIndex = 1;
            // 
            // label_HFSPAN
            // 
            this.label_HFSPAN.AutoSize = true;
            this.label_HFSPAN.Location = new System.Drawing.Point(52, 105);
            this.label_HFSPAN.Name = "label_HFSPAN";
            this.label_HFSPAN.Size = new System.Drawing.Size(181, 13);
            this.label_HFSPAN.TabIndex = 5;
            this.label_HFSPAN.Text = "One-half of arch span at footing level";
            // 
            // textBoxHFSPAN
            // 
            this.textBoxHFSPAN.Location = new System.Drawing.Point(239, 98);
            this.textBoxHFSPAN.Name = "textBoxHFSPAN";
            this.textBoxHFSPAN.Size = new System.Drawing.Size(100, 20);
            this.textBoxHFSPAN.TabIndex = 2;
            // 
            // label_SDRISE
            // 
            this.label_SDRISE.AutoSize = true;
            this.label_SDRISE.Location = new System.Drawing.Point(95, 131);
            this.label_SDRISE.Name = "label_SDRISE";
            this.label_SDRISE.Size = new System.Drawing.Size(138, 13);
            this.label_SDRISE.TabIndex = 7;
            this.label_SDRISE.Text = "Vertical rise of side segment";
            // 
            // textBoxSDRISE
            // 
            this.textBoxSDRISE.Location = new System.Drawing.Point(239, 124);
            this.textBoxSDRISE.Name = "textBoxSDRISE";
            this.textBoxSDRISE.Size = new System.Drawing.Size(100, 20);
            this.textBoxSDRISE.TabIndex = 3;
            // 
            // label_RISE_units
            // 
            this.label_RISE_units.AutoSize = true;
            this.label_RISE_units.Location = new System.Drawing.Point(342, 79);
            this.label_RISE_units.Name = "label_RISE_units";
            this.label_RISE_units.Size = new System.Drawing.Size(15, 13);
            this.label_RISE_units.TabIndex = 9;
            this.label_RISE_units.Text = "in";
            // 
            // label_HFSPAN_units
            // 
            this.label_HFSPAN_units.AutoSize = true;
            this.label_HFSPAN_units.Location = new System.Drawing.Point(342, 105);
            this.label_HFSPAN_units.Name = "label_HFSPAN_units";
            this.label_HFSPAN_units.Size = new System.Drawing.Size(15, 13);
            this.label_HFSPAN_units.TabIndex = 10;
            this.label_HFSPAN_units.Text = "in";
            // 
            // label_SDRISE_units
            // 
            this.label_SDRISE_units.AutoSize = true;
            this.label_SDRISE_units.Location = new System.Drawing.Point(342, 131);
            this.label_SDRISE_units.Name = "label_SDRISE_units";
            this.label_SDRISE_units.Size = new System.Drawing.Size(15, 13);
            this.label_SDRISE_units.TabIndex = 11;
            this.label_SDRISE_units.Text = "in";
            // 
            // label_FTDEP
            // 
            this.label_FTDEP.AutoSize = true;
            this.label_FTDEP.Location = new System.Drawing.Point(161, 157);
            this.label_FTDEP.Name = "label_FTDEP";
            this.label_FTDEP.Size = new System.Drawing.Size(72, 13);
            this.label_FTDEP.TabIndex = 12;
            this.label_FTDEP.Text = "Footing depth";
            // 
            // textBoxFTDEP
            // 
            this.textBoxFTDEP.Location = new System.Drawing.Point(239, 150);
            this.textBoxFTDEP.Name = "textBoxFTDEP";
            this.textBoxFTDEP.Size = new System.Drawing.Size(100, 20);
            this.textBoxFTDEP.TabIndex = 4;
            // 
            // label_FTDEP_units
            // 
            this.label_FTDEP_units.AutoSize = true;
            this.label_FTDEP_units.Location = new System.Drawing.Point(342, 157);
            this.label_FTDEP_units.Name = "label_FTDEP_units";
            this.label_FTDEP_units.Size = new System.Drawing.Size(15, 13);
            this.label_FTDEP_units.TabIndex = 14;
            this.label_FTDEP_units.Text = "in";
            // 
            // label_FTWIDO
            // 
            this.label_FTWIDO.AutoSize = true;
            this.label_FTWIDO.Location = new System.Drawing.Point(127, 183);
            this.label_FTWIDO.Name = "label_FTWIDO";
            this.label_FTWIDO.Size = new System.Drawing.Size(106, 13);
            this.label_FTWIDO.TabIndex = 15;
            this.label_FTWIDO.Text = "Outside footing width";
            // 
            // textBoxFTWIDO
            // 
            this.textBoxFTWIDO.Location = new System.Drawing.Point(239, 176);
            this.textBoxFTWIDO.Name = "textBoxFTWIDO";
            this.textBoxFTWIDO.Size = new System.Drawing.Size(100, 20);
            this.textBoxFTWIDO.TabIndex = 5;
            // 
            // label_FTWIDO_units
            // 
            this.label_FTWIDO_units.AutoSize = true;
            this.label_FTWIDO_units.Location = new System.Drawing.Point(342, 183);
            this.label_FTWIDO_units.Name = "label_FTWIDO_units";
            this.label_FTWIDO_units.Size = new System.Drawing.Size(15, 13);
            this.label_FTWIDO_units.TabIndex = 17;
            this.label_FTWIDO_units.Text = "in";
            // 
            // label_FTWIDI
            // 
            this.label_FTWIDI.AutoSize = true;
            this.label_FTWIDI.Location = new System.Drawing.Point(135, 209);
            this.label_FTWIDI.Name = "label_FTWIDI";
            this.label_FTWIDI.Size = new System.Drawing.Size(98, 13);
            this.label_FTWIDI.TabIndex = 18;
            this.label_FTWIDI.Text = "Inside footing width";
            // 
            // textBoxFTWIDI
            // 
            this.textBoxFTWIDI.Location = new System.Drawing.Point(239, 202);
            this.textBoxFTWIDI.Name = "textBoxFTWIDI";
            this.textBoxFTWIDI.Size = new System.Drawing.Size(100, 20);
            this.textBoxFTWIDI.TabIndex = 6;
            // 
            // label_FTWIDI_units
            // 
            this.label_FTWIDI_units.AutoSize = true;
            this.label_FTWIDI_units.Location = new System.Drawing.Point(342, 209);
            this.label_FTWIDI_units.Name = "label_FTWIDI_units";
            this.label_FTWIDI_units.Size = new System.Drawing.Size(15, 13);
            this.label_FTWIDI_units.TabIndex = 20;
            this.label_FTWIDI_units.Text = "in";
            // 
            // label_SPCFAC
            // 
            this.label_SPCFAC.AutoSize = true;
            this.label_SPCFAC.Location = new System.Drawing.Point(34, 235);
            this.label_SPCFAC.Name = "label_SPCFAC";
            this.label_SPCFAC.Size = new System.Drawing.Size(199, 13);
            this.label_SPCFAC.TabIndex = 21;
            this.label_SPCFAC.Text = "Spacing factor for mesh grid around arch";
            // 
            // textBoxSPCFAC
            // 
            this.textBoxSPCFAC.Location = new System.Drawing.Point(239, 228);
            this.textBoxSPCFAC.Name = "textBoxSPCFAC";
            this.textBoxSPCFAC.Size = new System.Drawing.Size(100, 20);
            this.textBoxSPCFAC.TabIndex = 7;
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
            // Form_Level2_ArchC3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.textBoxSPCFAC);
            this.Controls.Add(this.label_SPCFAC);
            this.Controls.Add(this.label_FTWIDI_units);
            this.Controls.Add(this.textBoxFTWIDI);
            this.Controls.Add(this.label_FTWIDI);
            this.Controls.Add(this.label_FTWIDO_units);
            this.Controls.Add(this.textBoxFTWIDO);
            this.Controls.Add(this.label_FTWIDO);
            this.Controls.Add(this.label_FTDEP_units);
            this.Controls.Add(this.textBoxFTDEP);
            this.Controls.Add(this.label_FTDEP);
            this.Controls.Add(this.label_SDRISE_units);
            this.Controls.Add(this.label_HFSPAN_units);
            this.Controls.Add(this.label_RISE_units);
            this.Controls.Add(this.textBoxSDRISE);
            this.Controls.Add(this.label_SDRISE);
            this.Controls.Add(this.textBoxHFSPAN);
            this.Controls.Add(this.label_HFSPAN);
            this.Controls.Add(this.textBoxRISE);
            this.Controls.Add(this.label_RISE);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_ArchC3";
            this.Text = "Form_Level2_ArchC3";
            this.Leave += new System.EventHandler(this.Form_Level2_ArchC3_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_ArchC3_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label_RISE, 0);
            this.Controls.SetChildIndex(this.textBoxRISE, 0);
            this.Controls.SetChildIndex(this.label_HFSPAN, 0);
            this.Controls.SetChildIndex(this.textBoxHFSPAN, 0);
            this.Controls.SetChildIndex(this.label_SDRISE, 0);
            this.Controls.SetChildIndex(this.textBoxSDRISE, 0);
            this.Controls.SetChildIndex(this.label_RISE_units, 0);
            this.Controls.SetChildIndex(this.label_HFSPAN_units, 0);
            this.Controls.SetChildIndex(this.label_SDRISE_units, 0);
            this.Controls.SetChildIndex(this.label_FTDEP, 0);
            this.Controls.SetChildIndex(this.textBoxFTDEP, 0);
            this.Controls.SetChildIndex(this.label_FTDEP_units, 0);
            this.Controls.SetChildIndex(this.label_FTWIDO, 0);
            this.Controls.SetChildIndex(this.textBoxFTWIDO, 0);
            this.Controls.SetChildIndex(this.label_FTWIDO_units, 0);
            this.Controls.SetChildIndex(this.label_FTWIDI, 0);
            this.Controls.SetChildIndex(this.textBoxFTWIDI, 0);
            this.Controls.SetChildIndex(this.label_FTWIDI_units, 0);
            this.Controls.SetChildIndex(this.label_SPCFAC, 0);
            this.Controls.SetChildIndex(this.textBoxSPCFAC, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Reads the object at index 2 of the level 1/2 solution statements and casts it to the C3
        /// class, so that entry must be of that type.
        /// </summary>
        public Form_Level2_ArchC3(CANDE_InputData_ClassLibrary.CA1MasterControl refMasterA1)
        {
            InitializeComponent();

            // A non-top-level form can be placed inside another control, and docking makes it fill
            // that parent.
            TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Create variable to reference C3 class
            refLevel2ArchC3 = (CANDE_InputData_ClassLibrary.CSolutionLevel2_ArchC3)
                refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(2);
            // Passes the Accept button to the base class member btnAc.
            btnAc = btnAccept;
        }

        private void Form_Level2_ArchC3_Load(object sender, EventArgs e)
        {
            if (refLevel2ArchC3 != null)
            {
                string strClassName = refLevel2ArchC3.GetType().Name;
                // Stops before any field is filled if no input definition matches the class name;
                // the form's Enabled state becomes whatever FatalErrorMessage returns for error
                // 7040.
                if (!SetClassType(strClassName))
                {
                    Enabled = FatalErrorMessage(7040, "Error getting input definition in '" + strClassName + "'");
                    return;
                }
                                
                InitControl();

                string strControlName;

                // The name string picks the definition entry that SetControl applies to the label,
                // text box and units label; each block follows the same pattern.
                strControlName = "RISE";
                textBoxRISE.Text = refLevel2ArchC3.GetRISE().ToString();
                SetControl(strControlName,
                    label_RISE, textBoxRISE, label_RISE_units);

                strControlName = "HFSPAN";
                textBoxHFSPAN.Text = refLevel2ArchC3.GetHFSPAN().ToString();
                SetControl(strControlName,
                    label_HFSPAN, textBoxHFSPAN, label_HFSPAN_units);

                strControlName = "SDRISE";
                textBoxSDRISE.Text = refLevel2ArchC3.GetSDRISE().ToString();
                SetControl(strControlName,
                    label_SDRISE, textBoxSDRISE, label_SDRISE_units);

                strControlName = "FTDEP";
                textBoxFTDEP.Text = refLevel2ArchC3.GetFTDEP().ToString();
                SetControl(strControlName,
                    label_FTDEP, textBoxFTDEP, label_FTDEP_units);

                strControlName = "FTWIDO";
                textBoxFTWIDO.Text = refLevel2ArchC3.GetFTWIDO().ToString();
                SetControl(strControlName,
                    label_FTWIDO, textBoxFTWIDO, label_FTWIDO_units);

                strControlName = "FTWIDI";
                textBoxFTWIDI.Text = refLevel2ArchC3.GetFTWIDI().ToString();
                SetControl(strControlName,
                    label_FTWIDI, textBoxFTWIDI, label_FTWIDI_units);

                strControlName = "SPCFAC";
                textBoxSPCFAC.Text = refLevel2ArchC3.GetSPCFAC().ToString();
                // SPCFAC has no units label, so only the label and box are passed.
                SetControl(strControlName,
                    label_SPCFAC, textBoxSPCFAC);
                
                // Cleared last so the values just loaded count as unchanged.
                m_bInputChanged = false;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written to the model or file unless every field passes the check.
            if (CheckAllFields())
            {
                // Save changes
                refLevel2ArchC3.SetRISE(GetDoubleFromString(textBoxRISE.Text));
                refLevel2ArchC3.SetHFSPAN(GetDoubleFromString(textBoxHFSPAN.Text));
                refLevel2ArchC3.SetSDRISE(GetDoubleFromString(textBoxSDRISE.Text));
                refLevel2ArchC3.SetFTDEP(GetDoubleFromString(textBoxFTDEP.Text));
                refLevel2ArchC3.SetFTWIDO(GetDoubleFromString(textBoxFTWIDO.Text));
                refLevel2ArchC3.SetFTWIDI(GetDoubleFromString(textBoxFTWIDI.Text));
                refLevel2ArchC3.SetSPCFAC(GetDoubleFromString(textBoxSPCFAC.Text));

                // Save to file
                SaveInputFile();

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the stored values over any edited text, then calls SetTreeNode with true.
            Form_Level2_ArchC3_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_Level2_ArchC3_Leave(object sender, EventArgs e)
        {
            
        }
    }
}
