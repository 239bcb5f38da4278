namespace FENRORIX
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using FENRORIX.WinForms.WebEditors.Controls;
	using FENRORIX.WinForms.WebEditors;

	/// <summary>
	/// What the insert dialogs placed over the preview share (link, image, text, inline object, div, span): the dialog
	/// is dragged to where its element goes, and the element is inserted before &lt;/body&gt; in a span absolutely
	/// positioned there (left/top from the preview's top left corner, ptPanelLocation in screen coordinates).
	/// </summary>
	public class Inserts_Positioned_Form : System.Windows.Forms.Form
	{
		protected string _Language;
		protected SyntaxHighlightingTextBox _TextArea;
		protected SyntaxHighlightColors_Class _UI_syntaxColors;
		protected Point _PanelLocation;
		private int intPosX;
		private int intPosY;

		protected Inserts_Positioned_Form(string language, SyntaxHighlightingTextBox txtArea, SyntaxHighlightColors_Class _UI_syntaxColors, Point ptPanelLocation)
		{
			_PanelLocation = ptPanelLocation;
			_Language = language;
			_TextArea = txtArea;
			this._UI_syntaxColors = _UI_syntaxColors;
		}

		protected int _PositionLeft
		{
			get { return this.Left - _PanelLocation.X; }
		}

		protected int _PositionTop
		{
			get { return this.Top - _PanelLocation.Y; }
		}

		protected void Inserts_Positioned_Form_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.intPosX = e.X;
			this.intPosY = e.Y;
		}

		protected void Inserts_Positioned_Form_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (this.intPosX != e.X || this.intPosY != e.Y)
				{
					this.Left += (e.X - this.intPosX);
					this.Top  += (e.Y - this.intPosY);
				}
			}
		}

		protected void _InsertPositioned(string newText)
		{
			string strSpan = "\n<span style=\"position:absolute; left: " + _PositionLeft.ToString() + "px; top: " + _PositionTop.ToString() + "px;\">\n" + newText + "\n</span>\n";

			int intFindCloseTag = _TextArea.Text.ToLower().IndexOf("</body");
			if (intFindCloseTag != -1)
			{
				_TextArea.SelectionStart = intFindCloseTag;
				FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus(strSpan, _TextArea);
			}
			else
			{
				_TextArea.SelectionStart = _TextArea.TextLength;
				FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus("<body>" + strSpan + "</body>", _TextArea);
			}
		}
	}
}
