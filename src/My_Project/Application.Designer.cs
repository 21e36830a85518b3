#pragma warning disable CS0436

namespace WindowsApplication1.My {
    
    
    // REMARQUE : ce fichier généré ne doit pas être modifié.
    // Si vous souhaitez ajouter des événements applicatifs personnalisés ou apporter toute autre modification à cette classe d'application,
    // mettez à jour vos fichiers en utilisant soit Application.myapp, soit le concepteur de projets.
    // L'ajout de code à ce fichier peut entraîner un comportement inattendu.
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args) {
            try {
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            global::WindowsApplication1.My.MyProject.Application.Run(Args);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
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
