/*
 * Edits the pipe material and canned mesh settings held in a shared CA1MasterControl, shown as a
 * panel filling a host form. On load, the form binds its controls to variables through the
 * Form_Basic helpers SetClassType, InitControl and SetControl, then copies the stored values into
 * the radio buttons. Accept validates with CheckAllFields, writes the selections back, saves the
 * input file and raises NotifyParentFormToUpdateTree. Cancel discards edits by rerunning the load
 * handler.
 */
using System;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1
{
    public partial class Form_MasterControlA2 : Form_Basic
    {
        /// <summary>
        /// This is the model object that is read on load and written on accept; when it is null,
        /// the load handler binds and selects nothing.
        /// </summary>
        CA1MasterControl refCandeA1;

        public Form_MasterControlA2(Form cParent, CA1MasterControl cande)
        {
            InitializeComponent();

            // A non-top-level form can be added to another control's Controls collection; Fill
            // makes it occupy that host.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            this.refCandeA1 = cande;

            // Hands the Accept button to Form_Basic through its inherited btnAc field.
            btnAc = this.btnAccept;
        }

        private void MasterControlA2_Load(object sender, EventArgs e)
        {
            if (refCandeA1 != null)
            {
                string strClassname = "CA2Ctrl_Level_1_2";
                // If the input definition cannot be found, the form's enabled state comes from
                // FatalErrorMessage's result, and loading stops before any control is bound.
                if (!SetClassType(strClassname))
                {
                    this.Enabled = FatalErrorMessage(7004, "Error getting input definition in '" + strClassname + "'");
                    return;
                }
                InitControl();

                string strVname = "PTYPE";
                // The group box and all five material buttons are tied to the same variable name.
                SetControl(strVname, this.groupBox_PTYPE, this.groupBox_PTYPE);
                SetControl(strVname, this.radioAluminum, this.radioAluminum);
                SetControl(strVname, this.radioBasic, this.radioBasic);
                SetControl(strVname, this.radioConcrete, this.radioConcrete);
                SetControl(strVname, this.radioPlastic, this.radioPlastic);
                SetControl(strVname, this.radioSteel, this.radioSteel);

                // The comparison is case-insensitive on the trimmed value, so " steel" selects
                // Steel. An unrecognized value checks nothing, leaving whichever button was
                // already checked.
                if ((string.Compare(refCandeA1.m_cLevel_1_2.GetPipeType().Trim(), "ALUMINUM", true) == 0))
                {
                    this.radioAluminum.Checked = true;
                }
                else if ((string.Compare(refCandeA1.m_cLevel_1_2.GetPipeType().Trim(), "BASIC", true) == 0))
                {
                    this.radioBasic.Checked = true;
                }
                else if ((string.Compare(refCandeA1.m_cLevel_1_2.GetPipeType().Trim(), "CONCRETE", true) == 0))
                {
                    this.radioConcrete.Checked = true;
                }
                else if ((string.Compare(refCandeA1.m_cLevel_1_2.GetPipeType().Trim(), "PLASTIC", true) == 0))
                {
                    this.radioPlastic.Checked = true;
                }
                else if ((string.Compare(refCandeA1.m_cLevel_1_2.GetPipeType().Trim(), "STEEL", true) == 0))
                {
                    this.radioSteel.Checked = true;
                }

                strVname = "NPCAN";
                SetControl(strVname, this.groupBox_NPCAN, this.groupBox_NPCAN);
                SetControl(strVname, this.radioPipeMesh, this.radioPipeMesh);
                SetControl(strVname, this.radioBoxMesh, this.radioBoxMesh);
                SetControl(strVname, this.radioArchMesh, this.radioArchMesh);

                // Level 1 hides the whole mesh group. Level 2 selects from the stored code. Any
                // other level leaves the group visible and unchanged.
                if (refCandeA1.GetLevel() == 1)
                {
                    this.groupBox_NPCAN.Hide();
                    this.radioPipeMesh.Hide();
                    this.radioBoxMesh.Hide();
                    this.radioArchMesh.Hide();
                }
                else if (refCandeA1.GetLevel() == 2)
                {
                    // Codes 1, 2 and 3 map to pipe, box and arch mesh, the same mapping the Accept
                    // handler writes back.
                    if (refCandeA1.m_cLevel_1_2.GetCannedMesh() == 1)
                    {
                        this.radioPipeMesh.Checked = true;
                    }
                    else if (refCandeA1.m_cLevel_1_2.GetCannedMesh() == 2)
                    {
                        this.radioBoxMesh.Checked = true;
                    }
                    else if (refCandeA1.m_cLevel_1_2.GetCannedMesh() == 3)
                    {
                        this.radioArchMesh.Checked = true;
                    }
                }
                // The flag is cleared last, after the stored values are pushed into the controls,
                // so the form starts out counted as unchanged.
                m_bInputChanged = false;
            }
        }

        /// <summary>
        /// This is the backing delegate for the public event; its add and remove accessors lock on
        /// this form while changing it.
        /// </summary>
        private event EventHandler notifyParentFormToUpdateTreeHandler;
        public event EventHandler NotifyParentFormToUpdateTree
        {
            add
            {
                lock (this)
                {
                    notifyParentFormToUpdateTreeHandler += value;
                }
            }
            remove
            {
                lock (this)
                {
                    notifyParentFormToUpdateTreeHandler -= value;
                }
            }
        }
        /// <summary>
        /// Raises the event with a null sender and EventArgs.Empty, and does nothing when no
        /// handler is attached.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree()
        {
            if (notifyParentFormToUpdateTreeHandler != null)
            {
                notifyParentFormToUpdateTreeHandler((Form)null, EventArgs.Empty);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // When validation fails, nothing is written, saved or raised.
            if (CheckAllFields())
            {
                // If no material button is checked, the stored pipe type is left as it was.
                if (this.radioAluminum.Checked)
                {
                    refCandeA1.m_cLevel_1_2.SetPipeType("ALUMINUM");
                }
                else if (this.radioBasic.Checked)
                {
                    refCandeA1.m_cLevel_1_2.SetPipeType("BASIC");
                }
                else if (this.radioConcrete.Checked)
                {
                    refCandeA1.m_cLevel_1_2.SetPipeType("CONCRETE");
                }
                else if (this.radioPlastic.Checked)
                {
                    refCandeA1.m_cLevel_1_2.SetPipeType("PLASTIC");
                }
                else if (this.radioSteel.Checked)
                {
                    refCandeA1.m_cLevel_1_2.SetPipeType("STEEL");
                }

                // The mesh code is written only at level 2, matching the load handler, which hides
                // the mesh group at level 1.
                if (refCandeA1.GetLevel() == 2)
                {
                    if (this.radioPipeMesh.Checked)
                    {
                        refCandeA1.m_cLevel_1_2.SetCannedMesh(1);
                    }
                    else if (this.radioBoxMesh.Checked)
                    {
                        refCandeA1.m_cLevel_1_2.SetCannedMesh(2);
                    }
                    else if (this.radioArchMesh.Checked)
                    {
                        refCandeA1.m_cLevel_1_2.SetCannedMesh(3);
                    }
                }

                // Saving happens before the notification, so the parent updates its tree after the
                // input file is written.
                SaveInputFile();

                OnNotifyParentFormToUpdateTree();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rereads the model's stored values into the controls, replacing unsaved selections.
            // Passing null arguments works because the handler ignores them.
            MasterControlA2_Load(null, null);
            SetTreeNode(true);
        }

        private void Form_MasterControlA2_Leave(object sender, EventArgs e)
        {
        }
    }
}
