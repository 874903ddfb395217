/*
 * Provides an editor for three tangent bulk modulus parameters (BK, BM, VT) of one soil model,
 * shown as a docked child form rather than a top-level window. The constructor finds the D4
 * parameter object in the master control's soil model lists. It switches the labels to Selig
 * wording when the sibling D2 object's IBULK flag is 1. Load copies the stored values into the
 * text boxes. Accept writes the parsed text back to the same object and saves the input file, and
 * Cancel reloads the stored values.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public class Form_SoilModel_DuncanD4 : Form_Basic
    {
        private CANDE_InputData_ClassLibrary.CSoilModel_DuncanD4 refDuncanD4;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label_BK;
        private TextBox textBoxBK;
        private Label label_BM;
        private TextBox textBoxBM;
        private Label label_VT;
        private TextBox textBoxVT;
        private Button btnAccept;
        private Button btnCancel;

        public Form_SoilModel_DuncanD4(CA1MasterControl refMasterA1, int nodeIndex)
        {
            InitializeComponent();
            TopLevel = false;
            Dock = DockStyle.Fill;

            // The key is one-based, so nodeIndex 0 looks up key 1. The inner list holds the D2
            // object at position 0 and the D4 object at position 2.
            SortedList tempList = (SortedList)refMasterA1.m_listSoilModelProp_L2_3.GetByIndex(1);
            int index = tempList.IndexOfKey(nodeIndex + 1);
            SortedList tempList2 = (SortedList)tempList.GetByIndex(index);
            refDuncanD4 = (CSoilModel_DuncanD4)(tempList2.GetByIndex(2));
            CSoilModel_DuncanD2 refDuncanD2 = (CSoilModel_DuncanD2)(tempList2.GetByIndex(0));

            if (refDuncanD2.GetIBULK() == 1)
            {
                label1.Text = "Material Definition (Duncan/Selig) - D-4";
                label_BK.Text = "Magnitude of tangent bulk modulus, Bi/Pa, Selig hyper form";
                label_BM.Text = "Bulk modulus parameter, eu, Selig hyper form";
            }

            // btnAccept exists only after InitializeComponent runs, so assigning it earlier would
            // store null.
            btnAc = btnAccept;       // this must appear below InitializeComponent()
        }

        private void Form_SoilModel_DuncanD4_Load(object sender, EventArgs e)
        {
            if (refDuncanD4 == null)
                return;

            string strRefType = refDuncanD4.GetType().Name;

            // On failure, the form's Enabled state takes FatalErrorMessage's result and no values
            // are loaded.
            if (!SetClassType(strRefType))
            {
                Enabled = FatalErrorMessage(7026, "Error getting input definition in '" + strRefType + "'");
                return;
            }
            InitControl();

            string strLocal = "BK";
            textBoxBK.Text = refDuncanD4.GetBK().ToString();
            SetControl(strLocal, label_BK, textBoxBK);

            strLocal = "BM";
            textBoxBM.Text = refDuncanD4.GetBM().ToString();
            SetControl(strLocal, label_BM, textBoxBM);

            strLocal = "VT";
            textBoxVT.Text = refDuncanD4.GetVT().ToString();
            SetControl(strLocal, label_VT, textBoxVT);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Nothing is written unless CheckAllFields returns true, so one bad entry leaves all
            // three stored values unchanged.
            if (!CheckAllFields())
                return;

            refDuncanD4.SetBK(GetDoubleFromString(textBoxBK.Text));

            refDuncanD4.SetBM(GetDoubleFromString(textBoxBM.Text));

            refDuncanD4.SetVT(GetDoubleFromString(textBoxVT.Text));

            SaveInputFile();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reruns the load step to refill the text boxes from the stored object, discarding
            // unsaved edits.
            Form_SoilModel_DuncanD4_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_SoilModel_DuncanD4_Leave(object sender, EventArgs e)
        {

        }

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
            label1 = new Label();
            label2 = new Label();
            label_BK = new Label();
            textBoxBK = new TextBox();
            label_BM = new Label();
            textBoxBM = new TextBox();
            label_VT = new Label();
            textBoxVT = new TextBox();
            btnAccept = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(111, 11);
            label1.Name = "label1";
            label1.Size = new Size(220, 17);
            label1.TabIndex = 0;
            label1.Text = "Material Definition (Duncan) - D-4";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(98, 28);
            label2.Name = "label2";
            label2.Size = new Size(247, 17);
            label2.TabIndex = 1;
            label2.Text = "Parameters for Tangent Bulk Modulus";
            //
            // label_BK
            //
            label_BK.AutoSize = true;
            label_BK.Location = new Point(12, 81);
            label_BK.Name = "label_BK";
            label_BK.Size = new Size(292, 13);
            label_BK.TabIndex = 3;
            label_BK.Text = "Magnitude of tangent bulk modulus, Kb, Duncan Power Law";
            //
            // textBoxBK
            //
            textBoxBK.Location = new Point(310, 74);
            textBoxBK.Name = "textBoxBK";
            textBoxBK.Size = new Size(100, 20);
            textBoxBK.TabIndex = 1;
            //
            // label_BM
            //
            label_BM.AutoSize = true;
            label_BM.Location = new Point(70, 107);
            label_BM.Name = "label_BM";
            label_BM.Size = new Size(234, 13);
            label_BM.TabIndex = 5;
            label_BM.Text = "Bulk modulus parameter, m, Duncan Power Law";
            //
            // textBoxBM
            //
            textBoxBM.Location = new Point(310, 100);
            textBoxBM.Name = "textBoxBM";
            textBoxBM.Size = new Size(100, 20);
            textBoxBM.TabIndex = 2;
            //
            // label_VT
            //
            label_VT.AutoSize = true;
            label_VT.Location = new Point(83, 133);
            label_VT.Name = "label_VT";
            label_VT.Size = new Size(214, 13);
            label_VT.TabIndex = 7;
            label_VT.Text = "Alternate form using constant Poisson's ratio";
            //
            // textBoxVT
            //
            textBoxVT.Location = new Point(310, 126);
            textBoxVT.Name = "textBoxVT";
            textBoxVT.Size = new Size(100, 20);
            textBoxVT.TabIndex = 3;
            //
            // btnAccept
            //
            btnAccept.Location = new Point(12, 381);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new Size(88, 23);
            btnAccept.TabIndex = 4;
            btnAccept.Text = "Accept Input";
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += new EventHandler(btnAccept_Click);
            //
            // btnCancel
            //
            btnCancel.Location = new Point(106, 381);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(88, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // Form_SoilModel_DuncanD4
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(442, 416);
            Controls.Add(btnCancel);
            Controls.Add(btnAccept);
            Controls.Add(textBoxVT);
            Controls.Add(textBoxBM);
            Controls.Add(label_BM);
            Controls.Add(textBoxBK);
            Controls.Add(label_BK);
            Controls.Add(label_VT);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "Form_SoilModel_DuncanD4";
            Text = "Form_SoilModel_DuncanD4";
            Leave += new EventHandler(Form_SoilModel_DuncanD4_Leave);
            Load += new EventHandler(Form_SoilModel_DuncanD4_Load);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(label_VT, 0);
            Controls.SetChildIndex(label_BK, 0);
            Controls.SetChildIndex(textBoxBK, 0);
            Controls.SetChildIndex(label_BM, 0);
            Controls.SetChildIndex(textBoxBM, 0);
            Controls.SetChildIndex(textBoxVT, 0);
            Controls.SetChildIndex(btnAccept, 0);
            Controls.SetChildIndex(btnCancel, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
