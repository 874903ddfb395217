/*
 * Defines the designer-built layout of the Master Control A-2 panel. It has a title label, a "Pipe
 * material type" group with five radio buttons, a "Canned mesh type" group with three, and
 * Accept/Cancel buttons. Every radio button starts disabled here. The Enter and Escape keys
 * trigger Accept and Cancel through AcceptButton and CancelButton.
 */
namespace cande1
{
    partial class Form_MasterControlA2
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
            // The container is only disposed on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases its own resources after this form's components are freed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_PTYPE = new System.Windows.Forms.GroupBox();
            this.radioSteel = new System.Windows.Forms.RadioButton();
            this.radioPlastic = new System.Windows.Forms.RadioButton();
            this.radioConcrete = new System.Windows.Forms.RadioButton();
            this.radioBasic = new System.Windows.Forms.RadioButton();
            this.radioAluminum = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox_NPCAN = new System.Windows.Forms.GroupBox();
            this.radioArchMesh = new System.Windows.Forms.RadioButton();
            this.radioBoxMesh = new System.Windows.Forms.RadioButton();
            this.radioPipeMesh = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_PTYPE.SuspendLayout();
            this.groupBox_NPCAN.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_PTYPE
            // 
            this.groupBox_PTYPE.Controls.Add(this.radioSteel);
            this.groupBox_PTYPE.Controls.Add(this.radioPlastic);
            this.groupBox_PTYPE.Controls.Add(this.radioConcrete);
            this.groupBox_PTYPE.Controls.Add(this.radioBasic);
            this.groupBox_PTYPE.Controls.Add(this.radioAluminum);
            this.groupBox_PTYPE.Location = new System.Drawing.Point(12, 44);
            this.groupBox_PTYPE.Name = "groupBox_PTYPE";
            this.groupBox_PTYPE.Size = new System.Drawing.Size(116, 143);
            this.groupBox_PTYPE.TabIndex = 1;
            this.groupBox_PTYPE.TabStop = false;
            this.groupBox_PTYPE.Text = "Pipe material type";
            // 
            // radioSteel
            // 
            this.radioSteel.AutoSize = true;
            this.radioSteel.Enabled = false;
            this.radioSteel.Location = new System.Drawing.Point(6, 111);
            this.radioSteel.Name = "radioSteel";
            this.radioSteel.Size = new System.Drawing.Size(49, 17);
            this.radioSteel.TabIndex = 4;
            this.radioSteel.TabStop = true;
            this.radioSteel.Text = "Steel";
            this.radioSteel.UseVisualStyleBackColor = true;
            // 
            // radioPlastic
            // 
            this.radioPlastic.AutoSize = true;
            this.radioPlastic.Enabled = false;
            this.radioPlastic.Location = new System.Drawing.Point(6, 88);
            this.radioPlastic.Name = "radioPlastic";
            this.radioPlastic.Size = new System.Drawing.Size(56, 17);
            this.radioPlastic.TabIndex = 3;
            this.radioPlastic.TabStop = true;
            this.radioPlastic.Text = "Plastic";
            this.radioPlastic.UseVisualStyleBackColor = true;
            // 
            // radioConcrete
            // 
            this.radioConcrete.AutoSize = true;
            this.radioConcrete.Enabled = false;
            this.radioConcrete.Location = new System.Drawing.Point(6, 65);
            this.radioConcrete.Name = "radioConcrete";
            this.radioConcrete.Size = new System.Drawing.Size(68, 17);
            this.radioConcrete.TabIndex = 2;
            this.radioConcrete.TabStop = true;
            this.radioConcrete.Text = "Concrete";
            this.radioConcrete.UseVisualStyleBackColor = true;
            // 
            // radioBasic
            // 
            this.radioBasic.AutoSize = true;
            this.radioBasic.Enabled = false;
            this.radioBasic.Location = new System.Drawing.Point(6, 42);
            this.radioBasic.Name = "radioBasic";
            this.radioBasic.Size = new System.Drawing.Size(51, 17);
            this.radioBasic.TabIndex = 1;
            this.radioBasic.TabStop = true;
            this.radioBasic.Text = "Basic";
            this.radioBasic.UseVisualStyleBackColor = true;
            // 
            // radioAluminum
            // 
            this.radioAluminum.AutoSize = true;
            this.radioAluminum.Enabled = false;
            this.radioAluminum.Location = new System.Drawing.Point(6, 19);
            this.radioAluminum.Name = "radioAluminum";
            this.radioAluminum.Size = new System.Drawing.Size(70, 17);
            this.radioAluminum.TabIndex = 0;
            this.radioAluminum.TabStop = true;
            this.radioAluminum.Text = "Aluminum";
            this.radioAluminum.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(12, 381);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(88, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Accept Input";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 381);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox_NPCAN
            // 
            this.groupBox_NPCAN.Controls.Add(this.radioArchMesh);
            this.groupBox_NPCAN.Controls.Add(this.radioBoxMesh);
            this.groupBox_NPCAN.Controls.Add(this.radioPipeMesh);
            this.groupBox_NPCAN.Location = new System.Drawing.Point(12, 210);
            this.groupBox_NPCAN.Name = "groupBox_NPCAN";
            this.groupBox_NPCAN.Size = new System.Drawing.Size(116, 94);
            this.groupBox_NPCAN.TabIndex = 2;
            this.groupBox_NPCAN.TabStop = false;
            this.groupBox_NPCAN.Text = "Canned mesh type";
            // 
            // radioArchMesh
            // 
            this.radioArchMesh.AutoSize = true;
            this.radioArchMesh.Enabled = false;
            this.radioArchMesh.Location = new System.Drawing.Point(6, 65);
            this.radioArchMesh.Name = "radioArchMesh";
            this.radioArchMesh.Size = new System.Drawing.Size(75, 17);
            this.radioArchMesh.TabIndex = 2;
            this.radioArchMesh.TabStop = true;
            this.radioArchMesh.Text = "Arch mesh";
            this.radioArchMesh.UseVisualStyleBackColor = true;
            // 
            // radioBoxMesh
            // 
            this.radioBoxMesh.AutoSize = true;
            this.radioBoxMesh.Enabled = false;
            this.radioBoxMesh.Location = new System.Drawing.Point(6, 42);
            this.radioBoxMesh.Name = "radioBoxMesh";
            this.radioBoxMesh.Size = new System.Drawing.Size(71, 17);
            this.radioBoxMesh.TabIndex = 1;
            this.radioBoxMesh.TabStop = true;
            this.radioBoxMesh.Text = "Box mesh";
            this.radioBoxMesh.UseVisualStyleBackColor = true;
            // 
            // radioPipeMesh
            // 
            this.radioPipeMesh.AutoSize = true;
            this.radioPipeMesh.Enabled = false;
            this.radioPipeMesh.Location = new System.Drawing.Point(6, 19);
            this.radioPipeMesh.Name = "radioPipeMesh";
            this.radioPipeMesh.Size = new System.Drawing.Size(74, 17);
            this.radioPipeMesh.TabIndex = 0;
            this.radioPipeMesh.TabStop = true;
            this.radioPipeMesh.Text = "Pipe mesh";
            this.radioPipeMesh.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(158, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Master Control A-2";
            // 
            // Form_MasterControlA2
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 416);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox_NPCAN);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox_PTYPE);
            this.Name = "Form_MasterControlA2";
            this.Text = "Master Control A-2";
            this.Leave += new System.EventHandler(this.Form_MasterControlA2_Leave);
            this.Load += new System.EventHandler(this.MasterControlA2_Load);
            this.Controls.SetChildIndex(this.groupBox_PTYPE, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.groupBox_NPCAN, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.groupBox_PTYPE.ResumeLayout(false);
            this.groupBox_PTYPE.PerformLayout();
            this.groupBox_NPCAN.ResumeLayout(false);
            this.groupBox_NPCAN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Radio buttons inside one group box are mutually exclusive, so each group yields at most
        /// one selection.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PTYPE;
        private System.Windows.Forms.RadioButton radioSteel;
        private System.Windows.Forms.RadioButton radioPlastic;
        private System.Windows.Forms.RadioButton radioConcrete;
        private System.Windows.Forms.RadioButton radioBasic;
        private System.Windows.Forms.RadioButton radioAluminum;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox_NPCAN;
        private System.Windows.Forms.RadioButton radioPipeMesh;
        private System.Windows.Forms.RadioButton radioArchMesh;
        private System.Windows.Forms.RadioButton radioBoxMesh;
        private System.Windows.Forms.Label label1;


    }
}
