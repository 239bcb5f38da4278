using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
	public partial class UserButtons_SetForm : Form
	{
		public bool _changesInUserButtons;

		public UserButtons_SetForm(string _UserButton_TEXT1, string _UserButton_TEXT2, string _UserButton_TEXT3, string _UserButton_TEXT4)
		{
			InitializeComponent();
	
			textBox_UserButton1.Text = _UserButton_TEXT1;
			textBox_UserButton2.Text = _UserButton_TEXT2;
			textBox_UserButton3.Text = _UserButton_TEXT3;
			textBox_UserButton4.Text = _UserButton_TEXT4;
		}

		// one user button's text (its context menu): only the first box is shown
		public UserButtons_SetForm(string _UserButton_TEXT) : this(_UserButton_TEXT, "", "", "")
		{
			foreach (Control control in groupBox_UserButtons.Controls)
				control.Visible = (control == textBox_UserButton1);
			textBox_UserButton1.Size = new System.Drawing.Size(groupBox_UserButtons.Width - 2 * textBox_UserButton1.Left, textBox_UserButton4.Bottom - textBox_UserButton1.Top);
		}
			
		private void UserButtons_SetForm_Load(object sender, EventArgs e)
		{		
			_changesInUserButtons = false;
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void textBox_UserButton1_TextChanged(object sender, EventArgs e)
		{
			_changesInUserButtons = true;
		}

		private void textBox_UserButton2_TextChanged(object sender, EventArgs e)
		{
			_changesInUserButtons = true;
		}

		private void textBox_UserButton3_TextChanged(object sender, EventArgs e)
		{
			_changesInUserButtons = true;
		}

		private void textBox_UserButton4_TextChanged(object sender, EventArgs e)
		{
			_changesInUserButtons = true;
		}
	}
}
