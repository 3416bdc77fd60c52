#pragma warning disable 1591

namespace WindowsApplication1.My {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        private static global::System.Collections.Generic.List<global::System.WeakReference> __ENCList = new global::System.Collections.Generic.List<global::System.WeakReference>();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void __ENCAddToList(object value) {
            checked {
                lock (__ENCList) {
                    if ((__ENCList.Count == __ENCList.Capacity)) {
                        int index = 0;
                        for (int i = 0; (i < __ENCList.Count); i = (i + 1)) {
                            global::System.WeakReference wr = __ENCList[i];
                            if (wr.IsAlive) {
                                if ((i != index)) {
                                    __ENCList[index] = __ENCList[i];
                                }
                                index = (index + 1);
                            }
                        }
                        __ENCList.RemoveRange(index, (__ENCList.Count - index));
                        __ENCList.Capacity = __ENCList.Count;
                    }
                    __ENCList.Add(new global::System.WeakReference(value));
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization | global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThreadAttribute()]
        [global::System.Diagnostics.DebuggerHidden()]
        static void Main(string[] Args) {
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            global::WindowsApplication1.My.MyProject.Application.Run(Args);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            __ENCAddToList(this);
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::WindowsApplication1.My.MyProject.Forms.Form1;
        }
    }
}
