using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CANDE_InputData_ClassLibrary;
using CANDE_XML_ClassLibrary;

namespace cande1
{
    /// <summary>
    /// Base of every statement editor hosted in Form_Input's panel. It holds the field
    /// definitions of one statement class (from the input definition file that
    /// CA1MasterControl.m_cDataDef read), registers the editor's controls with them, checks the
    /// entered values against their limits, shows the field help, tracks edits and sets the mark
    /// of the statement's tree node. With no statement it is the blank page of heading nodes.
    /// </summary>
    public class Form_Basic : Form
    {
        /// <summary>
        /// Codes passed to FatalErrorMessage by editors that do not number their own.
        /// </summary>
        public enum ERR_FATAL_ERROR
        {
            ERR_FORM_PIPEDEF_INPUT_ERROR = 7000
        }

        #region Protected Declarations

        /// <summary>
        /// The editor's Accept button. Pressed for the user when an edited form is left and the
        /// user agrees to keep the changes.
        /// </summary>
        protected Button btnAc;
        /// <summary>
        /// Set by any edit of a registered control. Editors clear it at the end of Load.
        /// </summary>
        protected bool m_bInputChanged = false;
        /// <summary>
        /// Shown for a blank field that the definition gives a default for, and for one with
        /// no default. Both are read back as the blank sentinel of CA1MasterControl.Undefined.
        /// </summary>
        protected string m_sDefault = "Default";
        protected string m_sUndefined = "Undefined";

        #endregion

        #region Private Declarations

        /// <summary>
        /// One registered control with the definition of its field.
        /// </summary>
        private class CControlDef
        {
            public string m_sVariable;
            public CInputDefinition.InputParam m_cDef;
            public Control m_cLabel;
            public Control m_cInput;
            public Control m_cUnits;
            public bool m_bText;
        }

        private CA1MasterControl m_refMasterA1;
        private string m_sClassName;
        private ArrayList m_listClassDef = new ArrayList();
        private List<CControlDef> m_listControls = new List<CControlDef>();
        private Dictionary<DataGridView, CControlDef[]> m_listGrids = new Dictionary<DataGridView, CControlDef[]>();
        private ToolTip m_toolTip = new ToolTip();
        private bool m_bLoaded = false;

        private const string MSG_CHANGED = "MESSAGE! Input has been changed but not updated...";

        #endregion

        public Form_Basic()
        {
            this.ClientSize = new Size(600, 400);
            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Raised when a field gets the focus; the sender is the field's help as HTML text.
        /// </summary>
        public event EventHandler NotifyParentFormToUpdateHelp;

        protected void OnNotifyParentFormToUpdateHelp(string sHelp)
        {
            if (NotifyParentFormToUpdateHelp != null)
            {
                NotifyParentFormToUpdateHelp(sHelp, EventArgs.Empty);
            }
        }

        #region Definitions

        /// <summary>
        /// Loads the field definitions of a statement class. Controls registered afterwards take
        /// theirs from this class; those registered before keep their own.
        /// </summary>
        protected bool SetClassType(string className)
        {
            if (m_refMasterA1 == null)
            {
                Form_Input frmInput = this.ParentForm as Form_Input;
                if (frmInput != null)
                {
                    m_refMasterA1 = frmInput.refMasterA1;
                }
            }

            m_sClassName = className;
            m_listClassDef = new ArrayList();
            if (m_refMasterA1 == null || m_refMasterA1.m_cDataDef == null)
            {
                return false;
            }
            m_refMasterA1.m_cDataDef.GetInputDefintion(className, ref m_listClassDef);
            return (m_listClassDef.Count > 0);
        }

        /// <summary>
        /// The definition of a field of the current class; a default struct when there is none.
        /// </summary>
        protected CInputDefinition.InputParam GetInput(string sVar)
        {
            foreach (CInputDefinition.InputParam cParam in m_listClassDef)
            {
                if (cParam.CANDEVariableName == sVar)
                {
                    return cParam;
                }
            }
            return new CInputDefinition.InputParam();
        }

        protected bool FatalErrorMessage(int iCode, string sMessage)
        {
            MessageBox.Show(sMessage, "Error " + iCode.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        #endregion

        #region Registering controls

        /// <summary>
        /// Forgets the controls registered so far (Load and Cancel register them again).
        /// </summary>
        protected void InitControl()
        {
            m_listControls.Clear();
        }

        protected void SetControl(string sVariable, Control cLabel, Control cInput)
        {
            SetControl(sVariable, cLabel, cInput, null);
        }

        /// <summary>
        /// Registers a field's controls with its definition, after the caller has filled the input:
        /// a stored blank shows as m_sDefault or m_sUndefined, the description, units, default and
        /// limits become the tooltip, and edits and focus are followed. A units label reading "text"
        /// or an input tagged "text" marks a free-text field.
        /// </summary>
        protected void SetControl(string sVariable, Control cLabel, Control cInput, Control cUnits)
        {
            CControlDef cCtrl = new CControlDef();
            cCtrl.m_sVariable = sVariable;
            cCtrl.m_cDef = GetInput(sVariable);
            cCtrl.m_cLabel = cLabel;
            cCtrl.m_cInput = cInput;
            cCtrl.m_cUnits = cUnits;
            cCtrl.m_bText = (cUnits != null && cUnits.Text == "text")
                || ((cInput is TextBox) && ("text".Equals(cInput.Tag)));
            m_listControls.Add(cCtrl);

            if ((cInput is TextBox) && !cCtrl.m_bText)
            {
                string sText = cInput.Text.Trim();
                if (sText == CA1MasterControl.Undefined.iUndefined.ToString())
                {
                    cInput.Text = GetIntOrDefault(sText, sVariable);
                }
                else
                {
                    cInput.Text = GetDoubleOrDefault(sText, sVariable);
                }
            }

            string sTip = GetToolTip(cCtrl.m_cDef, sVariable);
            m_toolTip.SetToolTip(cInput, sTip);
            if (cLabel != null && cLabel != cInput)
            {
                m_toolTip.SetToolTip(cLabel, sTip);
            }

            cInput.Enter -= new EventHandler(this.Input_Enter);
            cInput.Enter += new EventHandler(this.Input_Enter);
            if (cInput is RadioButton)
            {
                ((RadioButton)cInput).CheckedChanged -= new EventHandler(this.Input_Changed);
                ((RadioButton)cInput).CheckedChanged += new EventHandler(this.Input_Changed);
            }
            else if (cInput is CheckBox)
            {
                ((CheckBox)cInput).CheckedChanged -= new EventHandler(this.Input_Changed);
                ((CheckBox)cInput).CheckedChanged += new EventHandler(this.Input_Changed);
            }
            else if (cInput is NumericUpDown)
            {
                ((NumericUpDown)cInput).ValueChanged -= new EventHandler(this.Input_Changed);
                ((NumericUpDown)cInput).ValueChanged += new EventHandler(this.Input_Changed);
            }
            else if (cInput is ComboBox)
            {
                ((ComboBox)cInput).SelectedIndexChanged -= new EventHandler(this.Input_Changed);
                ((ComboBox)cInput).SelectedIndexChanged += new EventHandler(this.Input_Changed);
                cInput.TextChanged -= new EventHandler(this.Input_Changed);
                cInput.TextChanged += new EventHandler(this.Input_Changed);
            }
            else if (!(cInput is GroupBox))
            {
                cInput.TextChanged -= new EventHandler(this.Input_Changed);
                cInput.TextChanged += new EventHandler(this.Input_Changed);
            }
        }

        /// <summary>
        /// Registers the columns of a grid, in column order, with the fields named in
        /// "A|B|...".
        /// </summary>
        protected void SetControlForGrids(string sVariables, DataGridView cGrid)
        {
            string[] sNames = sVariables.Split('|');
            CControlDef[] aColumns = new CControlDef[Math.Min(sNames.Length, cGrid.Columns.Count)];
            for (int i = 0; i < aColumns.Length; i++)
            {
                CControlDef cCtrl = new CControlDef();
                cCtrl.m_sVariable = sNames[i].Trim();
                cCtrl.m_cDef = GetInput(cCtrl.m_sVariable);
                cCtrl.m_cInput = cGrid;
                DataGridViewColumn cColumn = cGrid.Columns[i];
                // Combo and check box columns hold only their own items, and character fields
                // (format A...) are free text.
                cCtrl.m_bText = (cColumn is DataGridViewComboBoxColumn)
                    || (cColumn is DataGridViewCheckBoxColumn)
                    || (cCtrl.m_cDef.inputFormat != null && cCtrl.m_cDef.inputFormat.Trim().ToUpper().StartsWith("A"));
                cColumn.ToolTipText = GetToolTip(cCtrl.m_cDef, cCtrl.m_sVariable);
                aColumns[i] = cCtrl;
            }
            m_listGrids[cGrid] = aColumns;

            cGrid.CellValueChanged -= new DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            cGrid.CellValueChanged += new DataGridViewCellEventHandler(this.Grid_CellValueChanged);
            cGrid.CellEnter -= new DataGridViewCellEventHandler(this.Grid_CellEnter);
            cGrid.CellEnter += new DataGridViewCellEventHandler(this.Grid_CellEnter);
        }

        private string GetToolTip(CInputDefinition.InputParam cDef, string sVariable)
        {
            if (cDef.CANDEVariableName == null)
            {
                return sVariable;
            }
            string sTip = cDef.shortDescription + " (" + sVariable + ")";
            if (!string.IsNullOrEmpty(cDef.unitsUS))
            {
                sTip += Environment.NewLine + "Units: " + cDef.unitsUS;
            }
            if (HasValue(cDef.defaultUS))
            {
                sTip += Environment.NewLine + "Default: " + cDef.defaultUS;
            }
            if (HasValue(cDef.lowerlimitUS_W) || HasValue(cDef.upperlimitUS_W))
            {
                sTip += Environment.NewLine + "Limits: " + (HasValue(cDef.lowerlimitUS_W) ? cDef.lowerlimitUS_W : "")
                    + " to " + (HasValue(cDef.upperlimitUS_W) ? cDef.upperlimitUS_W : "");
            }
            return sTip;
        }

        private string GetHelp(CControlDef cCtrl)
        {
            CInputDefinition.InputParam cDef = cCtrl.m_cDef;
            string sHelp = "<html><body style=\"font-family:Arial;font-size:10pt\">";
            sHelp += "<b>" + cCtrl.m_sVariable + "</b>";
            if (cDef.CANDEVariableName != null)
            {
                sHelp += " - " + cDef.shortDescription
                    + " (line " + cDef.CANDEInputLine + ", columns " + cDef.inputColumnStart.ToString()
                    + "-" + (cDef.inputColumnStart + cDef.inputLength - 1).ToString() + ")";
                sHelp += "<p>" + cDef.longDescription + "</p>";
                sHelp += "<p>" + GetToolTip(cDef, cCtrl.m_sVariable).Replace(Environment.NewLine, "<br>") + "</p>";
            }
            sHelp += "</body></html>";
            return sHelp;
        }

        private static bool HasValue(string sValue)
        {
            return !string.IsNullOrEmpty(sValue) && sValue.Trim().Length > 0
                && sValue.Trim().ToUpper() != ".NONE.";
        }

        #endregion

        #region Edits, help and tree marks

        private void Input_Changed(object sender, EventArgs e)
        {
            m_bInputChanged = true;
            if (m_bLoaded)
            {
                SetTreeNode(false);
            }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Input_Changed(sender, e);
        }

        private void Input_Enter(object sender, EventArgs e)
        {
            foreach (CControlDef cCtrl in m_listControls)
            {
                if (cCtrl.m_cInput == sender)
                {
                    OnNotifyParentFormToUpdateHelp(GetHelp(cCtrl));
                    return;
                }
            }
        }

        private void Grid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            CControlDef[] aColumns;
            if (m_listGrids.TryGetValue((DataGridView)sender, out aColumns)
                && e.ColumnIndex >= 0 && e.ColumnIndex < aColumns.Length)
            {
                OnNotifyParentFormToUpdateHelp(GetHelp(aColumns[e.ColumnIndex]));
            }
        }

        /// <summary>
        /// The editor's own Load handlers run first; then the statement's tree node gets its mark.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            m_bInputChanged = false;
            m_bLoaded = true;
            SetTreeNode(true);
        }

        /// <summary>
        /// Leaving an edited form asks whether to accept the edits, which the tree's next
        /// statement would otherwise drop.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (m_bInputChanged && m_bLoaded && btnAc != null && btnAc.Enabled && !this.IsDisposed)
            {
                if (MessageBox.Show(MSG_CHANGED + Environment.NewLine + "Accept the changes?", "Input changed",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnAc.PerformClick();
                }
                else
                {
                    m_bInputChanged = false;
                }
            }
        }

        /// <summary>
        /// Marks the statement's node in Form_Input's tree: false for edited but not accepted
        /// (revised), true for the stored values (approved, or undefined when a field is
        /// undefined or out of its limits). A page with no statement stays blank.
        /// </summary>
        protected void SetTreeNode(bool bAccepted)
        {
            Form_Input frmInput = this.ParentForm as Form_Input;
            if (frmInput == null || this.IsDisposed)
            {
                return;
            }
            if (m_sClassName == null)
            {
                frmInput.SetBlankNode();
            }
            else if (!bAccepted)
            {
                frmInput.SetRevisedNode();
                if (btnAc != null)
                {
                    m_toolTip.SetToolTip(btnAc, MSG_CHANGED);
                }
            }
            else
            {
                m_bInputChanged = false;
                if (btnAc != null)
                {
                    m_toolTip.SetToolTip(btnAc, "");
                }
                if (!this.Enabled || m_listClassDef.Count == 0 || HasUndefinedOrInvalid())
                {
                    frmInput.SetWarningNode();
                }
                else
                {
                    frmInput.SetAcceptedNode();
                }
            }
        }

        private bool HasUndefinedOrInvalid()
        {
            foreach (CControlDef cCtrl in m_listControls)
            {
                if ((cCtrl.m_cInput is TextBox) && cCtrl.m_cInput.Enabled && !cCtrl.m_bText)
                {
                    string sText = cCtrl.m_cInput.Text.Trim();
                    if (sText == m_sUndefined || CheckValue(cCtrl, sText) != null)
                    {
                        return true;
                    }
                }
            }
            foreach (KeyValuePair<DataGridView, CControlDef[]> cGrid in m_listGrids)
            {
                if (cGrid.Key.IsDisposed)
                {
                    continue;
                }
                for (int iRow = 0; iRow < cGrid.Key.RowCount; iRow++)
                {
                    for (int iCol = 0; iCol < cGrid.Value.Length; iCol++)
                    {
                        if (cGrid.Key.Rows[iRow].IsNewRow || cGrid.Value[iCol].m_bText)
                        {
                            continue;
                        }
                        object oValue = cGrid.Key.Rows[iRow].Cells[iCol].Value;
                        string sText = (oValue == null) ? "" : oValue.ToString().Trim();
                        if (sText == m_sUndefined || CheckValue(cGrid.Value[iCol], sText) != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region Checking

        /// <summary>
        /// Null when the text is a valid value of the field, else what is wrong with it. The
        /// markers m_sDefault and m_sUndefined stand for a blank field and pass.
        /// </summary>
        private string CheckValue(CControlDef cCtrl, string sText)
        {
            if (sText == m_sDefault || sText == m_sUndefined)
            {
                return null;
            }
            double dValue;
            if (!Double.TryParse(sText, out dValue))
            {
                return "'" + sText + "' is not a number";
            }
            string sFormat = (cCtrl.m_cDef.inputFormat == null) ? "" : cCtrl.m_cDef.inputFormat.Trim().ToUpper();
            int iValue;
            if (sFormat.StartsWith("I") && !Int32.TryParse(sText, out iValue))
            {
                return "'" + sText + "' is not a whole number";
            }
            double dLimit;
            if (HasValue(cCtrl.m_cDef.lowerlimitUS_W) && Double.TryParse(cCtrl.m_cDef.lowerlimitUS_W, out dLimit)
                && dValue < dLimit)
            {
                return sText + " is below the lower limit " + cCtrl.m_cDef.lowerlimitUS_W.Trim();
            }
            if (HasValue(cCtrl.m_cDef.upperlimitUS_W) && Double.TryParse(cCtrl.m_cDef.upperlimitUS_W, out dLimit)
                && dValue > dLimit)
            {
                return sText + " is above the upper limit " + cCtrl.m_cDef.upperlimitUS_W.Trim();
            }
            return null;
        }

        private string GetFieldName(CControlDef cCtrl)
        {
            string sName = cCtrl.m_sVariable;
            if (cCtrl.m_cLabel != null && cCtrl.m_cLabel.Text.Length > 0)
            {
                sName = cCtrl.m_cLabel.Text.Trim() + " (" + cCtrl.m_sVariable + ")";
            }
            else if (cCtrl.m_cDef.shortDescription != null)
            {
                sName = cCtrl.m_cDef.shortDescription + " (" + cCtrl.m_sVariable + ")";
            }
            return sName;
        }

        /// <summary>
        /// Checks every enabled registered field; on a fault tells the user which fields are
        /// wrong and why, puts the cursor on the first, and returns false.
        /// </summary>
        protected bool CheckAllFields()
        {
            string sErrors = "";
            Control cFirst = null;
            foreach (CControlDef cCtrl in m_listControls)
            {
                if (!(cCtrl.m_cInput is TextBox) || cCtrl.m_bText || !cCtrl.m_cInput.Enabled)
                {
                    continue;
                }
                string sError = CheckValue(cCtrl, cCtrl.m_cInput.Text.Trim());
                if (sError != null)
                {
                    sErrors += GetFieldName(cCtrl) + ": " + sError + Environment.NewLine;
                    if (cFirst == null)
                    {
                        cFirst = cCtrl.m_cInput;
                    }
                }
            }
            if (cFirst != null)
            {
                MessageBox.Show("The input has not been updated:" + Environment.NewLine + Environment.NewLine + sErrors,
                    "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cFirst.Focus();
                ((TextBox)cFirst).SelectAll();
                return false;
            }
            return true;
        }

        protected bool CheckAllCells(DataGridView cGrid)
        {
            return CheckAllCells(cGrid, false);
        }

        protected bool CheckAllCells(DataGridView cGrid, bool bShowMessage)
        {
            return CheckAllCells(cGrid, bShowMessage, cGrid.RowCount);
        }

        /// <summary>
        /// Checks the first iRows rows of a grid registered by SetControlForGrids. Each wrong cell
        /// gets its error text; with bShowMessage the user is told where and what, and the first
        /// wrong cell is selected.
        /// </summary>
        protected bool CheckAllCells(DataGridView cGrid, bool bShowMessage, int iRows)
        {
            CControlDef[] aColumns;
            if (!m_listGrids.TryGetValue(cGrid, out aColumns))
            {
                return true;
            }
            string sErrors = "";
            int iErrors = 0;
            DataGridViewCell cFirst = null;
            for (int iRow = 0; iRow < Math.Min(iRows, cGrid.RowCount); iRow++)
            {
                if (cGrid.Rows[iRow].IsNewRow)
                {
                    continue;
                }
                for (int iCol = 0; iCol < aColumns.Length; iCol++)
                {
                    DataGridViewCell cCell = cGrid.Rows[iRow].Cells[iCol];
                    string sError = null;
                    if (!aColumns[iCol].m_bText)
                    {
                        string sText = (cCell.Value == null) ? "" : cCell.Value.ToString().Trim();
                        sError = CheckValue(aColumns[iCol], sText);
                    }
                    cCell.ErrorText = (sError == null) ? "" : sError;
                    if (sError != null)
                    {
                        iErrors++;
                        if (iErrors <= 10)
                        {
                            sErrors += "Row " + (iRow + 1).ToString() + ", " + cGrid.Columns[iCol].HeaderText
                                + " (" + aColumns[iCol].m_sVariable + "): " + sError + Environment.NewLine;
                        }
                        if (cFirst == null)
                        {
                            cFirst = cCell;
                        }
                    }
                }
            }
            if (cFirst == null)
            {
                return true;
            }
            if (bShowMessage)
            {
                if (iErrors > 10)
                {
                    sErrors += "... and " + (iErrors - 10).ToString() + " more" + Environment.NewLine;
                }
                MessageBox.Show("The input has not been updated:" + Environment.NewLine + Environment.NewLine + sErrors,
                    "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGrid.CurrentCell = cFirst;
            }
            return false;
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Reads a checked field; the blank markers (and an empty field) give the blank sentinel.
        /// </summary>
        protected double GetDoubleFromString(string sValue)
        {
            double dValue;
            sValue = (sValue == null) ? "" : sValue.Trim();
            if (sValue == m_sDefault || sValue == m_sUndefined || !Double.TryParse(sValue, out dValue))
            {
                return CA1MasterControl.Undefined.dUndefined;
            }
            return dValue;
        }

        protected int GetIntFromString(string sValue)
        {
            int iValue;
            double dValue;
            sValue = (sValue == null) ? "" : sValue.Trim();
            if (sValue == m_sDefault || sValue == m_sUndefined)
            {
                return CA1MasterControl.Undefined.iUndefined;
            }
            if (Int32.TryParse(sValue, out iValue))
            {
                return iValue;
            }
            if (Double.TryParse(sValue, out dValue))
            {
                return (int)Math.Round(dValue);
            }
            return CA1MasterControl.Undefined.iUndefined;
        }

        /// <summary>
        /// The text to show for a stored integer: the value itself, or for the blank sentinel
        /// m_sDefault when the field has a default and m_sUndefined when it has none.
        /// </summary>
        protected string GetIntOrDefault(string sValue, string sVar)
        {
            if (sValue != null && sValue.Trim() == CA1MasterControl.Undefined.iUndefined.ToString())
            {
                return HasValue(GetInput(sVar).defaultUS) ? m_sDefault : m_sUndefined;
            }
            return sValue;
        }

        protected string GetDoubleOrDefault(string sValue, string sVar)
        {
            double dValue;
            if (sValue != null && Double.TryParse(sValue.Trim(), out dValue)
                && dValue == CA1MasterControl.Undefined.dUndefined)
            {
                return HasValue(GetInput(sVar).defaultUS) ? m_sDefault : m_sUndefined;
            }
            return sValue;
        }

        /// <summary>
        /// Drops the characters that would break the XML files the heading and titles are
        /// copied into.
        /// </summary>
        protected string RemoveXMLCharacters(string sText)
        {
            if (sText == null)
            {
                return "";
            }
            string sReturn = "";
            foreach (char c in sText)
            {
                if (c != '<' && c != '>' && c != '&' && c != '"' && c != '\'')
                {
                    sReturn += c;
                }
            }
            return sReturn;
        }

        #endregion

        /// <summary>
        /// Writes the whole input file after an Accept. The model is the one found at Load, so
        /// this works also after a tree update has already disposed the editor.
        /// </summary>
        protected void SaveInputFile()
        {
            if (m_refMasterA1 == null)
            {
                Form_Input frm = this.ParentForm as Form_Input;
                if (frm != null)
                {
                    m_refMasterA1 = frm.refMasterA1;
                }
            }
            if (m_refMasterA1 == null)
            {
                return;
            }
            if (!m_refMasterA1.SaveInputData())
            {
                MessageBox.Show("Error saving input file '" + m_refMasterA1.GetFileName() + "'", "Input Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            m_bInputChanged = false;
            SetTreeNode(true);
            Form_Input frmInput = this.ParentForm as Form_Input;
            if (frmInput != null && !this.IsDisposed)
            {
                frmInput.LoadRichTextBox(m_refMasterA1.GetFileName());
            }
        }
    }
}
