using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using CANDE_InputData_ClassLibrary;

namespace cande1 {
    public partial class Form_Level2_CX1 : Form_Basic {
        CSolutionLevel2_CX1 refLevel2CX1;
        SortedList listCX;
        CA1MasterControl m_refMasterA1;

        public Form_Level2_CX1(CA1MasterControl refMasterA1) {
            InitializeComponent();

            m_refMasterA1 = refMasterA1;

            // Cleared so the form can be hosted as a child control filling its container.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Get the data in shared referencer variable
            int indexStat = refMasterA1.m_cLevel_1_2.GetSolutionStatements().IndexOfKey(5);
            // Key 5 of the solution statements is the CX group, and its entry at index 0 is the
            // CX-1 record. listCX is kept so the dependent tables can be resized.
            listCX = (SortedList)refMasterA1.m_cLevel_1_2.GetSolutionStatements().GetByIndex(indexStat);
            refLevel2CX1 = (CSolutionLevel2_CX1)listCX.GetByIndex(0);
            btnAc = btnAccept;
        }

        private void Form_Level2_CX1_Load(object sender, EventArgs e) {

            if (refLevel2CX1 != null) {
                // Set class type in base class
                string nameClassType = refLevel2CX1.GetType().Name;
                if (!SetClassType(nameClassType)) {
                    // Enabled follows FatalErrorMessage's result, and loading stops before any
                    // control is filled.
                    this.Enabled = FatalErrorMessage(7044, "Error getting input definition in '" + nameClassType + "'");
                    return;
                }

                InitControl();

                // Load controls with current data
                string keyName;
                                
                // NEWXY - Number of nodes to be changed with new coordinates
                keyName = "NEWXY";
                // Each value must lie in its control's range, 0 to 999999 here, while NEWEL and
                // NEWBD keep the default 0 to 100. A stored value outside the range makes the
                // setter throw.
                numericUpDownNEWXY.Value = refLevel2CX1.GetNEWXY();
                SetControl(keyName, label_NEWXY, numericUpDownNEWXY);
                
                // NEWEL - Number of elements to be changed with new properties
                keyName = "NEWEL";
                numericUpDownNEWEL.Value = refLevel2CX1.GetNEWEL();
                SetControl(keyName, label_NEWEL, numericUpDownNEWEL);

                // NEWBD - Number of new loading/boundary conditions to be added
                keyName = "NEWBD";
                numericUpDownNEWBD.Value = refLevel2CX1.GetNEWBD();
                SetControl(keyName, label_NEWBD, numericUpDownNEWBD);

                m_bInputChanged = false;
            }
        }
        private void btnAccept_Click(object sender, EventArgs e) {

            // Nothing is written to the record when any field fails the check.
            if (CheckAllFields()) {

                if (refLevel2CX1.GetNEWXY() != (int)numericUpDownNEWXY.Value) {
                    refLevel2CX1.SetNEWXY((int)numericUpDownNEWXY.Value);
                }
                refLevel2CX1.SetNEWXY((int)numericUpDownNEWXY.Value);
                refLevel2CX1.SetNEWEL((int)numericUpDownNEWEL.Value);
                refLevel2CX1.SetNEWBD((int)numericUpDownNEWBD.Value);

                // Tables are resized before saving so the save sees the new record counts, and the
                // tree is told to refresh only after the data is reloaded.
                ModifyCXTable();

                SaveInputFile();
                m_refMasterA1.LoadInputData();
                OnNotifyParentFormToUpdateTree(); // Send event that CX Sections have changed
            }
        }

        public event EventHandler NotifyParentFormToUpdateTree;
        /// <summary>
        /// With no subscriber this does nothing, and the sender is passed as null.
        /// </summary>
        protected void OnNotifyParentFormToUpdateTree() {
            if (NotifyParentFormToUpdateTree != null)
                NotifyParentFormToUpdateTree(null, EventArgs.Empty);
        }

       
       
        /// <summary>
        /// Reloads from the record, discarding unsaved edits, and a later Accept is needed to
        /// change anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            Form_Level2_CX1_Load(null, null);
            SetTreeNode(true);
        }
        private void Form_Level2_CX1_Leave(object sender, EventArgs e) {

        }
        // Make appropriate changes in CX Table based on specification of parameters on this form
        private void ModifyCXTable() {

            // Check CX-2 for new node definitions
            if (refLevel2CX1.GetNEWXY() > 0) {
                // Sub-tables live in listCX under keys 2, 3 and 4. Each holds its records under
                // keys 1 up to its count, and the resize below relies on that numbering.
                SortedList sList = null;
                int nIndex = listCX.IndexOfKey(2);

                // If this list already exists, we use it - otherwise, we create it and insert a record at 0,0
                if (nIndex > 0) {
                    sList = (SortedList)listCX.GetByIndex(nIndex);
                }
                else {
                    // A new table starts with one placeholder record at key 1, and the grow loop
                    // then adds the rest, so NEWXY = 4 gives keys 1 to 4.
                    sList = new SortedList();
                    CSolutionLevel2_CX2 cx2Stmt = new CSolutionLevel2_CX2(m_refMasterA1,false); // Don't initialize table to null (leave it blanks)
                    cx2Stmt.SetNP(1);
                    cx2Stmt.SetXCOORD(0.0);
                    cx2Stmt.SetYCOORD(0.0);
                    sList.Add(1,cx2Stmt);
                    listCX.Add(2,sList);
                }

                // Insert additional records if needed
                int nRound = refLevel2CX1.GetNEWXY();
                // Shrinking drops the highest keys first and keeps the lower records. With 5
                // records and NEWXY = 3, keys 5 and 4 go. This is the data loss the on-screen note
                // warns about.
                if (sList.Count > nRound) {
                    for (int i = sList.Count; i > nRound; i--) {
                        sList.Remove(i);
                    }
                }
                else if (sList.Count < nRound) {
                    // Growing appends placeholders after the last key: with 1 record and NEWXY =
                    // 3, keys 2 and 3 are added.
                    for (int i = sList.Count; i < nRound; i++) {
                        CSolutionLevel2_CX2 cx2Stmt = new CSolutionLevel2_CX2(m_refMasterA1,false); // Don't initialize table to null (leave it blanks)
                        cx2Stmt.SetNP(1);
                        cx2Stmt.SetXCOORD(0.0);
                        cx2Stmt.SetYCOORD(0.0);
                        sList.Add(i + 1, cx2Stmt);
                    }
                }
            }
            else { // Remove list, if it exists
                // A count of zero drops the whole table with all its records.
                int nIndex = listCX.IndexOfKey(2);

                if (nIndex > 0) {
                    SortedList sList = (SortedList)listCX.GetByIndex(nIndex);
                    listCX.Remove(2);
                }
            }

            // Check CX-3 for new element definitions
            if (refLevel2CX1.GetNEWEL() > 0) {
                SortedList sList = null;
                int nIndex = listCX.IndexOfKey(3);

                // If this list already exists, we use it - otherwise, we create it and insert a first record
                if (nIndex > 0) {
                    sList = (SortedList)listCX.GetByIndex(nIndex);
                }
                else {
                    sList = new SortedList();
                    CSolutionLevel2_CX3 cx3Stmt = new CSolutionLevel2_CX3(m_refMasterA1,false); // Don't initialize table to null (leave it blanks)
                    cx3Stmt.SetNE(1);
                    cx3Stmt.SetNP1(1);
                    cx3Stmt.SetNP2(2);
                    cx3Stmt.SetNP3(3);
                    cx3Stmt.SetNP4(4);
                    cx3Stmt.SetNP5(5);
                    cx3Stmt.SetNP6(6);
                    sList.Add(1, cx3Stmt);
                    listCX.Add(3, sList);
                }

                // Insert additional records if needed
                int nRound = refLevel2CX1.GetNEWEL();
                // Same resize rule as CX-2, driven by NEWEL.
                if (sList.Count > nRound) {
                    for (int i = sList.Count; i > nRound; i--) {
                        sList.Remove(i);
                    }
                }
                else if (sList.Count < nRound) {
                    for (int i = sList.Count; i < nRound; i++) {
                        CSolutionLevel2_CX3 cx3Stmt = new CSolutionLevel2_CX3(m_refMasterA1, false); // Don't initialize table to null (leave it blanks)
                        cx3Stmt.SetNE(1);
                        cx3Stmt.SetNP1(1);
                        cx3Stmt.SetNP2(2);
                        cx3Stmt.SetNP3(3);
                        cx3Stmt.SetNP4(4);
                        cx3Stmt.SetNP5(5);
                        cx3Stmt.SetNP6(6);
                        sList.Add(i + 1, cx3Stmt);
                    }
                }
            }
            else { // Remove list, if it exists
                int nIndex = listCX.IndexOfKey(3);

                if (nIndex > 0) {
                    SortedList sList = (SortedList)listCX.GetByIndex(nIndex);
                    listCX.Remove(3);
                }
            }

            // Check CX-4 for new boundary/loading condition definitions
            if (refLevel2CX1.GetNEWBD() > 0) {
                SortedList sList = null;
                int nIndex = listCX.IndexOfKey(4);

                // If this list already exists, we use it - otherwise, we create it and insert a first record
                if (nIndex > 0) {
                    sList = (SortedList)listCX.GetByIndex(nIndex);
                }
                else {
                    sList = new SortedList();
                    CSolutionLevel2_CX4 cx4Stmt = new CSolutionLevel2_CX4(m_refMasterA1,false); // Don't initialize table to null (leave it blanks)
                    cx4Stmt.SetNU(1);
                    cx4Stmt.SetIFLAG1(0);
                    cx4Stmt.SetBV1(0.0);
                    cx4Stmt.SetIFLAG2(0);
                    cx4Stmt.SetBV2(0.0);
                    cx4Stmt.SetIA(1);
                    sList.Add(1, cx4Stmt);
                    listCX.Add(4, sList);
                }

                // Insert additional records if needed
                int nRound = refLevel2CX1.GetNEWBD();
                // Same resize rule, driven by NEWBD.
                if (sList.Count > nRound) {
                    for (int i = sList.Count; i > nRound; i--) {
                        sList.Remove(i);
                    }
                }
                else if (sList.Count < nRound) {
                    for (int i = sList.Count; i < nRound; i++) {
                        CSolutionLevel2_CX4 cx4Stmt = new CSolutionLevel2_CX4(m_refMasterA1, false); // Don't initialize table to null (leave it blanks)
                        cx4Stmt.SetNU(1);
                        cx4Stmt.SetIFLAG1(0);
                        cx4Stmt.SetBV1(0.0);
                        cx4Stmt.SetIFLAG2(0);
                        cx4Stmt.SetBV2(0.0);
                        cx4Stmt.SetIA(1);
                        sList.Add(i + 1, cx4Stmt);
                    }
                }
            }
            else { // Remove list, if it exists
                int nIndex = listCX.IndexOfKey(4);

                if (nIndex > 0) {
                    SortedList sList = (SortedList)listCX.GetByIndex(nIndex);
                    listCX.Remove(4);
                }
            }
        }
    }
}
