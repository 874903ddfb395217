namespace cande1
{
	partial class Form_ConcreteB5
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
			this.label_PHI1 = new System.Windows.Forms.Label();
			this.textBoxPHI1 = new System.Windows.Forms.TextBox();
			this.label_PHI2 = new System.Windows.Forms.Label();
			this.textBoxPHI2 = new System.Windows.Forms.TextBox();
			this.label_PHI3 = new System.Windows.Forms.Label();
			this.textBoxPHI3 = new System.Windows.Forms.TextBox();
			this.label_PHI4 = new System.Windows.Forms.Label();
			this.textBoxPHI4 = new System.Windows.Forms.TextBox();
			this.label_ACW = new System.Windows.Forms.Label();
			this.textBoxACW = new System.Windows.Forms.TextBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.label1.Location = new System.Drawing.Point( 144, 9 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 155, 17 );
			this.label1.TabIndex = 0;
			this.label1.Text = "Material (Concrete) B-5";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			this.label2.Location = new System.Drawing.Point( 126, 26 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 190, 17 );
			this.label2.TabIndex = 1;
			this.label2.Text = "Resistance Factors for LRFD";
			//
			// label_PHI1
			//
			this.label_PHI1.AutoSize = true;
			this.label_PHI1.Location = new System.Drawing.Point( 27, 99 );
			this.label_PHI1.Name = "label_PHI1";
			this.label_PHI1.Size = new System.Drawing.Size( 295, 13 );
			this.label_PHI1.TabIndex = 3;
			this.label_PHI1.Text = "Resistance factor for steel rebar yielding due to tension stress";
			//
			// textBoxPHI1
			//
			this.textBoxPHI1.Location = new System.Drawing.Point( 334, 92 );
			this.textBoxPHI1.Name = "textBoxPHI1";
			this.textBoxPHI1.Size = new System.Drawing.Size( 60, 20 );
			this.textBoxPHI1.TabIndex = 1;
			//
			// label_PHI2
			//
			this.label_PHI2.AutoSize = true;
			this.label_PHI2.Location = new System.Drawing.Point( 12, 125 );
			this.label_PHI2.Name = "label_PHI2";
			this.label_PHI2.Size = new System.Drawing.Size( 316, 13 );
			this.label_PHI2.TabIndex = 5;
			this.label_PHI2.Text = "Resistance factor for concrete crushing due to thrust and moment";
			//
			// textBoxPHI2
			//
			this.textBoxPHI2.Location = new System.Drawing.Point( 334, 118 );
			this.textBoxPHI2.Name = "textBoxPHI2";
			this.textBoxPHI2.Size = new System.Drawing.Size( 60, 20 );
			this.textBoxPHI2.TabIndex = 2;
			//
			// label_PHI3
			//
			this.label_PHI3.AutoSize = true;
			this.label_PHI3.Location = new System.Drawing.Point( 118, 151 );
			this.label_PHI3.Name = "label_PHI3";
			this.label_PHI3.Size = new System.Drawing.Size( 210, 13 );
			this.label_PHI3.TabIndex = 7;
			this.label_PHI3.Text = "Resistance factor for concrete shear failure";
			//
			// textBoxPHI3
			//
			this.textBoxPHI3.Location = new System.Drawing.Point( 334, 144 );
			this.textBoxPHI3.Name = "textBoxPHI3";
			this.textBoxPHI3.Size = new System.Drawing.Size( 60, 20 );
			this.textBoxPHI3.TabIndex = 3;
			//
			// label_PHI4
			//
			this.label_PHI4.AutoSize = true;
			this.label_PHI4.Location = new System.Drawing.Point( 113, 177 );
			this.label_PHI4.Name = "label_PHI4";
			this.label_PHI4.Size = new System.Drawing.Size( 215, 13 );
			this.label_PHI4.TabIndex = 9;
			this.label_PHI4.Text = "Resistance factor for radial concrete tension";
			//
			// textBoxPHI4
			//
			this.textBoxPHI4.Location = new System.Drawing.Point( 334, 170 );
			this.textBoxPHI4.Name = "textBoxPHI4";
			this.textBoxPHI4.Size = new System.Drawing.Size( 60, 20 );
			this.textBoxPHI4.TabIndex = 4;
			//
			// label_ACW
			//
			this.label_ACW.AutoSize = true;
			this.label_ACW.Location = new System.Drawing.Point( 147, 203 );
			this.label_ACW.Name = "label_ACW";
			this.label_ACW.Size = new System.Drawing.Size( 185, 13 );
			this.label_ACW.TabIndex = 11;
			this.label_ACW.Text = "Allowable crack width for service load";
			//
			// textBoxACW
			//
			this.textBoxACW.Location = new System.Drawing.Point( 334, 196 );
			this.textBoxACW.Name = "textBoxACW";
			this.textBoxACW.Size = new System.Drawing.Size( 60, 20 );
			this.textBoxACW.TabIndex = 5;
			//
			// btnAccept
			//
			this.btnAccept.Location = new System.Drawing.Point( 12, 381 );
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size( 88, 23 );
			this.btnAccept.TabIndex = 6;
			this.btnAccept.Text = "Accept Input";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler( this.btnAccept_Click );
			//
			// btnCancel
			//
			this.btnCancel.Location = new System.Drawing.Point( 106, 381 );
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size( 88, 23 );
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			//
			// Form_ConcreteB5
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 442, 416 );
			this.Controls.Add( this.btnCancel );
			this.Controls.Add( this.btnAccept );
			this.Controls.Add( this.textBoxACW );
			this.Controls.Add( this.textBoxPHI4 );
			this.Controls.Add( this.label_PHI4 );
			this.Controls.Add( this.textBoxPHI3 );
			this.Controls.Add( this.label_PHI3 );
			this.Controls.Add( this.label_ACW );
			this.Controls.Add( this.textBoxPHI2 );
			this.Controls.Add( this.label_PHI2 );
			this.Controls.Add( this.textBoxPHI1 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.label_PHI1 );
			this.Name = "Form_ConcreteB5";
			this.Text = "Form_ConcreteB5";
			this.Leave += new System.EventHandler( this.Form_ConcreteB5_Leave );
			this.Load += new System.EventHandler( this.Form_ConcreteB5_Load );
			this.Controls.SetChildIndex( this.label_PHI1, 0 );
			this.Controls.SetChildIndex( this.label1, 0 );
			this.Controls.SetChildIndex( this.label2, 0 );
			this.Controls.SetChildIndex( this.textBoxPHI1, 0 );
			this.Controls.SetChildIndex( this.label_PHI2, 0 );
			this.Controls.SetChildIndex( this.textBoxPHI2, 0 );
			this.Controls.SetChildIndex( this.label_ACW, 0 );
			this.Controls.SetChildIndex( this.label_PHI3, 0 );
			this.Controls.SetChildIndex( this.textBoxPHI3, 0 );
			this.Controls.SetChildIndex( this.label_PHI4, 0 );
			this.Controls.SetChildIndex( this.textBoxPHI4, 0 );
			this.Controls.SetChildIndex( this.textBoxACW, 0 );
			this.Controls.SetChildIndex( this.btnAccept, 0 );
			this.Controls.SetChildIndex( this.btnCancel, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label_PHI1;
		private System.Windows.Forms.TextBox textBoxPHI1;
		private System.Windows.Forms.Label label_PHI2;
		private System.Windows.Forms.TextBox textBoxPHI2;
		private System.Windows.Forms.Label label_PHI3;
		private System.Windows.Forms.TextBox textBoxPHI3;
		private System.Windows.Forms.Label label_PHI4;
		private System.Windows.Forms.TextBox textBoxPHI4;
		private System.Windows.Forms.Label label_ACW;
		private System.Windows.Forms.TextBox textBoxACW;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
	}
}
