/*
 * A WinForms panel, embedded in a parent container, edits the joint properties of a
 * CPTypeDef_SteelB2bcd_Joint object held by reference. On Load it copies each getter's value into
 * a text box, the radio pair or the spinner, and registers each control with its variable name
 * through the base class's SetControl. Accept runs CheckAllFields, writes the values back through
 * the setters, raises NotifyParentFormToUpdateTree and then saves the input file. Cancel reruns
 * the load handler to throw away unaccepted edits. The designer section builds and lays out the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_SteelB2b_Joint : Form_Basic
    {
        /***********************************************************************/
        // USER-DEFINED METHODS

        public Form_SteelB2b_Joint( CPTypeDef_SteelB2bcd_Joint cande )
        {
            // InitializeComponent has to run first, because btnAccept and the other controls are
            // created there; assigning btnAc before it would store null.
            InitializeComponent();

            // Use for winForms
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Read MIT data
            refSteelB2bcdJoint = cande;

            // Do not change
            btnAc = this.btnAccept;                         // Use to display "MESSAGE! Input has been changed but not updated..."
        }

        /// <summary>
        /// Load reads from this object and Accept writes into it directly through its setters.
        /// </summary>
        private CPTypeDef_SteelB2bcd_Joint refSteelB2bcdJoint;

        private void Form_SteelB2b_Joint_Load( object sender, EventArgs e )
        {
            if ( refSteelB2bcdJoint != null )
            {
                // Put Message in Title Bar
                String classNamePointer = "CPTypeDef_SteelB2bcd_Joint";
                // If the base class finds no input definition for this class name, the form takes
                // FatalErrorMessage's return value as its Enabled state and leaves every control
                // unfilled.
                if ( !SetClassType( classNamePointer ) )
                {
                    Enabled = FatalErrorMessage( 7006, "Error getting input definition in '" + classNamePointer + "'" );
                    return;
                }

                // Initialize all controls
                InitControl();

                // PSLIP (RMZI)
                String textVariableName = "PSLIP";
                // Values are shown with the default ToString, and Accept turns the text back into
                // numbers with GetDoubleFromString.
                textBoxPSLIP.Text = refSteelB2bcdJoint.GetPSLIP().ToString();
                SetControl( textVariableName, label_PSLIP, textBoxPSLIP, label_PSLIP_units );

                // PFAIL (RMZC)
                textVariableName = "PFAIL";
                textBoxPFAIL.Text = refSteelB2bcdJoint.GetPFAIL().ToString();
                SetControl( textVariableName, label_PFAIL, textBoxPFAIL, label_PFAIL_units );

                // RPES (RMZQ)
                textVariableName = "RPES";
                textBoxRPES.Text = refSteelB2bcdJoint.GetRPES().ToString();
                SetControl( textVariableName, label_RPES, textBoxRPES );

                // RPEP (RMZS)
                textVariableName = "RPEP";
                textBoxRPEP.Text = refSteelB2bcdJoint.GetRPEP().ToString();
                SetControl( textVariableName, label_RPEP, textBoxRPEP );

                // RPEF (RMZR)
                textVariableName = "RPEF";
                textBoxRPEF.Text = refSteelB2bcdJoint.GetRPEF().ToString();
                SetControl( textVariableName, label_RPEF, textBoxRPEF );

                // SLOTL (CZJT)
                textVariableName = "SLOTL";
                textBoxSLOTL.Text = refSteelB2bcdJoint.GetSLOTL().ToString();
                SetControl( textVariableName, label_SLOTL, textBoxSLOTL, label_SLOTL_units );

                // JSLTLR (IZJV)
                textVariableName = "JSLTLR";
                // JSLTLR has no text box, so the group box is passed as both the label and the
                // control, and each radio button is registered under the same name.
                SetControl( textVariableName, groupBox_JSLTLR, groupBox_JSLTLR );
                SetControl( textVariableName, radioSame, radioSame );
                SetControl( textVariableName, radioDifferent, radioDifferent );
                // A stored 0 selects Same and 1 selects Different. Any other value checks neither
                // radio, so after a Cancel reload the previous selection stays in place.
                if ( refSteelB2bcdJoint.GetJSLTLR() == 0 )
                {
                    radioSame.Checked = true;
                }
                else if ( refSteelB2bcdJoint.GetJSLTLR() == 1 )
                {
                    radioDifferent.Checked = true;
                }

                // NUMJ
                textVariableName = "NUMJ";
                SetControl( textVariableName, label_NUMJ, numericUpDownNUMJ );
                // The spinner's range is 1 to 15, so a stored NUMJ outside that range cannot be
                // shown as is.
                numericUpDownNUMJ.Value = refSteelB2bcdJoint.GetNUMJ();

                // Go back to unchanged status
                m_bInputChanged = false;
            }            
        }

        public event System.EventHandler  NotifyParentFormToUpdateTree;

        /// <summary>
        /// The event is raised with a null sender, so handlers must not rely on the sender
        /// argument.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            if ( NotifyParentFormToUpdateTree != null )
            {
                NotifyParentFormToUpdateTree( null, EventArgs.Empty );
            }
        }

        /// <summary>
        /// No field is written unless CheckAllFields succeeds. The tree is updated before
        /// SaveInputFile, so the parent already shows the new values when the file is written.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            // Accept
            if ( CheckAllFields() )
            {
                // PSLIP (RMZI)
                refSteelB2bcdJoint.SetPSLIP( GetDoubleFromString( textBoxPSLIP.Text ) );
                // PFAIL (RMZC)
                refSteelB2bcdJoint.SetPFAIL( GetDoubleFromString( textBoxPFAIL.Text ) );
                // RPES (RMZQ)
                refSteelB2bcdJoint.SetRPES( GetDoubleFromString( textBoxRPES.Text ) );
                // RPEP (RMZS)
                refSteelB2bcdJoint.SetRPEP( GetDoubleFromString( textBoxRPEP.Text ) );
                // RPEF (RMZR)
                refSteelB2bcdJoint.SetRPEF( GetDoubleFromString( textBoxRPEF.Text ) );
                // SLOTL (CZJT)
                refSteelB2bcdJoint.SetSLOTL( GetDoubleFromString( textBoxSLOTL.Text ) );
                // NUMJ
                refSteelB2bcdJoint.SetNUMJ( (int)numericUpDownNUMJ.Value );
                // JSLTLR (IZJV)
                if ( radioSame.Checked )
                {
                    // If neither radio is checked, the stored JSLTLR is left unchanged.
                    refSteelB2bcdJoint.SetJSLTLR( 0 );
                }
                else if ( radioDifferent.Checked )
                {
                    refSteelB2bcdJoint.SetJSLTLR( 1 );
                }

                OnNotifyParentFormToUpdateTree();

                SaveInputFile();
            }
        }

        /// <summary>
        /// Passing null arguments is fine because the load handler ignores them. It reloads the
        /// stored values and resets m_bInputChanged, and then SetTreeNode(true) is called.
        /// </summary>
        private void button2_Click( object sender, EventArgs e )
        {
            // Cancel
            Form_SteelB2b_Joint_Load( null, null );
            SetTreeNode( true );
        }

        private void Form_SteelB2b_Joint_Leave( object sender, EventArgs e )
        {
        }

        /***********************************************************************/
        // DESIGNER

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container first and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The tab order runs PSLIP (1), PFAIL, RPES, RPEP, RPEF, SLOTL, NUMJ (7), the JSLTLR group
        /// (8), Accept (9) and Cancel (10). Both radio buttons are created disabled, so the user
        /// can only view JSLTLR.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label_PSLIP = new System.Windows.Forms.Label();
            this.textBoxPSLIP = new System.Windows.Forms.TextBox();
            this.label_PSLIP_units = new System.Windows.Forms.Label();
            this.label_PFAIL = new System.Windows.Forms.Label();
            this.label_NUMJ = new System.Windows.Forms.Label();
            this.numericUpDownNUMJ = new System.Windows.Forms.NumericUpDown();
            this.label_SLOTL = new System.Windows.Forms.Label();
            this.textBoxSLOTL = new System.Windows.Forms.TextBox();
            this.label_SLOTL_units = new System.Windows.Forms.Label();
            this.textBoxPFAIL = new System.Windows.Forms.TextBox();
            this.label_PFAIL_units = new System.Windows.Forms.Label();
            this.textBoxRPES = new System.Windows.Forms.TextBox();
            this.textBoxRPEP = new System.Windows.Forms.TextBox();
            this.textBoxRPEF = new System.Windows.Forms.TextBox();
            this.groupBox_JSLTLR = new System.Windows.Forms.GroupBox();
            this.radioDifferent = new System.Windows.Forms.RadioButton();
            this.radioSame = new System.Windows.Forms.RadioButton();
            this.label_RPES = new System.Windows.Forms.Label();
            this.label_RPEP = new System.Windows.Forms.Label();
            this.label_RPEF = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMJ)).BeginInit();
            this.groupBox_JSLTLR.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label1.Location = new System.Drawing.Point( 152, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 138, 17 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Material (Steel) B-2b";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.label2.Location = new System.Drawing.Point( 168, 26 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 107, 17 );
            this.label2.TabIndex = 1;
            this.label2.Text = "Joint Properties";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point( 12, 381 );
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size( 88, 23 );
            this.btnAccept.TabIndex = 9;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler( this.button1_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point( 106, 381 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 88, 23 );
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.button2_Click );
            // 
            // label_PSLIP
            // 
            this.label_PSLIP.AutoSize = true;
            this.label_PSLIP.Location = new System.Drawing.Point( 101, 79 );
            this.label_PSLIP.Name = "label_PSLIP";
            this.label_PSLIP.Size = new System.Drawing.Size( 169, 13 );
            this.label_PSLIP.TabIndex = 2;
            this.label_PSLIP.Text = "Thrust stress at initial joint slippage";
            // 
            // textBoxPSLIP
            // 
            this.textBoxPSLIP.Location = new System.Drawing.Point( 280, 72 );
            this.textBoxPSLIP.Name = "textBoxPSLIP";
            this.textBoxPSLIP.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxPSLIP.TabIndex = 1;
            // 
            // label_PSLIP_units
            // 
            this.label_PSLIP_units.AutoSize = true;
            this.label_PSLIP_units.Location = new System.Drawing.Point( 383, 79 );
            this.label_PSLIP_units.Name = "label_PSLIP_units";
            this.label_PSLIP_units.Size = new System.Drawing.Size( 20, 13 );
            this.label_PSLIP_units.TabIndex = 4;
            this.label_PSLIP_units.Text = "psi";
            // 
            // label_PFAIL
            // 
            this.label_PFAIL.AutoSize = true;
            this.label_PFAIL.Location = new System.Drawing.Point( 103, 105 );
            this.label_PFAIL.Name = "label_PFAIL";
            this.label_PFAIL.Size = new System.Drawing.Size( 165, 13 );
            this.label_PFAIL.TabIndex = 5;
            this.label_PFAIL.Text = "Thrust stress at initial joint yielding";
            // 
            // label_NUMJ
            // 
            this.label_NUMJ.AutoSize = true;
            this.label_NUMJ.Location = new System.Drawing.Point( 106, 235 );
            this.label_NUMJ.Name = "label_NUMJ";
            this.label_NUMJ.Size = new System.Drawing.Size( 166, 13 );
            this.label_NUMJ.TabIndex = 17;
            this.label_NUMJ.Text = "Number of joints in this pipe group";
            // 
            // numericUpDownNUMJ
            // 
            this.numericUpDownNUMJ.Location = new System.Drawing.Point( 280, 228 );
            this.numericUpDownNUMJ.Maximum = new decimal( new int[] { 15, 0, 0, 0 } );
            this.numericUpDownNUMJ.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numericUpDownNUMJ.Name = "numericUpDownNUMJ";
            this.numericUpDownNUMJ.Size = new System.Drawing.Size( 100, 20 );
            this.numericUpDownNUMJ.TabIndex = 7;
            this.numericUpDownNUMJ.Value = new decimal( new int[] { 1, 0, 0, 0 } );
            // 
            // label_SLOTL
            // 
            this.label_SLOTL.AutoSize = true;
            this.label_SLOTL.Location = new System.Drawing.Point( 188, 209 );
            this.label_SLOTL.Name = "label_SLOTL";
            this.label_SLOTL.Size = new System.Drawing.Size( 86, 13 );
            this.label_SLOTL.TabIndex = 14;
            this.label_SLOTL.Text = "Slot travel length";
            // 
            // textBoxSLOTL
            // 
            this.textBoxSLOTL.Location = new System.Drawing.Point( 280, 202 );
            this.textBoxSLOTL.Name = "textBoxSLOTL";
            this.textBoxSLOTL.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxSLOTL.TabIndex = 6;
            // 
            // label_SLOTL_units
            // 
            this.label_SLOTL_units.AutoSize = true;
            this.label_SLOTL_units.Location = new System.Drawing.Point( 383, 209 );
            this.label_SLOTL_units.Name = "label_SLOTL_units";
            this.label_SLOTL_units.Size = new System.Drawing.Size( 15, 13 );
            this.label_SLOTL_units.TabIndex = 16;
            this.label_SLOTL_units.Text = "in";
            // 
            // textBoxPFAIL
            // 
            this.textBoxPFAIL.Location = new System.Drawing.Point( 280, 98 );
            this.textBoxPFAIL.Name = "textBoxPFAIL";
            this.textBoxPFAIL.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxPFAIL.TabIndex = 2;
            // 
            // label_PFAIL_units
            // 
            this.label_PFAIL_units.AutoSize = true;
            this.label_PFAIL_units.Location = new System.Drawing.Point( 383, 105 );
            this.label_PFAIL_units.Name = "label_PFAIL_units";
            this.label_PFAIL_units.Size = new System.Drawing.Size( 20, 13 );
            this.label_PFAIL_units.TabIndex = 7;
            this.label_PFAIL_units.Text = "psi";
            // 
            // textBoxRPES
            // 
            this.textBoxRPES.Location = new System.Drawing.Point( 280, 124 );
            this.textBoxRPES.Name = "textBoxRPES";
            this.textBoxRPES.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxRPES.TabIndex = 3;
            // 
            // textBoxRPEP
            // 
            this.textBoxRPEP.Location = new System.Drawing.Point( 280, 150 );
            this.textBoxRPEP.Name = "textBoxRPEP";
            this.textBoxRPEP.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxRPEP.TabIndex = 4;
            // 
            // textBoxRPEF
            // 
            this.textBoxRPEF.Location = new System.Drawing.Point( 280, 176 );
            this.textBoxRPEF.Name = "textBoxRPEF";
            this.textBoxRPEF.Size = new System.Drawing.Size( 100, 20 );
            this.textBoxRPEF.TabIndex = 5;
            // 
            // groupBox_JSLTLR
            // 
            this.groupBox_JSLTLR.Controls.Add( this.radioDifferent );
            this.groupBox_JSLTLR.Controls.Add( this.radioSame );
            this.groupBox_JSLTLR.Location = new System.Drawing.Point( 246, 275 );
            this.groupBox_JSLTLR.Name = "groupBox_JSLTLR";
            this.groupBox_JSLTLR.Size = new System.Drawing.Size( 132, 68 );
            this.groupBox_JSLTLR.TabIndex = 8;
            this.groupBox_JSLTLR.TabStop = false;
            this.groupBox_JSLTLR.Text = "Vary joint travel length";
            // 
            // radioDifferent
            // 
            this.radioDifferent.AutoSize = true;
            this.radioDifferent.Enabled = false;
            this.radioDifferent.Location = new System.Drawing.Point( 6, 42 );
            this.radioDifferent.Name = "radioDifferent";
            this.radioDifferent.Size = new System.Drawing.Size( 102, 17 );
            this.radioDifferent.TabIndex = 1;
            this.radioDifferent.TabStop = true;
            this.radioDifferent.Text = "Different lengths";
            this.radioDifferent.UseVisualStyleBackColor = true;
            // 
            // radioSame
            // 
            this.radioSame.AutoSize = true;
            this.radioSame.Enabled = false;
            this.radioSame.Location = new System.Drawing.Point( 6, 19 );
            this.radioSame.Name = "radioSame";
            this.radioSame.Size = new System.Drawing.Size( 89, 17 );
            this.radioSame.TabIndex = 0;
            this.radioSame.TabStop = true;
            this.radioSame.Text = "Same lengths";
            this.radioSame.UseVisualStyleBackColor = true;
            // 
            // label_RPES
            // 
            this.label_RPES.AutoSize = true;
            this.label_RPES.Location = new System.Drawing.Point( 38, 131 );
            this.label_RPES.Name = "label_RPES";
            this.label_RPES.Size = new System.Drawing.Size( 236, 13 );
            this.label_RPES.TabIndex = 8;
            this.label_RPES.Text = "Ratio of slipping modulus to elastic steel modulus";
            // 
            // label_RPEP
            // 
            this.label_RPEP.AutoSize = true;
            this.label_RPEP.Location = new System.Drawing.Point( 15, 157 );
            this.label_RPEP.Name = "label_RPEP";
            this.label_RPEP.Size = new System.Drawing.Size( 259, 13 );
            this.label_RPEP.TabIndex = 10;
            this.label_RPEP.Text = "Ratio of post-slipping modulus to elastic steel modulus";
            // 
            // label_RPEF
            // 
            this.label_RPEF.AutoSize = true;
            this.label_RPEF.Location = new System.Drawing.Point( 12, 183 );
            this.label_RPEF.Name = "label_RPEF";
            this.label_RPEF.Size = new System.Drawing.Size( 262, 13 );
            this.label_RPEF.TabIndex = 12;
            this.label_RPEF.Text = "Ratio of yielding zone modulus to elastic steel modulus";
            // 
            // Form_SteelB2b_Joint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 442, 416 );
            this.Controls.Add( this.label_RPEF );
            this.Controls.Add( this.label_RPEP );
            this.Controls.Add( this.label_RPES );
            this.Controls.Add( this.groupBox_JSLTLR );
            this.Controls.Add( this.textBoxRPEF );
            this.Controls.Add( this.textBoxRPEP );
            this.Controls.Add( this.textBoxRPES );
            this.Controls.Add( this.label_PFAIL_units );
            this.Controls.Add( this.textBoxPFAIL );
            this.Controls.Add( this.label_SLOTL_units );
            this.Controls.Add( this.textBoxSLOTL );
            this.Controls.Add( this.label_SLOTL );
            this.Controls.Add( this.numericUpDownNUMJ );
            this.Controls.Add( this.label_NUMJ );
            this.Controls.Add( this.label_PFAIL );
            this.Controls.Add( this.label_PSLIP_units );
            this.Controls.Add( this.textBoxPSLIP );
            this.Controls.Add( this.label_PSLIP );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnAccept );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.label1 );
            this.Name = "Form_SteelB2b_Joint";
            this.Text = "Form_SteelB2b_Joint";
            this.Leave += new System.EventHandler( this.Form_SteelB2b_Joint_Leave );
            this.Load += new System.EventHandler( this.Form_SteelB2b_Joint_Load );
            this.Controls.SetChildIndex( this.label1, 0 );
            this.Controls.SetChildIndex( this.label2, 0 );
            this.Controls.SetChildIndex( this.btnAccept, 0 );
            this.Controls.SetChildIndex( this.btnCancel, 0 );
            this.Controls.SetChildIndex( this.label_PSLIP, 0 );
            this.Controls.SetChildIndex( this.textBoxPSLIP, 0 );
            this.Controls.SetChildIndex( this.label_PSLIP_units, 0 );
            this.Controls.SetChildIndex( this.label_PFAIL, 0 );
            this.Controls.SetChildIndex( this.label_NUMJ, 0 );
            this.Controls.SetChildIndex( this.numericUpDownNUMJ, 0 );
            this.Controls.SetChildIndex( this.label_SLOTL, 0 );
            this.Controls.SetChildIndex( this.textBoxSLOTL, 0 );
            this.Controls.SetChildIndex( this.label_SLOTL_units, 0 );
            this.Controls.SetChildIndex( this.textBoxPFAIL, 0 );
            this.Controls.SetChildIndex( this.label_PFAIL_units, 0 );
            this.Controls.SetChildIndex( this.textBoxRPES, 0 );
            this.Controls.SetChildIndex( this.textBoxRPEP, 0 );
            this.Controls.SetChildIndex( this.textBoxRPEF, 0 );
            this.Controls.SetChildIndex( this.groupBox_JSLTLR, 0 );
            this.Controls.SetChildIndex( this.label_RPES, 0 );
            this.Controls.SetChildIndex( this.label_RPEP, 0 );
            this.Controls.SetChildIndex( this.label_RPEF, 0 );
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUMJ)).EndInit();
            this.groupBox_JSLTLR.ResumeLayout( false );
            this.groupBox_JSLTLR.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label_PSLIP;
        private System.Windows.Forms.TextBox textBoxPSLIP;
        private System.Windows.Forms.Label label_PSLIP_units;
        private System.Windows.Forms.Label label_PFAIL;
        private System.Windows.Forms.Label label_NUMJ;
        /// <summary>
        /// Its Minimum of 1 and Maximum of 15 bound the joint count that Accept can store.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownNUMJ;
        private System.Windows.Forms.Label label_SLOTL;
        private System.Windows.Forms.TextBox textBoxSLOTL;
        private System.Windows.Forms.Label label_SLOTL_units;
        private System.Windows.Forms.TextBox textBoxPFAIL;
        private System.Windows.Forms.Label label_PFAIL_units;
        private System.Windows.Forms.TextBox textBoxRPES;
        private System.Windows.Forms.TextBox textBoxRPEP;
        private System.Windows.Forms.TextBox textBoxRPEF;
        private System.Windows.Forms.GroupBox groupBox_JSLTLR;
        private System.Windows.Forms.RadioButton radioDifferent;
        private System.Windows.Forms.RadioButton radioSame;
        private System.Windows.Forms.Label label_RPES;
        private System.Windows.Forms.Label label_RPEP;
        private System.Windows.Forms.Label label_RPEF;
    }
}
