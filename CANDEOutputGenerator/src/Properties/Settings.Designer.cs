namespace CANDEOutputGenerator.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bGenShowModel {
            get {
                return ((bool)(this["bGenShowModel"]));
            }
            set {
                this["bGenShowModel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1 space")]
        public string sGenColumnSepChar {
            get {
                return ((string)(this["sGenColumnSepChar"]));
            }
            set {
                this["sGenColumnSepChar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bGenExponential {
            get {
                return ((bool)(this["bGenExponential"]));
            }
            set {
                this["bGenExponential"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenUSUnits {
            get {
                return ((bool)(this["bGenUSUnits"]));
            }
            set {
                this["bGenUSUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bGenCSVFile {
            get {
                return ((bool)(this["bGenCSVFile"]));
            }
            set {
                this["bGenCSVFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenPrintMesh {
            get {
                return ((bool)(this["bGenPrintMesh"]));
            }
            set {
                this["bGenPrintMesh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenMeshNode {
            get {
                return ((bool)(this["bGenMeshNode"]));
            }
            set {
                this["bGenMeshNode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenMeshElem {
            get {
                return ((bool)(this["bGenMeshElem"]));
            }
            set {
                this["bGenMeshElem"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenMeshBound {
            get {
                return ((bool)(this["bGenMeshBound"]));
            }
            set {
                this["bGenMeshBound"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenPrintBeam {
            get {
                return ((bool)(this["bGenPrintBeam"]));
            }
            set {
                this["bGenPrintBeam"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamThrustI {
            get {
                return ((bool)(this["bGenBeamThrustI"]));
            }
            set {
                this["bGenBeamThrustI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamShearI {
            get {
                return ((bool)(this["bGenBeamShearI"]));
            }
            set {
                this["bGenBeamShearI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamMomentI {
            get {
                return ((bool)(this["bGenBeamMomentI"]));
            }
            set {
                this["bGenBeamMomentI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamThrustJ {
            get {
                return ((bool)(this["bGenBeamThrustJ"]));
            }
            set {
                this["bGenBeamThrustJ"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamShearJ {
            get {
                return ((bool)(this["bGenBeamShearJ"]));
            }
            set {
                this["bGenBeamShearJ"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenBeamMomentJ {
            get {
                return ((bool)(this["bGenBeamMomentJ"]));
            }
            set {
                this["bGenBeamMomentJ"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenPrintDisp {
            get {
                return ((bool)(this["bGenPrintDisp"]));
            }
            set {
                this["bGenPrintDisp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenDispNode {
            get {
                return ((bool)(this["bGenDispNode"]));
            }
            set {
                this["bGenDispNode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenPrintInter {
            get {
                return ((bool)(this["bGenPrintInter"]));
            }
            set {
                this["bGenPrintInter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterNormalForce {
            get {
                return ((bool)(this["bGenInterNormalForce"]));
            }
            set {
                this["bGenInterNormalForce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterShearForce {
            get {
                return ((bool)(this["bGenInterShearForce"]));
            }
            set {
                this["bGenInterShearForce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterLastIncNormal {
            get {
                return ((bool)(this["bGenInterLastIncNormal"]));
            }
            set {
                this["bGenInterLastIncNormal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterLastIncShear {
            get {
                return ((bool)(this["bGenInterLastIncShear"]));
            }
            set {
                this["bGenInterLastIncShear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterXdisp {
            get {
                return ((bool)(this["bGenInterXdisp"]));
            }
            set {
                this["bGenInterXdisp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenInterYdisp {
            get {
                return ((bool)(this["bGenInterYdisp"]));
            }
            set {
                this["bGenInterYdisp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenPrintQuad {
            get {
                return ((bool)(this["bGenPrintQuad"]));
            }
            set {
                this["bGenPrintQuad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadVertStrain {
            get {
                return ((bool)(this["bGenQuadVertStrain"]));
            }
            set {
                this["bGenQuadVertStrain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadHorizStrain {
            get {
                return ((bool)(this["bGenQuadHorizStrain"]));
            }
            set {
                this["bGenQuadHorizStrain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadShearStrain {
            get {
                return ((bool)(this["bGenQuadShearStrain"]));
            }
            set {
                this["bGenQuadShearStrain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadVertStress {
            get {
                return ((bool)(this["bGenQuadVertStress"]));
            }
            set {
                this["bGenQuadVertStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadHorizStress {
            get {
                return ((bool)(this["bGenQuadHorizStress"]));
            }
            set {
                this["bGenQuadHorizStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bGenQuadShearStress {
            get {
                return ((bool)(this["bGenQuadShearStress"]));
            }
            set {
                this["bGenQuadShearStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPrintGen {
            get {
                return ((bool)(this["bBmPrintGen"]));
            }
            set {
                this["bBmPrintGen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenDisp {
            get {
                return ((bool)(this["bBmGenDisp"]));
            }
            set {
                this["bBmGenDisp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenMoment {
            get {
                return ((bool)(this["bBmGenMoment"]));
            }
            set {
                this["bBmGenMoment"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenThrust {
            get {
                return ((bool)(this["bBmGenThrust"]));
            }
            set {
                this["bBmGenThrust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenShear {
            get {
                return ((bool)(this["bBmGenShear"]));
            }
            set {
                this["bBmGenShear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenNormalPress {
            get {
                return ((bool)(this["bBmGenNormalPress"]));
            }
            set {
                this["bBmGenNormalPress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenTangPress {
            get {
                return ((bool)(this["bBmGenTangPress"]));
            }
            set {
                this["bBmGenTangPress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenStrainInt {
            get {
                return ((bool)(this["bBmGenStrainInt"]));
            }
            set {
                this["bBmGenStrainInt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmGenStrainExt {
            get {
                return ((bool)(this["bBmGenStrainExt"]));
            }
            set {
                this["bBmGenStrainExt"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPrintAlum {
            get {
                return ((bool)(this["bBmPrintAlum"]));
            }
            set {
                this["bBmPrintAlum"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumMaxFiberStress {
            get {
                return ((bool)(this["bBmAlumMaxFiberStress"]));
            }
            set {
                this["bBmAlumMaxFiberStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumThrustStress {
            get {
                return ((bool)(this["bBmAlumThrustStress"]));
            }
            set {
                this["bBmAlumThrustStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumShearStress {
            get {
                return ((bool)(this["bBmAlumShearStress"]));
            }
            set {
                this["bBmAlumShearStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumWallYielded {
            get {
                return ((bool)(this["bBmAlumWallYielded"]));
            }
            set {
                this["bBmAlumWallYielded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumModArea {
            get {
                return ((bool)(this["bBmAlumModArea"]));
            }
            set {
                this["bBmAlumModArea"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumModMOI {
            get {
                return ((bool)(this["bBmAlumModMOI"]));
            }
            set {
                this["bBmAlumModMOI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumDistNA {
            get {
                return ((bool)(this["bBmAlumDistNA"]));
            }
            set {
                this["bBmAlumDistNA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumBendStress {
            get {
                return ((bool)(this["bBmAlumBendStress"]));
            }
            set {
                this["bBmAlumBendStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmAlumStrainRatio {
            get {
                return ((bool)(this["bBmAlumStrainRatio"]));
            }
            set {
                this["bBmAlumStrainRatio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPrintConc {
            get {
                return ((bool)(this["bBmPrintConc"]));
            }
            set {
                this["bBmPrintConc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcInnerCageStress {
            get {
                return ((bool)(this["bBmConcInnerCageStress"]));
            }
            set {
                this["bBmConcInnerCageStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcOuterCageStress {
            get {
                return ((bool)(this["bBmConcOuterCageStress"]));
            }
            set {
                this["bBmConcOuterCageStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcMaxCompr {
            get {
                return ((bool)(this["bBmConcMaxCompr"]));
            }
            set {
                this["bBmConcMaxCompr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcShearStress {
            get {
                return ((bool)(this["bBmConcShearStress"]));
            }
            set {
                this["bBmConcShearStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcEffArea {
            get {
                return ((bool)(this["bBmConcEffArea"]));
            }
            set {
                this["bBmConcEffArea"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcEffMOI {
            get {
                return ((bool)(this["bBmConcEffMOI"]));
            }
            set {
                this["bBmConcEffMOI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcDistNA {
            get {
                return ((bool)(this["bBmConcDistNA"]));
            }
            set {
                this["bBmConcDistNA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcCrackWidth {
            get {
                return ((bool)(this["bBmConcCrackWidth"]));
            }
            set {
                this["bBmConcCrackWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmConcCrackDepth {
            get {
                return ((bool)(this["bBmConcCrackDepth"]));
            }
            set {
                this["bBmConcCrackDepth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPrintSteel {
            get {
                return ((bool)(this["bBmPrintSteel"]));
            }
            set {
                this["bBmPrintSteel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelMaxFiber {
            get {
                return ((bool)(this["bBmSteelMaxFiber"]));
            }
            set {
                this["bBmSteelMaxFiber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelThrust {
            get {
                return ((bool)(this["bBmSteelThrust"]));
            }
            set {
                this["bBmSteelThrust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelShear {
            get {
                return ((bool)(this["bBmSteelShear"]));
            }
            set {
                this["bBmSteelShear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelWallYield {
            get {
                return ((bool)(this["bBmSteelWallYield"]));
            }
            set {
                this["bBmSteelWallYield"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelArea {
            get {
                return ((bool)(this["bBmSteelArea"]));
            }
            set {
                this["bBmSteelArea"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelMOI {
            get {
                return ((bool)(this["bBmSteelMOI"]));
            }
            set {
                this["bBmSteelMOI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelDistNA {
            get {
                return ((bool)(this["bBmSteelDistNA"]));
            }
            set {
                this["bBmSteelDistNA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelBendStress {
            get {
                return ((bool)(this["bBmSteelBendStress"]));
            }
            set {
                this["bBmSteelBendStress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmSteelStrainRatio {
            get {
                return ((bool)(this["bBmSteelStrainRatio"]));
            }
            set {
                this["bBmSteelStrainRatio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPrintPlastic {
            get {
                return ((bool)(this["bBmPrintPlastic"]));
            }
            set {
                this["bBmPrintPlastic"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticMaxFiber {
            get {
                return ((bool)(this["bBmPlasticMaxFiber"]));
            }
            set {
                this["bBmPlasticMaxFiber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticThrust {
            get {
                return ((bool)(this["bBmPlasticThrust"]));
            }
            set {
                this["bBmPlasticThrust"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticShear {
            get {
                return ((bool)(this["bBmPlasticShear"]));
            }
            set {
                this["bBmPlasticShear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticWallYielded {
            get {
                return ((bool)(this["bBmPlasticWallYielded"]));
            }
            set {
                this["bBmPlasticWallYielded"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticArea {
            get {
                return ((bool)(this["bBmPlasticArea"]));
            }
            set {
                this["bBmPlasticArea"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticMOI {
            get {
                return ((bool)(this["bBmPlasticMOI"]));
            }
            set {
                this["bBmPlasticMOI"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticDistNA {
            get {
                return ((bool)(this["bBmPlasticDistNA"]));
            }
            set {
                this["bBmPlasticDistNA"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticMaxStrain {
            get {
                return ((bool)(this["bBmPlasticMaxStrain"]));
            }
            set {
                this["bBmPlasticMaxStrain"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bBmPlasticPerArea {
            get {
                return ((bool)(this["bBmPlasticPerArea"]));
            }
            set {
                this["bBmPlasticPerArea"] = value;
            }
        }
    }
}
