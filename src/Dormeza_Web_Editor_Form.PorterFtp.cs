/*
 * Adds a small FTP uploader to the editor window, along with snippet inserters and several panel
 * behaviours. For the upload, the Update button asks for confirmation, shows the working icon and
 * starts a worker thread. The thread connects, logs in, uploads the active document's file,
 * disconnects and reports success or failure. Every control change from that thread is marshalled
 * back to the window thread, and the status timer later hides the result pictures again. Server,
 * username, password and subdirectory are shared fields; the settings dialog or the settings file
 * fills them, and the _PorterFTP_Mini_Working flag keeps uploads from overlapping.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Threading;

//my
using FENRORIX;
using static FENRORIX.FENRORIX_Databases_Class;

namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {

        //PorterFTP Mini
        //*************************************************************************************************
        private void pictureBox_Inserts_Iframe_Click(object sender, EventArgs e)
        {
            // Does nothing when no document is open, so the dialog always gets a live text area to
            // write into.
            if (_ActiveDocument != null)
            {
                // The dialog gets the active text area, the syntax colours and the screen position
                // of the browser control, which PointToScreen converts from panel_BrowserMiddle's
                // client coordinates.
                Inserts_InsertIObject_Form InsertSSIAttribute_form = new Inserts_InsertIObject_Form(_Language, _ActiveDocument._TextArea, _UI_syntaxColors, panel_BrowserMiddle.PointToScreen(axWebBrowser1.Location));

                // ShowDialog is modal, so the browser refresh below runs only after the dialog
                // closes and then shows whatever it inserted.
                InsertSSIAttribute_form.ShowDialog();

                //refresh browser
                button_BrowserRefresh_Click(null, null);
            }
        }

        /// <summary>
        /// Inserts a JavaScript helper that tries the standard request constructor and falls back
        /// to two ActiveX variants. It goes in at the caret, or replaces the current selection.
        /// </summary>
        private void fenroRix_Button_JS_GetXmlHttpObject_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                string strPut = null;
                // The coding-style flag picks the brace layout: true keeps each opening brace at
                // the end of its line, false puts it on its own line.
                if (_CodingStyle_BracketInLine)
                {
                    strPut = "function GetXmlHttpObject() {\n  var xmlHttp=null;\n  try {\n    // Firefox, Opera 8.0+, Safari\n    xmlHttp=new XMLHttpRequest();\n    }\n  catch (e) {\n    // Internet Explorer\n    try {\n      xmlHttp=new ActiveXObject(\"Msxml2.XMLHTTP\");\n      }\n    catch (e) {\n      xmlHttp=new ActiveXObject(\"Microsoft.XMLHTTP\");\n      }\n    }\n  return xmlHttp;\n}";
                }
                else
                {
                    strPut = "function GetXmlHttpObject()\n{\n  var xmlHttp=null;\n  try\n    {\n    // Firefox, Opera 8.0+, Safari\n    xmlHttp=new XMLHttpRequest();\n    }\n  catch (e)\n    {\n    // Internet Explorer\n    try\n      {\n      xmlHttp=new ActiveXObject(\"Msxml2.XMLHTTP\");\n      }\n    catch (e)\n      {\n      xmlHttp=new ActiveXObject(\"Microsoft.XMLHTTP\");\n      }\n    }\n  return xmlHttp;\n}";
                }
                // The colour must be set before SelectedText, because the inserted text takes the
                // selection colour in force at that moment.
                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.SCRIPT_DefaultText_Color;
                _ActiveDocument._TextArea.SelectedText = strPut;
            }
        }

        /// <summary>
        /// Opens the FTP settings dialog pre-filled with the current values and stores new values
        /// only when the dialog confirms them.
        /// </summary>
        private void linkLabel_PorterFTP_mini_set_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //show settings
            PorterFTP_Mini_Settings_Form PorterFTP_Mini_Settings_form = new PorterFTP_Mini_Settings_Form(_PorterFTP_Mini_Server, _PorterFTP_Mini_Username, _PorterFTP_Mini_Password, _PorterFTP_Mini_Subdirectory);

            // The fields are copied only when the dialog both returns OK and sets its own _OK
            // flag; in any other case they and the settings file stay unchanged.
            DialogResult showForm = PorterFTP_Mini_Settings_form.ShowDialog();
            if (showForm == DialogResult.OK)
            {
                if (PorterFTP_Mini_Settings_form._OK)
                {
                    _PorterFTP_Mini_Server = PorterFTP_Mini_Settings_form._Server;
                    _PorterFTP_Mini_Username = PorterFTP_Mini_Settings_form._Username;
                    _PorterFTP_Mini_Password = PorterFTP_Mini_Settings_form._Password;
                    _PorterFTP_Mini_Subdirectory = PorterFTP_Mini_Settings_form._Subdirectory;

                    // The settings file sits under the settings folder and is rewritten in full on
                    // each confirmed change.
                    string strN3 = _DormezaSettingsPath + @"/data/settings/PorterFTP_Mini.porte";
                    _PorterFTP_Mini_WriteSettings_ToFile(strN3);
                }
            }
            // The dialog is disposed whichever way it was closed.
            if (PorterFTP_Mini_Settings_form != null)
                PorterFTP_Mini_Settings_form.Dispose();

        }


        /// <summary>
        /// Runs on the worker thread started by the Update button, so it touches controls only
        /// through the marshalling helpers. Of the exceptions it might raise, only
        /// FtpClientException is handled here.
        /// </summary>
        private void _PorterFTP_Mini_Upload_Thread()
        {
            try
            {
                // Needs an open document whose path exists on disk; otherwise the thread ends with
                // no message and no status change.
                if (_ActiveDocument != null && File.Exists(_ActiveDocument._Path))
                {
                    string _strPath = _ActiveDocument._Path;
                    if (!File.Exists(_strPath))
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Soubor neexistuje : " + _strPath);
                        else
                            MessageBox.Show("file doesn't exist : " + _strPath);
                    }
                    else
                    {
                        // The flag is set before connecting and cleared on the success, failure
                        // and exception paths, so a second upload cannot start while this one is
                        // still running.
                        if (!_PorterFTP_Mini_Working)
                        {
                            // Server, username and password must be non-null; the subdirectory may
                            // be null and then means the current remote directory.
                            if (_PorterFTP_Mini_Server != null && _PorterFTP_Mini_Username != null && _PorterFTP_Mini_Password != null)
                            {
                                _PorterFTP_Mini_Working = true;

                                //Open the FTP connection
                                _ftp_class._Connect(_PorterFTP_Mini_Server);

                                //Login
                                bool bIsLoggedIn = _ftp_class._Login(_PorterFTP_Mini_Username, _PorterFTP_Mini_Password);
                                if (bIsLoggedIn)
                                {

                                    // The upload target is built from the directory the server
                                    // reports after login, not from a fixed root.
                                    string _strCurrentFTP_Directory = _ftp_class._FTP_GetCurrentDirectory();
                                    // Example: a current directory of "/home/" and a subdirectory
                                    // of "www" give "/home/www", because TrimEnd stops a doubled
                                    // slash. A null, empty or single-space subdirectory uploads
                                    // straight into the reported directory.
                                    bool result = false;

                                    //if subdirectory on server is not nulll or empty
                                    if (_PorterFTP_Mini_Subdirectory != null && _PorterFTP_Mini_Subdirectory != " " && _PorterFTP_Mini_Subdirectory != "")
                                        result = _ftp_class._Upload_direct(_strPath, _strCurrentFTP_Directory.TrimEnd('/') + "/" + _PorterFTP_Mini_Subdirectory);
                                    //directly on server
                                    else
                                        result = _ftp_class._Upload_direct(_strPath, _strCurrentFTP_Directory);

                                    //show result
                                    _PorterFTP_Mini_Show_UpdatedStatus(result);

                                    //close
                                    _ftp_class._Disconnect();
                                    // Cleared only after disconnecting, so a new upload cannot
                                    // reuse the connection while it is closing.
                                    _PorterFTP_Mini_Working = false;

                                }
                                else
                                {
                                    // On login failure the notes go to the same command log the
                                    // client's events use, and the red status picture is shown.
                                    _PorterFTP_Mini_Working = false;
                                    _ftp_class__e_InternalMessage_recieved("Couldn't log in.");
                                    _ftp_class__e_InternalMessage_recieved("Disconnecting");
                                    _ftp_class._Disconnect();

                                    _PorterFTP_Mini_Show_UpdatedStatus(false);
                                }

                                //remove working icon
                                _PorterFTP_Mini_Show_WorkingIcon(false);

                            }
                            // Also reached when the credentials were null, so the flag always ends
                            // false when this block exits normally.
                            _PorterFTP_Mini_Working = false;
                        }
                    }
                }
            }
            catch (FtpClientException exc)
            {
                // The full exception text appears in a box only when the testing flag is on; the
                // short message always goes to the command log.
                if (mTestingShowErrorMessages == true)
                    MessageBox.Show(exc.ToString());
                _ftp_class__e_InternalMessage_recieved(exc.Message);
                _ftp_class__e_InternalMessage_recieved("Disconnecting");
                // Disconnects even when the failure happened mid-transfer, then clears the icon
                // and shows failure, just as the login-failure path does.
                _ftp_class._Disconnect();
                //remove working icon
                _PorterFTP_Mini_Show_WorkingIcon(false);

                //show result
                _PorterFTP_Mini_Show_UpdatedStatus(false);
                _PorterFTP_Mini_Working = false;
            }
        }

        //******************************************************
        private void _PorterFTP_Mini_Show_WorkingIcon(bool _Show)
        {
            if (InvokeRequired) { Invoke(new Action<bool>(_PorterFTP_Mini_Show_WorkingIcon), _Show); return; }    // the upload thread: controls are changed on the window's thread
            // The working picture and the link that opens the commands panel are always shown and
            // hidden together.
            if (_Show == true)
            {
                this.pictureBox_PorterFTP_mini_Working.Visible = true;
                this.linkLabel_FTP_show_CommandsPanel.Visible = true;
            }
            else
            {
                this.pictureBox_PorterFTP_mini_Working.Visible = false;
                this.linkLabel_FTP_show_CommandsPanel.Visible = false;
            }

        }

        //******************************************************
        private void _PorterFTP_Mini_Show_UpdatedStatus(bool _updated)
        {
            // Marshals to the window thread like the other helpers, so the worker thread can call
            // it directly.
            if (InvokeRequired) { Invoke(new Action<bool>(_PorterFTP_Mini_Show_UpdatedStatus), _updated); return; }
            // Errors from updating the controls are swallowed; they appear only when the testing
            // flag is on.
            try
            {
                // Exactly one of the two result pictures is left visible, until the timer tick
                // hides both.
                if (_updated)
                {
                    this.pictureBox_PorterFTP_mini_updatedYES.Visible = true;
                    this.pictureBox_PorterFTP_mini_updatedNO.Visible = false;
                }
                else
                {
                    this.pictureBox_PorterFTP_mini_updatedYES.Visible = false;
                    this.pictureBox_PorterFTP_mini_updatedNO.Visible = true;
                }
                BeginInvoke(new MethodInvoker(timer_PorterFTP_Mini.Start));    // the upload thread has no message loop for the timer
            }
            catch (System.Exception exc)
            {
                if (mTestingShowErrorMessages == true) MessageBox.Show(exc.ToString());
            }
        }






        //message recieved
        private void _ftp_class__e_InternalMessage_recieved(string strMessage)
        {
            // Invoke is synchronous, so the worker thread waits until the line is in the list. The
            // log order therefore matches the order of events.
            if (InvokeRequired) { Invoke(new FENRORIX_FTPClient_InternalMessage_Recieved(_ftp_class__e_InternalMessage_recieved), strMessage); return; }
            this.listBox_PorterFTP_Mini_Commands.Items.Add(strMessage);
            // Selecting the last item scrolls the list to the newest entry.
            this.listBox_PorterFTP_Mini_Commands.SelectedIndex = listBox_PorterFTP_Mini_Commands.Items.Count - 1;
        }

        //Message sended
        private void _ftp_class__e_Message_Sended(string strMessage)
        {
            // Logs each command sent to the server, with the password masked.
            if (InvokeRequired) { Invoke(new FENRORIX_FTPClient_Message_Sended(_ftp_class__e_Message_Sended), strMessage); return; }
            // A PASS command is never logged as sent. It is replaced by stars, one per character
            // of the stored password; for example, a six-character password logs as "PASS ******".
            if (strMessage.StartsWith("PASS "))
            {
                string strStar = "PASS ";
                for (int i = 0; i < _PorterFTP_Mini_Password.Length; i++)
                {

                    strStar += "*";
                }
                this.listBox_PorterFTP_Mini_Commands.Items.Add(strStar);
                this.listBox_PorterFTP_Mini_Commands.SelectedIndex = listBox_PorterFTP_Mini_Commands.Items.Count - 1;
            }
            else
            {
                this.listBox_PorterFTP_Mini_Commands.Items.Add(strMessage);
                this.listBox_PorterFTP_Mini_Commands.SelectedIndex = listBox_PorterFTP_Mini_Commands.Items.Count - 1;
            }
        }


        //Message recieved
        private void _ftp_class__e_Message_Recieved(string strMessage)
        {
            // Server replies can span several lines, so each line becomes its own list item.
            if (InvokeRequired) { Invoke(new FENRORIX_FTPClient_Message_Recieved(_ftp_class__e_Message_Recieved), strMessage); return; }
            // Splitting only on '\n' leaves any carriage return at the end of each item.
            this.listBox_PorterFTP_Mini_Commands.Items.AddRange(strMessage.Split('\n'));
            this.listBox_PorterFTP_Mini_Commands.SelectedIndex = listBox_PorterFTP_Mini_Commands.Items.Count - 1;
        }

        //Write settings to file************************************************
        private void _PorterFTP_Mini_WriteSettings_ToFile(string strFile)
        {
            // The four values are written in the fixed order server, username, password,
            // subdirectory. The reader takes them back by index 0 to 3, so the two methods must
            // keep the same order.
            if (strFile != null)
            {
                string[] strarData = { _PorterFTP_Mini_Server, _PorterFTP_Mini_Username, _PorterFTP_Mini_Password, _PorterFTP_Mini_Subdirectory };
                // The key string passed here must match the one the reader uses, or the file
                // cannot be read back.
                TEXTDatabases._Write_Coded(strFile, strarData, "SETTINGS_KEY_PLACEHOLDER");
            }
        }


        //Open settings from file************************************************
        public void _PorterFTP_Mini_ReadSettings_FromFile(string strFile)
        {
            // A null path is ignored, and so is a null array from the reader; both leave the
            // current fields unchanged.
            if (strFile != null)
            {
                string[] strarData = TEXTDatabases._ReadArray_Coded(strFile, "SETTINGS_KEY_PLACEHOLDER");
                if(strarData!=null)
                {
                    // Assumes at least four entries; a shorter array throws
                    // IndexOutOfRangeException at the first missing index.
                    _PorterFTP_Mini_Server = strarData[0];
                    _PorterFTP_Mini_Username = strarData[1];
                    _PorterFTP_Mini_Password = strarData[2];
                    _PorterFTP_Mini_Subdirectory = strarData[3];

                }
            }
        }

        /// <summary>
        /// Toggles the FTP panel between 250 and 50 pixels wide. Any width other than exactly 250
        /// counts as collapsed, so a click expands it.
        /// </summary>
        private void label__PorterFTP_Mini_ShowHide_Commands_Click(object sender, EventArgs e)
        {
            if (panel_PorterFTP_Mini.Width == 250)
            {
                panel_PorterFTP_Mini.Width = 50;
                label__PorterFTP_Mini_ShowHide_Commands.Text = ">";
            }
            else
            {
                panel_PorterFTP_Mini.Width = 250;
                label__PorterFTP_Mini_ShowHide_Commands.Text = "<";
            }
        }

        /// <summary>
        /// Asks for confirmation, then starts the upload on its own thread so the window stays
        /// responsive during the transfer.
        /// </summary>
        private void button_PorterFTP_Mini_Update_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Clicks are ignored while an upload is running.
                if (!_PorterFTP_Mini_Working)
                {
                    // The two branches differ only in the prompt's language; the checks and the
                    // thread start are the same.
                    if (_Language == "cz")
                    {
                        if (MessageBox.Show("Nahrát soubor \n" + _ActiveDocument._DocumentName + "." + _ActiveDocument._DocumentExtension + " na servr?", "Upload ?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // Credentials are checked here too, so no thread is started, and no
                            // icon is shown, when they are missing.
                            if (_PorterFTP_Mini_Server != null && _PorterFTP_Mini_Username != null && _PorterFTP_Mini_Password != null)
                            {
                                this.linkLabel_FTP_show_CommandsPanel.Visible = true;
                                // Refresh forces a repaint, so the working icon appears before the
                                // worker thread begins.
                                _PorterFTP_Mini_Show_WorkingIcon(true); this.Refresh();
                                // A new thread is created for each upload; its state is shared
                                // with the window only through the form's fields.
                                Thread work = new Thread(_PorterFTP_Mini_Upload_Thread); work.Start();
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Upload file \n" + _ActiveDocument._DocumentName + "." + _ActiveDocument._DocumentExtension + " to server?", "Upload ?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (_PorterFTP_Mini_Server != null && _PorterFTP_Mini_Username != null && _PorterFTP_Mini_Password != null)
                            {
                                this.linkLabel_FTP_show_CommandsPanel.Visible = true;
                                _PorterFTP_Mini_Show_WorkingIcon(true); this.Refresh();
                                Thread work = new Thread(_PorterFTP_Mini_Upload_Thread); work.Start();
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Runs on the window thread after a result is shown. It hides the working icon and both
        /// result pictures, then disables the timer, so it fires once per upload.
        /// </summary>
        private void timer_PorterFTP_Mini_Tick(object sender, EventArgs e)
        {
            _PorterFTP_Mini_Show_WorkingIcon(false);
            pictureBox_PorterFTP_mini_updatedNO.Visible = false;
            pictureBox_PorterFTP_mini_updatedYES.Visible = false;
            panel_PorterFTP_Mini.Refresh();
            // Blocks the window thread for 200 ms after the repaint, before the timer is disabled.
            System.Threading.Thread.Sleep(200);
            timer_PorterFTP_Mini.Enabled = false;
        }

        /// <summary>
        /// Toggles the FTP commands panel, using its current visibility as the state.
        /// </summary>
        private void linkLabel_FTP_show_CommandsPanel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (panel_FTP_commands.Visible)
                _Show_FTP_commands_Panel(false);
            else
                _Show_FTP_commands_Panel(true);
        }

        /// <summary>
        /// Places the commands panel against the left edge of panel_Right before showing it. For
        /// example, panel_Right.Left = 800 and a panel width of 300 give Left = 500.
        /// </summary>
        public void _Show_FTP_commands_Panel(bool bShow)
        {
            if (bShow == false)
                panel_FTP_commands.Visible = false;
            else
            {
                panel_FTP_commands.Left = panel_Right.Left - panel_FTP_commands.Width;
                // panel_PorterFTP_Mini.Top is relative to panel_Right, so adding panel_Right.Top
                // lines the panel up with the mini FTP panel in window coordinates.
                panel_FTP_commands.Top = panel_Right.Top + panel_PorterFTP_Mini.Top;
                // Brought to front before it is made visible, so other controls cannot cover it.
                panel_FTP_commands.BringToFront();
                panel_FTP_commands.Visible = true;
            }
        }

        /// <summary>
        /// Hides the commands panel; it does nothing if the panel is already hidden.
        /// </summary>
        private void label_FTP_commands_Close_Click(object sender, EventArgs e)
        {
            if (panel_FTP_commands.Visible)
                panel_FTP_commands.Visible = false;
        }

        //PHP Reference*************************************************************************************************************************************
        private void ToolStripMenuItem_PHPInsert_Click(object sender, EventArgs e)
        {
            // The list that has focus supplies the keyword; if none of the three has focus,
            // nothing happens and no message is shown.
            int iPosition;
            if (listBox_PHP_Functions1.Focused == true)
            {
                if (listBox_PHP_Functions1.SelectedItem != null)
                {
                    if (_ActiveDocument != null)
                    {
                        // Collapsing the selection to its start makes the keyword go in at the
                        // caret, not replace the selected text.
                        iPosition = _ActiveDocument._TextArea.SelectionStart;
                        _ActiveDocument._TextArea.Select(iPosition, 0);
                        _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                        _ActiveDocument._TextArea.SelectedText = listBox_PHP_Functions1.SelectedItem.ToString();
                    }
                }
                else MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
                if (listBox_PHP_Functions2.Focused == true)
                {
                    if (listBox_PHP_Functions2.SelectedItem != null)
                    {
                        if (_ActiveDocument != null)
                        {
                            iPosition = _ActiveDocument._TextArea.SelectionStart;
                            _ActiveDocument._TextArea.Select(iPosition, 0);
                            _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                            _ActiveDocument._TextArea.SelectedText = listBox_PHP_Functions2.SelectedItem.ToString();
                        }
                    }
                    else MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                    if (listBox_PHP_Functions3.Focused == true)
                    {
                        if (listBox_PHP_Functions3.SelectedItem != null)
                        {
                            if (_ActiveDocument != null)
                            {
                                iPosition = _ActiveDocument._TextArea.SelectionStart;
                                _ActiveDocument._TextArea.Select(iPosition, 0);
                                _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.PHP_DefaultText_Color;
                                _ActiveDocument._TextArea.SelectedText = listBox_PHP_Functions3.SelectedItem.ToString();
                            }
                        }
                        else MessageBox.Show("first you must select keyword.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
        }

        /// <summary>
        /// Opens the online manual page for the function selected in whichever of the three lists
        /// has focus.
        /// </summary>
        private void ToolStripMenuItem_OnlinetFunctionReference_Click(object sender, EventArgs e)
        {
            string strLink;
            if (listBox_PHP_Functions1.Focused == true)
            {
                if (listBox_PHP_Functions1.SelectedItem != null)
                {
                    // The item's last two characters are dropped and underscores become hyphens;
                    // for example, "str_replace()" becomes "str-replace" in the page name. An item
                    // shorter than two characters makes Substring throw.
                    strLink = "http://php.net/manual/en/function." + listBox_PHP_Functions1.SelectedItem.ToString().Substring(0, listBox_PHP_Functions1.SelectedItem.ToString().Length - 2).Replace('_', '-') + ".php";
                    Help.ShowHelp(this, strLink);
                }
                else MessageBox.Show("first you must select function.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
                if (listBox_PHP_Functions2.Focused == true)
                {
                    if (listBox_PHP_Functions2.SelectedItem != null)
                    {
                        strLink = "http://php.net/manual/en/function." + listBox_PHP_Functions2.SelectedItem.ToString().Substring(0, listBox_PHP_Functions2.SelectedItem.ToString().Length - 2).Replace('_', '-') + ".php";
                        Help.ShowHelp(this, strLink);
                    }
                    else MessageBox.Show("first you must select function.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                    if (listBox_PHP_Functions3.Focused == true)
                    {
                        if (listBox_PHP_Functions3.SelectedItem != null)
                        {
                            strLink = "http://php.net/manual/en/function." + listBox_PHP_Functions3.SelectedItem.ToString().Substring(0, listBox_PHP_Functions3.SelectedItem.ToString().Length - 2).Replace('_', '-') + ".php";
                            Help.ShowHelp(this, strLink);
                        }
                        else MessageBox.Show("first you must select function.", "!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
        }

        //Browser***************************************************************

        //validators
        private void ToolStripMenuItem_HTMLvalidator_Click(object sender, EventArgs e)
        {
            // With no open document, the file parameter is left empty, but the page is still
            // opened.
            string _File = "";
            if (_ActiveDocument != null)
                _File = _ActiveDocument._Path;
            Help.ShowHelp(this, "http://www.editor-help.example/software/help/HTMLvalidator.php?file=" + _File);
        }

        /// <summary>
        /// Same pattern as the HTML validator; only the page opened differs.
        /// </summary>
        private void ToolStripMenuItem_CSSvalidator_Click(object sender, EventArgs e)
        {
            string _File = "";
            if (_ActiveDocument != null)
                _File = _ActiveDocument._Path;
            Help.ShowHelp(this, "http://www.editor-help.example/software/help/CSSvalidator.php?file=" + _File);
        }

        /// <summary>
        /// Same pattern again, for the RSS validator page.
        /// </summary>
        private void ToolStripMenuItem_RSSvalidator_Click(object sender, EventArgs e)
        {
            string _File = "";
            if (_ActiveDocument != null)
                _File = _ActiveDocument._Path;
            Help.ShowHelp(this, "http://www.editor-help.example/software/help/RSSvalidator.php?file=" + _File);
        }
        
        //linklebals
        private void linkLabel_CSS_Position_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Inserts a coloured CSS rule for absolute positioning at the start of the selection,
            // without replacing the selection.
            if (_ActiveDocument != null)
            {
                if (_ActiveDocument._TextArea != null)
                {
                    int iSelectionStart = _ActiveDocument._TextArea.SelectionStart;
                    int iSelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;

                    // Collapsing the selection means each SelectedText assignment below inserts at
                    // the caret and moves it past the new text. The pieces therefore chain in
                    // order, each in its own colour.
                    _ActiveDocument._TextArea.Select(iSelectionStart, 0);


                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                    _ActiveDocument._TextArea.SelectedText = ".class1{ ";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = "position:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "absolute;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = " left:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "100px;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = " top:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "100px;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = " z-index:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "1;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                    // This closing brace is the snippet's only "}", so the Find that follows lands
                    // on it. For example, with a start of 10 and a 62-character snippet, "}" is at
                    // 71 and the caret ends at 72.
                    _ActiveDocument._TextArea.SelectedText = "}";

                    //position of cursor
                    _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find("}", iSelectionStart + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                    _ActiveDocument._TextArea.Focus();

                }
            }
        }

        /// <summary>
        /// Inserts a coloured CSS rule with width and height, just like the position snippet.
        /// </summary>
        private void linkLabel_CSSwidthheight_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                if (_ActiveDocument._TextArea != null)
                {
                    int iSelectionStart = _ActiveDocument._TextArea.SelectionStart;
                    int iSelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;

                    _ActiveDocument._TextArea.Select(iSelectionStart, 0);

                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                    _ActiveDocument._TextArea.SelectedText = ".class1{ ";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = "width:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "100px;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = " height:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "100px;";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Selector_Color;
                    _ActiveDocument._TextArea.SelectedText = "}";

                    //position of cursor
                    _ActiveDocument._TextArea.Select(_ActiveDocument._TextArea.Find("}", iSelectionStart + 1, RichTextBoxFinds.NoHighlight) + 1, 0);
                    _ActiveDocument._TextArea.Focus();
                }
            }
        }

        /// <summary>
        /// Inserts only a property and its value, with no selector; the caret stays just after the
        /// inserted text.
        /// </summary>
        private void linkLabel_CSSbackground_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                if (_ActiveDocument._TextArea != null)
                {
                    int iSelectionStart = _ActiveDocument._TextArea.SelectionStart;
                    int iSelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;

                    _ActiveDocument._TextArea.Select(iSelectionStart, 0);

                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = "background:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = "white url(' ') repeat-x 0 100% ;";

                    _ActiveDocument._TextArea.Focus();
                }
            }
        }

        /// <summary>
        /// The value text contains a newline, so the padding declaration on the second line is also
        /// in the value colour.
        /// </summary>
        private void linkLabel_CSSmarginpadding_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_ActiveDocument != null)
            {
                if (_ActiveDocument._TextArea != null)
                {
                    int iSelectionStart = _ActiveDocument._TextArea.SelectionStart;
                    int iSelectionEnd = _ActiveDocument._TextArea.SelectionStart + _ActiveDocument._TextArea.SelectionLength;

                    _ActiveDocument._TextArea.Select(iSelectionStart, 0);

                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Property_Color;
                    _ActiveDocument._TextArea.SelectedText = "margin:";
                    _ActiveDocument._TextArea.SelectionColor = _UI_syntaxColors.CSS_Value_Color;
                    _ActiveDocument._TextArea.SelectedText = " 0 3% 0 0 ;\npadding: 5px 0 20px 0 ;";

                    _ActiveDocument._TextArea.Focus();
                }
            }
        }

        //Change heigh for browser
        private void panel_Browser_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Starts a height drag of the preview panel, but only when dragging is allowed and the
        /// left button is pressed; it records the press's Y within the panel.
        /// </summary>
        private void panel_Browser_MouseDown(object sender, MouseEventArgs e)
        {
            if (_Allow_PreviewWindowDrag == true)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    this.Cursor = Cursors.SizeNS;
                    _PanelBrowser_Y = e.Y;
                }
            }
        }

        /// <summary>
        /// Resizes when the button is released. Dragging up grows the panel: a press at Y=10 and a
        /// release at Y=-40 add 50 pixels.
        /// </summary>
        private void panel_Browser_MouseUp(object sender, MouseEventArgs e)
        {
            if (_Allow_PreviewWindowDrag == true)
            {
                if (_PanelBrowser_Y != e.Y)
                {
                    //set height
                    int _heightLimit = (panel_Right.Height - 80);
                    panel_Browser.Height -= (e.Y - _PanelBrowser_Y);
                    _PanelBrowser_Y = e.Y;

                    // The height is capped at panel_Right's height minus 80; this code sets no
                    // lower limit.
                    if (panel_Browser.Height > _heightLimit)
                        panel_Browser.Height = _heightLimit;
                    _PanelBrowser_Height = panel_Browser.Height;

                    panel_BrowserMiddle.Refresh();
                }
                //cursor
                if (this.Cursor == Cursors.SizeNS)
                    this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same drag start as for the panel, but from the positioner label, and without switching
        /// to the resize cursor.
        /// </summary>
        private void label_Positioner_PreviewPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (_Allow_PreviewWindowDrag == true)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    _PanelBrowser_Y = e.Y;
                }
            }
        }

        /// <summary>
        /// Same resize arithmetic and cap as the panel's mouse-up, with Y measured inside the
        /// label.
        /// </summary>
        private void label_Positioner_PreviewPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (_Allow_PreviewWindowDrag == true)
            {
                if (_PanelBrowser_Y != e.Y)
                {
                    //set height
                    int _heightLimit = (panel_Right.Height - 80);
                    panel_Browser.Height -= (e.Y - _PanelBrowser_Y);
                    _PanelBrowser_Y = e.Y;

                    if (panel_Browser.Height > _heightLimit)
                        panel_Browser.Height = _heightLimit;
                    _PanelBrowser_Height = panel_Browser.Height;

                    panel_BrowserMiddle.Refresh();
                }
                //cursor
                if (this.Cursor == Cursors.SizeNS)
                    this.Cursor = Cursors.Default;
            }
        }

        //save before go in browser
        private void axWebBrowser1_GotFocus(object sender, EventArgs e)
        {
            // When focus moves into the preview browser, unsaved edits are saved first, so the
            // preview shows the current text.
            if (_ActiveDocument != null)
            {
                // Documents with no path, or with empty text, are skipped and never saved here.
                if (_ActiveDocument._Path != null && _ActiveDocument._TextArea.Text.Length > 0) //isn't new file
                {
                    if (_ActiveDocument._ChangesMade == true)
                    {
                        // Saves only when changes exist, and refreshes the browser only after
                        // saving, so the preview loads the file just written.
                        _ActiveDocument._SaveFile();    //save file
                        axWebBrowser1.Refresh();        //refresh browser
                    }
                }
            }
        }


        //Save all*****************************************************
        private void button_SAVEALL_Click(object sender, EventArgs e)
        {
            // Saves every MDI child that has a path; documents without one are skipped.
            clsDocumentForm _ActiveForm;
            if (this.MdiChildren != null)
            {
                if (this.MdiChildren.Length > 0)
                {
                    foreach (Form _form in this.MdiChildren)
                    {
                        // Each child is cast to clsDocumentForm, so an MDI child of any other type
                        // would throw InvalidCastException.
                        _ActiveForm = (clsDocumentForm)_form;
                        if (_ActiveForm._Path != null) _ActiveForm._SaveFile();
                    }
                    // The status message is shown even when every child was skipped.
                    if (_Language == "cz")
                        showStatusBarMessage("Soubory byly uloženy.");
                    else showStatusBarMessage("Files were saved.");

                }
            }
        }

        /// <summary>
        /// Reuses the Save All button handler; it passes no sender or arguments.
        /// </summary>
        private void saveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_SAVEALL_Click(null, null);
        }


        


        //JS XMLHttpRequestObject***************************************************************************************
        private void treeView_JS_XMLHttpRequestObject_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node's Tag holds the help text. A node without a Tag shows no popup.
            if (e.Node != null)
            {
                if (e.Node.Tag != null)
                {
                    // The node's bounds are relative to the tree view, so the left panel, the tree
                    // view and the tab page offsets are added to place the popup.
                    _ShowHelpPopup(e.Node.Tag.ToString(), e.Node.Bounds.Location.X + this.panel_Left.Location.X + this.treeView_JS_XMLHttpRequestObject.Left, e.Node.Bounds.Location.Y + this.panel_Left.Location.Y + this.treeView_JS_XMLHttpRequestObject.Top + tabPageJS.Top);
                }
            }
        }

        /// <summary>
        /// Hides the help popup and stops the timer, so each popup shows for one timer interval.
        /// </summary>
        private void timer_ShowHelpPopup_Tick(object sender, EventArgs e)
        {
            ToolTip_ShowHelpPopup.Visible = false;
            timer_ShowHelpPopup.Enabled = false;
        }

        /// <summary>
        /// Places the popup with its bottom edge at _Y, so it sits just above the clicked point,
        /// and starts the timer that hides it.
        /// </summary>
        public void _ShowHelpPopup(string strMessage, int _X, int _Y)
        {
            ToolTip_ShowHelpPopup.Text = strMessage;
            ToolTip_ShowHelpPopup.Left = _X;
            ToolTip_ShowHelpPopup.Top = _Y - ToolTip_ShowHelpPopup.Height;
            ToolTip_ShowHelpPopup.BringToFront();

            ToolTip_ShowHelpPopup.Visible = true;
            timer_ShowHelpPopup.Enabled = true;
        }

        private void label_ShowHelpPopup_Paint(object sender, PaintEventArgs e)
        {
        }





        //XHTML************************************************************************

        private void fenroRix_Button_XHTML_h_Click(object sender, EventArgs e)
        {
            // The insertor gets an opening and a closing tag, which it wraps around the current
            // text position or selection.
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<h>", "</h>", _ActiveDocument._TextArea);
        }

        private void fenroRix_Button_XHTML_section_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<section>", "</section>", _ActiveDocument._TextArea);
        }

        public void fenroRix_Button_XHTML_handler_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<handler type=\"\" src=\"\" >", "</handler>", _ActiveDocument._TextArea);
        }

        /// <summary>
        /// The JS button inserts the same handler tag as the XHTML handler button.
        /// </summary>
        private void fenroRix_Button_JS_handler_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<handler type=\"\" src=\"\" >", "</handler>", _ActiveDocument._TextArea);
        }


        private void fenroRix_Button_XHTML_blockcode_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<blockcode>", "</blockcode>", _ActiveDocument._TextArea);
        }

        private void fenroRix_Button_XHTML_nl_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<nl>", "</nl>", _ActiveDocument._TextArea);
        }






    }
}
