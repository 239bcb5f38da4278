using System.Windows.Forms;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public delegate void RequestVariableUpdate(string sVariable);
    public delegate void CursorLineUpdate(int CurrentLine);    
    public delegate void AutocompleteRequest(string strLanguage, char KeyChar);
    public delegate void ControlMessageRecieved(string sMessage);
}
