using System.Windows.Forms;
using FENRORIX.WinForms.EventHandlers.FileBrowser;


namespace FENRORIX.WinForms.Controls
{
}
