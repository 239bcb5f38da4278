namespace FENRORIX
{
	using System.Drawing;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// Inserts an inline object, an &lt;iframe&gt;, where it is placed over the preview (F7:24, F.8:1227).
	/// </summary>
	public class Inserts_InsertIObject_Form : Inserts_InsertElement_Form
	{
		public Inserts_InsertIObject_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
			: base(language, txtArea, _UI_syntaxColors, ptPanelLocation, "iframe", "iframe1", "src", "http://", "style", "width: 320px; height: 240px;")
		{
		}
	}
}
