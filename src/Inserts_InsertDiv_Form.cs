namespace FENRORIX
{
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// Inserts a &lt;div&gt; where it is placed over the preview (F.8:1260).
	/// </summary>
	public class Inserts_InsertDiv_Form : Inserts_InsertElement_Form
	{
		public Inserts_InsertDiv_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation, "div", "div1", "id", "div1", "style", "width: 200px; height: 100px;")
		{
		}
	}
}
