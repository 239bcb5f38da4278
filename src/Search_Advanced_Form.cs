/*
 * Finds and replaces text inside a SyntaxHighlightingTextBox handed in by the caller. The buttons
 * read the two text boxes, drop "\r" from them and call _Search_FirstAppearance,
 * _Search_AllAppearances or _Replace_AllAppearances. Those methods read the mMatchCase and
 * mMatchWholeWord flags, which the check boxes keep up to date, and read the scope straight from
 * radioButton_TextSelection. Each match found by the bulk methods goes into listBox_Result as
 * "Line:L  Char:C lineText", and clicking an entry parses C back out to select the match in the
 * editor. The form is 290 high with only the search panel showing, and grows to 550 to show the
 * results panel.
 */
using FENRORIX.WinForms.Controls;
using FENRORIX.WinForms.WebEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENRORIX
{
    public partial class Search_Advanced_Form : Form
    {
        /// <summary>
        /// When false, the search methods uppercase both the editor text and the search text before
        /// calling IndexOf, so matching ignores case. Because uppercasing maps one char to one
        /// char, an index found in the copy also points into the editor text.
        /// </summary>
        bool mMatchCase;
        /// <summary>
        /// When true, each raw IndexOf hit must also pass IsWholeWordAt, or the search moves on
        /// from the next character.
        /// </summary>
        bool mMatchWholeWord;

        /// <summary>
        /// Only the value "cz" changes anything: it selects the alternate tooltips, captions and
        /// message boxes. Any other value keeps the designer's English texts.
        /// </summary>
        string _Language;

        /// <summary>
        /// Holds the last text searched for. listBox_Result_SelectedIndexChanged uses its Length as
        /// the length of the selection it makes, so it must be set before any entry can be clicked.
        /// </summary>
        string iSearchedText;

        /// <summary>
        /// The editor that every search reads and every replace writes to. The bulk methods also
        /// toggle its Allow_SelectionChangedEvents and mParsing flags around their loops.
        /// </summary>
        SyntaxHighlightingTextBox _TextArea;

        public Search_Advanced_Form(string language, SyntaxHighlightingTextBox textArea)
        {
            // Must run first, because LanguageChange writes to controls that InitializeComponent
            // creates.
            InitializeComponent();

            _Language = language;
            _TextArea = textArea;

            LanguageChange();

        }
        /// <summary>
        /// Toggles the find box between one line and several. Setting Multiline alone leaves the
        /// box one line tall, so it is given a height of 50. Text typed on several lines contains
        /// "\r\n", and the handlers remove "\r" so the search text breaks lines with "\n" only, as
        /// the search methods do.
        /// </summary>
        void pictureBox_Find_Multiline_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch.Multiline)
                textBox_CodeSearch.Multiline = false;
            else
            {
                textBox_CodeSearch.Multiline = true;
                textBox_CodeSearch.Height = 50;
            }
        }
        /// <summary>
        /// Same toggle for the replacement box. Replace All removes "\r" from this text, but
        /// Replace writes it into the editor as typed.
        /// </summary>
        void pictureBox_Replace_Multiline_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch_ReplaceWith.Multiline)
                textBox_CodeSearch_ReplaceWith.Multiline = false;
            else
            {
                textBox_CodeSearch_ReplaceWith.Multiline = true;
                textBox_CodeSearch_ReplaceWith.Height = 50;
            }
        }

        /// <summary>
        /// The search panel spans y 12 to 252 and the results panel starts at y 275, so a height of
        /// 290 hides the results until a search sets 550. Both flags go back to false here, while
        /// the check boxes keep whatever Checked state they had.
        /// </summary>
        private void Search_Advanced_Form_Load(object sender, EventArgs e)
        {
            this.Height = 290;
            mMatchCase = false;
            mMatchWholeWord = false;
            LanguageChange();
        }

        #region Code: normalni kod aplikace
        /// <summary>
        /// An empty find box does nothing. Passing false means only the "not found" message can
        /// appear; the results list is the report.
        /// </summary>
        private void button_CodeSearch_Find_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch.Text != null && textBox_CodeSearch.Text != "")
            {
                this.Height = 550;

                listBox_Result.Items.Clear();

                // Strips "\r" so a search text typed on several lines matches the editor's "\n"
                // line breaks.
                iSearchedText = textBox_CodeSearch.Text.Replace("\r","");
                _Search_AllAppearances(iSearchedText,false);
            }
        }


        /// <summary>
        /// Clears any earlier Find All list but keeps the form height. The match is shown only as a
        /// selection in the editor, so the list stays empty.
        /// </summary>
        private void button_CodeSearch_FindNext_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch.Text != null && textBox_CodeSearch.Text != "")
            {
                listBox_Result.Items.Clear();

                iSearchedText = textBox_CodeSearch.Text.Replace("\r", "");
                _Search_FirstAppearance(iSearchedText);
            }
        }


        /// <summary>
        /// Writes the replacement over whatever the editor has selected, whether or not it is a
        /// match, then runs Find All again to refresh the list. An empty replacement box makes the
        /// button do nothing, so this button cannot delete text.
        /// </summary>
        private void button_CodeSearch_ReplaceWith_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch_ReplaceWith.Text != null && textBox_CodeSearch_ReplaceWith.Text != "")
            {

                // For a moment this holds the replacement text. If the find box is empty, it keeps
                // that text, and list clicks would then use its length.
                iSearchedText = textBox_CodeSearch_ReplaceWith.Text;
                // mam tam replace text ulozeny - jdu do CK_TextArea.SelectedText a napisu ho tam
                _TextArea.SelectedText = iSearchedText;

                // a nasledne najdu dalsi vyskyt
                if (textBox_CodeSearch.Text != null && textBox_CodeSearch.Text != "")
                {
                    this.Height = 550;

                    listBox_Result.Items.Clear();

                    iSearchedText = textBox_CodeSearch.Text.Replace("\r","");
                    _Search_AllAppearances(iSearchedText, false);
                }
            }

        }
        /// <summary>
        /// Both boxes must be non-empty. The replacement text has "\r" removed so that line breaks
        /// in it match the editor's "\n" form.
        /// </summary>
        private void button_CodeSearch_ReplaceAll_Click(object sender, EventArgs e)
        {
            if (textBox_CodeSearch.Text != null && textBox_CodeSearch.Text != ""
                && textBox_CodeSearch_ReplaceWith.Text != null && textBox_CodeSearch_ReplaceWith.Text != "")
            {
                listBox_Result.Items.Clear();
                this.Height = 550;

                iSearchedText = textBox_CodeSearch.Text.Replace("\r","");
                _Replace_AllAppearances(iSearchedText, textBox_CodeSearch_ReplaceWith.Text.Replace("\r",""), false);
            }
        }

        /// <summary>
        /// The flag is read when the next search starts, so the change takes effect on the next
        /// button click.
        /// </summary>
        private void checkBox_CodeSearch_MatchCase_CheckedChanged(object sender, EventArgs e)
        {
            mMatchCase = checkBox_CodeSearch_MatchCase.Checked;
        }
        private void checkBox_MatchWholeWord_CheckedChanged(object sender, EventArgs e)
        {
            mMatchWholeWord = checkBox_MatchWholeWord.Checked;
        }

        /// <summary>
        /// Stores nothing. Every search reads radioButton_TextSelection.Checked at the moment it
        /// runs.
        /// </summary>
        private void radioButton_CurrentDocument_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_TextSelection_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Parses the char index back out of an entry and selects the match. For example, "Line:3
        /// Char:57 foo" loses everything up to and including "Char:", which leaves "57 foo", and is
        /// then cut at the first space, which leaves "57". The editor then selects 57 with length
        /// iSearchedText.Length. The empty catch discards any failure to parse or select.
        /// </summary>
        private void listBox_Result_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBox_Result.SelectedItem != null)
                {
                    String selected = listBox_Result.SelectedItem.ToString();

                    if (selected.Contains("Char:"))
                    {
                        String charVal = selected.Remove(0, selected.IndexOf("Char:") + 5);
                        // Relies on the single space that both bulk methods put right after the
                        // index.
                        charVal = charVal.Remove(charVal.IndexOf(" "));

                        int charVal2 = Convert.ToInt32(charVal);

                        _TextArea.Select(charVal2, iSearchedText.Length);
                        // Gives focus back to the editor so the selection is visible while this
                        // form stays on top.
                        _TextArea.Focus();
                    }

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Called from both the constructor and Load; only the "cz" value changes any text.
        /// </summary>
        private void LanguageChange()
        {
            if (_Language == "cz")
            {
                toolTip1.SetToolTip(button_CodeSearch_Find, "Najdi text a ukaž výsledek.");
                toolTip1.SetToolTip(button_CodeSearch_FindNext, "Najdi první výskyt textu za kurzorem");
                toolTip1.SetToolTip(button_CodeSearch_ReplaceWith, "Přepiš aktuální výběr");
                toolTip1.SetToolTip(button_CodeSearch_ReplaceAll, "Najdi a Přepiš všechny výskyty textu.");
                toolTip1.SetToolTip(pictureBox_Find_Multiline, "Multiline - více než 1 řádek");
                toolTip1.SetToolTip(pictureBox_Replace_Multiline, "Multiline - více než 1 řádek");
                toolTip1.SetToolTip(checkBox_CodeSearch_MatchCase, "Když začnačeno, tak pouze přesný text (se stejnými Velkými a malými písmeny) bude nalezen");
                toolTip1.SetToolTip(checkBox_MatchWholeWord, "Když začnačeno, hledání bude ignorovat text uvnitř druhého textu.");
                toolTip1.SetToolTip(radioButton_WholeDocument, "Hledej v celém dokumentu");
                toolTip1.SetToolTip(radioButton_TextSelection, "Hledej pouze v označeném textu");
                toolTip1.SetToolTip(textBox_CodeSearch, "Text který se hledá");
                toolTip1.SetToolTip(textBox_CodeSearch_ReplaceWith, "Text kterým se zamění");
                toolTip1.SetToolTip(listBox_Result, "Výsledek hledání. Klikni na položku pro zobrazení nalezeného textu v dokumentu.");

                button_CodeSearch_Find.Text = "Najdi vše";
                button_CodeSearch_FindNext.Text = "Najdi další";
                button_CodeSearch_ReplaceWith.Text = "Přepiš";
                button_CodeSearch_ReplaceAll.Text = "Přepiš vše";
                checkBox_CodeSearch_MatchCase.Text = "Rozlišuj malá a velká písmena";
                checkBox_MatchWholeWord.Text = "Celé slovo";
                radioButton_WholeDocument.Text = "Celý dokument";
                radioButton_TextSelection.Text = "Pouze označená část ";
            }
        }
        #endregion

        #region Code: mtehody
        /// <summary>
        /// Starts just past the current selection, so clicking again steps to the next match. With
        /// 3 chars selected at 10, x starts at 12 and IndexOf starts at 13. With no selection and
        /// the caret at 5, x is 4 and the search starts at 5, so a match at the caret is found. The
        /// search does not wrap to the start of the text.
        /// </summary>
        public void _Search_FirstAppearance(string strTextToFind)
        {
            try
            {
                int x = _TextArea.SelectionStart + _TextArea.SelectionLength - 1;    // the search starts at x + 1
                int intLastIndexOfFind = _TextArea.TextLength;

                string strTextAreaTextToLookIn = "";

                if (mMatchCase)
                {
                    strTextAreaTextToLookIn = _TextArea.Text;
                }
                else
                {
                    // Both strings are uppercased here, so the two IndexOf branches in the loop
                    // below can be the same.
                    strTextAreaTextToLookIn = _TextArea.Text.ToUpper();
                    strTextToFind = strTextToFind.ToUpper();
                }

                if (radioButton_TextSelection.Checked)
                {
                    // In selection mode the scan starts at SelectionStart itself, one before it
                    // plus one. A match is rejected only when it starts after SelectionStart +
                    // SelectionLength.
                    x = _TextArea.SelectionStart - 1;

                    if (_TextArea.SelectionLength > 0)
                    {
                        intLastIndexOfFind = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    }
                    else
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Zvolili jste hledání v označeném textu,\nale neoznačili jste žádný text kde by hledání mělo být provedeno.\n Prosím označte text, nebo zvolte hledání v celém dokumentu.", "Výsledek Hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("You have chosen searching in selection of document,\nbut didn't make any selection in document.\n. Please make selection in your document, or choose searching in whole document option.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        // Returns before any search when the selection scope is chosen but nothing
                        // is selected.
                        return;
                    }
                }

                while (true)
                {
                    if (mMatchCase)
                        x = strTextAreaTextToLookIn.IndexOf(strTextToFind, x + 1);
                    else
                        x = strTextAreaTextToLookIn.IndexOf(strTextToFind, x + 1);

                    // A hit is given up if IndexOf finds nothing or if it starts beyond the bound.
                    // x is set to -1 so the code after the loop reports "finished".
                    if (x == -1 || x > intLastIndexOfFind)
                    {
                        x = -1;
                        break;
                    }

                    if (mMatchWholeWord)
                    {
                        // A rejected hit makes the loop run again, and IndexOf then starts at x +
                        // 1, one char past the rejected start.
                        if (!IsWholeWordAt(strTextAreaTextToLookIn, x, strTextToFind.Length))
                            continue;
                        else
                            break;
                    }

                    else
                        break;
                }

                if (x != -1)
                {
                    // Selects the match in the editor; that selection is where the next call
                    // starts.
                    _TextArea.Select(x, strTextToFind.Length);
                    _TextArea.Focus();
                }
                else
                {
                    if (_Language == "cz")
                        MessageBox.Show("Konec Hledání .\nPro hledání znovu od začátku - dejte kurzor na začátek dokumentu.", "Výsledek Hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Finished .\nTo search again from beginning - place cursor on beginning of document.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scans the chosen scope and adds one list entry per match. The count message appears only
        /// when showResultMessage is true, and both callers pass false. When nothing matches, the
        /// "not found" message is always shown.
        /// </summary>
        public void _Search_AllAppearances(string strTextToFind, bool showResultMessage)
        {
            try
            {
                int charIndex = -1;
                int howManyFindings = 0;

                int intLine = 0;

                string intMessageString = "";
                string lineText = "";

                // For the whole document charIndex stays -1, so the first IndexOf starts at 0.
                int intLastIndexOfFind = _TextArea.TextLength; // pro cely dokumen


                string strTextAreaTextToLookIn = "";

                if (mMatchCase)
                {
                    strTextAreaTextToLookIn = _TextArea.Text;
                }
                else
                {
                    strTextAreaTextToLookIn = _TextArea.Text.ToUpper();
                    strTextToFind = strTextToFind.ToUpper();
                }


                if (radioButton_TextSelection.Checked)
                {
                    charIndex = _TextArea.SelectionStart - 1;

                    if (_TextArea.SelectionLength > 0)
                    {
                        intLastIndexOfFind = _TextArea.SelectionStart + _TextArea.SelectionLength;
                    }
                    else
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Zvolili jste hledání v označeném textu,\nale neoznačili jste žádný text kde by hledání mělo být provedeno.\n Prosím označte text, nebo zvolte hledání v celém dokumentu.", "Výsledek Hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("You have chosen searching in selection of document,\nbut didn't make any selection in document.\n. Please make selection in your document, or choose searching in whole document option.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        return;
                    }
                }

                // These editor flags are switched for the length of the scan and switched back
                // afterwards, then the highlighting timer is reset.
                _TextArea.Allow_SelectionChangedEvents = false;
                _TextArea.mParsing = true;

                while (charIndex < strTextAreaTextToLookIn.Length)
                {
                    if (mMatchCase)
                        charIndex = strTextAreaTextToLookIn.IndexOf(strTextToFind, charIndex + 1);
                    else
                        charIndex = strTextAreaTextToLookIn.IndexOf(strTextToFind, charIndex + 1);



                    // The bound check uses >, so a match starting exactly at the selection end is
                    // still listed.
                    if (charIndex == -1 || charIndex > intLastIndexOfFind)
                    {
                        charIndex = -1;
                        break;
                    }

                    if (mMatchWholeWord)
                    {
                        if (!IsWholeWordAt(strTextAreaTextToLookIn, charIndex, strTextToFind.Length))
                            continue;
                    }

                    if (charIndex != -1)
                    {
                        intLine = _TextArea.GetLineFromCharIndex(charIndex);
                        int intFirstCharIndex = _TextArea.GetFirstCharIndexFromLine(intLine);
                        int intNextLine1 = strTextAreaTextToLookIn.IndexOf("\n", intFirstCharIndex);

                        if (intNextLine1 == -1)
                            intNextLine1 = _TextArea.TextLength;

                        //nastavení stringu - abych věděl ve které lince to najdu
                        if (intNextLine1 - intFirstCharIndex > 0)
                        {
                            lineText = _TextArea.Text.Substring(intFirstCharIndex, intNextLine1 - intFirstCharIndex);
                        }

                        // Lines count from zero. The "Char:" part and the space after the number
                        // are what the list click handler parses.
                        intMessageString = "Line:" + intLine.ToString() + "  Char:" + charIndex.ToString() + " " + lineText;

                        // jdu přídavat do ListBoxu
                        listBox_Result.Items.Add(intMessageString);

                        howManyFindings++;
                    }
                }

                _TextArea.Allow_SelectionChangedEvents = true;
                _TextArea.mParsing = false;
                _TextArea.SyntaxHighlight_TimerReset();

                if (howManyFindings != 0)
                {
                    if (showResultMessage)
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Text nalezen " + howManyFindings + " krát", "Výsledek hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Text found " + howManyFindings + " times", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (_Language == "cz")
                        MessageBox.Show("Text nenalezen.", "Výsledek hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Text not found.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies all replacements to two local strings and writes the result to the editor once,
        /// at the end. The editor keeps its old text during the loop, so line positions come from
        /// GetLineIndexFromCharIndex and GetFirstCharIndexFromLineIndex run on the local string,
        /// not from the editor's own line methods.
        /// </summary>
        public void _Replace_AllAppearances(string strTextToFind, string strTextToReplaceWith, bool showResultMessage)
        {
            try
            {
                int charIndex = -1;
                int howManyFound = 0;

                int intLine = 0;

                string intMessageString = "";
                string lineText = "";

                int intLastIndexOfFind = _TextArea.TextLength;
                // The selection is read once, before any edits. It sets the scope, and its start
                // is where the caret goes back to afterwards.
                int selectionLenght = _TextArea.SelectionLength;
                int selectionStart = _TextArea.SelectionStart;

                // Keeps the original casing and is what gets written back. strTextAreaTextToLookIn
                // is only searched, and it gets the same edits at the same indices so the two
                // strings stay aligned.
                string strTextAreaInsideTextThisApp = _TextArea.Text;
                string strTextAreaTextToLookIn = "";

                if (mMatchCase)
                {
                    strTextAreaTextToLookIn = _TextArea.Text;
                }
                else
                {
                    strTextAreaTextToLookIn = _TextArea.Text.ToUpper();
                    strTextToFind = strTextToFind.ToUpper();
                }

                if (radioButton_TextSelection.Checked)
                {

                    charIndex = selectionStart - 1;

                    if (selectionLenght > 0)
                    {
                        intLastIndexOfFind = selectionStart + selectionLenght;
                    }
                    else
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Zvolili jste hledání v označeném textu,\nale neoznačili jste žádný text kde by hledání mělo být provedeno.\n Prosím označte text, nebo zvolte hledání v celém dokumentu.", "Výsledek Hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("You have chosen searching in selection of document,\nbut didn't make any selection in document.\n. Please make selection in your document, or choose searching in whole document option.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        return; // konec code behind
                    }
                }

                _TextArea.Allow_SelectionChangedEvents = false;
                _TextArea.mParsing = true;

                while (charIndex < strTextAreaTextToLookIn.Length)
                {
                        // No case branch is needed, because the strings were already uppercased
                        // above when mMatchCase is false.
                        charIndex = strTextAreaTextToLookIn.IndexOf(strTextToFind, charIndex + 1);

                    // Unlike the search methods, a match here must start before the bound, not at
                    // it.
                    if (charIndex == -1 || charIndex >= intLastIndexOfFind)
                    {
                        charIndex = -1;
                        break;
                    }


                    if (mMatchWholeWord)
                    {
                        if (!IsWholeWordAt(strTextAreaTextToLookIn, charIndex, strTextToFind.Length))
                            continue;
                    }

                    //pokud je nalezen tak pokracuju dal
                    if (charIndex != -1)
                    {
                        //ziskani informaci z nalezeneho - pro potreby ListBoxu
                        intLine = GetLineIndexFromCharIndex(charIndex, strTextAreaTextToLookIn); // získám line podle číslo tohohle znaku.
                        // Returns the index just after the intLine-th "\n". The next "\n" then
                        // ends the line text shown in the list.
                        int intFirstCharIndex = GetFirstCharIndexFromLineIndex(intLine, strTextAreaTextToLookIn); // získám První CHAR INDEX DOKUMENTU pro TUHLE LINII
                        int intNextLine1 = strTextAreaInsideTextThisApp.IndexOf("\n", intFirstCharIndex); // tady mám další znak konce řádku

                        if (intNextLine1 == -1)
                            intNextLine1 = strTextAreaTextToLookIn.Length;

                        //nastavení stringu - abych věděl ve které lince to najdu
                        if (intNextLine1 - intFirstCharIndex > 0)
                        {
                            lineText = strTextAreaInsideTextThisApp.Substring(intFirstCharIndex, intNextLine1 - intFirstCharIndex);
                        }

                        intMessageString = "Line:" + intLine.ToString() + "  Char:" + charIndex.ToString() + " " + lineText;

                        // jdu přídavat do ListBoxu
                        listBox_Result.Items.Add(intMessageString);

                        // Replace dělám do obou stringů - to aktualne tady + to do CK_TextArea až na konci
                        strTextAreaInsideTextThisApp = strTextAreaInsideTextThisApp.Remove(charIndex, strTextToFind.Length).Insert(charIndex, strTextToReplaceWith);
                        // The unchanged replacement text goes into the search copy as well; the
                        // search continues past it, so its case does not matter.
                        strTextAreaTextToLookIn = strTextAreaTextToLookIn.Remove(charIndex, strTextToFind.Length).Insert(charIndex, strTextToReplaceWith);
                        // The next IndexOf starts at charIndex + 1, the first char after the
                        // inserted text, so replacement text is never searched again. Replacing
                        // "ab" found at 10 with "xyz" sets charIndex to 12, so the next search
                        // starts at 13. Replacing "a" with "aa" therefore cannot loop forever.
                        charIndex += strTextToReplaceWith.Length - 1;   // the search goes on after the replacement

                        // Moves the end of the selection scope by the change in length, so it
                        // still covers the same original text. With the scope ending at 50, one
                        // "ab" to "xyz" replacement moves it to 51.
                        if (strTextToReplaceWith.Length != strTextToFind.Length)
                            intLastIndexOfFind += strTextToReplaceWith.Length - strTextToFind.Length;

                        howManyFound++;
                    }
                }

                _TextArea.Allow_SelectionChangedEvents = true;
                _TextArea.mParsing = false;
                _TextArea.SyntaxHighlight_TimerReset();

                if (howManyFound != 0)
                {
                    // Setting Text once replaces the whole document. The caret goes back to its
                    // old start index, and replacements made before that index shift the text
                    // under it.
                    _TextArea.Text = strTextAreaInsideTextThisApp;
                    _TextArea.SelectionStart = selectionStart; // dávam pozici na puvodni pozici sem, protože pak po replacu je to jinde kvůli skokum

                    if (showResultMessage)
                    {
                        if (_Language == "cz")
                            MessageBox.Show("Text zaměněn " + howManyFound + " krát", "Výsledek hledání", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            MessageBox.Show("Text replaced " + howManyFound + " times", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    if (_Language == "cz")
                        MessageBox.Show("Text nenalezen.", "Výsledek hledáni", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("Text not found.", "Search result", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
            }
        }



        private void textBox_CodeSearch_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Code: custom pomocne metody
        private int GetLineIndexFromCharIndex(int intIndexOfFind, string strTextAreaTextToLookIn)
        {
            int intLine = 0;

            int intIndexOfMatch = -1;

            while (intIndexOfMatch < intIndexOfFind)
            {
                intIndexOfMatch = strTextAreaTextToLookIn.IndexOf('\n', intIndexOfMatch + 1);

                if (intIndexOfMatch != -1 && intIndexOfMatch < intIndexOfFind)
                    intLine = intLine + 1;
                else
                    break;

            }

            return intLine;
        } // end GetLineIndexFromCharIndex
        private int GetFirstCharIndexFromLineIndex(int intLine, string strTextAreaTextToLookIn)
        {
            int lineCounter = 0;
            int intNextLine1 = -1;


            // Get first index '\n'
            while (lineCounter < intLine)
            {

                intNextLine1 = strTextAreaTextToLookIn.IndexOf('\n', intNextLine1 + 1);


                if (intNextLine1 != -1 && lineCounter < intLine)
                    lineCounter = lineCounter + 1;
                else
                    break;
            }


            // Add char index of '\n'
            return intNextLine1 + 1;
        } // end GetFirstCharIndexFromLineIndex
        // a whole word: a space or a line break (or the start) before it, no letter, digit or '_' after it
        private bool IsWholeWordAt(string strTextAreaTextToLookIn, int intIndexOfFind, int intLength)
        {
            // Tabs and punctuation before the match fail this test. For example, "foo" in "a.foo"
            // is rejected because of the '.' before it.
            if (intIndexOfFind > 0 && strTextAreaTextToLookIn[intIndexOfFind - 1] != ' ' && strTextAreaTextToLookIn[intIndexOfFind - 1] != '\n')
                return false;
            int intIndexAfter = intIndexOfFind + intLength;
            // The end of the text, or any char other than a letter, digit or '_', ends the word.
            // So "foo" in "x foo(" is accepted, while "foo" in "x foobar" and "x foo_1" is not.
            return intIndexAfter >= strTextAreaTextToLookIn.Length || !(char.IsLetterOrDigit(strTextAreaTextToLookIn[intIndexAfter]) || strTextAreaTextToLookIn[intIndexAfter] == '_');
        }
        #endregion


    }  // end Public class


}  // end Namespace
