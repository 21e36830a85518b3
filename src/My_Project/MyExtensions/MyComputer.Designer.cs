#pragma warning disable CS0436

namespace WindowsApplication1.My {
    
    
    // REMARQUE : ce fichier généré ne doit pas être modifié.
    // Si vous souhaitez ajouter toute nouvelle propriété ou action de groupe dynamique à la classe MyComputer,
    // mettez à jour vos fichiers en utilisant soit MyComputer.myapp, soit le concepteur de projets.
    // Le recodage de ce fichier en utilisant l'éditeur de code peut entraîner un comportement inattendu.
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public MyComputer() {
        }
    }
}
