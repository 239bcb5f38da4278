/*
 * Searches, replaces and highlights text in a SyntaxHighlightingTextBox using the RichTextBox Find
 * method, where the match-case flag picks between the MatchCase and None options. The single
 * search continues from the end of the current selection, so repeated calls walk forward through
 * the document. The replace method handles either one match at the caret or every match from the
 * start, and the highlight method paints each match and reports a count. All three are static,
 * share no state beyond the passed text box, and send any exception to _ShowErrorReport instead of
 * throwing.
 */
using System;
using System.Windows.Forms;		// kv?li Control
using FENRORIX.WinForms;
using FENRORIX.WinForms.WebEditors.Controls;
using FENRORIX.WinForms.WebEditors;

namespace FENRORIX
{
    /// <summary>
    /// Used in Dormeza Web Editor, class for searching for text in text area. (Search, Search All, Replace, Replace All)
    /// </summary>
    public class CodeSearch_Class
    {
        public CodeSearch_Class()
        { }

        #region Search
        // SEARCH NEXT ////////////
        public static void _Search_FirstAppearance(SyntaxHighlightingTextBox _TextArea, System.String strTextToFind, System.Drawing.Color _color, bool _MatchCase)
        {
            try
            {
                int intIndexOfFind;
                // Starting at the end of the current selection makes repeated calls step forward:
                // with a match selected at 10 of length 4, the next search begins at 14.
                intIndexOfFind = _TextArea.SelectionStart + _TextArea.SelectionLength;
                // Find rejects a start index past the end of the text, so it is called only while
                // the start lies within the text length.
                if (intIndexOfFind <= _TextArea.TextLength)
                {
                    if (_MatchCase) intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.MatchCase); else intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.None);
                }
                // Find returns -1 when there is no further match; otherwise the match is selected
                // and the box is focused so the selection is visible.
                if (intIndexOfFind != -1)
                {
                    _TextArea.Select(intIndexOfFind, strTextToFind.Length);
                    _TextArea.Focus();
                }
                else
                {
                    // The search does not wrap around; the user must move the caret to the start
                    // to search the document again.
                    System.Windows.Forms.MessageBox.Show("Finished .\nTo search again from beginning - place cursor on beginning of document.",
                                "Search result", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            catch (System.Exception __ex)
            {
                FENRORIX_ErrorReport._ShowErrorReport("en", "DormezaWE", __ex.ToString());
            }
        }

        #endregion

        #region Replace
        /// <summary>
        /// Replaces the next match from the caret, or every match when _All is true, and returns
        /// how many matches were found; on an exception it reports it and returns the count reached
        /// so far.
        /// </summary>
        public static int _Search_ReplaceWith(SyntaxHighlightingTextBox _TextArea, System.String strTextToFind, System.String strTextToReplaceWith, bool _MatchCase, bool _All)
        {
            int _result = 0;
            int intIndexOfFind = 0; // first start intIndexOfFind on zero, second from selection text (if form visible it can be changed)
            try
            {
                // A single replace starts at the selection start rather than its end, so a match
                // that is already selected is itself the one replaced.
                if (!_All) intIndexOfFind = _TextArea.SelectionStart;
                while (intIndexOfFind != -1)
                {
                    if (_MatchCase)
                    {
                        intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.MatchCase);
                    }
                    else intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.None);

                    if (intIndexOfFind != -1)
                    {
                        _TextArea.Select(intIndexOfFind, strTextToFind.Length);
                        _TextArea.Focus(); // without this focus, Scrolling didn't work
                        // The selection is overwritten only when it spans the whole search text,
                        // and the selected text then becomes the replacement.
                        if (_TextArea.SelectedText.Length == strTextToFind.Length) _TextArea.SelectedText = strTextToReplaceWith;
                        // The count goes up for each match found, whether or not the line above
                        // replaced it.
                        _result++;
                        // Resuming after the inserted text keeps the replacement from being
                        // matched again: replacing "a" with "aa" at index 5 resumes at 7, so the
                        // loop cannot run without end.
                        intIndexOfFind += strTextToReplaceWith.Length;
                    }
                    else
                    {
                        break;
                    }

                    if (!_All)
                    {
                        break;
                    }
                }
                return _result;
            }
            catch (System.Exception __ex)
            {
                FENRORIX_ErrorReport._ShowErrorReport("en", "DormezaWE", __ex.ToString());
                return _result;
            }
        }

        #endregion

        #region Search All (find)
        // FIND (Search all) ////////////
        public static void _Search_AllAppearances(SyntaxHighlightingTextBox _TextArea, System.String strTextToFind, System.Drawing.Color _color, bool _MatchCase)
        {
            try
            {
                int intIndexOfFind = 0;
                int howManyFindings = 0;
                // Selection-changed events are disallowed and mParsing is set while Find moves the
                // selection through every match, and both are set back once the loop ends.
                _TextArea.Allow_SelectionChangedEvents = false;
                _TextArea.mParsing = true;
                while (intIndexOfFind != -1)
                {
                    if (_MatchCase) intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.MatchCase); else intIndexOfFind = _TextArea.Find(strTextToFind, intIndexOfFind, System.Windows.Forms.RichTextBoxFinds.None);
                    // Find selects each match it returns, so setting the selection back colour
                    // paints that match with _color.
                    _TextArea.SelectionBackColor = _color;
                    // Advancing by one character rather than by the match length lets overlapping
                    // matches count: "aa" in "aaa" is found at 0 and at 1, giving 2.
                    if (intIndexOfFind != -1) { howManyFindings++; intIndexOfFind++; }
                }

                _TextArea.Allow_SelectionChangedEvents = true;
                _TextArea.mParsing = false;
                // The timer is reset once for the whole pass, after the flags are restored.
                _TextArea.SyntaxHighlight_TimerReset();

                // A count of zero shows the not-found message instead of the total.
                if (howManyFindings != 0)
                    System.Windows.Forms.MessageBox.Show("Text found " + howManyFindings.ToString() + " times", "Search result", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else
                    System.Windows.Forms.MessageBox.Show("Text not found.\nTo search again from beginning - place cursor on beginning of document.",
                                "Search result", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            catch (System.Exception __ex)
            {
                FENRORIX_ErrorReport._ShowErrorReport("en", "DormezaWE", __ex.ToString());
            }
        }
        #endregion
    }
}
