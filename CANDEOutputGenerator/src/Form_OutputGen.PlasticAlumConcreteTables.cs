/*
 * Builds per-node result tables for plastic, aluminum and concrete beam groups, and handles the
 * dialog's buttons and check boxes. The three Build methods share one pattern: for each checked
 * beam group whose list label carries the material tag, and for each checked load step, they
 * define columns from the material's check boxes and then add one row per node. Values are taken
 * from the CBeamResults for that node and load step and written into the [group, step] cell of a
 * COutputClassWrite table array. The CheckedChanged handlers enable the matching group box and
 * copy the state into application settings; those settings are written to disk only when OK is
 * clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

namespace CANDEOutputGenerator
{
    public partial class Form_OutputGen : Form
    {

        #region Genral Form Events


        /// <summary>
        /// Closes the dialog with an OK result and then persists every setting changed in memory by
        /// the CheckedChanged and separator handlers below. Save runs after Close, so the settings
        /// are still written even though the form is already closing.
        /// </summary>
        private void button_Ok_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.OK;
            this.Close();

            // save
            CANDEOutputGenerator.Properties.Settings.Default.Save();
        }

        #endregion Genral Form Events

        #region All Beam Output Table


        /// <summary>
        /// Fills cOt.NODPlasticInfOutTable for every checked plastic beam group and checked load
        /// step. The table is indexed [group index i, load step j], so its bounds must cover the
        /// beam group count and GetNumConstIncr(). Cells for unchecked groups or non-plastic groups
        /// are left untouched.
        /// </summary>
        private void BuildPlasticOutputTable( CANDEOutputClass.COutputClassWrite cOt )
        {
            // When the master plastic check box is cleared, nothing is built and no cell's print
            // flag is changed.
            if ( checkBox_PrintNodePlastic.Checked )
            {
                // make string for columns
                String sDF = "";

                // The checked list box items are read with the same index i as m_listBeamGroup, so
                // both lists must hold the groups in the same order.
                for ( int i = 0; i < m_meshInfo.m_listBeamGroup.Count; ++i )
                {
                    if ( checkedListBox_BeamGroups.GetItemChecked( i ) )
                    {
                        // only print plastic pipes
                        String bmType = checkedListBox_BeamGroups.Items[i].ToString();
                        // IndexOf returns -1 when the tag is missing. The test is > 0, so the tag
                        // must come after at least the first character of the label.
                        int nIndex = bmType.IndexOf( "(Plastic)" );

                        if ( nIndex > 0 )
                        {


                            // GetByIndex on the SortedList returns groups in key order, which is
                            // the order the index i above relies on.
                            CANDE_XML_ClassLibrary.CBeamGroup beamGp = ( CANDE_XML_ClassLibrary.CBeamGroup )m_meshInfo.m_listBeamGroup.GetByIndex( i );
                            // Each value in this list is itself a SortedList of per-load-step
                            // results for one node. Its j-th entry is read in the row loop below.
                            SortedList beamList = beamGp.GetNodesList();

                            // Load step j also indexes chkListLoads, so the load check list must
                            // have one item per construction increment, in the same order.
                            for ( int j = 0; j < m_meshInfo.m_cCtrl.GetNumConstIncr(); ++j )
                            {
                                if ( chkListLoads.GetItemChecked( j ) )
                                {

                                    // This always sets true, because the enclosing if has already
                                    // required the master check box to be checked.
                                    cOt.NODPlasticInfOutTable[i, j].bPrintOutput = checkBox_PrintNodePlastic.Checked;
                                    cOt.NODPlasticInfOutTable[i, j].SetSpacing( m_sSeparator );
                                    // Column 0 is always the node number. Every value column that
                                    // follows starts at index 1.
                                    cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Node Number" ), "N6", "", 1.000, 6, CANDEOutputClass.COutputColumn.ValueType.Integer );
                                    // sDF is reset for each load step. The four stress and yield
                                    // columns below are added before any reassignment, so they
                                    // always use two decimals.
                                    sDF = "#0.00";

                                    if ( checkBox_PlasticMaxFiberStress.Checked )
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Max. Fiber Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_PlasticThrustStress.Checked )
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Thrust Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_PlasticShearStress.Checked )
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Shear Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    // Fraction of wall yielded is dimensionless, so it gets an
                                    // empty unit label and a conversion factor of 1.0.
                                    if ( checkBox_PlasticWallYield.Checked )
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Fraction of Wall Yielded" ), sDF, "", 1.0, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_PlasticPA.Checked )
                                    {
                                        // Section property columns switch to three decimals. Each
                                        // later block sets its own format, so the order of these
                                        // blocks does not leak a format into the next column.
                                        sDF = "#0.000";
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Modifed Area (PA)" ), sDF, cOt.sUnitsArea, cOt.dConvArea, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_PlasticPI.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Modifed Moment of Inertia" ), sDF, cOt.sUnitsMOI, cOt.dConvMOI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_PlasticNA.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Distance to N.A." ), sDF, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_PlasticMaxStrain.Checked )
                                    {
                                        // Maximum strain goes back to two decimals even when an
                                        // earlier property column set three.
                                        sDF = "#0.00";
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Maximum Combined Strain" ), sDF, cOt.sUnitsStrain, cOt.dConvStrain, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_PlasticPercentArea.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODPlasticInfOutTable[i, j].AddColumn( ( "Percent of Remaining Area" ), sDF, "%", 1.0, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }

                                    // One output row per node of the group. Values are added
                                    // column by column, in the same order in which the columns
                                    // were defined above.
                                    for ( int nNode = 0; nNode < beamList.Count; ++nNode )
                                    {
                                        // Assumes every node's result list has an entry at index
                                        // j, meaning at least GetNumConstIncr() entries stored in
                                        // load-step order. A shorter list would make GetByIndex
                                        // throw.
                                        SortedList beamResultsOnLoad = ( SortedList )beamList.GetByIndex( nNode );
                                        CANDE_XML_ClassLibrary.CBeamResults bRes = ( CANDE_XML_ClassLibrary.CBeamResults )beamResultsOnLoad.GetByIndex( j );

                                        cOt.NODPlasticInfOutTable[i, j].AddValue( 0, bRes.GetNodeNumber() );

                                        // nVal advances only for checked boxes, so value indices
                                        // stay aligned with column indices. For example, with only
                                        // Thrust Stress and PA checked, the columns are 0 node, 1
                                        // thrust, 2 PA, and the values are GetRes11 at 1 and
                                        // GetRes14 at 2.
                                        int nVal = 1;
                                        // The check boxes here must be tested in exactly the same
                                        // order as the AddColumn calls above. Reordering only one
                                        // of the two lists would put values under the wrong
                                        // headings.
                                        if ( checkBox_PlasticMaxFiberStress.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes10() );

                                        if ( checkBox_PlasticThrustStress.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes11() );

                                        if ( checkBox_PlasticShearStress.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes12() );

                                        if ( checkBox_PlasticWallYield.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes13() );

                                        // GetRes14 through GetRes18 fill the PA, PI, N.A., strain
                                        // and percent-area columns in that order. The aluminum and
                                        // concrete builders read the same result slots but give
                                        // them different headings.
                                        if ( checkBox_PlasticPA.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes14() );

                                        if ( checkBox_PlasticPI.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes15() );

                                        if ( checkBox_PlasticNA.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes16() );

                                        if ( checkBox_PlasticMaxStrain.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes17() );

                                        if ( checkBox_PlasticPercentArea.Checked )
                                            cOt.NODPlasticInfOutTable[i, j].AddValue( nVal++, bRes.GetRes18() );
                                    }

                                }
                                else
                                {
                                    // A load step that is not checked still gets an explicit
                                    // false. This suppresses output for that cell in case an
                                    // earlier build had turned it on.
                                    cOt.NODPlasticInfOutTable[i, j].bPrintOutput = false;
                                }
                            }
                        } // Plastic
                    } // checked
                } // for
            }
        }


        /// <summary>
        /// Same procedure as the plastic builder, applied to groups tagged "(Alum)" and written
        /// into cOt.NODAlumInfOutTable. The last two columns here are bend stress above yield and
        /// the max/yield strain ratio.
        /// </summary>
        private void BuildAlumOutputTable( CANDEOutputClass.COutputClassWrite cOt )
        {

            // The master aluminum check box gates the whole build. When it is cleared, no cell in
            // the aluminum table is modified.
            if ( checkBox_PrintNodeAlum.Checked )
            {
                // make string for columns
                String sDF = "";

                for ( int i = 0; i < m_meshInfo.m_listBeamGroup.Count; ++i )
                {
                    if ( checkedListBox_BeamGroups.GetItemChecked( i ) )
                    {
                        // only print Aluminum pipes
                        String bmType = checkedListBox_BeamGroups.Items[i].ToString();
                        // Only labels containing the aluminum tag after their first character
                        // pass, because IndexOf gives -1 when the tag is absent.
                        int nIndex = bmType.IndexOf( "(Alum)" );

                        if ( nIndex > 0 )
                        {


                            // Group i is fetched by position, matching the position of the checked
                            // list item tested above.
                            CANDE_XML_ClassLibrary.CBeamGroup beamGp = ( CANDE_XML_ClassLibrary.CBeamGroup )m_meshInfo.m_listBeamGroup.GetByIndex( i );
                            SortedList beamList = beamGp.GetNodesList();
                            // Each load step j pairs chkListLoads item j with the j-th result of
                            // every node.
                            for ( int j = 0; j < m_meshInfo.m_cCtrl.GetNumConstIncr(); ++j )
                            {
                                if ( chkListLoads.GetItemChecked( j ) )
                                {

                                    // Always true at this point, because the outer test already
                                    // requires checkBox_PrintNodeAlum.
                                    cOt.NODAlumInfOutTable[i, j].bPrintOutput = checkBox_PrintNodeAlum.Checked;
                                    cOt.NODAlumInfOutTable[i, j].SetSpacing( m_sSeparator );
                                    // The node number occupies column 0 with width 6. The value
                                    // loop writes it at index 0 before counting data columns from
                                    // 1.
                                    cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Node Number" ), "N6", "", 1.000, 6, CANDEOutputClass.COutputColumn.ValueType.Integer );
                                    // The first four stress and yield columns use two decimals,
                                    // because sDF is not changed until a property column is added.
                                    sDF = "#0.00";
                                    if ( checkBox_AlumMaxFiberStress.Checked )
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Max. Fiber Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_AlumThrustStress.Checked )
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Thrust Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_AlumShearStress.Checked )
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Shear Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_AlumWallYield.Checked )
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Fraction of Wall Yielded" ), sDF, "", 1.0, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_AlumPA.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Modifed Area (PA)" ), sDF, cOt.sUnitsArea, cOt.dConvArea, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }

                                    if ( checkBox_AlumPI.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Modifed Moment of Inertia" ), sDF, cOt.sUnitsMOI, cOt.dConvMOI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_AlumNA.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Distance to N.A." ), sDF, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_AlumBendStress.Checked )
                                    {
                                        sDF = "#0.00";
                                        // Bend stress above yield is reported in the same stress
                                        // units and conversion as the other stress columns.
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Bend Stress Above Yield" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_AlumStrainRatio.Checked )
                                    {
                                        sDF = "#0.000";
                                        // The strain ratio is a ratio of two strains, so it has no
                                        // unit label and a factor of 1.
                                        cOt.NODAlumInfOutTable[i, j].AddColumn( ( "Strain Ratio max/yield" ), sDF, "", 1, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }

                                    // Adds a row per node. The node loop runs once for each
                                    // checked load step, so a group with N nodes and K checked
                                    // steps produces K tables of N rows each.
                                    for ( int nNode = 0; nNode < beamList.Count; ++nNode )
                                    {
                                        SortedList beamResultsOnLoad = ( SortedList )beamList.GetByIndex( nNode );
                                        // Reads the j-th load step entry from this node's result
                                        // list. This requires the list to hold at least as many
                                        // entries as there are construction increments.
                                        CANDE_XML_ClassLibrary.CBeamResults bRes = ( CANDE_XML_ClassLibrary.CBeamResults )beamResultsOnLoad.GetByIndex( j );

                                        cOt.NODAlumInfOutTable[i, j].AddValue( 0, bRes.GetNodeNumber() );
                                        // The running column index starts after the node number
                                        // column. It increments only for checked boxes, which
                                        // keeps values lined up with the columns created above.
                                        int nVal = 1;
                                        if ( checkBox_AlumMaxFiberStress.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes10() );

                                        if ( checkBox_AlumThrustStress.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes11() );

                                        if ( checkBox_AlumShearStress.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes12() );

                                        if ( checkBox_AlumWallYield.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes13() );

                                        if ( checkBox_AlumPA.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes14() );

                                        if ( checkBox_AlumPI.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes15() );

                                        if ( checkBox_AlumNA.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes16() );

                                        // The aluminum table reads GetRes17 and GetRes18 as bend
                                        // stress and strain ratio. The plastic table labels the
                                        // same slots as strain and percent area.
                                        if ( checkBox_AlumBendStress.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes17() );

                                        if ( checkBox_AlumStrainRatio.Checked )
                                            cOt.NODAlumInfOutTable[i, j].AddValue( nVal++, bRes.GetRes18() );

                                    }

                                }
                                else
                                {
                                    // An unchecked load step has its print flag cleared so that
                                    // this cell produces no output.
                                    cOt.NODAlumInfOutTable[i, j].bPrintOutput = false;
                                }
                            }
                        } // Aluminum
                    } // checked
                } // for
            }
        }


        /// <summary>
        /// Same procedure again for groups tagged "(Concrete)", writing into
        /// cOt.NODConcreteInfOutTable. The columns here are cage steel stresses, concrete
        /// compression, shear, section properties, and crack width and depth.
        /// </summary>
        private void BuildConcOutputTable( CANDEOutputClass.COutputClassWrite cOt )
        {

            // Nothing is built unless the master concrete check box is checked.
            if ( checkBox_PrintNodeConcrete.Checked )
            {
                // make string for columns
                String sDF = "";


                for ( int i = 0; i < m_meshInfo.m_listBeamGroup.Count; ++i )
                {
                    if ( checkedListBox_BeamGroups.GetItemChecked( i ) )
                    {
                        // only print Concrete pipes
                        String bmType = checkedListBox_BeamGroups.Items[i].ToString();
                        // The concrete tag must appear in the label after its first character.
                        // Labels without it, where IndexOf returns -1, are skipped.
                        int nIndex = bmType.IndexOf( "(Concrete)" );

                        if ( nIndex > 0 )
                        {


                            // The group is looked up by the same index i that was used for the
                            // checked list box item.
                            CANDE_XML_ClassLibrary.CBeamGroup beamGp = ( CANDE_XML_ClassLibrary.CBeamGroup )m_meshInfo.m_listBeamGroup.GetByIndex( i );
                            SortedList beamList = beamGp.GetNodesList();
                            // Loops over every construction increment, which must match the number
                            // of items in chkListLoads.
                            for ( int j = 0; j < m_meshInfo.m_cCtrl.GetNumConstIncr(); ++j )
                            {
                                if ( chkListLoads.GetItemChecked( j ) )
                                {

                                    // Evaluates to true here, because the enclosing if already
                                    // checked the master concrete box.
                                    cOt.NODConcreteInfOutTable[i, j].bPrintOutput = checkBox_PrintNodeConcrete.Checked;
                                    cOt.NODConcreteInfOutTable[i, j].SetSpacing( m_sSeparator );
                                    // Column 0 is the node number, so the data columns that follow
                                    // start at index 1.
                                    cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Node Number" ), "N6", "", 1.000, 6, CANDEOutputClass.COutputColumn.ValueType.Integer );
                                    // Both cage stresses, maximum compression and shear all use
                                    // two decimals, because they come before any format change.
                                    sDF = "#0.00";
                                    if ( checkBox_ConcreteInnerCage.Checked )
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Inner Cage Steel Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_ConcreteOuterCage.Checked )
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Outer Cage Steel Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_ConcreteMaxCompr.Checked )
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Maximum Concrete Compr." ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    // Shear uses the same stress units and conversion factor as
                                    // the three columns before it.
                                    if ( checkBox_ConcreteShearStress.Checked )
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Effective Shear Stress" ), sDF, cOt.sUnitsPSI, cOt.dConvPSI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );

                                    if ( checkBox_ConcretePA.Checked )
                                    {
                                        // The effective section properties switch to three
                                        // decimals.
                                        sDF = "#0.000";
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Effective Area (PA)" ), sDF, cOt.sUnitsArea, cOt.dConvArea, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }

                                    if ( checkBox_ConcretePI.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Effective Moment of Inertia" ), sDF, cOt.sUnitsMOI, cOt.dConvMOI, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_ConcreteNA.Checked )
                                    {
                                        sDF = "#0.000";
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Distance to N.A." ), sDF, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_ConcreteCrackWidth.Checked )
                                    {
                                        sDF = "#0.00";
                                        // Crack width is written with two decimals but uses the
                                        // same length units and conversion as crack depth and the
                                        // neutral-axis distance.
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Crack Width" ), sDF, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }
                                    if ( checkBox_ConcreteCrackDepth.Checked )
                                    {
                                        sDF = "#0.000";
                                        // Crack depth goes back to three decimals.
                                        cOt.NODConcreteInfOutTable[i, j].AddColumn( ( "Crack Depth" ), sDF, cOt.sUnitsLenIn, cOt.dConvLenIn, 10, CANDEOutputClass.COutputColumn.ValueType.Double );
                                    }

                                    // Adds one row per node of the group, in the key order of the
                                    // group's node list.
                                    for ( int nNode = 0; nNode < beamList.Count; ++nNode )
                                    {
                                        SortedList beamResultsOnLoad = ( SortedList )beamList.GetByIndex( nNode );
                                        // Picks this node's result for load step j. A node whose
                                        // result list is shorter than the number of steps would
                                        // make GetByIndex throw.
                                        CANDE_XML_ClassLibrary.CBeamResults bRes = ( CANDE_XML_ClassLibrary.CBeamResults )beamResultsOnLoad.GetByIndex( j );

                                        // Writes the node number into column 0 for each row, ahead
                                        // of the optional data columns.
                                        cOt.NODConcreteInfOutTable[i, j].AddValue( 0, bRes.GetNodeNumber() );

                                        // The running column index advances only for checked
                                        // boxes, which keeps each value under the heading added
                                        // for it above.
                                        int nVal = 1;
                                        // GetRes10 through GetRes13 feed the inner cage, outer
                                        // cage, compression and shear columns when their boxes are
                                        // checked.
                                        if ( checkBox_ConcreteInnerCage.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes10() );

                                        if ( checkBox_ConcreteOuterCage.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes11() );

                                        if ( checkBox_ConcreteMaxCompr.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes12() );

                                        if ( checkBox_ConcreteShearStress.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes13() );

                                        if ( checkBox_ConcretePA.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes14() );

                                        if ( checkBox_ConcretePI.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes15() );

                                        if ( checkBox_ConcreteNA.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes16() );

                                        // Crack width and crack depth come from result slots 17
                                        // and 18. The other builders label these two slots
                                        // differently.
                                        if ( checkBox_ConcreteCrackWidth.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes17() );

                                        if ( checkBox_ConcreteCrackDepth.Checked )
                                            cOt.NODConcreteInfOutTable[i, j].AddValue( nVal++, bRes.GetRes18() );

                                    }

                                }
                                else
                                {
                                    // Clears printing for this group and step when the load step
                                    // is unchecked.
                                    cOt.NODConcreteInfOutTable[i, j].bPrintOutput = false;
                                }
                            }
                        } // Concrete
                    } // checked
                } // for
            }
        }
  
        #endregion All Beam Output Table

        #region Plastic User Interface Events
        /// <summary>
        /// Enables the all-beam option group only while its print box is checked, and records the
        /// choice in settings. The choice is written to disk only by the OK handler.
        /// </summary>
        private void checkBox_PrintNodeInfo_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_AllBeam.Enabled = this.checkBox_PrintNodeInfo.Checked;
           CANDEOutputGenerator.Properties.Settings.Default.bBmPrintGen = this.checkBox_PrintNodeInfo.Checked;
        }

        /// <summary>
        /// Mesh information options can be edited only while mesh printing is on. The state is
        /// stored under bGenPrintMesh.
        /// </summary>
        private void checkBox_PrintMeshInfo_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_MeshInformation.Enabled = this.checkBox_PrintMeshInfo.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bGenPrintMesh = this.checkBox_PrintMeshInfo.Checked;
        }

        /// <summary>
        /// The plastic group box enable state follows the plastic print box, which is also the gate
        /// tested by BuildPlasticOutputTable.
        /// </summary>
        private void checkBox_PrintNodePlastic_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Plastic.Enabled = this.checkBox_PrintNodePlastic.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bBmPrintPlastic = this.checkBox_PrintNodePlastic.Checked;
        }

        /// <summary>
        /// Mirrors the aluminum print box into its group box and settings. BuildAlumOutputTable
        /// reads the same check box.
        /// </summary>
        private void checkBox_PrintNodeAlum_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Aluminum.Enabled = this.checkBox_PrintNodeAlum.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bBmPrintAlum = this.checkBox_PrintNodeAlum.Checked;
        }

        /// <summary>
        /// Toggles the steel option group and stores the choice under bBmPrintSteel.
        /// </summary>
        private void checkBox_PrintNodeSteel_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Steel.Enabled = this.checkBox_PrintNodeSteel.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bBmPrintSteel = this.checkBox_PrintNodeSteel.Checked;
        }

        /// <summary>
        /// The concrete print box controls both the editability of the concrete options and,
        /// through BuildConcOutputTable, whether any concrete table is built.
        /// </summary>
        private void checkBox_PrintNodeConcrete_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Concrete.Enabled = this.checkBox_PrintNodeConcrete.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bBmPrintConc = this.checkBox_PrintNodeConcrete.Checked;
        }



        /// <summary>
        /// SetSepChar runs first, then the combo box text is stored so the chosen separator
        /// persists once OK saves the settings.
        /// </summary>
        private void comboBox1_SelectedIndexChanged( object sender, EventArgs e )
        {
            SetSepChar();
            CANDEOutputGenerator.Properties.Settings.Default.sGenColumnSepChar = comboBox1.Text;
        }


        #endregion Plastic User Interface Events

        #region Form Events
        /// <summary>
        /// Hides the beam output page when beam results exist but no load step is checked. Nothing
        /// in this method shows the page again when a step is later checked.
        /// </summary>
        private void SetBeamOutputTab()
        {


            // Both conditions must hold. When no beam results were found, the page is left as it
            // is, regardless of the load selection.
            if ( m_bBeamResultsFound && this.chkListLoads.CheckedItems.Count == 0 )
            {
                tabPage_BeamOutput.Hide();
                // Hides the tab at position 1 as well as the page referenced by name.
                this.tabControl1.TabPages[1].Hide();
            }
        }

        private void chkListLoads_SelectedIndexChanged( object sender, EventArgs e )
        {
        }
   
        #endregion Form Events

        /// <summary>
        /// Re-evaluates the beam output tab each time the load list's selected value changes, using
        /// the checked count at that moment.
        /// </summary>
        private void chkListLoads_SelectedValueChanged( object sender, EventArgs e )
        {
            SetBeamOutputTab();
        }

        /// <summary>
        /// Closes the dialog with a Cancel result without calling Settings.Default.Save. In-memory
        /// setting changes are therefore not written to disk by this handler.
        /// </summary>
        private void button_Cancel_Click( object sender, EventArgs e )
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Beam mesh options can be edited only while beam mesh printing is checked. The state is
        /// stored under bGenPrintBeam.
        /// </summary>
        private void checkBox_MeshPrintBeam_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Beam.Enabled = this.checkBox_MeshPrintBeam.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bGenPrintBeam = this.checkBox_MeshPrintBeam.Checked;
        }

        /// <summary>
        /// Mirrors the interface print box into its group box enable state and into the
        /// bGenPrintInter setting.
        /// </summary>
        private void checkBox_MeshPrintInterface_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_Interface.Enabled = this.checkBox_MeshPrintInterface.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bGenPrintInter = this.checkBox_MeshPrintInterface.Checked;
        }

        /// <summary>
        /// Enables the quad and triangle element options while their print box is checked, and
        /// persists the choice under bGenPrintQuad.
        /// </summary>
        private void checkBox_MeshPrintQuadTri_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_QuadTri.Enabled = this.checkBox_MeshPrintQuadTri.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bGenPrintQuad = this.checkBox_MeshPrintQuadTri.Checked;
        }

        /// <summary>
        /// Node displacement options follow their print box. The choice is saved under
        /// bGenPrintDisp once OK is clicked.
        /// </summary>
        private void checkBox_MeshPrintNodeDisp_CheckedChanged( object sender, EventArgs e )
        {
            this.groupBox_MeshNode.Enabled = this.checkBox_MeshPrintNodeDisp.Checked;
            CANDEOutputGenerator.Properties.Settings.Default.bGenPrintDisp = this.checkBox_MeshPrintNodeDisp.Checked;
        }





    }
}
