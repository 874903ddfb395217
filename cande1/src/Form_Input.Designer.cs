namespace cande1
{
    partial class Form_Input
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Input));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.checkBox_ShowInput = new System.Windows.Forms.CheckBox();
            this.button_walk = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.checkBox_ShowHelp = new System.Windows.Forms.CheckBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(805, 647);
            this.splitContainer1.SplitterDistance = 251;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.checkBox_ShowInput);
            this.splitContainer3.Panel1.Controls.Add(this.button_walk);
            this.splitContainer3.Panel1.Controls.Add(this.button_Save);
            this.splitContainer3.Panel1.Controls.Add(this.checkBox_ShowHelp);
            this.splitContainer3.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer3_Panel1_Paint);
            this.splitContainer3.Panel2.Controls.Add(this.treeView1);
            this.splitContainer3.Size = new System.Drawing.Size(247, 643);
            this.splitContainer3.SplitterDistance = 64;
            this.splitContainer3.TabIndex = 1;
            this.splitContainer3.TabStop = false;
            // 
            // checkBox_ShowInput
            // 
            this.checkBox_ShowInput.AutoSize = true;
            this.checkBox_ShowInput.Location = new System.Drawing.Point(91, 11);
            this.checkBox_ShowInput.Name = "checkBox_ShowInput";
            this.checkBox_ShowInput.Size = new System.Drawing.Size(79, 17);
            this.checkBox_ShowInput.TabIndex = 4;
            this.checkBox_ShowInput.Text = "Show input";
            this.checkBox_ShowInput.UseVisualStyleBackColor = true;
            this.checkBox_ShowInput.CheckedChanged += new System.EventHandler(this.checkBox_ShowInput_CheckedChanged);
            // 
            // button_walk
            // 
            this.button_walk.Location = new System.Drawing.Point(176, 1);
            this.button_walk.Name = "button_walk";
            this.button_walk.Size = new System.Drawing.Size(75, 23);
            this.button_walk.TabIndex = 3;
            this.button_walk.Text = "Walk";
            this.button_walk.UseVisualStyleBackColor = true;
            this.button_walk.Visible = false;
            this.button_walk.Click += new System.EventHandler(this.button_walk_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(176, 18);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Visible = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // checkBox_ShowHelp
            // 
            this.checkBox_ShowHelp.AutoSize = true;
            this.checkBox_ShowHelp.Location = new System.Drawing.Point(11, 11);
            this.checkBox_ShowHelp.Name = "checkBox_ShowHelp";
            this.checkBox_ShowHelp.Size = new System.Drawing.Size(78, 17);
            this.checkBox_ShowHelp.TabIndex = 1;
            this.checkBox_ShowHelp.Text = "Show Help";
            this.checkBox_ShowHelp.UseVisualStyleBackColor = true;
            this.checkBox_ShowHelp.CheckedChanged += new System.EventHandler(this.checkBox_ShowHelp_CheckedChanged);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(247, 575);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "blank.bmp");
            this.imageList1.Images.SetKeyName(1, "Approved.bmp");
            this.imageList1.Images.SetKeyName(2, "Undefined.bmp");
            this.imageList1.Images.SetKeyName(3, "Revised.bmp");
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer2.Size = new System.Drawing.Size(550, 647);
            this.splitContainer2.SplitterDistance = 469;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(284, 63);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(243, 84);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 647);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Form_Input";
            this.Text = "Input";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Input_FormClosed);
            this.Activated += new System.EventHandler(this.Form_Input_Activated);
            this.Load += new System.EventHandler(this.Form_Input_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.CheckBox checkBox_ShowHelp;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_walk;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBox_ShowInput;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
