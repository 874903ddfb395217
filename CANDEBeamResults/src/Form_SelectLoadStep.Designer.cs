namespace CANDEBeamResults
{
    partial class Form_SelectLoadStep
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_LoadSteps = new System.Windows.Forms.GroupBox();
            this.checkedListBox_LoadSteps = new System.Windows.Forms.CheckedListBox();
            this.radioButton_Multiple = new System.Windows.Forms.RadioButton();
            this.radioButton_Single = new System.Windows.Forms.RadioButton();
            this.groupBox_Units = new System.Windows.Forms.GroupBox();
            this.radioButton_SIUnits = new System.Windows.Forms.RadioButton();
            this.radioButton_USunits = new System.Windows.Forms.RadioButton();
            this.groupBox_XAxis = new System.Windows.Forms.GroupBox();
            this.radioButton_Nodes = new System.Windows.Forms.RadioButton();
            this.radioButton_Distance = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_LoadSteps.SuspendLayout();
            this.groupBox_Units.SuspendLayout();
            this.groupBox_XAxis.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_LoadSteps
            // 
            this.groupBox_LoadSteps.Controls.Add(this.checkedListBox_LoadSteps);
            this.groupBox_LoadSteps.Controls.Add(this.radioButton_Multiple);
            this.groupBox_LoadSteps.Controls.Add(this.radioButton_Single);
            this.groupBox_LoadSteps.Location = new System.Drawing.Point(12, 12);
            this.groupBox_LoadSteps.Name = "groupBox_LoadSteps";
            this.groupBox_LoadSteps.Size = new System.Drawing.Size(200, 226);
            this.groupBox_LoadSteps.TabIndex = 0;
            this.groupBox_LoadSteps.TabStop = false;
            this.groupBox_LoadSteps.Text = "Load steps";
            // 
            // checkedListBox_LoadSteps
            // 
            this.checkedListBox_LoadSteps.CheckOnClick = true;
            this.checkedListBox_LoadSteps.FormattingEnabled = true;
            this.checkedListBox_LoadSteps.Location = new System.Drawing.Point(26, 66);
            this.checkedListBox_LoadSteps.Name = "checkedListBox_LoadSteps";
            this.checkedListBox_LoadSteps.Size = new System.Drawing.Size(160, 139);
            this.checkedListBox_LoadSteps.TabIndex = 2;
            // 
            // radioButton_Multiple
            // 
            this.radioButton_Multiple.AutoSize = true;
            this.radioButton_Multiple.Location = new System.Drawing.Point(10, 43);
            this.radioButton_Multiple.Name = "radioButton_Multiple";
            this.radioButton_Multiple.Size = new System.Drawing.Size(130, 17);
            this.radioButton_Multiple.TabIndex = 1;
            this.radioButton_Multiple.Text = "Multiple load steps:";
            this.radioButton_Multiple.UseVisualStyleBackColor = true;
            this.radioButton_Multiple.CheckedChanged += new System.EventHandler(this.radioButton_Multiple_CheckedChanged);
            // 
            // radioButton_Single
            // 
            this.radioButton_Single.AutoSize = true;
            this.radioButton_Single.Checked = true;
            this.radioButton_Single.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Single.Name = "radioButton_Single";
            this.radioButton_Single.Size = new System.Drawing.Size(170, 17);
            this.radioButton_Single.TabIndex = 0;
            this.radioButton_Single.TabStop = true;
            this.radioButton_Single.Text = "Single load step (from toolbar)";
            this.radioButton_Single.UseVisualStyleBackColor = true;
            // 
            // groupBox_Units
            // 
            this.groupBox_Units.Controls.Add(this.radioButton_SIUnits);
            this.groupBox_Units.Controls.Add(this.radioButton_USunits);
            this.groupBox_Units.Location = new System.Drawing.Point(224, 12);
            this.groupBox_Units.Name = "groupBox_Units";
            this.groupBox_Units.Size = new System.Drawing.Size(200, 70);
            this.groupBox_Units.TabIndex = 1;
            this.groupBox_Units.TabStop = false;
            this.groupBox_Units.Text = "Units";
            // 
            // radioButton_SIUnits
            // 
            this.radioButton_SIUnits.AutoSize = true;
            this.radioButton_SIUnits.Location = new System.Drawing.Point(10, 43);
            this.radioButton_SIUnits.Name = "radioButton_SIUnits";
            this.radioButton_SIUnits.Size = new System.Drawing.Size(120, 17);
            this.radioButton_SIUnits.TabIndex = 1;
            this.radioButton_SIUnits.Text = "SI (mm, N, kPa)";
            this.radioButton_SIUnits.UseVisualStyleBackColor = true;
            // 
            // radioButton_USunits
            // 
            this.radioButton_USunits.AutoSize = true;
            this.radioButton_USunits.Checked = true;
            this.radioButton_USunits.Location = new System.Drawing.Point(10, 20);
            this.radioButton_USunits.Name = "radioButton_USunits";
            this.radioButton_USunits.Size = new System.Drawing.Size(120, 17);
            this.radioButton_USunits.TabIndex = 0;
            this.radioButton_USunits.TabStop = true;
            this.radioButton_USunits.Text = "US (in, lb, psi)";
            this.radioButton_USunits.UseVisualStyleBackColor = true;
            // 
            // groupBox_XAxis
            // 
            this.groupBox_XAxis.Controls.Add(this.radioButton_Nodes);
            this.groupBox_XAxis.Controls.Add(this.radioButton_Distance);
            this.groupBox_XAxis.Location = new System.Drawing.Point(224, 88);
            this.groupBox_XAxis.Name = "groupBox_XAxis";
            this.groupBox_XAxis.Size = new System.Drawing.Size(200, 70);
            this.groupBox_XAxis.TabIndex = 2;
            this.groupBox_XAxis.TabStop = false;
            this.groupBox_XAxis.Text = "X axis";
            // 
            // radioButton_Nodes
            // 
            this.radioButton_Nodes.AutoSize = true;
            this.radioButton_Nodes.Location = new System.Drawing.Point(10, 43);
            this.radioButton_Nodes.Name = "radioButton_Nodes";
            this.radioButton_Nodes.Size = new System.Drawing.Size(120, 17);
            this.radioButton_Nodes.TabIndex = 1;
            this.radioButton_Nodes.Text = "Beam node number";
            this.radioButton_Nodes.UseVisualStyleBackColor = true;
            // 
            // radioButton_Distance
            // 
            this.radioButton_Distance.AutoSize = true;
            this.radioButton_Distance.Checked = true;
            this.radioButton_Distance.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Distance.Name = "radioButton_Distance";
            this.radioButton_Distance.Size = new System.Drawing.Size(170, 17);
            this.radioButton_Distance.TabIndex = 0;
            this.radioButton_Distance.TabStop = true;
            this.radioButton_Distance.Text = "Distance along beams";
            this.radioButton_Distance.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(268, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(349, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Form_SelectLoadStep
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(436, 250);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox_XAxis);
            this.Controls.Add(this.groupBox_Units);
            this.Controls.Add(this.groupBox_LoadSteps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SelectLoadStep";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graph options";
            this.Load += new System.EventHandler(this.Form_SelectLoadStep_Load);
            this.groupBox_LoadSteps.ResumeLayout(false);
            this.groupBox_LoadSteps.PerformLayout();
            this.groupBox_Units.ResumeLayout(false);
            this.groupBox_Units.PerformLayout();
            this.groupBox_XAxis.ResumeLayout(false);
            this.groupBox_XAxis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_LoadSteps;
        private System.Windows.Forms.CheckedListBox checkedListBox_LoadSteps;
        private System.Windows.Forms.RadioButton radioButton_Multiple;
        private System.Windows.Forms.RadioButton radioButton_Single;
        private System.Windows.Forms.GroupBox groupBox_Units;
        private System.Windows.Forms.RadioButton radioButton_SIUnits;
        private System.Windows.Forms.RadioButton radioButton_USunits;
        private System.Windows.Forms.GroupBox groupBox_XAxis;
        private System.Windows.Forms.RadioButton radioButton_Nodes;
        private System.Windows.Forms.RadioButton radioButton_Distance;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
