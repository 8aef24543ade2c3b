// Zaślepki programu głównego SmartCard Suite 2.0 i DockPanel Suite.
namespace Utilities
{
    public interface IPlugin { }

    public interface IMainApplication { }
}

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContent : System.Windows.Forms.Form { }
}
