/*
 * Shows a modal dialog where the user names a new document and picks its type, then builds the
 * document's starting text. Each type radio button's CheckedChanged handler records the choice in
 * _FileExtention, and sets _blnXHTML or _blnRSS for the variants that share an extension. The OK
 * handler validates the name and picks template text from embedded resources or from the user's
 * file. For HTML and XHTML, the first OK click shows a layout panel and the second click splices
 * the chosen layout in. Results stay in public fields, with DialogResult set to OK or Cancel. A
 * language code of "cz" switches labels, messages and inserted text to Czech.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Security.Authentication.ExtendedProtection;
using FENRORIX;

namespace Fenrorix
{
    public partial class NewDocument_Form : Form
    {
        public string _DormezaSettingsPath;

        /// <summary>
        /// Extension key without a dot. "html" covers XHTML and "xml" covers RSS, with the bool
        /// flags telling them apart. "template" means read from _FromTemplatePath. With the "."
        /// option it holds whatever the user typed.
        /// </summary>
        public string _FileExtention;
        /// <summary>
        /// Replaced when the user picks a file with the set button; read by _GetNewDocumentTemplate
        /// for the "template" case.
        /// </summary>
        public string _FromTemplatePath;
        public string _strTemplate;
        public string _FileName;
        public string _Language;
        /// <summary>
        /// Read only inside the "html" case of _GetNewDocumentTemplate, so leaving it true after
        /// switching to another type has no effect.
        /// </summary>
        public bool _blnXHTML;
        public bool _blnRSS;
        
        /// <summary>
        /// Result text, filled by _GetNewDocumentTemplate and then cut and extended by
        /// _LayoutTextInsert.
        /// </summary>
        public string _NewDocumentText;

        /// <summary>
        /// The arguments are stored before InitializeComponent; the Load handler reads the template
        /// path and language later.
        /// </summary>
        public NewDocument_Form(string dormezaSettingsPath, string fromTemplatePath, string language)
        {
            _Language = language;

            _DormezaSettingsPath = dormezaSettingsPath;
            _FromTemplatePath = fromTemplatePath;
            InitializeComponent();
        }

        /// <summary>
        /// Resets the result fields to match the designer's defaults, where .html is checked, so
        /// the form's state agrees with the checked button even though CheckedChanged has not
        /// fired.
        /// </summary>
        private void NewDocument_Form_Load(object sender, EventArgs e)
        {
            _FileName = "New Document";
            _FileExtention = "html";
            _NewDocumentText = " ";
            _blnXHTML = false;
            _blnRSS = false;
            textBox_File.Text = "New Document";
            //---------------------------------------------------
            if (File.Exists(_FromTemplatePath))
            {                
                // The tooltips show the template path only when it names an existing file.
                toolTip1.SetToolTip(radioButton_FromTemplate, _FromTemplatePath);
                toolTip1.SetToolTip(button_Set_FromTemplate, _FromTemplatePath);
            }
            //---------------------------------------------------
            _LanguageChange();
        }

        /// <summary>
        /// Only "cz" changes anything; any other code keeps the designer's English texts.
        /// </summary>
        public void _LanguageChange()
        {
            if (_Language == "cz")
            {
                label_CSS_Layout.Text = "Struktůra dokumentu";                
                radioButton_FromTemplate.Text = "Podle šablony";
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being unchecked and the one being checked, so
        /// every type handler tests Checked and only the newly checked button writes the fields.
        /// </summary>
        private void radioButton_HTML_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HTML.Checked)
            {
                _FileExtention = "html";
                _blnXHTML = false;     
            }
        }

        /// <summary>
        /// XHTML shares the "html" extension, so the flag selects the xhtml template, and
        /// _LayoutTextInsert still runs for it.
        /// </summary>
        private void radioButton_XHTML_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_XHTML.Checked)
            {
                _FileExtention = "html";
                _blnXHTML = true;
            }
        }

        private void radioButton_CSS_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_CSS.Checked)
            {
                _FileExtention = "css";
            }
        }

        private void radioButton_JS_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_JS.Checked)
                _FileExtention = "js";
        }

        private void radioButton_PHP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PHP.Checked)
                _FileExtention = "php";
        }

        private void radioButton_XSL_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_XSL.Checked)
                _FileExtention = "xsl";
        }

        /// <summary>
        /// Takes the typed extension at the moment the option is checked. When the box gains focus,
        /// this runs while the text is still "*", so OK reads the box again.
        /// </summary>
        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked)
            {
                if (textBox_All.Text != null)
                {
                    _FileExtention = textBox_All.Text;
                }
            }
        }

        private void radioButton_WML_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WML.Checked)
                _FileExtention = "wml";               
        }

        private void radioButton_CS_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_CS.Checked)
                _FileExtention = "cs";
        }

        /// <summary>
        /// XML and RSS both map to "xml"; each clears or sets _blnRSS so the template choice
        /// follows the last one checked.
        /// </summary>
        private void radioButton_XML_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_XML.Checked)
            {
                _FileExtention = "xml";
                _blnRSS = false;
            }
        }

        private void radioButton_SVG_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SVG.Checked)
                _FileExtention = "svg";
        }

        private void radioButton_VB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_VB.Checked)                    
                    _FileExtention = "vb";               
        }

        private void radioButton_RB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RB.Checked)
                _FileExtention = "rb";
        }

        private void radioButton_RHTML_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RHTML.Checked)
                _FileExtention = "rhtml";
        }

        private void radioButton_RSS_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RSS.Checked)
            {
                _FileExtention = "xml";
                _blnRSS = true;
            }
        }

        private void radioButton_SMIL_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SMIL.Checked)
                _FileExtention = "smil";
        }

        /// <summary>
        /// "template" is not a real extension: it routes _GetNewDocumentTemplate to read the user's
        /// file, and the caller receives "template" in _FileExtention.
        /// </summary>
        private void radioButton_FromTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FromTemplate.Checked)
                _FileExtention = "template";
        }

        /// <summary>
        /// Lets the user choose the template file. The dialog starts in the current template's
        /// folder only when the path is an existing file. Cancelling leaves the path and tooltips
        /// unchanged. Picking a file does not check the template radio button.
        /// </summary>
        private void button_Set_FromTemplate_Click(object sender, EventArgs e)
        {
            OpenFileDialog __class_OpenFile_OPENFILE_2 = new OpenFileDialog();
            if (Directory.Exists(_FromTemplatePath))
            {
            }
            else
            {
                if (File.Exists(_FromTemplatePath))
                {
                    __class_OpenFile_OPENFILE_2.InitialDirectory = System.IO.Path.GetDirectoryName(_FromTemplatePath);
                }
            }

            __class_OpenFile_OPENFILE_2.CheckFileExists = true;

            __class_OpenFile_OPENFILE_2.Filter = "all files |*.*|all web files |*.htm;*.html;*.css;*.js;*.php;*.php3;*.php4;*.php5;*.asp;*.aspx;*.wml;*.xml;*.xsl;*.xaml;*.cs;*.vb;*.rb;*.rhtml;*.dhtml;*.svg;*.smil;*.class;*.phtml;*.xhtml|htm|*.htm|html|*.html|css|*.css|js|*.js|php|*.php|asp|*.asp|aspx|*.aspx|wml|*.wml|xml|*.xml|xsl|*.xsl|rhtml|*.rhtml|smil|*.smil|class|*.class|svg|*.svg|xaml|*.xaml|.txt|*.txt|cs|*.cs|vb|*.vb|rb|*.rb|.rtf |*.rtf";
            // FilterIndex is 1-based, so 2 selects "all web files" rather than "all files".
            __class_OpenFile_OPENFILE_2.FilterIndex = 2;

            if (__class_OpenFile_OPENFILE_2.ShowDialog() == DialogResult.OK)
            {
                        _FromTemplatePath = __class_OpenFile_OPENFILE_2.FileName;

                        toolTip1.SetToolTip(radioButton_FromTemplate, _FromTemplatePath);
                        toolTip1.SetToolTip(button_Set_FromTemplate, _FromTemplatePath);
            }                                
            if (__class_OpenFile_OPENFILE_2 != null) __class_OpenFile_OPENFILE_2.Dispose();
        }

        /// <summary>
        /// Writes _NewDocumentText as a side effect and also returns it; the OK handler ignores the
        /// return value and uses the field.
        /// </summary>
        private string _GetNewDocumentTemplate(string _extention)
        {
            switch (_extention)
            {
                case "html":
                    if (_blnXHTML) _NewDocumentText = FENRORIX.Properties.Resources.Template_xhtml;
                    else _NewDocumentText = FENRORIX.Properties.Resources.Template_html;
                    break;                
                case "css":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_CSS;
                    break;                
                case "js":                    
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_JS;
                    break;               
                case "php":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_PHP;
                    break;
                case "xsl":                    
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_XSL;
                    break;
                // "fo" and "fob" are reached by typing them in the "." option's box.
                case "fo":                   
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_XSLFO;
                    break;
                case "fob":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_XSLFO;
                    break;
                case "wml":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_WML;
                    break;
                case "xml":
                    if (_blnRSS) _NewDocumentText = FENRORIX.Properties.Resources.Template_RSS;
                    else _NewDocumentText = FENRORIX.Properties.Resources.Template_XML;
                    break;
                case "svg":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_SVG;
                    break;
                case "smil":
                    _NewDocumentText = FENRORIX.Properties.Resources.Template_SMIL;
                    break;
                case "template":
                     // The file's content becomes the document text unchanged, apart from the lang
                     // replacement below.
                     _NewDocumentText = FENRORIX_IO_Class._ReadSingle(_FromTemplatePath);
                    break;             
                // Extensions with no case, such as cs, vb, rb, rhtml or most typed ones, give a
                // single space.
                default:
                    _NewDocumentText = " ";
                    break;
            }

            // For Czech, every lang="en" attribute in the chosen text becomes lang="cz"; the null
            // test skips the replace when the read yields null.
            if (_Language == "cz" && _NewDocumentText != null) _NewDocumentText = _NewDocumentText.Replace(" lang=\"en\"", " lang=\"cz\"");

            return _NewDocumentText;
        }

        /// <summary>
        /// A name is refused only when it is non-empty and contains a character from
        /// Path.GetInvalidFileNameChars; an empty name passes and becomes an empty _FileName. The
        /// form stays open after a refusal.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (textBox_File.Text != null && textBox_File.Text != "" && textBox_File.Text.Length > 0 && textBox_File.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) != -1)
            {
                if (_Language == "cz")
                {
                    MessageBox.Show("Jméno obsahuje nepovolené znaky!");
                }
                else
                {
                    MessageBox.Show("File name contains unallowed characters!");
                }
            }
            else
            {

                // HTML and XHTML need two OK clicks. The first shows panel_Layout over the type
                // buttons, and the second builds the text with the chosen layout and closes.
                if (radioButton_HTML.Checked || radioButton_XHTML.Checked)
                {
                    if (panel_Layout.Visible == false)
                    {
                        panel_Layout.Visible = true;
                    }
                    else
                    {
                        if (textBox_File.Text != null) _FileName = textBox_File.Text; else _FileName = "New Document";

                        _GetNewDocumentTemplate(_FileExtention);

                        // In this branch both buttons leave _FileExtention as "html", so the
                        // layout is inserted for HTML and XHTML alike.
                        if (_FileExtention == "html") _LayoutTextInsert();

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                else
                {
                    if (textBox_File.Text != null) _FileName = textBox_File.Text; else _FileName = "New Document";

                    // Reads the typed extension again because typing does not re-fire
                    // CheckedChanged. For example, focus the box, "*" is cleared, and you type
                    // "txt": without this read the extension would still be "*".
                    if (radioButton_All.Checked)
                    {
                        if (textBox_All.Text != null)
                        {
                            _FileExtention = textBox_All.Text;
                        }
                    }

                    _GetNewDocumentTemplate(_FileExtention);

                    DialogResult = DialogResult.OK;
                    Close();
                }
                                
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Cuts the text at the first "&lt;/head&gt;", dropping that tag and everything after it,
        /// then appends the chosen layout resource. A template without "&lt;/head&gt;" is left
        /// unchanged. The fallback string is used only if no layout button is checked; Layout1
        /// starts checked.
        /// </summary>
        private void _LayoutTextInsert()
        {
            if (_NewDocumentText.Contains("</head>"))
            {
                _NewDocumentText = _NewDocumentText.Substring(0, _NewDocumentText.IndexOf("</head>"));
               
                string __Text_to_insert = "</head>\n<body>\n</body>\n</html>";                

                if (radioButton_Layout1.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style1;
                else if (radioButton_Layout2.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style2;
                else if (radioButton_Layout3.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style3;
                else if (radioButton_Layout4.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style4;
                else if (radioButton_Layout5.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style5;
                else if (radioButton_Layout6.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style6;
                else if (radioButton_Layout7.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style7;
                else if (radioButton_Layout8.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style8;
                else if (radioButton_Layout9.Checked) __Text_to_insert = FENRORIX.Properties.Resources.Layout_Style9;

                // Translates the placeholder comments inside the layout text; text that does not
                // match exactly stays English.
                if (_Language == "cz")
                {
                    __Text_to_insert = __Text_to_insert.Replace("-- header part of the document --", "-- vrchní část dokumentu --");
                    __Text_to_insert = __Text_to_insert.Replace("-- main part of the document --", "-- hlavní část dokumentu --");
                    __Text_to_insert = __Text_to_insert.Replace("-- footer part of the document --", "-- spodní část dokumentu --");
                    __Text_to_insert = __Text_to_insert.Replace("-- left part of the document --", "-- levá část dokumentu --");
                    __Text_to_insert = __Text_to_insert.Replace("-- right part of the document --", "-- pravá část dokumentu --");
                }

                _NewDocumentText += __Text_to_insert;
            }
        }

        /// <summary>
        /// Focusing the box selects the "." option. The "*" placeholder is cleared only while it is
        /// still unchanged, so a typed extension survives refocusing.
        /// </summary>
        private void textBox_All_Enter(object sender, EventArgs e)
        {
            radioButton_All.Checked = true;
            if (textBox_All.Text != null && textBox_All.Text == "*") 
                textBox_All.Clear();
        }

        /// <summary>
        /// Warns on each edit that leaves an invalid character in the name, but does not undo it;
        /// OK repeats the check and refuses to close.
        /// </summary>
        private void textBox_File_TextChanged(object sender, EventArgs e)
        {
            if (textBox_File.Text != null && textBox_File.Text != "" && textBox_File.Text.Length > 0 && textBox_File.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) != -1)
            {
                if (_Language == "cz")
                {
                    MessageBox.Show("Jméno obsahuje nepovolené znaky!");
                }
                else
                {
                    MessageBox.Show("File name contains unallowed characters!");
                }
            }
        }        
    }
}
