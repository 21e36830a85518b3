namespace WindowsApplication1.My {
    
    
    // REMARQUE : ce fichier généré ne doit pas être modifié.
    // Si vous souhaitez ajouter des événements de paramètre personnalisés ou apporter toute autre modification à cette classe de paramètres,
    // mettez à jour vos fichiers en utilisant soit Settings.settings, soit le concepteur de projets.
    // L'ajout de code à ce fichier peut entraîner un comportement inattendu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static bool addedHandler;

        private static object addedHandlerLockObject = new object();
        
        public MySettings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
            if (global::WindowsApplication1.My.MyProject.Application.SaveMySettingsOnExit) {
                global::WindowsApplication1.My.MySettings.Default.Save();
            }
        }

        private static global::WindowsApplication1.My.MySettings defaultInstance = ((global::WindowsApplication1.My.MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::WindowsApplication1.My.MySettings())));
        
        public static global::WindowsApplication1.My.MySettings Default {
            get {
                if (!addedHandler) {
                    lock(addedHandlerLockObject) {
                        if (!addedHandler) {
                            global::WindowsApplication1.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }
}

namespace WindowsApplication1.My {
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::WindowsApplication1.My.MySettings Settings {
            get {
                return global::WindowsApplication1.My.MySettings.Default;
            }
        }
    }
}
