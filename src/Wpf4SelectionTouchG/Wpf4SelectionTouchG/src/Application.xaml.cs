using System;
using System.Windows;
using Wpf4SelectionTouchG;


namespace Wpf4SelectionTouchG
{
    [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class Application : System.Windows.Application
    {
        public Application()
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            Wpf4SelectionTouchG.Application app = new Wpf4SelectionTouchG.Application();
            app.InitializeComponent();
            app.Run();
        }
    }
}
