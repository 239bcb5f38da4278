namespace FENRORIX
{
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// Inserts a text where it is placed over the preview (F.6:725, F.8:1211).
	/// </summary>
	public class Inserts_InsertText_Form : Inserts_InsertElement_Form
	{
		public Inserts_InsertText_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation, null, "text1", null, null, null, null)
		{
		}
	}
}
