/*
 * Edits a Level-2 pipe C-1 record as a child form docked into its parent. On Load it copies the
 * record's WORD, WORD1, TITLE and WORD2 strings into two radio groups, a text box and a check box.
 * Accept writes the control state back as four-character codes, saves the input and raises
 * NotifyParentFormToUpdateTree. Cancel runs the load handler again, so the controls show the
 * record's stored values and edits that were not accepted are dropped.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;

namespace cande1
{
    //---------------------------------------------------------------------------------------------
    /// <summary>
    /// This is the form which is used for the Level-2 Pipe C-1 function.
    /// </summary> 
    //---------------------------------------------------------------------------------------------
    public class Form_Level2_PipeC1 : Form_Basic
    {
        //-----------------------------------------------------------------------------------------
        #region Data Members
        CSolutionLevel2_PipeC1 refLevel2PipeC1 = null;
        /// <summary>
        /// Raised only after a successful Accept, once the input has been saved, with a null sender
        /// and EventArgs.Empty.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateTree;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.GroupBox groupBox_WORD;
        System.Windows.Forms.RadioButton radioHomogenous;
        System.Windows.Forms.RadioButton radioTrench;
        System.Windows.Forms.RadioButton radioEmbankment;
        System.Windows.Forms.Button btnAccept;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Label label_TITLE;
        System.Windows.Forms.TextBox textBoxTITLE;
        System.Windows.Forms.GroupBox groupBox_WORD1;
        System.Windows.Forms.RadioButton radioPipeSoil;
        System.Windows.Forms.CheckBox checkBoxWORD2;
        System.Windows.Forms.RadioButton radioNone;
        System.Windows.Forms.RadioButton radioTrenchInsitu;
        #endregion
        //-----------------------------------------------------------------------------------------

        //-----------------------------------------------------------------------------------------
        #region Constructor
        //-------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor method to initialize the form and set the internal data members.
        /// </summary>
        /// <param name="cande">Data reference to the input definition class</param>
        //-------------------------------------------------------------------------------------
        public Form_Level2_PipeC1(CSolutionLevel2_PipeC1 cande)
        {
            InitializeComponent();

            //removes unwanted header bar of child form
            this.TopLevel = false;
            //allows form to fill parent size
            this.Dock = System.Windows.Forms.DockStyle.Fill;

            // Both handlers read and write the record through this reference, so the caller's
            // object is changed in place.
            this.refLevel2PipeC1 = cande;
            btnAc = this.btnAccept;   //see Form_Basic
        }
        #endregion
        #region Events/Methods        
        //-------------------------------------------------------------------------------------
        /// <summary>
        /// Method which is called when the Form_Level2_PipeC1 gets loaded. The data of the 
        /// input definition class is written to the form's controls.
        /// </summary>
        /// <param name="sender">parent form of the event</param>
        /// <param name="e">EventArgs for the Form.Load event</param>
        //-------------------------------------------------------------------------------------
        void Form_Level2_PipeC1_Load(object sender, System.EventArgs e)
        {
            // With no record, Load leaves the controls in their designer state.
            if (this.refLevel2PipeC1 != null)
            {
                String inputClassName = "CSolutionLevel2_PipeC1";
                // The class name is a fixed literal. If it cannot be resolved, Enabled takes
                // FatalErrorMessage's result and Load returns before any control is filled.
                if (!SetClassType(inputClassName))
                {
                    this.Enabled = FatalErrorMessage(7007, "Error getting input definition in '" + inputClassName + "'");
                    return;
                }
                InitControl();
                string inputName = "WORD";
                // The group box and each radio button are registered under the same input name,
                // WORD, as both of SetControl's control arguments.
                this.SetControl(inputName, this.groupBox_WORD, this.groupBox_WORD);
                this.SetControl(inputName, this.radioEmbankment, this.radioEmbankment);
                this.SetControl(inputName, this.radioTrench, this.radioTrench);
                this.SetControl(inputName, this.radioHomogenous, this.radioHomogenous);
                // The comparison trims the value and ignores case, so a stored " emba " checks
                // Embankment. If the value matches none of the three codes, no button is checked
                // here.
                if (String.Compare(this.refLevel2PipeC1.GetWORD().Trim(), "EMBA", true) == 0)
                    this.radioEmbankment.Checked = true;
                else if (String.Compare(this.refLevel2PipeC1.GetWORD().Trim(), "TREN", true) == 0)
                    this.radioTrench.Checked = true;
                else if (String.Compare(this.refLevel2PipeC1.GetWORD().Trim(), "HOMO", true) == 0)
                    this.radioHomogenous.Checked = true;
                inputName = "WORD1";
                this.SetControl(inputName, this.groupBox_WORD1, this.groupBox_WORD1);
                this.SetControl(inputName, this.radioPipeSoil, this.radioPipeSoil);
                this.SetControl(inputName, this.radioTrenchInsitu, this.radioTrenchInsitu);
                this.SetControl(inputName, this.radioNone, this.radioNone);
                // The third branch matches an empty or all-blank WORD1. For example, the "    "
                // that Accept writes for None trims to "" and checks radioNone again on reload.
                if (String.Compare(this.refLevel2PipeC1.GetWORD1().Trim(), "SLIP", true) == 0)
                    this.radioPipeSoil.Checked = true;
                else if (String.Compare(this.refLevel2PipeC1.GetWORD1().Trim(), "SLPT", true) == 0)
                    this.radioTrenchInsitu.Checked = true;
                else if (String.Compare(this.refLevel2PipeC1.GetWORD1().Trim(), "", true) == 0)
                    this.radioNone.Checked = true;
                inputName = "TITLE";
                this.textBoxTITLE.Text = this.refLevel2PipeC1.GetTITLE();
                // This label is never added to the form. Its Text "text" fills SetControl's fourth
                // argument, the slot the other form fills with its "%" units label.
                Label dummyLabel = new Label();
                dummyLabel.Text = "text";
                this.SetControl(inputName, this.label_TITLE, this.textBoxTITLE, dummyLabel);
                inputName = "WORD2";
                this.SetControl(inputName, this.checkBoxWORD2, this.checkBoxWORD2);
                // Only a trimmed, case-insensitive "MOD" checks the box. Any other value clears
                // the box.
                if (String.Compare(this.refLevel2PipeC1.GetWORD2().Trim(), "MOD", true) == 0)
                    this.checkBoxWORD2.Checked = true;
                else
                    this.checkBoxWORD2.Checked = false;

                // Cleared last, after every control has been filled, so the form starts out marked
                // as unchanged.
                m_bInputChanged = false;
            }
        }

        //-------------------------------------------------------------------------------------
        /// <summary>
        /// Event handler for the Accept Input button. The values of the input controls on the form  
        /// are set as values of the input definition class. If all values are correct, the serialized
        /// input is saved to the disk.
        /// </summary>
        /// <param name="sender">This button</param>
        /// <param name="e">EventArgs for the Button.Click event</param>
        //-------------------------------------------------------------------------------------
        void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Nothing is written to the record and nothing is saved unless CheckAllFields passes.
            if (CheckAllFields())
            {
                // If no WORD button is checked, SetWORD is not called and the record keeps its
                // earlier value. The same holds for WORD1 below.
                if (this.radioEmbankment.Checked)
                    this.refLevel2PipeC1.SetWORD("EMBA");
                else if (this.radioTrench.Checked)
                    this.refLevel2PipeC1.SetWORD("TREN");
                else if (this.radioHomogenous.Checked)
                    this.refLevel2PipeC1.SetWORD("HOMO");
                if (this.radioPipeSoil.Checked)
                    this.refLevel2PipeC1.SetWORD1("SLIP");
                else if (this.radioTrenchInsitu.Checked)
                    this.refLevel2PipeC1.SetWORD1("SLPT");
                else if (this.radioNone.Checked)
                    this.refLevel2PipeC1.SetWORD1("    ");
                this.refLevel2PipeC1.SetTITLE(this.textBoxTITLE.Text);
                // Both codes are padded to four characters. "MOD " trims to "MOD", which Load
                // matches to check the box again.
                if (this.checkBoxWORD2.Checked)
                    this.refLevel2PipeC1.SetWORD2("MOD ");
                else
                    this.refLevel2PipeC1.SetWORD2("    ");
                // The record is updated before it is saved, and the parent is notified only after
                // the save call.
                this.SaveInputFile();
                OnNotifyParentFormToUpdateTree();
            }
        }

        //-------------------------------------------------------------------------------------
        /// <summary>
        /// Event handler for the Cancel button. Reloads the form's controls with the data
        /// of the input definition class.
        /// </summary>
        /// <param name="sender">This button</param>
        /// <param name="e">EventArgs for the Button.Click event</param>
        //-------------------------------------------------------------------------------------
        void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The load handler never reads its arguments, so passing nulls is enough to refill
            // every control from the record.
            this.Form_Level2_PipeC1_Load(null, null);
            this.SetTreeNode(true);
        }

        #endregion
        private void Form_Level2_PipeC1_Leave(object sender, EventArgs e)
        {
        }

        protected void OnNotifyParentFormToUpdateTree()
        {
            // The null check lets Accept finish when no parent has subscribed to the event.
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, System.EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Accept, Cancel, Load and Leave handlers. All six radio
        /// buttons and the WORD2 check box are created with Enabled false, and the title box's Tag
        /// is "text". Each SetChildIndex(…, 0) call moves that control to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox_WORD = new System.Windows.Forms.GroupBox();
            this.radioHomogenous = new System.Windows.Forms.RadioButton();
            this.radioTrench = new System.Windows.Forms.RadioButton();
            this.radioEmbankment = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label_TITLE = new System.Windows.Forms.Label();
            this.textBoxTITLE = new System.Windows.Forms.TextBox();
            this.groupBox_WORD1 = new System.Windows.Forms.GroupBox();
            this.radioNone = new System.Windows.Forms.RadioButton();
            this.radioTrenchInsitu = new System.Windows.Forms.RadioButton();
            this.radioPipeSoil = new System.Windows.Forms.RadioButton();
            this.checkBoxWORD2 = new System.Windows.Forms.CheckBox();
            this.groupBox_WORD.SuspendLayout();
            this.groupBox_WORD1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(173, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Level 2 - C-1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(124, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Control Commands and Title";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(176, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Pipe Mesh";
            // 
            // groupBox_WORD
            // 
            this.groupBox_WORD.Controls.Add(this.radioHomogenous);
            this.groupBox_WORD.Controls.Add(this.radioTrench);
            this.groupBox_WORD.Controls.Add(this.radioEmbankment);
            this.groupBox_WORD.Location = new System.Drawing.Point(12, 70);
            this.groupBox_WORD.Name = "groupBox_WORD";
            this.groupBox_WORD.Size = new System.Drawing.Size(200, 94);
            this.groupBox_WORD.TabIndex = 1;
            this.groupBox_WORD.TabStop = false;
            this.groupBox_WORD.Text = "Mesh pattern";
            // 
            // radioHomogenous
            // 
            this.radioHomogenous.AutoSize = true;
            this.radioHomogenous.Enabled = false;
            this.radioHomogenous.Location = new System.Drawing.Point(6, 65);
            this.radioHomogenous.Name = "radioHomogenous";
            this.radioHomogenous.Size = new System.Drawing.Size(88, 17);
            this.radioHomogenous.TabIndex = 2;
            this.radioHomogenous.TabStop = true;
            this.radioHomogenous.Text = "Homogenous";
            this.radioHomogenous.UseVisualStyleBackColor = true;
            // 
            // radioTrench
            // 
            this.radioTrench.AutoSize = true;
            this.radioTrench.Enabled = false;
            this.radioTrench.Location = new System.Drawing.Point(6, 42);
            this.radioTrench.Name = "radioTrench";
            this.radioTrench.Size = new System.Drawing.Size(59, 17);
            this.radioTrench.TabIndex = 1;
            this.radioTrench.TabStop = true;
            this.radioTrench.Text = "Trench";
            this.radioTrench.UseVisualStyleBackColor = true;
            // 
            // radioEmbankment
            // 
            this.radioEmbankment.AutoSize = true;
            this.radioEmbankment.Enabled = false;
            this.radioEmbankment.Location = new System.Drawing.Point(6, 19);
            this.radioEmbankment.Name = "radioEmbankment";
            this.radioEmbankment.Size = new System.Drawing.Size(87, 17);
            this.radioEmbankment.TabIndex = 0;
            this.radioEmbankment.TabStop = true;
            this.radioEmbankment.Text = "Embankment";
            this.radioEmbankment.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(12, 347);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label_TITLE
            // 
            this.label_TITLE.AutoSize = true;
            this.label_TITLE.Location = new System.Drawing.Point(15, 185);
            this.label_TITLE.Name = "label_TITLE";
            this.label_TITLE.Size = new System.Drawing.Size(27, 13);
            this.label_TITLE.TabIndex = 4;
            this.label_TITLE.Text = "Title";
            // 
            // textBoxTITLE
            // 
            this.textBoxTITLE.Location = new System.Drawing.Point(48, 178);
            this.textBoxTITLE.Name = "textBoxTITLE";
            this.textBoxTITLE.Size = new System.Drawing.Size(300, 20);
            this.textBoxTITLE.TabIndex = 2;
            this.textBoxTITLE.Tag = "text";
            // 
            // groupBox_WORD1
            // 
            this.groupBox_WORD1.Controls.Add(this.radioNone);
            this.groupBox_WORD1.Controls.Add(this.radioTrenchInsitu);
            this.groupBox_WORD1.Controls.Add(this.radioPipeSoil);
            this.groupBox_WORD1.Location = new System.Drawing.Point(12, 206);
            this.groupBox_WORD1.Name = "groupBox_WORD1";
            this.groupBox_WORD1.Size = new System.Drawing.Size(200, 94);
            this.groupBox_WORD1.TabIndex = 3;
            this.groupBox_WORD1.TabStop = false;
            this.groupBox_WORD1.Text = "Interface elements";
            // 
            // radioNone
            // 
            this.radioNone.AutoSize = true;
            this.radioNone.Enabled = false;
            this.radioNone.Location = new System.Drawing.Point(6, 65);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(51, 17);
            this.radioNone.TabIndex = 2;
            this.radioNone.TabStop = true;
            this.radioNone.Text = "None";
            this.radioNone.UseVisualStyleBackColor = true;
            // 
            // radioTrenchInsitu
            // 
            this.radioTrenchInsitu.AutoSize = true;
            this.radioTrenchInsitu.Enabled = false;
            this.radioTrenchInsitu.Location = new System.Drawing.Point(6, 42);
            this.radioTrenchInsitu.Name = "radioTrenchInsitu";
            this.radioTrenchInsitu.Size = new System.Drawing.Size(86, 17);
            this.radioTrenchInsitu.TabIndex = 1;
            this.radioTrenchInsitu.TabStop = true;
            this.radioTrenchInsitu.Text = "Trench-insitu";
            this.radioTrenchInsitu.UseVisualStyleBackColor = true;
            // 
            // radioPipeSoil
            // 
            this.radioPipeSoil.AutoSize = true;
            this.radioPipeSoil.Enabled = false;
            this.radioPipeSoil.Location = new System.Drawing.Point(6, 19);
            this.radioPipeSoil.Name = "radioPipeSoil";
            this.radioPipeSoil.Size = new System.Drawing.Size(64, 17);
            this.radioPipeSoil.TabIndex = 0;
            this.radioPipeSoil.TabStop = true;
            this.radioPipeSoil.Text = "Pipe-soil";
            this.radioPipeSoil.UseVisualStyleBackColor = true;
            // 
            // checkBoxWORD2
            // 
            this.checkBoxWORD2.AutoSize = true;
            this.checkBoxWORD2.Enabled = false;
            this.checkBoxWORD2.Location = new System.Drawing.Point(18, 311);
            this.checkBoxWORD2.Name = "checkBoxWORD2";
            this.checkBoxWORD2.Size = new System.Drawing.Size(211, 17);
            this.checkBoxWORD2.TabIndex = 4;
            this.checkBoxWORD2.Text = "MOD-Make changes to the basic mesh";
            this.checkBoxWORD2.UseVisualStyleBackColor = true;
            // 
            // Form_Level2_PipeC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 382);
            this.Controls.Add(this.checkBoxWORD2);
            this.Controls.Add(this.groupBox_WORD1);
            this.Controls.Add(this.textBoxTITLE);
            this.Controls.Add(this.label_TITLE);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_WORD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "Form_Level2_PipeC1";
            this.Text = "Form_SolutionLevel2_C1";
            this.Leave += new System.EventHandler(this.Form_Level2_PipeC1_Leave);
            this.Load += new System.EventHandler(this.Form_Level2_PipeC1_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.groupBox_WORD, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label_TITLE, 0);
            this.Controls.SetChildIndex(this.textBoxTITLE, 0);
            this.Controls.SetChildIndex(this.groupBox_WORD1, 0);
            this.Controls.SetChildIndex(this.checkBoxWORD2, 0);
            this.groupBox_WORD.ResumeLayout(false);
            this.groupBox_WORD.PerformLayout();
            this.groupBox_WORD1.ResumeLayout(false);
            this.groupBox_WORD1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
