/*
 * Edits the control section of an input file: the title held by a CSolutionLevel3_C1 object and
 * the integer run settings held by a CSolutionLevel3_C2 object, both taken from the list handed to
 * the constructor. The form is embedded as a child panel rather than shown as its own window. Load
 * copies the stored values into the controls and registers each control with the base form under
 * its variable tag. Accept turns the radio choices back into integer codes, writes every field to
 * the two objects, then saves, reloads and asks the parent to refresh its tree. Cancel runs Load
 * again to restore the stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;
using System.Collections;

namespace cande1
{
	public class Form_Level3_C1_C2 : Form_Basic
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		private TextBox textBoxTITLE;
		private Label label_TITLE;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private GroupBox groupBox_NPUTCK;
		private RadioButton radioCheck;
		private RadioButton radioRun;
		private Label label_NINC;
		private NumericUpDown numericUpDownNINC;
		private GroupBox groupBox_IWRT;
		private RadioButton radioPlusIfc;
		private RadioButton radioPlusDuncan;
		private RadioButton radioStandard;
		private RadioButton radioMinimal;
		private GroupBox groupBox_MGENPR;
		private RadioButton radioMaximum;
		private RadioButton radioCreatedData;
		private RadioButton radioMirror;
		private RadioButton radioControl;
		private Label label_NPT;
		private Label label_NELEM;
		private Label label_NBPTC;
		private TextBox textBoxNPT;
		private TextBox textBoxNELEM;
		private TextBox textBoxNBPTC;
		private Label labelNSMAT;
		private TextBox textBoxNSMAT;
		private Label labelNXMAT;
		private TextBox textBoxNXMAT;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Edited in place: Accept writes straight into these shared objects, and Cancel re-reads
		/// them.
		/// </summary>
		private CANDE_InputData_ClassLibrary.CSolutionLevel3_C1 refLevel3C1;
		private CANDE_InputData_ClassLibrary.CSolutionLevel3_C2 refLevel3C2;
		private TextBox textBox1;
		private Label label_MINBW;
		private TextBox textBoxMINBW;


		/// <summary>
		/// Releases the designer components only when disposing is true, then lets the base form
		/// finish.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout, caps the load-step spinner at 999999 (its minimum stays at the
		/// default 0), sets the tab order and wires the Accept, Cancel, Load and Leave handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxTITLE = new System.Windows.Forms.TextBox();
			this.label_TITLE = new System.Windows.Forms.Label();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox_NPUTCK = new System.Windows.Forms.GroupBox();
			this.radioCheck = new System.Windows.Forms.RadioButton();
			this.radioRun = new System.Windows.Forms.RadioButton();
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
			this.label_NPT = new System.Windows.Forms.Label();
			this.label_NELEM = new System.Windows.Forms.Label();
			this.label_NBPTC = new System.Windows.Forms.Label();
			this.textBoxNPT = new System.Windows.Forms.TextBox();
			this.textBoxNELEM = new System.Windows.Forms.TextBox();
			this.textBoxNBPTC = new System.Windows.Forms.TextBox();
			this.labelNSMAT = new System.Windows.Forms.Label();
			this.textBoxNSMAT = new System.Windows.Forms.TextBox();
			this.labelNXMAT = new System.Windows.Forms.Label();
			this.textBoxNXMAT = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label_MINBW = new System.Windows.Forms.Label();
			this.textBoxMINBW = new System.Windows.Forms.TextBox();
			this.groupBox_NPUTCK.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).BeginInit();
			this.groupBox_IWRT.SuspendLayout();
			this.groupBox_MGENPR.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(162, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(119, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Level 3 - C-1, C-2";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(110, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(223, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Title and Integer Control Variables";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(158, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(127, 17);
			this.label3.TabIndex = 2;
			this.label3.Text = "Control Information";
			// 
			// textBoxTITLE
			// 
			this.textBoxTITLE.Location = new System.Drawing.Point(45, 72);
			this.textBoxTITLE.Name = "textBoxTITLE";
			this.textBoxTITLE.Size = new System.Drawing.Size(331, 20);
			this.textBoxTITLE.TabIndex = 1;
			this.textBoxTITLE.Tag = "text";
			// 
			// label_TITLE
			// 
			this.label_TITLE.AutoSize = true;
			this.label_TITLE.Location = new System.Drawing.Point(12, 79);
			this.label_TITLE.Name = "label_TITLE";
			this.label_TITLE.Size = new System.Drawing.Size(27, 13);
			this.label_TITLE.TabIndex = 3;
			this.label_TITLE.Text = "Title";
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(12, 614);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(88, 23);
			this.btnAccept.TabIndex = 12;
			this.btnAccept.Text = "Accept Input";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(106, 614);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox_NPUTCK
			// 
			this.groupBox_NPUTCK.Controls.Add(this.radioCheck);
			this.groupBox_NPUTCK.Controls.Add(this.radioRun);
			this.groupBox_NPUTCK.Location = new System.Drawing.Point(12, 98);
			this.groupBox_NPUTCK.Name = "groupBox_NPUTCK";
			this.groupBox_NPUTCK.Size = new System.Drawing.Size(200, 68);
			this.groupBox_NPUTCK.TabIndex = 2;
			this.groupBox_NPUTCK.TabStop = false;
			this.groupBox_NPUTCK.Text = "Data check control";
			// 
			// radioCheck
			// 
			this.radioCheck.AutoSize = true;
			this.radioCheck.Location = new System.Drawing.Point(6, 42);
			this.radioCheck.Name = "radioCheck";
			this.radioCheck.Size = new System.Drawing.Size(103, 17);
			this.radioCheck.TabIndex = 1;
			this.radioCheck.TabStop = true;
			this.radioCheck.Text = "Data check only";
			this.radioCheck.UseVisualStyleBackColor = true;
			// 
			// radioRun
			// 
			this.radioRun.AutoSize = true;
			this.radioRun.Location = new System.Drawing.Point(6, 19);
			this.radioRun.Name = "radioRun";
			this.radioRun.Size = new System.Drawing.Size(86, 17);
			this.radioRun.TabIndex = 0;
			this.radioRun.TabStop = true;
			this.radioRun.Text = "Run program";
			this.radioRun.UseVisualStyleBackColor = true;
			// 
			// label_NINC
			// 
			this.label_NINC.AutoSize = true;
			this.label_NINC.Location = new System.Drawing.Point(47, 179);
			this.label_NINC.Name = "label_NINC";
			this.label_NINC.Size = new System.Drawing.Size(107, 13);
			this.label_NINC.TabIndex = 6;
			this.label_NINC.Text = "Number of load steps";
			// 
			// numericUpDownNINC
			// 
			this.numericUpDownNINC.Location = new System.Drawing.Point(163, 172);
			this.numericUpDownNINC.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericUpDownNINC.Name = "numericUpDownNINC";
			this.numericUpDownNINC.Size = new System.Drawing.Size(49, 20);
			this.numericUpDownNINC.TabIndex = 3;
			// 
			// groupBox_IWRT
			// 
			this.groupBox_IWRT.Controls.Add(this.radioPlusIfc);
			this.groupBox_IWRT.Controls.Add(this.radioPlusDuncan);
			this.groupBox_IWRT.Controls.Add(this.radioStandard);
			this.groupBox_IWRT.Controls.Add(this.radioMinimal);
			this.groupBox_IWRT.Location = new System.Drawing.Point(12, 198);
			this.groupBox_IWRT.Name = "groupBox_IWRT";
			this.groupBox_IWRT.Size = new System.Drawing.Size(200, 116);
			this.groupBox_IWRT.TabIndex = 4;
			this.groupBox_IWRT.TabStop = false;
			this.groupBox_IWRT.Text = "Response data output";
			// 
			// radioPlusIfc
			// 
			this.radioPlusIfc.AutoSize = true;
			this.radioPlusIfc.Location = new System.Drawing.Point(6, 88);
			this.radioPlusIfc.Name = "radioPlusIfc";
			this.radioPlusIfc.Size = new System.Drawing.Size(89, 17);
			this.radioPlusIfc.TabIndex = 3;
			this.radioPlusIfc.TabStop = true;
			this.radioPlusIfc.Text = "Plus interface";
			this.radioPlusIfc.UseVisualStyleBackColor = true;
			// 
			// radioPlusDuncan
			// 
			this.radioPlusDuncan.AutoSize = true;
			this.radioPlusDuncan.Location = new System.Drawing.Point(6, 65);
			this.radioPlusDuncan.Name = "radioPlusDuncan";
			this.radioPlusDuncan.Size = new System.Drawing.Size(86, 17);
			this.radioPlusDuncan.TabIndex = 2;
			this.radioPlusDuncan.TabStop = true;
			this.radioPlusDuncan.Text = "Plus Duncan";
			this.radioPlusDuncan.UseVisualStyleBackColor = true;
			// 
			// radioStandard
			// 
			this.radioStandard.AutoSize = true;
			this.radioStandard.Location = new System.Drawing.Point(6, 42);
			this.radioStandard.Name = "radioStandard";
			this.radioStandard.Size = new System.Drawing.Size(68, 17);
			this.radioStandard.TabIndex = 1;
			this.radioStandard.TabStop = true;
			this.radioStandard.Text = "Standard";
			this.radioStandard.UseVisualStyleBackColor = true;
			// 
			// radioMinimal
			// 
			this.radioMinimal.AutoSize = true;
			this.radioMinimal.Location = new System.Drawing.Point(6, 19);
			this.radioMinimal.Name = "radioMinimal";
			this.radioMinimal.Size = new System.Drawing.Size(60, 17);
			this.radioMinimal.TabIndex = 0;
			this.radioMinimal.TabStop = true;
			this.radioMinimal.Text = "Minimal";
			this.radioMinimal.UseVisualStyleBackColor = true;
			// 
			// groupBox_MGENPR
			// 
			this.groupBox_MGENPR.Controls.Add(this.radioMaximum);
			this.groupBox_MGENPR.Controls.Add(this.radioCreatedData);
			this.groupBox_MGENPR.Controls.Add(this.radioMirror);
			this.groupBox_MGENPR.Controls.Add(this.radioControl);
			this.groupBox_MGENPR.Location = new System.Drawing.Point(12, 320);
			this.groupBox_MGENPR.Name = "groupBox_MGENPR";
			this.groupBox_MGENPR.Size = new System.Drawing.Size(200, 116);
			this.groupBox_MGENPR.TabIndex = 5;
			this.groupBox_MGENPR.TabStop = false;
			this.groupBox_MGENPR.Text = "Mesh output";
			// 
			// radioMaximum
			// 
			this.radioMaximum.AutoSize = true;
			this.radioMaximum.Location = new System.Drawing.Point(6, 88);
			this.radioMaximum.Name = "radioMaximum";
			this.radioMaximum.Size = new System.Drawing.Size(69, 17);
			this.radioMaximum.TabIndex = 3;
			this.radioMaximum.TabStop = true;
			this.radioMaximum.Text = "Maximum";
			this.radioMaximum.UseVisualStyleBackColor = true;
			// 
			// radioCreatedData
			// 
			this.radioCreatedData.AutoSize = true;
			this.radioCreatedData.Location = new System.Drawing.Point(6, 65);
			this.radioCreatedData.Name = "radioCreatedData";
			this.radioCreatedData.Size = new System.Drawing.Size(86, 17);
			this.radioCreatedData.TabIndex = 2;
			this.radioCreatedData.TabStop = true;
			this.radioCreatedData.Text = "Created data";
			this.radioCreatedData.UseVisualStyleBackColor = true;
			// 
			// radioMirror
			// 
			this.radioMirror.AutoSize = true;
			this.radioMirror.Location = new System.Drawing.Point(6, 42);
			this.radioMirror.Name = "radioMirror";
			this.radioMirror.Size = new System.Drawing.Size(51, 17);
			this.radioMirror.TabIndex = 1;
			this.radioMirror.TabStop = true;
			this.radioMirror.Text = "Mirror";
			this.radioMirror.UseVisualStyleBackColor = true;
			// 
			// radioControl
			// 
			this.radioControl.AutoSize = true;
			this.radioControl.Location = new System.Drawing.Point(6, 19);
			this.radioControl.Name = "radioControl";
			this.radioControl.Size = new System.Drawing.Size(58, 17);
			this.radioControl.TabIndex = 0;
			this.radioControl.TabStop = true;
			this.radioControl.Text = "Control";
			this.radioControl.UseVisualStyleBackColor = true;
			// 
			// label_NPT
			// 
			this.label_NPT.AutoSize = true;
			this.label_NPT.Location = new System.Drawing.Point(78, 449);
			this.label_NPT.Name = "label_NPT";
			this.label_NPT.Size = new System.Drawing.Size(113, 13);
			this.label_NPT.TabIndex = 10;
			this.label_NPT.Text = "Total number of nodes";
			// 
			// label_NELEM
			// 
			this.label_NELEM.AutoSize = true;
			this.label_NELEM.Location = new System.Drawing.Point(65, 475);
			this.label_NELEM.Name = "label_NELEM";
			this.label_NELEM.Size = new System.Drawing.Size(126, 13);
			this.label_NELEM.TabIndex = 12;
			this.label_NELEM.Text = "Total number of elements";
			// 
			// label_NBPTC
			// 
			this.label_NBPTC.AutoSize = true;
			this.label_NBPTC.Location = new System.Drawing.Point(12, 501);
			this.label_NBPTC.Name = "label_NBPTC";
			this.label_NBPTC.Size = new System.Drawing.Size(179, 13);
			this.label_NBPTC.TabIndex = 14;
			this.label_NBPTC.Text = "Total number of boundary conditions";
			// 
			// textBoxNPT
			// 
			this.textBoxNPT.Location = new System.Drawing.Point(197, 442);
			this.textBoxNPT.Name = "textBoxNPT";
			this.textBoxNPT.Size = new System.Drawing.Size(100, 20);
			this.textBoxNPT.TabIndex = 6;
			// 
			// textBoxNELEM
			// 
			this.textBoxNELEM.Location = new System.Drawing.Point(197, 468);
			this.textBoxNELEM.Name = "textBoxNELEM";
			this.textBoxNELEM.Size = new System.Drawing.Size(100, 20);
			this.textBoxNELEM.TabIndex = 7;
			// 
			// textBoxNBPTC
			// 
			this.textBoxNBPTC.Location = new System.Drawing.Point(197, 494);
			this.textBoxNBPTC.Name = "textBoxNBPTC";
			this.textBoxNBPTC.Size = new System.Drawing.Size(100, 20);
			this.textBoxNBPTC.TabIndex = 8;
			// 
			// labelNSMAT
			// 
			this.labelNSMAT.AutoSize = true;
			this.labelNSMAT.Location = new System.Drawing.Point(48, 529);
			this.labelNSMAT.Name = "labelNSMAT";
			this.labelNSMAT.Size = new System.Drawing.Size(143, 13);
			this.labelNSMAT.TabIndex = 52;
			this.labelNSMAT.Text = "Total number of soil materials";
			// 
			// textBoxNSMAT
			// 
			this.textBoxNSMAT.Location = new System.Drawing.Point(197, 522);
			this.textBoxNSMAT.Name = "textBoxNSMAT";
			this.textBoxNSMAT.Size = new System.Drawing.Size(100, 20);
			this.textBoxNSMAT.TabIndex = 9;
			// 
			// labelNXMAT
			// 
			this.labelNXMAT.AutoSize = true;
			this.labelNXMAT.Location = new System.Drawing.Point(22, 551);
			this.labelNXMAT.Name = "labelNXMAT";
			this.labelNXMAT.Size = new System.Drawing.Size(169, 13);
			this.labelNXMAT.TabIndex = 54;
			this.labelNXMAT.Text = "Total number of interface materials";
			this.labelNXMAT.Click += new System.EventHandler(this.label5_Click);
			// 
			// textBoxNXMAT
			// 
			this.textBoxNXMAT.Location = new System.Drawing.Point(197, 548);
			this.textBoxNXMAT.Name = "textBoxNXMAT";
			this.textBoxNXMAT.Size = new System.Drawing.Size(100, 20);
			this.textBoxNXMAT.TabIndex = 10;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.Info;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.ForeColor = System.Drawing.Color.Red;
			this.textBox1.Location = new System.Drawing.Point(303, 527);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(298, 83);
			this.textBox1.TabIndex = 56;
			this.textBox1.TabStop = false;
			this.textBox1.Text = "Note:\r\nDecreasing the \"Number of Soil Materials\" and/or\r\n\"Number of interface mater" +
                "ials\" will delete\r\nexisting materials from your input. \r\n";
			// 
			// label_MINBW
			// 
			this.label_MINBW.AutoSize = true;
			this.label_MINBW.Location = new System.Drawing.Point(75, 578);
			this.label_MINBW.Name = "label_MINBW";
			this.label_MINBW.Size = new System.Drawing.Size(116, 13);
			this.label_MINBW.TabIndex = 57;
			this.label_MINBW.Text = "Bandwidth minimization";
			// 
			// textBoxMINBW
			// 
			this.textBoxMINBW.Location = new System.Drawing.Point(197, 574);
			this.textBoxMINBW.Name = "textBoxMINBW";
			this.textBoxMINBW.Size = new System.Drawing.Size(100, 20);
			this.textBoxMINBW.TabIndex = 11;
			// 
			// Form_Level3_C1_C2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(650, 652);
			this.Controls.Add(this.textBoxMINBW);
			this.Controls.Add(this.label_MINBW);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.textBoxNXMAT);
			this.Controls.Add(this.labelNXMAT);
			this.Controls.Add(this.textBoxNSMAT);
			this.Controls.Add(this.labelNSMAT);
			this.Controls.Add(this.textBoxNBPTC);
			this.Controls.Add(this.textBoxNELEM);
			this.Controls.Add(this.textBoxNPT);
			this.Controls.Add(this.label_NBPTC);
			this.Controls.Add(this.label_NELEM);
			this.Controls.Add(this.label_NPT);
			this.Controls.Add(this.groupBox_MGENPR);
			this.Controls.Add(this.groupBox_IWRT);
			this.Controls.Add(this.numericUpDownNINC);
			this.Controls.Add(this.label_NINC);
			this.Controls.Add(this.groupBox_NPUTCK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.label_TITLE);
			this.Controls.Add(this.textBoxTITLE);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "Form_Level3_C1_C2";
			this.Text = "Form_Level3_C1_C2";
            this.Leave += new System.EventHandler(this.Form_Level3_C1_C2_Leave);
            this.Load += new System.EventHandler(this.Form_Level3_C1_C2_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.textBoxTITLE, 0);
			this.Controls.SetChildIndex(this.label_TITLE, 0);
			this.Controls.SetChildIndex(this.btnAccept, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.groupBox_NPUTCK, 0);
			this.Controls.SetChildIndex(this.label_NINC, 0);
			this.Controls.SetChildIndex(this.numericUpDownNINC, 0);
			this.Controls.SetChildIndex(this.groupBox_IWRT, 0);
			this.Controls.SetChildIndex(this.groupBox_MGENPR, 0);
			this.Controls.SetChildIndex(this.label_NPT, 0);
			this.Controls.SetChildIndex(this.label_NELEM, 0);
			this.Controls.SetChildIndex(this.label_NBPTC, 0);
			this.Controls.SetChildIndex(this.textBoxNPT, 0);
			this.Controls.SetChildIndex(this.textBoxNELEM, 0);
			this.Controls.SetChildIndex(this.textBoxNBPTC, 0);
			this.Controls.SetChildIndex(this.labelNSMAT, 0);
			this.Controls.SetChildIndex(this.textBoxNSMAT, 0);
			this.Controls.SetChildIndex(this.labelNXMAT, 0);
			this.Controls.SetChildIndex(this.textBoxNXMAT, 0);
			this.Controls.SetChildIndex(this.textBox1, 0);
			this.Controls.SetChildIndex(this.label_MINBW, 0);
			this.Controls.SetChildIndex(this.textBoxMINBW, 0);
			this.groupBox_NPUTCK.ResumeLayout(false);
			this.groupBox_NPUTCK.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNINC)).EndInit();
			this.groupBox_IWRT.ResumeLayout(false);
			this.groupBox_IWRT.PerformLayout();
			this.groupBox_MGENPR.ResumeLayout(false);
			this.groupBox_MGENPR.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// The list must hold the C1 object at sorted index 0 and the C2 object at index 1;
		/// GetByIndex goes by key order, and the casts throw InvalidCastException if either entry
		/// has another type.
		/// </summary>
		public Form_Level3_C1_C2(SortedList listMeshData_L3)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// A non-top-level form can be placed inside another control and fills it.
			this.TopLevel = false;
			this.Dock = DockStyle.Fill;

			refLevel3C1 = (CSolutionLevel3_C1)listMeshData_L3.GetByIndex(0);
			refLevel3C2 = (CSolutionLevel3_C2)listMeshData_L3.GetByIndex(1);

            // Stores the Accept button in the inherited btnAc.
            btnAc = btnAccept;
		}

		private void Form_Level3_C1_C2_Load(object sender, EventArgs e)
		{
			if( refLevel3C1 != null ) 
			{
				#region InitializeForm for refLevel3C1
				string cClassName = refLevel3C1.GetType().Name;

				// When the C1 definition cannot be set, Enabled takes FatalErrorMessage's result,
				// and loading still goes on to the C2 block.
				if( !SetClassType(cClassName) )
				{
					this.Enabled = FatalErrorMessage(7013, "Error getting input definition in '" + cClassName + "'");
				}
				else
				{
					#region Initialize Title control
					InitControl();
					string sTag="TITLE";
					// The title passes through RemoveXMLCharacters on the way in and again on
					// Accept.
					textBoxTITLE.Text = RemoveXMLCharacters(refLevel3C1.GetTITLE());
					Label labelTitleReference = new Label();	// must be a control
					labelTitleReference.Text = "text";			// see if control has text attribute
					SetControl(sTag, label_TITLE, textBoxTITLE, labelTitleReference );
					// Cleared once the title is filled, so loading alone leaves the form marked
					// unchanged.
					m_bInputChanged = false;
					#endregion Initialize Title control
				}

				#endregion InitializeForm
			}

			if( refLevel3C2 != null ) 
			{
				#region InitializeForm for refLevel3C2

				string cClassName = refLevel3C2.GetType().Name;
				if( !SetClassType(cClassName) )
				{
                    // Unlike the C1 case, a failure here stops loading, leaving every C2 control
                    // unfilled.
                    this.Enabled = FatalErrorMessage(7014, "Error getting input definition in '" + cClassName + "'");
					return;
				}


				#region Initialize Number Load Steps control

				string sTag= "NPUTCK";
				SetControl(sTag, groupBox_NPUTCK, groupBox_NPUTCK);
				SetControl(sTag, radioRun, radioRun);
				SetControl(sTag, radioCheck, radioCheck);
				// Code 0 checks Run and 1 checks Check. Any other value sets neither button, so
				// whatever state the radios already had remains.
				if( refLevel3C2.GetNPUTCK() == 0 )
					radioRun.Checked = true;
				else if( refLevel3C2.GetNPUTCK() == 1 )
					radioCheck.Checked = true;

				sTag="NINC";
				// NumericUpDown throws ArgumentOutOfRangeException for a stored value outside 0 to
				// 999999.
				numericUpDownNINC.Value = refLevel3C2.GetNINC();
				SetControl(sTag, label_NINC, numericUpDownNINC);
				#endregion Initialize Number Load Steps control
			
				#region Initialize Response Data Output control
				sTag = "IWRT";
				SetControl( sTag, groupBox_IWRT, groupBox_IWRT);
				SetControl( sTag, radioMinimal, radioMinimal);
				SetControl( sTag, radioStandard, radioStandard);
				SetControl( sTag, radioPlusDuncan, radioPlusDuncan);
				SetControl( sTag, radioPlusIfc, radioPlusIfc);
				// Codes 0 to 3 map in order to Minimal, Standard, Plus Duncan and Plus interface;
				// for example IWRT 2 checks Plus Duncan, and Accept writes 2 back.
				if( refLevel3C2.GetIWRT() == 0 )
					radioMinimal.Checked = true;
				else if( refLevel3C2.GetIWRT() == 1 )
					radioStandard.Checked = true;
				else if( refLevel3C2.GetIWRT() == 2 )
					radioPlusDuncan.Checked = true;
				else if( refLevel3C2.GetIWRT() == 3 )
					radioPlusIfc.Checked = true;
				#endregion Initialize Response Data Output control
				#region Initialize Mesh Output control
				sTag = "MGENPR";
				SetControl( sTag, groupBox_MGENPR, groupBox_MGENPR);
				SetControl( sTag, radioControl, radioControl);
				SetControl( sTag, radioMirror, radioMirror);
				SetControl( sTag, radioCreatedData, radioCreatedData);
				SetControl( sTag, radioMaximum, radioMaximum);
				// These codes start at 1: 1 Control, 2 Mirror, 3 Created data, 4 Maximum. A stored
				// 0 checks none of them.
				if( refLevel3C2.GetMGENPR() == 1 )
					radioControl.Checked = true;
				else if( refLevel3C2.GetMGENPR() == 2 )
					radioMirror.Checked = true;
				else if( refLevel3C2.GetMGENPR() == 3 )
					radioCreatedData.Checked = true;
				else if( refLevel3C2.GetMGENPR() == 4 )
					radioMaximum.Checked = true;
				#endregion Initialize Mesh Output control
				#region Initialize Number nodes control
				sTag = "NPT";
				// The integer counts are shown as plain text and read back on Accept through
				// GetIntFromString.
				textBoxNPT.Text = refLevel3C2.GetNPT().ToString();
				SetControl( sTag, label_NPT, textBoxNPT);
				#endregion Initialize Number nodes control

				#region Initialize Number elements control
				sTag = "NELEM";
				textBoxNELEM.Text = refLevel3C2.GetNELEM().ToString();
				SetControl( sTag, label_NELEM, textBoxNELEM);
				#endregion Initialize Number elements control

				#region Initialize Number boundary conditions control
				sTag = "NBPTC";
				textBoxNBPTC.Text = refLevel3C2.GetNBPTC().ToString();
				SetControl( sTag, label_NBPTC, textBoxNBPTC);
				#endregion Initialize Number boundary conditions control

				#region Initialize Number of soil materials control
				sTag = "NSMAT";
				textBoxNSMAT.Text = refLevel3C2.GetNSMAT().ToString();
				SetControl( sTag, labelNSMAT, textBoxNSMAT);
				#endregion Initialize Number of soil materials control

				#region Initialize Number of interface materials control
				sTag = "NXMAT";
				textBoxNXMAT.Text = refLevel3C2.GetNXMAT().ToString();
				SetControl( sTag, labelNXMAT, textBoxNXMAT);
				#endregion Initialize Number of interface materials control
				#region Initialize bandwidth mimimzation control
				sTag = "MINBW";
				textBoxMINBW.Text = refLevel3C2.GetMINBW().ToString();
				SetControl( sTag, label_MINBW, textBoxMINBW);
				#endregion Initialize bandwidth minimization control

				// Reset again after all C2 controls are filled, for the same reason as the title.
				m_bInputChanged = false;

				#endregion InitializeForm
			}
		}

		/// <summary>
		/// Nothing is written unless CheckAllFields returns true.
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			if( CheckAllFields() )
			{
				#region Control Information
				// Title
				refLevel3C1.SetTITLE(RemoveXMLCharacters(textBoxTITLE.Text));

				// nputck
				if( radioRun.Checked )
					refLevel3C2.SetNPUTCK(0);
				else if( radioCheck.Checked )
					refLevel3C2.SetNPUTCK(1);

				// ninc
				refLevel3C2.SetNINC((int)numericUpDownNINC.Value);
				
				// iwrt
				if( radioMinimal.Checked )
					refLevel3C2.SetIWRT(0);
				else if( radioStandard.Checked )
					refLevel3C2.SetIWRT(1);
				else if( radioPlusDuncan.Checked )
					refLevel3C2.SetIWRT(2);
				else if( radioPlusIfc.Checked )
					refLevel3C2.SetIWRT(3);

				// mgenpr
				if( radioControl.Checked )
					refLevel3C2.SetMGENPR(1);
				else if( radioMirror.Checked )
					refLevel3C2.SetMGENPR(2);
				else if( radioCreatedData.Checked )
					refLevel3C2.SetMGENPR(3);
				else if( radioMaximum.Checked )
					refLevel3C2.SetMGENPR(4);

                // #flags data entry
                int npt = int.Parse(textBoxNPT.Text);
                int nelem = int.Parse(textBoxNELEM.Text);
                int nbptc = int.Parse(textBoxNBPTC.Text);
                int nsmat = int.Parse(textBoxNSMAT.Text);

                // The floor of 1 is applied to the text box before the Set calls below read it, so
                // the stored count becomes 1. For example, entering 0 nodes shows the warning,
                // changes the box to "1", and SetNPT stores 1. Interface materials and bandwidth
                // minimization are stored as read, with no floor.
                if (npt < 1)
                {
                    MessageBox.Show("Number of nodes cannot be less than 1. Resetting to 1", "Number of nodes must be greater than 0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxNPT.Text = "1";
                }
                if (nelem < 1)
                {
                    MessageBox.Show("Number of elements cannot be less than 1. Resetting to 1", "Number of elements must be greater than 0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxNELEM.Text = "1";
                }
                if (nbptc < 1)
                {
                    MessageBox.Show("Number of boundary conditions cannot be less than 1. Resetting to 1", "Number of boundary conditions must be greater than 0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxNBPTC.Text = "1";
                }
                if (nsmat < 1)
                {
                    MessageBox.Show("Number of soil materials cannot be less than 1. Resetting to 1", "Number of soil materials must be greater than 0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxNSMAT.Text = "1";
                }

				// Total number of nodes
                refLevel3C2.SetNPT(GetIntFromString(textBoxNPT.Text));
				
				// Total number of elements
                refLevel3C2.SetNELEM(GetIntFromString(textBoxNELEM.Text));
				
				// Total number boundary condition changes
				refLevel3C2.SetNBPTC(GetIntFromString(textBoxNBPTC.Text));
				
				// Total number of different soil material properties
                refLevel3C2.SetNSMAT(GetIntFromString(textBoxNSMAT.Text));

                // Total number of different interface material properties
                refLevel3C2.SetNXMAT(GetIntFromString(textBoxNXMAT.Text));

                // Bandwidth minimization
                refLevel3C2.SetMINBW(GetIntFromString(textBoxMINBW.Text));
				#endregion Control Information
                // ParentForm must be a Form_Input. Otherwise the cast throws, and a null parent
                // fails at refMasterA1.
                Form_Input f = (Form_Input)this.ParentForm;
                // NINC values are reset before the first save, and the input data is reloaded only
                // after that save has run.
                f.refMasterA1.ResetNINCValues();
                SaveInputFile();
                f.refMasterA1.LoadInputData();
                OnNotifyParentFormToUpdateTree();

                SaveInputFile();
			}
		}

		/// <summary>
		/// Discards unsaved edits by refilling every control from the unchanged objects, since only
		/// Accept writes to them.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Form_Level3_C1_C2_Load(null,null);
			SetTreeNode(true);
		}

		private void Form_Level3_C1_C2_Leave(object sender, EventArgs e)
		{
		}

		private void label5_Click(object sender, EventArgs e)
		{

		}

		private void textBoxMINBW_TextChanged(object sender, EventArgs e)
		{

		}
        public event System.EventHandler NotifyParentFormToUpdateTree;
        /// <summary>
        /// Raises the tree-update request with a null sender and empty arguments; the null check
        /// skips the call when no handler is subscribed.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (NotifyParentFormToUpdateTree != null)
            {
                NotifyParentFormToUpdateTree(null, System.EventArgs.Empty);
            }
        }
    }
}
