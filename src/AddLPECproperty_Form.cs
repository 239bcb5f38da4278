using System;
using System.Windows.Forms;
using FENRORIX.WinForms.Controls;

namespace FENRORIX
{
    /// <summary>
    /// Live preview editing (LPEC, FD:173): asks for an attribute and its value to add to the tag picked in the preview.
    /// strAttribute and strValue hold what was typed after OK, null after Cancel. The caller gives no language: it is
    /// the main window's, the active window when it opens the dialog (English without one).
    /// </summary>
    public class AddLPECproperty_Form : Form
    {
        public string strAttribute;
        public string strValue;

        public AddLPECproperty_Form()
        {
            InitializeComponent();
            Dormeza_Web_Editor_Form mainForm = Form.ActiveForm as Dormeza_Web_Editor_Form;
            if (mainForm != null && mainForm._Language == "cz")
            {
                this.Text = "Přidat atribut";
                label_Attribute.Text = "Atribut :";
                label_Value.Text = "Hodnota :";
                button_Cancel.Text = "Zrušit";
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            strAttribute = textBox_Attribute.Text;
            strValue = textBox_Value.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.label_Attribute = new System.Windows.Forms.Label();
            this.textBox_Attribute = new System.Windows.Forms.TextBox();
            this.label_Value = new System.Windows.Forms.Label();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.button_OK = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.button_Cancel = new FENRORIX.WinForms.Controls.FENRORIX_Button5_();
            this.SuspendLayout();
            // 
            // label_Attribute
            // 
            this.label_Attribute.Location = new System.Drawing.Point(8, 12);
            this.label_Attribute.Name = "label_Attribute";
            this.label_Attribute.Size = new System.Drawing.Size(70, 20);
            this.label_Attribute.Text = "Attribute :";
            // 
            // textBox_Attribute
            // 
            this.textBox_Attribute.Location = new System.Drawing.Point(80, 10);
            this.textBox_Attribute.Name = "textBox_Attribute";
            this.textBox_Attribute.Size = new System.Drawing.Size(200, 20);
            this.textBox_Attribute.TabIndex = 0;
            // 
            // label_Value
            // 
            this.label_Value.Location = new System.Drawing.Point(8, 40);
            this.label_Value.Name = "label_Value";
            this.label_Value.Size = new System.Drawing.Size(70, 20);
            this.label_Value.Text = "Value :";
            // 
            // textBox_Value
            // 
            this.textBox_Value.Location = new System.Drawing.Point(80, 38);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(200, 20);
            this.textBox_Value.TabIndex = 1;
            // 
            // button_OK
            // 
            this.button_OK._BodyColor = System.Drawing.Color.DarkGreen;
            this.button_OK._TextLocation = new System.Drawing.Point(30, 6);
            this.button_OK.BackColor = System.Drawing.Color.Transparent;
            this.button_OK.Location = new System.Drawing.Point(92, 70);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(88, 26);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel._TextLocation = new System.Drawing.Point(18, 6);
            this.button_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_Cancel.Location = new System.Drawing.Point(192, 70);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 26);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // AddLPECproperty_Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(290, 104);
            this.Controls.Add(this.label_Attribute);
            this.Controls.Add(this.textBox_Attribute);
            this.Controls.Add(this.label_Value);
            this.Controls.Add(this.textBox_Value);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddLPECproperty_Form";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add attribute";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label_Attribute;
        private System.Windows.Forms.TextBox textBox_Attribute;
        private System.Windows.Forms.Label label_Value;
        private System.Windows.Forms.TextBox textBox_Value;
        private FENRORIX_Button5_ button_OK;
        private FENRORIX_Button5_ button_Cancel;
    }
}
