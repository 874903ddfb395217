/*
 * Keeps the form's output-option controls and the application's user settings in step in both
 * directions. SetCheckBoxes copies a long list of stored boolean flags, plus the column separator
 * text, into the matching check boxes, radio buttons and combo box. Each CheckedChanged handler
 * below copies one control's state back into Properties.Settings.Default. The handlers only change
 * the in-memory settings object, which ApplicationSettingsBase writes to disk only when Save is
 * called. Dispose releases the designer's component container and then hands off to the base Form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
namespace CANDEOutputGenerator
{
    public partial class Form_OutputGen : Form
    {
        /// <summary>
        /// Loads the saved choices into the controls, so it must run after the controls are
        /// created, because it reads from and writes to each one. Assigning Checked raises
        /// CheckedChanged whenever the value actually differs. If the handlers below are attached,
        /// each check box handler fires during this load and writes the same value straight back,
        /// because it reads the control that was just set. For check boxes, the settings therefore
        /// come out of the load unchanged.
        /// </summary>
        private void SetCheckBoxes()
        {
            // The general options come first and read settings with the bGen prefix. From the node
            // group onward, the settings use the bBm prefix instead.
            checkBox_ShowModel.Checked = Properties.Settings.Default.bGenShowModel;
            // The separator is stored as a plain string and applied through Text rather than
            // through an item index. The stored string alone decides what the box shows.
            comboBox1.Text = Properties.Settings.Default.sGenColumnSepChar;
            checkBox_AllExpon.Checked = Properties.Settings.Default.bGenExponential;
            // SI has no setting of its own; it is shown as the inverse of the single US-units
            // flag. For example, a stored true gives SI false and US true.
            radioButton_SIUnits.Checked = !Properties.Settings.Default.bGenUSUnits;
            radioButton_USunits.Checked = Properties.Settings.Default.bGenUSUnits;
            checkBox_CSV.Checked = Properties.Settings.Default.bGenCSVFile;
            // This is the mesh group: a print switch followed by node, element and boundary
            // choices. Each group below likewise opens with its print switch and then lists its
            // individual quantities.
            checkBox_PrintMeshInfo.Checked = Properties.Settings.Default.bGenPrintMesh;
            checkBox_NodeCoord.Checked = Properties.Settings.Default.bGenMeshNode;
            checkBox_ElementConn.Checked = Properties.Settings.Default.bGenMeshElem;
            checkBox_BoundaryCond.Checked = Properties.Settings.Default.bGenMeshBound;
            checkBox_MeshPrintBeam.Checked = Properties.Settings.Default.bGenPrintBeam;
            checkBox_MeshBeamThrustI.Checked = Properties.Settings.Default.bGenBeamThrustI;
            checkBox_MeshBeamShearI.Checked = Properties.Settings.Default.bGenBeamShearI;
            checkBox_MeshBeamMomentI.Checked = Properties.Settings.Default.bGenBeamMomentI;
            checkBox_MeshBeamThrustJ.Checked = Properties.Settings.Default.bGenBeamThrustJ;
            checkBox_MeshBeamShearJ.Checked = Properties.Settings.Default.bGenBeamShearJ;
            checkBox_MeshBeamMomentJ.Checked = Properties.Settings.Default.bGenBeamMomentJ;
            checkBox_MeshPrintNodeDisp.Checked = Properties.Settings.Default.bGenPrintDisp;
            checkBox_MeshNode.Checked = Properties.Settings.Default.bGenDispNode;
            // The interface group loads six independent flags: normal and shear force, the two
            // last-increment values, and the X and Y displacements.
            checkBox_MeshPrintInterface.Checked = Properties.Settings.Default.bGenPrintInter;
            checkBox_MeshInterfaceNormalForce.Checked = Properties.Settings.Default.bGenInterNormalForce;
            checkBox_MeshInterfaceShear.Checked = Properties.Settings.Default.bGenInterShearForce;
            checkBox_MeshInterfaceNormalIncr.Checked = Properties.Settings.Default.bGenInterLastIncNormal;
            checkBox_MeshInterfaceShearIncr.Checked = Properties.Settings.Default.bGenInterLastIncShear;
            checkBox_MeshInterfaceXdisp.Checked = Properties.Settings.Default.bGenInterXdisp;
            checkBox_MeshInterfaceYdisp.Checked = Properties.Settings.Default.bGenInterYdisp;
            // Both strain and stress are loaded in vertical, horizontal and shear order. The
            // control named VerticalStess is matched to bGenQuadVertStress.
            checkBox_MeshPrintQuadTri.Checked = Properties.Settings.Default.bGenPrintQuad;
            checkBox_MeshQuadTriVerticalStrain.Checked = Properties.Settings.Default.bGenQuadVertStrain;
            checkBox_MeshQuadTriHorizStrain.Checked = Properties.Settings.Default.bGenQuadHorizStrain;
            checkBox_MeshQuadTriShearStrain.Checked = Properties.Settings.Default.bGenQuadShearStrain;
            checkBox_MeshQuadTriVerticalStess.Checked = Properties.Settings.Default.bGenQuadVertStress;
            checkBox_MeshQuadTriHorizStress.Checked = Properties.Settings.Default.bGenQuadHorizStress;
            checkBox_MeshQuadTriShearStress.Checked = Properties.Settings.Default.bGenQuadShearStress;
            // The node print switch reads bBmPrintGen, and the quantities under it read the bBmGen
            // flags.
            checkBox_PrintNodeInfo.Checked = Properties.Settings.Default.bBmPrintGen;
            checkBox_NodeDisplace.Checked = Properties.Settings.Default.bBmGenDisp;
            checkBox_NodeMoment.Checked = Properties.Settings.Default.bBmGenMoment;
            checkBox_NodeThrust.Checked = Properties.Settings.Default.bBmGenThrust;
            checkBox_NodeShear.Checked = Properties.Settings.Default.bBmGenShear;
            checkBox_NodeNormalPres.Checked = Properties.Settings.Default.bBmGenNormalPress;
            checkBox_NodeTangPres.Checked = Properties.Settings.Default.bBmGenTangPress;
            // The control and setting names diverge here. MomentIncr is backed by bBmGenStrainInt,
            // and ThrustIncr by bBmGenStrainExt. The handlers further down use the same pairing,
            // so a change on one side must be made on the other as well.
            checkBox_NodeMomentIncr.Checked = Properties.Settings.Default.bBmGenStrainInt;
            checkBox_NodeThrustIncr.Checked = Properties.Settings.Default.bBmGenStrainExt;
            checkBox_PrintNodeAlum.Checked = Properties.Settings.Default.bBmPrintAlum;
            checkBox_AlumMaxFiberStress.Checked = Properties.Settings.Default.bBmAlumMaxFiberStress;
            checkBox_AlumThrustStress.Checked = Properties.Settings.Default.bBmAlumThrustStress;
            checkBox_AlumShearStress.Checked = Properties.Settings.Default.bBmAlumShearStress;
            checkBox_AlumWallYield.Checked = Properties.Settings.Default.bBmAlumWallYielded;
            // The AlumPA, AlumPI and AlumNA boxes load bBmAlumModArea, bBmAlumModMOI and
            // bBmAlumDistNA. The concrete, steel and plastic groups repeat the PA, PI and NA
            // boxes, but each group pairs them with its own setting names.
            checkBox_AlumPA.Checked = Properties.Settings.Default.bBmAlumModArea;
            checkBox_AlumPI.Checked = Properties.Settings.Default.bBmAlumModMOI;
            checkBox_AlumNA.Checked = Properties.Settings.Default.bBmAlumDistNA;
            checkBox_AlumBendStress.Checked = Properties.Settings.Default.bBmAlumBendStress;
            checkBox_AlumStrainRatio.Checked = Properties.Settings.Default.bBmAlumStrainRatio;
            checkBox_PrintNodeConcrete.Checked = Properties.Settings.Default.bBmPrintConc;
            checkBox_ConcreteInnerCage.Checked = Properties.Settings.Default.bBmConcInnerCageStress;
            checkBox_ConcreteOuterCage.Checked = Properties.Settings.Default.bBmConcOuterCageStress;
            checkBox_ConcreteMaxCompr.Checked = Properties.Settings.Default.bBmConcMaxCompr;
            checkBox_ConcreteShearStress.Checked = Properties.Settings.Default.bBmConcShearStress;
            // For concrete, PA and PI read the EffArea and EffMOI flags rather than ModArea and
            // ModMOI.
            checkBox_ConcretePA.Checked = Properties.Settings.Default.bBmConcEffArea;
            checkBox_ConcretePI.Checked = Properties.Settings.Default.bBmConcEffMOI;
            checkBox_ConcreteNA.Checked = Properties.Settings.Default.bBmConcDistNA;
            checkBox_ConcreteCrackWidth.Checked = Properties.Settings.Default.bBmConcCrackWidth;
            checkBox_ConcreteCrackDepth.Checked = Properties.Settings.Default.bBmConcCrackDepth;
            checkBox_PrintNodeSteel.Checked = Properties.Settings.Default.bBmPrintSteel;
            checkBox_SteelMaxFiberStress.Checked = Properties.Settings.Default.bBmSteelMaxFiber;
            checkBox_SteelThrustStress.Checked = Properties.Settings.Default.bBmSteelThrust;
            checkBox_SteelShearStress.Checked = Properties.Settings.Default.bBmSteelShear;
            checkBox_SteelWallYield.Checked = Properties.Settings.Default.bBmSteelWallYield;
            checkBox_SteelPA.Checked = Properties.Settings.Default.bBmSteelArea;
            checkBox_SteelPI.Checked = Properties.Settings.Default.bBmSteelMOI;
            checkBox_SteelNA.Checked = Properties.Settings.Default.bBmSteelDistNA;
            checkBox_SteelBendStress.Checked = Properties.Settings.Default.bBmSteelBendStress;
            checkBox_SteelStrainRatio.Checked = Properties.Settings.Default.bBmSteelStrainRatio;
            // The plastic group is the only one with MaxStrain and PerArea flags, and it has no
            // BendStress or StrainRatio box.
            checkBox_PrintNodePlastic.Checked = Properties.Settings.Default.bBmPrintPlastic;
            checkBox_PlasticMaxFiberStress.Checked = Properties.Settings.Default.bBmPlasticMaxFiber;
            checkBox_PlasticThrustStress.Checked = Properties.Settings.Default.bBmPlasticThrust;
            checkBox_PlasticShearStress.Checked = Properties.Settings.Default.bBmPlasticShear;
            checkBox_PlasticWallYield.Checked = Properties.Settings.Default.bBmPlasticWallYielded;
            checkBox_PlasticPA.Checked = Properties.Settings.Default.bBmPlasticArea;
            checkBox_PlasticPI.Checked = Properties.Settings.Default.bBmPlasticMOI;
            checkBox_PlasticNA.Checked = Properties.Settings.Default.bBmPlasticDistNA;
            checkBox_PlasticMaxStrain.Checked = Properties.Settings.Default.bBmPlasticMaxStrain;
            checkBox_PlasticPercentArea.Checked = Properties.Settings.Default.bBmPlasticPerArea;
        }
        /// <summary>
        /// Each handler from here on reverses one assignment in SetCheckBoxes. It stores the
        /// control's current Checked value into the same setting that the control was loaded from,
        /// so the setting and the box stay paired.
        /// </summary>
        private void checkBox_NodeCoord_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenMeshNode = checkBox_NodeCoord.Checked;
        }
        private void checkBox_ElementConn_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenMeshElem = checkBox_ElementConn.Checked;
        }
        private void checkBox_BoundaryCond_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenMeshBound = checkBox_BoundaryCond.Checked;
        }
        /// <summary>
        /// The general-option handlers come first. None of them depends on another control except
        /// the unit pair below.
        /// </summary>
        private void checkBox_ShowModel_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenShowModel = checkBox_ShowModel.Checked;
        }
        private void checkBox_AllExpon_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenExponential = checkBox_AllExpon.Checked;
        }
        /// <summary>
        /// Both unit handlers read radioButton_USunits, not their own sender. Whichever button
        /// raises the event, bGenUSUnits therefore records whether the US button is checked at that
        /// moment.
        /// </summary>
        private void radioButton_USunits_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenUSUnits = radioButton_USunits.Checked;
        }
        /// <summary>
        /// The SI button has no flag to write, so this handler stores the US button's state, which
        /// is the same value the US handler writes.
        /// </summary>
        private void radioButton_SIUnits_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenUSUnits = radioButton_USunits.Checked;
        }
        private void checkBox_CSV_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenCSVFile = checkBox_CSV.Checked;
        }
        private void checkBox_MeshBeamThrustI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamThrustI = checkBox_MeshBeamThrustI.Checked;
        }
        private void checkBox_MeshBeamShearI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamShearI = checkBox_MeshBeamShearI.Checked;
        }
        private void checkBox_MeshBeamMomentI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamMomentI = checkBox_MeshBeamMomentI.Checked;
        }
        private void checkBox_MeshBeamThrustJ_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamThrustJ = checkBox_MeshBeamThrustJ.Checked;
        }
        private void checkBox_MeshBeamShearJ_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamShearJ = checkBox_MeshBeamShearJ.Checked;
        }
        private void checkBox_MeshBeamMomentJ_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenBeamMomentJ = checkBox_MeshBeamMomentJ.Checked;
        }
        /// <summary>
        /// The MeshNode box maps to bGenDispNode, the same flag SetCheckBoxes uses for it, and not
        /// to bGenMeshNode, which belongs to checkBox_NodeCoord.
        /// </summary>
        private void checkBox_MeshNode_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenDispNode = checkBox_MeshNode.Checked;
        }
        /// <summary>
        /// The interface handlers write one flag each, in the same order as they are loaded, from
        /// normal force through Y displacement.
        /// </summary>
        private void checkBox_MeshInterfaceNormalForce_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterNormalForce = checkBox_MeshInterfaceNormalForce.Checked;
        }
        private void checkBox_MeshInterfaceShear_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterShearForce = checkBox_MeshInterfaceShear.Checked;
        }
        /// <summary>
        /// The NormalIncr and ShearIncr boxes are backed by the LastInc flags.
        /// </summary>
        private void checkBox_MeshInterfaceNormalIncr_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterLastIncNormal = checkBox_MeshInterfaceNormalIncr.Checked;
        }
        private void checkBox_MeshInterfaceShearIncr_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterLastIncShear = checkBox_MeshInterfaceShearIncr.Checked;
        }
        private void checkBox_MeshInterfaceXdisp_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterXdisp = checkBox_MeshInterfaceXdisp.Checked;
        }
        private void checkBox_MeshInterfaceYdisp_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenInterYdisp = checkBox_MeshInterfaceYdisp.Checked;
        }
        /// <summary>
        /// The quad and triangle strain handlers precede the stress handlers. Each writes only its
        /// own direction's flag.
        /// </summary>
        private void checkBox_MeshQuadTriVerticalStrain_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadVertStrain = checkBox_MeshQuadTriVerticalStrain.Checked;
        }
        private void checkBox_MeshQuadTriHorizStrain_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadHorizStrain = checkBox_MeshQuadTriHorizStrain.Checked;
        }
        private void checkBox_MeshQuadTriShearStrain_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadShearStrain = checkBox_MeshQuadTriShearStrain.Checked;
        }
        /// <summary>
        /// The handler name keeps the VerticalStess spelling of its control, so renaming the
        /// control means renaming this method and its event wiring together.
        /// </summary>
        private void checkBox_MeshQuadTriVerticalStess_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadVertStress = checkBox_MeshQuadTriVerticalStess.Checked;
        }
        private void checkBox_MeshQuadTriHorizStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadHorizStress = checkBox_MeshQuadTriHorizStress.Checked;
        }
        private void checkBox_MeshQuadTriShearStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bGenQuadShearStress = checkBox_MeshQuadTriShearStress.Checked;
        }
        /// <summary>
        /// Although it sits among the mesh handlers, this handler writes the plastic group's
        /// bBmPlasticPerArea flag.
        /// </summary>
        private void checkBox_PlasticPercentArea_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticPerArea = checkBox_PlasticPercentArea.Checked;
        }
        /// <summary>
        /// The node-quantity handlers write the bBmGen flags that are read under the node print
        /// switch.
        /// </summary>
        private void checkBox_NodeDisplace_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenDisp = checkBox_NodeDisplace.Checked;
        }
        private void checkBox_NodeMoment_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenMoment = checkBox_NodeMoment.Checked;
        }
        private void checkBox_NodeThrust_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenThrust = checkBox_NodeThrust.Checked;
        }
        private void checkBox_NodeShear_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenShear = checkBox_NodeShear.Checked;
        }
        private void checkBox_NodeNormalPres_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenNormalPress = checkBox_NodeNormalPres.Checked;
        }
        private void checkBox_NodeTangPres_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenTangPress = checkBox_NodeTangPres.Checked;
        }
        /// <summary>
        /// This keeps the divergent pairing used during load: MomentIncr writes bBmGenStrainInt.
        /// </summary>
        private void checkBox_NodeMomentIncr_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenStrainInt = checkBox_NodeMomentIncr.Checked;
        }
        /// <summary>
        /// ThrustIncr writes bBmGenStrainExt, matching the load.
        /// </summary>
        private void checkBox_NodeThrustIncr_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmGenStrainExt = checkBox_NodeThrustIncr.Checked;
        }
        /// <summary>
        /// The aluminum handlers each write one bBmAlum flag.
        /// </summary>
        private void checkBox_AlumMaxFiberStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumMaxFiberStress = checkBox_AlumMaxFiberStress.Checked;
        }
        private void checkBox_AlumThrustStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumThrustStress = checkBox_AlumThrustStress.Checked;
        }
        private void checkBox_AlumShearStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumShearStress = checkBox_AlumShearStress.Checked;
        }
        private void checkBox_AlumWallYield_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumWallYielded = checkBox_AlumWallYield.Checked;
        }
        /// <summary>
        /// AlumPA stores into bBmAlumModArea, the flag it is loaded from.
        /// </summary>
        private void checkBox_AlumPA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumModArea = checkBox_AlumPA.Checked;
        }
        /// <summary>
        /// AlumPI is paired with bBmAlumModMOI in both directions.
        /// </summary>
        private void checkBox_AlumPI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumModMOI = checkBox_AlumPI.Checked;
        }
        private void checkBox_AlumNA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumDistNA = checkBox_AlumNA.Checked;
        }
        private void checkBox_AlumBendStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumBendStress = checkBox_AlumBendStress.Checked;
        }
        private void checkBox_AlumStrainRatio_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmAlumStrainRatio = checkBox_AlumStrainRatio.Checked;
        }
        /// <summary>
        /// The concrete handlers write bBmConc flags. The cage boxes store the InnerCageStress and
        /// OuterCageStress flags.
        /// </summary>
        private void checkBox_ConcreteInnerCage_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcInnerCageStress = checkBox_ConcreteInnerCage.Checked;
        }
        private void checkBox_ConcreteOuterCage_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcOuterCageStress = checkBox_ConcreteOuterCage.Checked;
        }
        private void checkBox_ConcreteShearStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcShearStress = checkBox_ConcreteShearStress.Checked;
        }
        private void checkBox_ConcreteMaxCompr_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcMaxCompr = checkBox_ConcreteMaxCompr.Checked;
        }
        /// <summary>
        /// ConcretePA writes bBmConcEffArea, and ConcretePI writes bBmConcEffMOI.
        /// </summary>
        private void checkBox_ConcretePA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcEffArea = checkBox_ConcretePA.Checked;
        }
        private void checkBox_ConcretePI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcEffMOI = checkBox_ConcretePI.Checked;
        }
        private void checkBox_ConcreteNA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcDistNA = checkBox_ConcreteNA.Checked;
        }
        /// <summary>
        /// Crack width and crack depth are separate flags, so either one can be saved without the
        /// other.
        /// </summary>
        private void checkBox_ConcreteCrackWidth_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcCrackWidth = checkBox_ConcreteCrackWidth.Checked;
        }
        private void checkBox_ConcreteCrackDepth_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmConcCrackDepth = checkBox_ConcreteCrackDepth.Checked;
        }
        /// <summary>
        /// The steel handlers use shorter setting names than their controls, for example
        /// MaxFiberStress writes bBmSteelMaxFiber.
        /// </summary>
        private void checkBox_SteelMaxFiberStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelMaxFiber = checkBox_SteelMaxFiberStress.Checked;
        }
        private void checkBox_SteelThrustStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelThrust = checkBox_SteelThrustStress.Checked;
        }
        private void checkBox_SteelShearStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelShear = checkBox_SteelShearStress.Checked;
        }
        private void checkBox_SteelWallYield_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelWallYield = checkBox_SteelWallYield.Checked;
        }
        /// <summary>
        /// SteelPA writes bBmSteelArea, and SteelPI writes bBmSteelMOI, with no Mod or Eff in
        /// either name.
        /// </summary>
        private void checkBox_SteelPA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelArea = checkBox_SteelPA.Checked;
        }
        private void checkBox_SteelPI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelMOI = checkBox_SteelPI.Checked;
        }
        private void checkBox_SteelNA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelDistNA = checkBox_SteelNA.Checked;
        }
        private void checkBox_SteelBendStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelBendStress = checkBox_SteelBendStress.Checked;
        }
        private void checkBox_SteelStrainRatio_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmSteelStrainRatio = checkBox_SteelStrainRatio.Checked;
        }
        /// <summary>
        /// The plastic handlers write bBmPlastic flags. The PerArea flag is handled above, among
        /// the mesh handlers.
        /// </summary>
        private void checkBox_PlasticMaxFiberStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticMaxFiber = checkBox_PlasticMaxFiberStress.Checked;
        }
        private void checkBox_PlasticThrustStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticThrust = checkBox_PlasticThrustStress.Checked;
        }
        private void checkBox_PlasticShearStress_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticShear = checkBox_PlasticShearStress.Checked;
        }
        /// <summary>
        /// The plastic wall-yield flag is bBmPlasticWallYielded, which ends in Yielded as the
        /// aluminum one does, unlike the steel flag.
        /// </summary>
        private void checkBox_PlasticWallYield_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticWallYielded = checkBox_PlasticWallYield.Checked;
        }
        private void checkBox_PlasticPA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticArea = checkBox_PlasticPA.Checked;
        }
        private void checkBox_PlasticPI_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticMOI = checkBox_PlasticPI.Checked;
        }
        private void checkBox_PlasticNA_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticDistNA = checkBox_PlasticNA.Checked;
        }
        private void checkBox_PlasticMaxStrain_CheckedChanged(Object sender, EventArgs e)
        {
            Properties.Settings.Default.bBmPlasticMaxStrain = checkBox_PlasticMaxStrain.Checked;
        }
        /// <summary>
        /// The components container is null when the designer created nothing that needs it, so the
        /// check avoids a null dereference. It is released only when disposing is true, which is
        /// the explicit Dispose path and not the finalizer. base.Dispose always runs so the form's
        /// own resources are released as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
