namespace CANDEPlotting.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InterfaceElementsOn {
            get {
                return ((bool)(this["InterfaceElementsOn"]));
            }
            set {
                this["InterfaceElementsOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BeamElementsOn {
            get {
                return ((bool)(this["BeamElementsOn"]));
            }
            set {
                this["BeamElementsOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TriangularElementsOn {
            get {
                return ((bool)(this["TriangularElementsOn"]));
            }
            set {
                this["TriangularElementsOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool QuadElementsOn {
            get {
                return ((bool)(this["QuadElementsOn"]));
            }
            set {
                this["QuadElementsOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double DeflectionFactor {
            get {
                return ((double)(this["DeflectionFactor"]));
            }
            set {
                this["DeflectionFactor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color ElementTextColor {
            get {
                return ((global::System.Drawing.Color)(this["ElementTextColor"]));
            }
            set {
                this["ElementTextColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color NodeTextColor {
            get {
                return ((global::System.Drawing.Color)(this["NodeTextColor"]));
            }
            set {
                this["NodeTextColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color MeshColor {
            get {
                return ((global::System.Drawing.Color)(this["MeshColor"]));
            }
            set {
                this["MeshColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color MeshDeflectionColor {
            get {
                return ((global::System.Drawing.Color)(this["MeshDeflectionColor"]));
            }
            set {
                this["MeshDeflectionColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lime")]
        public global::System.Drawing.Color BeamElementColor {
            get {
                return ((global::System.Drawing.Color)(this["BeamElementColor"]));
            }
            set {
                this["BeamElementColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BeamElementLineWieight {
            get {
                return ((int)(this["BeamElementLineWieight"]));
            }
            set {
                this["BeamElementLineWieight"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public double BoundaryDiameter {
            get {
                return ((double)(this["BoundaryDiameter"]));
            }
            set {
                this["BoundaryDiameter"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool InterfaceNodesOn {
            get {
                return ((bool)(this["InterfaceNodesOn"]));
            }
            set {
                this["InterfaceNodesOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool BeamNodesOn {
            get {
                return ((bool)(this["BeamNodesOn"]));
            }
            set {
                this["BeamNodesOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TriangularNodesOn {
            get {
                return ((bool)(this["TriangularNodesOn"]));
            }
            set {
                this["TriangularNodesOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool QuadNodesOn {
            get {
                return ((bool)(this["QuadNodesOn"]));
            }
            set {
                this["QuadNodesOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowForceBoundary {
            get {
                return ((bool)(this["ShowForceBoundary"]));
            }
            set {
                this["ShowForceBoundary"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowOtherBoundary {
            get {
                return ((bool)(this["ShowOtherBoundary"]));
            }
            set {
                this["ShowOtherBoundary"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowMaterialNumbers {
            get {
                return ((bool)(this["ShowMaterialNumbers"]));
            }
            set {
                this["ShowMaterialNumbers"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color MaterialTextColor {
            get {
                return ((global::System.Drawing.Color)(this["MaterialTextColor"]));
            }
            set {
                this["MaterialTextColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowConstructionIncrement {
            get {
                return ((bool)(this["ShowConstructionIncrement"]));
            }
            set {
                this["ShowConstructionIncrement"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color ConstIncrTextColor {
            get {
                return ((global::System.Drawing.Color)(this["ConstIncrTextColor"]));
            }
            set {
                this["ConstIncrTextColor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public float TextSize {
            get {
                return ((float)(this["TextSize"]));
            }
            set {
                this["TextSize"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ElementButtonOn {
            get {
                return ((bool)(this["ElementButtonOn"]));
            }
            set {
                this["ElementButtonOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NodeButtonOn {
            get {
                return ((bool)(this["NodeButtonOn"]));
            }
            set {
                this["NodeButtonOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BoundaryButtonOn {
            get {
                return ((bool)(this["BoundaryButtonOn"]));
            }
            set {
                this["BoundaryButtonOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MaterialButtonOn {
            get {
                return ((bool)(this["MaterialButtonOn"]));
            }
            set {
                this["MaterialButtonOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConstructionButtonOn {
            get {
                return ((bool)(this["ConstructionButtonOn"]));
            }
            set {
                this["ConstructionButtonOn"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bIngnoreDeflections {
            get {
                return ((bool)(this["bIngnoreDeflections"]));
            }
            set {
                this["bIngnoreDeflections"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iLoadIncrementToIgnoreDefl {
            get {
                return ((int)(this["iLoadIncrementToIgnoreDefl"]));
            }
            set {
                this["iLoadIncrementToIgnoreDefl"] = value;
            }
        }
    }
}
