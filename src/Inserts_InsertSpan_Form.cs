namespace FENRORIX
{
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// Inserts a &lt;span&gt; where it is placed over the preview (F.8:1276).
	/// </summary>
	public class Inserts_InsertSpan_Form : Inserts_InsertElement_Form
	{
		public Inserts_InsertSpan_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation, "span", "span1", "id", "span1", "style", "")
		{
		}
	}
}
