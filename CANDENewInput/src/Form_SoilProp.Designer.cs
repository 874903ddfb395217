namespace CANDENewInput
{
    partial class Form_SoilProp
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Info = new System.Windows.Forms.Label();
            this.panel_Soils = new System.Windows.Forms.Panel();
            this.label_Type = new System.Windows.Forms.Label();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Layers = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_Soils.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.Location = new System.Drawing.Point(230, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(140, 20);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Soil Materials";
            // 
            // label_Info
            // 
            this.label_Info.AutoSize = true;
            this.label_Info.Location = new System.Drawing.Point(16, 41);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(140, 13);
            this.label_Info.TabIndex = 1;
            this.label_Info.Text = "Number of soil materials:";
            // 
            // panel_Soils
            // 
            this.panel_Soils.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Soils.AutoScroll = true;
            this.panel_Soils.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Soils.Controls.Add(this.label_Type);
            this.panel_Soils.Controls.Add(this.label_Name);
            this.panel_Soils.Controls.Add(this.label_Layers);
            this.panel_Soils.Location = new System.Drawing.Point(16, 64);
            this.panel_Soils.Name = "panel_Soils";
            this.panel_Soils.Size = new System.Drawing.Size(590, 360);
            this.panel_Soils.TabIndex = 2;
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(170, 8);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(63, 13);
            this.label_Type.TabIndex = 0;
            this.label_Type.Text = "Model Type";
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(350, 8);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(73, 13);
            this.label_Name.TabIndex = 1;
            this.label_Name.Text = "Material name";
            // 
            // label_Layers
            // 
            this.label_Layers.AutoSize = true;
            this.label_Layers.Location = new System.Drawing.Point(510, 8);
            this.label_Layers.Name = "label_Layers";
            this.label_Layers.Size = new System.Drawing.Size(38, 13);
            this.label_Layers.TabIndex = 2;
            this.label_Layers.Text = "Layers";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::CANDENewInput.Properties.Resources.CANDELogo2;
            this.pictureBox1.Location = new System.Drawing.Point(619, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 164);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // Form_SoilProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(906, 436);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel_Soils);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.label_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SoilProp";
            this.Text = "Soil Materials";
            this.Load += new System.EventHandler(this.Form_SoilProp_Load);
            this.Leave += new System.EventHandler(this.Form_SoilProp_Leave);
            this.panel_Soils.ResumeLayout(false);
            this.panel_Soils.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Panel panel_Soils;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Layers;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
