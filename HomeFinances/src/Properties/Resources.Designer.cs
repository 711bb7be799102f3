namespace HomeFinances.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("HomeFinances.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static byte[] FinanceData {
            get {
                return ((byte[])(ResourceManager.GetObject("FinanceData")));
            }
        }
        
        internal static byte[] FinanceData_log {
            get {
                return ((byte[])(ResourceManager.GetObject("FinanceData_log")));
            }
        }
        
        internal static string Update_0_6 {
            get {
                return ResourceManager.GetString("Update_0_6");
            }
        }
        
        internal static string Update_1 {
            get {
                return ResourceManager.GetString("Update_1");
            }
        }
    }
}
