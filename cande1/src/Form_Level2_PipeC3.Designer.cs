namespace cande1
{
	partial class Form_Level2_PipeC3
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label_NINC = new System.Windows.Forms.Label();
			this.numericUpDownNINC = new System.Windows.Forms.NumericUpDown();
			this.groupBox_IWRT = new System.Windows.Forms.GroupBox();
			this.radioPlusIfc = new System.Windows.Forms.RadioButton();
			this.radioPlusDuncan = new System.Windows.Forms.RadioButton();
			this.radioStandard = new System.Windows.Forms.RadioButton();
			this.radioMinimal = new System.Windows.Forms.RadioButton();
			this.groupBox_MGENPR = new System.Windows.Forms.GroupBox();
			this.radioMaximum = new System.Windows.Forms.RadioButton();
			this.radioCreatedData = new System.Windows.Forms.RadioButton();
			this.radioMirror = new System.Windows.Forms.RadioButton();
			this.radioControl = new System.Windows.Forms.RadioButton();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			( ( System.ComponentModel.ISupportInitialize ) ( this.numericUpDownNINC ) ).BeginInit();
			this.groupBox_IWRT.SuspendLayout();
			this.groupBox_MGENPR.SuspendLayout();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.label1.Location = new System.Drawing.Point( 177, 9 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 89, 17 );
			this.label1.TabIndex = 0;
			this.label1.Text = "Level 2 - C-3";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.label2.Location = new System.Drawing.Point( 139, 26 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 164, 17 );
			this.label2.TabIndex = 1;
			this.label2.Text = "Integer Control Variables";
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.label3.Location = new System.Drawing.Point( 184, 44 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 74, 17 );
			this.label3.TabIndex = 2;
			this.label3.Text = "Pipe Mesh";
			//
			// label_NINC
			//
			this.label_NINC.AutoSize = true;
			this.label_NINC.Location = new System.Drawing.Point( 47, 79 );
			this.label_NINC.Name = "label_NINC";
			this.label_NINC.Size = new System.Drawing.Size( 107, 13 );
			this.label_NINC.TabIndex = 3;
			this.label_NINC.Text = "Number of load steps";
			//
			// numericUpDownNINC
			//
			this.numericUpDownNINC.Location = new System.Drawing.Point( 163, 72 );
			this.numericUpDownNINC.Maximum = new decimal( new int[] { 20, 0, 0, 0 } );
			this.numericUpDownNINC.Minimum = new decimal( new int[] { 1, 0, 0, -2147483648 } );
			this.numericUpDownNINC.Name = "numericUpDownNINC";
			this.numericUpDownNINC.Size = new System.Drawing.Size( 49, 20 );
			this.numericUpDownNINC.TabIndex = 1;
			//
			// groupBox_IWRT
			//
			this.groupBox_IWRT.Controls.Add( this.radioPlusIfc );
			this.groupBox_IWRT.Controls.Add( this.radioPlusDuncan );
			this.groupBox_IWRT.Controls.Add( this.radioStandard );
			this.groupBox_IWRT.Controls.Add( this.radioMinimal );
			this.groupBox_IWRT.Location = new System.Drawing.Point( 12, 108 );
			this.groupBox_IWRT.Name = "groupBox_IWRT";
			this.groupBox_IWRT.Size = new System.Drawing.Size( 200, 116 );
			this.groupBox_IWRT.TabIndex = 2;
			this.groupBox_IWRT.TabStop = false;
			this.groupBox_IWRT.Text = "Response data output";
			//
			// radioPlusIfc
			//
			this.radioPlusIfc.AutoSize = true;
			this.radioPlusIfc.Location = new System.Drawing.Point( 6, 88 );
			this.radioPlusIfc.Name = "radioPlusIfc";
			this.radioPlusIfc.Size = new System.Drawing.Size( 89, 17 );
			this.radioPlusIfc.TabIndex = 3;
			this.radioPlusIfc.TabStop = true;
			this.radioPlusIfc.Text = "Plus interface";
			this.radioPlusIfc.UseVisualStyleBackColor = true;
			//
			// radioPlusDuncan
			//
			this.radioPlusDuncan.AutoSize = true;
			this.radioPlusDuncan.Location = new System.Drawing.Point( 6, 65 );
			this.radioPlusDuncan.Name = "radioPlusDuncan";
			this.radioPlusDuncan.Size = new System.Drawing.Size( 86, 17 );
			this.radioPlusDuncan.TabIndex = 2;
			this.radioPlusDuncan.TabStop = true;
			this.radioPlusDuncan.Text = "Plus Duncan";
			this.radioPlusDuncan.UseVisualStyleBackColor = true;
			//
			// radioStandard
			//
			this.radioStandard.AutoSize = true;
			this.radioStandard.Location = new System.Drawing.Point( 6, 42 );
			this.radioStandard.Name = "radioStandard";
			this.radioStandard.Size = new System.Drawing.Size( 68, 17 );
			this.radioStandard.TabIndex = 1;
			this.radioStandard.TabStop = true;
			this.radioStandard.Text = "Standard";
			this.radioStandard.UseVisualStyleBackColor = true;
			//
			// radioMinimal
			//
			this.radioMinimal.AutoSize = true;
			this.radioMinimal.Location = new System.Drawing.Point( 6, 19 );
			this.radioMinimal.Name = "radioMinimal";
			this.radioMinimal.Size = new System.Drawing.Size( 60, 17 );
			this.radioMinimal.TabIndex = 0;
			this.radioMinimal.TabStop = true;
			this.radioMinimal.Text = "Minimal";
			this.radioMinimal.UseVisualStyleBackColor = true;
			//
			// groupBox_MGENPR
			//
			this.groupBox_MGENPR.Controls.Add( this.radioMaximum );
			this.groupBox_MGENPR.Controls.Add( this.radioCreatedData );
			this.groupBox_MGENPR.Controls.Add( this.radioMirror );
			this.groupBox_MGENPR.Controls.Add( this.radioControl );
			this.groupBox_MGENPR.Location = new System.Drawing.Point( 12, 241 );
			this.groupBox_MGENPR.Name = "groupBox_MGENPR";
			this.groupBox_MGENPR.Size = new System.Drawing.Size( 200, 116 );
			this.groupBox_MGENPR.TabIndex = 3;
			this.groupBox_MGENPR.TabStop = false;
			this.groupBox_MGENPR.Text = "Mesh output";
			//
			// radioMaximum
			//
			this.radioMaximum.AutoSize = true;
			this.radioMaximum.Location = new System.Drawing.Point( 6, 88 );
			this.radioMaximum.Name = "radioMaximum";
			this.radioMaximum.Size = new System.Drawing.Size( 69, 17 );
			this.radioMaximum.TabIndex = 3;
			this.radioMaximum.TabStop = true;
			this.radioMaximum.Text = "Maximum";
			this.radioMaximum.UseVisualStyleBackColor = true;
			//
			// radioCreatedData
			//
			this.radioCreatedData.AutoSize = true;
			this.radioCreatedData.Location = new System.Drawing.Point( 6, 65 );
			this.radioCreatedData.Name = "radioCreatedData";
			this.radioCreatedData.Size = new System.Drawing.Size( 86, 17 );
			this.radioCreatedData.TabIndex = 2;
			this.radioCreatedData.TabStop = true;
			this.radioCreatedData.Text = "Created data";
			this.radioCreatedData.UseVisualStyleBackColor = true;
			//
			// radioMirror
			//
			this.radioMirror.AutoSize = true;
			this.radioMirror.Location = new System.Drawing.Point( 6, 42 );
			this.radioMirror.Name = "radioMirror";
			this.radioMirror.Size = new System.Drawing.Size( 51, 17 );
			this.radioMirror.TabIndex = 1;
			this.radioMirror.TabStop = true;
			this.radioMirror.Text = "Mirror";
			this.radioMirror.UseVisualStyleBackColor = true;
			//
			// radioControl
			//
			this.radioControl.AutoSize = true;
			this.radioControl.Location = new System.Drawing.Point( 6, 19 );
			this.radioControl.Name = "radioControl";
			this.radioControl.Size = new System.Drawing.Size( 58, 17 );
			this.radioControl.TabIndex = 0;
			this.radioControl.TabStop = true;
			this.radioControl.Text = "Control";
			this.radioControl.UseVisualStyleBackColor = true;
			//
			// btnAccept
			//
			this.btnAccept.Location = new System.Drawing.Point( 12, 381 );
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size( 88, 23 );
			this.btnAccept.TabIndex = 4;
			this.btnAccept.Text = "Accept Input";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler( this.btnAccept_Click );
			//
			// btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point( 106, 381 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 88, 23 );
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			//
			// Form_Level2_PipeC3
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 442, 416 );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnAccept );
			this.Controls.Add( this.groupBox_MGENPR );
			this.Controls.Add( this.groupBox_IWRT );
			this.Controls.Add( this.numericUpDownNINC );
			this.Controls.Add( this.label_NINC );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label1 );
			this.Name = "Form_Level2_PipeC3";
			this.Text = "Form_Level2_PipeC3";
			this.Leave += new System.EventHandler( this.Form_Level2_PipeC3_Leave );
			this.Load += new System.EventHandler( this.Form_Level2_PipeC3_Load );
			this.Controls.SetChildIndex( this.label1, 0 );
			this.Controls.SetChildIndex( this.label2, 0 );
			this.Controls.SetChildIndex( this.label3, 0 );
			this.Controls.SetChildIndex( this.label_NINC, 0 );
			this.Controls.SetChildIndex( this.numericUpDownNINC, 0 );
			this.Controls.SetChildIndex( this.groupBox_IWRT, 0 );
			this.Controls.SetChildIndex( this.groupBox_MGENPR, 0 );
			this.Controls.SetChildIndex( this.btnAccept, 0 );
			this.Controls.SetChildIndex( this.btnCancel, 0 );
			( ( System.ComponentModel.ISupportInitialize ) ( this.numericUpDownNINC ) ).EndInit();
			this.groupBox_IWRT.ResumeLayout( false );
			this.groupBox_IWRT.PerformLayout();
			this.groupBox_MGENPR.ResumeLayout( false );
			this.groupBox_MGENPR.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label_NINC;
		private System.Windows.Forms.NumericUpDown numericUpDownNINC;
		private System.Windows.Forms.GroupBox groupBox_IWRT;
		private System.Windows.Forms.RadioButton radioPlusIfc;
		private System.Windows.Forms.RadioButton radioPlusDuncan;
		private System.Windows.Forms.RadioButton radioStandard;
		private System.Windows.Forms.RadioButton radioMinimal;
		private System.Windows.Forms.GroupBox groupBox_MGENPR;
		private System.Windows.Forms.RadioButton radioControl;
		private System.Windows.Forms.RadioButton radioMaximum;
		private System.Windows.Forms.RadioButton radioCreatedData;
		private System.Windows.Forms.RadioButton radioMirror;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
	}
}
