namespace CANDEGraphics
{
    partial class frmCANDEPlot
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_ZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FitArea = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_WindowArea = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Pan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Elements = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Nodes = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Boundary = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Material = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Construction = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Results = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox_Results = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_FontIncrease = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_FontDecrease = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_UserOptions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_LoadIncr = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBox_LoadIncr = new System.Windows.Forms.ToolStripComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_ZoomIn,
            this.toolStripButton_ZoomOut,
            this.toolStripButton_FitArea,
            this.toolStripButton_WindowArea,
            this.toolStripButton_Pan,
            this.toolStripSeparator1,
            this.toolStripButton_Elements,
            this.toolStripButton_Nodes,
            this.toolStripButton_Boundary,
            this.toolStripButton_Material,
            this.toolStripButton_Construction,
            this.toolStripSeparator2,
            this.toolStripButton_Results,
            this.toolStripComboBox_Results,
            this.toolStripSeparator3,
            this.toolStripButton_FontIncrease,
            this.toolStripButton_FontDecrease,
            this.toolStripButton_UserOptions,
            this.toolStripSeparator4,
            this.toolStripLabel_LoadIncr,
            this.toolStripComboBox_LoadIncr});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_ZoomIn
            // 
            this.toolStripButton_ZoomIn.Image = global::CANDEPlotting.Properties.Resources.ZoomIn;
            this.toolStripButton_ZoomIn.Name = "toolStripButton_ZoomIn";
            this.toolStripButton_ZoomIn.Text = "In";
            this.toolStripButton_ZoomIn.ToolTipText = "Zoom in";
            this.toolStripButton_ZoomIn.Click += new System.EventHandler(this.toolStripButton_ZoomIn_Click);
            // 
            // toolStripButton_ZoomOut
            // 
            this.toolStripButton_ZoomOut.Image = global::CANDEPlotting.Properties.Resources.ZoomOut;
            this.toolStripButton_ZoomOut.Name = "toolStripButton_ZoomOut";
            this.toolStripButton_ZoomOut.Text = "Out";
            this.toolStripButton_ZoomOut.ToolTipText = "Zoom out";
            this.toolStripButton_ZoomOut.Click += new System.EventHandler(this.toolStripButton_ZoomOut_Click);
            // 
            // toolStripButton_FitArea
            // 
            this.toolStripButton_FitArea.Image = global::CANDEPlotting.Properties.Resources.FitArea;
            this.toolStripButton_FitArea.Name = "toolStripButton_FitArea";
            this.toolStripButton_FitArea.Text = "Fit";
            this.toolStripButton_FitArea.ToolTipText = "Fit the whole mesh";
            this.toolStripButton_FitArea.Click += new System.EventHandler(this.toolStripButton_FitArea_Click);
            // 
            // toolStripButton_WindowArea
            // 
            this.toolStripButton_WindowArea.CheckOnClick = true;
            this.toolStripButton_WindowArea.Image = global::CANDEPlotting.Properties.Resources.WindowArea;
            this.toolStripButton_WindowArea.Name = "toolStripButton_WindowArea";
            this.toolStripButton_WindowArea.Text = "Window";
            this.toolStripButton_WindowArea.ToolTipText = "Zoom to a window: drag a rectangle";
            this.toolStripButton_WindowArea.Click += new System.EventHandler(this.toolStripButton_WindowArea_Click);
            // 
            // toolStripButton_Pan
            // 
            this.toolStripButton_Pan.CheckOnClick = true;
            this.toolStripButton_Pan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Pan.Name = "toolStripButton_Pan";
            this.toolStripButton_Pan.Text = "Pan";
            this.toolStripButton_Pan.ToolTipText = "Pan: drag the mesh";
            this.toolStripButton_Pan.Click += new System.EventHandler(this.toolStripButton_Pan_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButton_Elements
            // 
            this.toolStripButton_Elements.CheckOnClick = true;
            this.toolStripButton_Elements.Image = global::CANDEPlotting.Properties.Resources.ElementIcon;
            this.toolStripButton_Elements.Name = "toolStripButton_Elements";
            this.toolStripButton_Elements.Text = "Elem";
            this.toolStripButton_Elements.ToolTipText = "Element numbers on/off";
            this.toolStripButton_Elements.Click += new System.EventHandler(this.toolStripButton_Elements_Click);
            // 
            // toolStripButton_Nodes
            // 
            this.toolStripButton_Nodes.CheckOnClick = true;
            this.toolStripButton_Nodes.Image = global::CANDEPlotting.Properties.Resources.nodeIcon;
            this.toolStripButton_Nodes.Name = "toolStripButton_Nodes";
            this.toolStripButton_Nodes.Text = "Node";
            this.toolStripButton_Nodes.ToolTipText = "Node numbers on/off";
            this.toolStripButton_Nodes.Click += new System.EventHandler(this.toolStripButton_Nodes_Click);
            // 
            // toolStripButton_Boundary
            // 
            this.toolStripButton_Boundary.CheckOnClick = true;
            this.toolStripButton_Boundary.Image = global::CANDEPlotting.Properties.Resources.BoundIcon;
            this.toolStripButton_Boundary.Name = "toolStripButton_Boundary";
            this.toolStripButton_Boundary.Text = "Bound";
            this.toolStripButton_Boundary.ToolTipText = "Boundary conditions on/off";
            this.toolStripButton_Boundary.Click += new System.EventHandler(this.toolStripButton_Boundary_Click);
            // 
            // toolStripButton_Material
            // 
            this.toolStripButton_Material.CheckOnClick = true;
            this.toolStripButton_Material.Image = global::CANDEPlotting.Properties.Resources.MaterialIcon;
            this.toolStripButton_Material.Name = "toolStripButton_Material";
            this.toolStripButton_Material.Text = "Mat";
            this.toolStripButton_Material.ToolTipText = "Material colors on/off";
            this.toolStripButton_Material.Click += new System.EventHandler(this.toolStripButton_Material_Click);
            // 
            // toolStripButton_Construction
            // 
            this.toolStripButton_Construction.CheckOnClick = true;
            this.toolStripButton_Construction.Image = global::CANDEPlotting.Properties.Resources.ConstructionIcon;
            this.toolStripButton_Construction.Name = "toolStripButton_Construction";
            this.toolStripButton_Construction.Text = "Constr";
            this.toolStripButton_Construction.ToolTipText = "Construction increment colors on/off";
            this.toolStripButton_Construction.Click += new System.EventHandler(this.toolStripButton_Construction_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton_Results
            // 
            this.toolStripButton_Results.CheckOnClick = true;
            this.toolStripButton_Results.Enabled = false;
            this.toolStripButton_Results.Image = global::CANDEPlotting.Properties.Resources.Results;
            this.toolStripButton_Results.Name = "toolStripButton_Results";
            this.toolStripButton_Results.Text = "Results";
            this.toolStripButton_Results.ToolTipText = "Deformed mesh and results on/off";
            this.toolStripButton_Results.Click += new System.EventHandler(this.toolStripButton_Results_Click);
            // 
            // toolStripComboBox_Results
            // 
            this.toolStripComboBox_Results.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_Results.Enabled = false;
            this.toolStripComboBox_Results.Name = "toolStripComboBox_Results";
            this.toolStripComboBox_Results.Size = new System.Drawing.Size(140, 25);
            this.toolStripComboBox_Results.ToolTipText = "Result shown";
            this.toolStripComboBox_Results.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_Results_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripButton_FontIncrease
            // 
            this.toolStripButton_FontIncrease.Image = global::CANDEPlotting.Properties.Resources.fontSizeIconIncrease2;
            this.toolStripButton_FontIncrease.Name = "toolStripButton_FontIncrease";
            this.toolStripButton_FontIncrease.Text = "A+";
            this.toolStripButton_FontIncrease.ToolTipText = "Larger numbers";
            this.toolStripButton_FontIncrease.Click += new System.EventHandler(this.toolStripButton_FontIncrease_Click);
            // 
            // toolStripButton_FontDecrease
            // 
            this.toolStripButton_FontDecrease.Image = global::CANDEPlotting.Properties.Resources.fontSizeIconDecrease2;
            this.toolStripButton_FontDecrease.Name = "toolStripButton_FontDecrease";
            this.toolStripButton_FontDecrease.Text = "A-";
            this.toolStripButton_FontDecrease.ToolTipText = "Smaller numbers";
            this.toolStripButton_FontDecrease.Click += new System.EventHandler(this.toolStripButton_FontDecrease_Click);
            // 
            // toolStripButton_UserOptions
            // 
            this.toolStripButton_UserOptions.Image = global::CANDEPlotting.Properties.Resources.userOptions;
            this.toolStripButton_UserOptions.Name = "toolStripButton_UserOptions";
            this.toolStripButton_UserOptions.Text = "Options";
            this.toolStripButton_UserOptions.ToolTipText = "Plotting parameters";
            this.toolStripButton_UserOptions.Click += new System.EventHandler(this.toolStripButton_UserOptions_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripLabel_LoadIncr
            // 
            this.toolStripLabel_LoadIncr.Name = "toolStripLabel_LoadIncr";
            this.toolStripLabel_LoadIncr.Text = "Constr. increment";
            // 
            // toolStripComboBox_LoadIncr
            // 
            this.toolStripComboBox_LoadIncr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_LoadIncr.Name = "toolStripComboBox_LoadIncr";
            this.toolStripComboBox_LoadIncr.Size = new System.Drawing.Size(50, 25);
            this.toolStripComboBox_LoadIncr.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_LoadIncr_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(572, 441);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(572, 25);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(220, 441);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // frmCANDEPlot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 466);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCANDEPlot";
            this.Text = "Mesh Plotting";
            this.Load += new System.EventHandler(this.frmCANDEPlot_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomIn;
        private System.Windows.Forms.ToolStripButton toolStripButton_ZoomOut;
        private System.Windows.Forms.ToolStripButton toolStripButton_FitArea;
        private System.Windows.Forms.ToolStripButton toolStripButton_WindowArea;
        private System.Windows.Forms.ToolStripButton toolStripButton_Pan;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Elements;
        private System.Windows.Forms.ToolStripButton toolStripButton_Nodes;
        private System.Windows.Forms.ToolStripButton toolStripButton_Boundary;
        private System.Windows.Forms.ToolStripButton toolStripButton_Material;
        private System.Windows.Forms.ToolStripButton toolStripButton_Construction;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Results;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_Results;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton_FontIncrease;
        private System.Windows.Forms.ToolStripButton toolStripButton_FontDecrease;
        private System.Windows.Forms.ToolStripButton toolStripButton_UserOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_LoadIncr;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_LoadIncr;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
