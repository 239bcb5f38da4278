/*
 * Builds an escaped, syntax-colored RTF string from the control's whole text and leaves it in the
 * mRtfStringBuilder field. There are two builders: one uses a generic script grammar and one uses
 * Ruby. Each method first records the cursor column in escaped characters, then escapes
 * backslashes, braces and tabs in the full text. It then walks the text line by line and character
 * by character, matching separators and words against a descriptor list. The first matching
 * descriptor colors a single word, the rest of the line, or a span up to a close token that may
 * cross lines. Text consumed by a span is cut from the front of the current line, and the rest is
 * split into words again from column 0. The Ruby version also handles here documents, %q/%Q
 * strings and =begin/=end blocks. Setting mCancelSyntaxColoring makes either method return with
 * the builder only partly filled.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    public partial class SyntaxHighlightingTextBox : RichTextBox
    {
        #region "Methods Script"
        /// <summary>
        /// SyntaxRecolorize drops the original 'coloring' algorithm because
        /// it is pretty hard to recognize different kinds of ToEOL-comments,
        /// ToCloseToken-comments, strings between "" and various punctuations
        /// in a single pass. The RichTextBox control doesn't offer this
        /// functionality within its pattern matching algorithm.
        /// This function builds the colored rtf text without modifying the
        /// original text.
        /// </summary>
        protected void SyntaxRecolorize_Script()
        {
            // get cursor position on line
            this.intCursorLine = this.GetCurrentLineIndex();

            // Takes the current line only up to the cursor column. GetCursorPositionOnCurrentLine
            // must not return more than that line's length, or Substring throws.
            string encodedLine = this.Lines[this.intCursorLine].Substring(0, GetCursorPositionOnCurrentLine());

            // encode line for rtf
            encodedLine = encodedLine.Replace(@"\", @"\\").Replace(@"{", @"\{").Replace(@"}", @"\}").Replace("\t", "    ");

            // Stores the cursor column counted in escaped characters, because escaping lengthens
            // the text. For example, the three-character prefix a, {, tab becomes a, \{ and four
            // spaces, so the stored value is 7.
            this.intCursorPositionOnCurrentLineRecoded = encodedLine.Length;

            // initial fill for StringBuilder
            mRtfStringBuilder = new StringBuilder((int)(this.Text.Length * 1.6 + 150));
            // A new builder replaces the field on every call. The capacity of 1.6 times the text
            // length plus 150 is only a starting size; the builder grows if the markup needs more.
            // mRtfInitialValueString goes in first, ahead of the default settings and all colored
            // text.
            mRtfStringBuilder.Append(this.mRtfInitialValueString.ToString());


            // Backslashes are doubled before braces are escaped. In the other order, the backslash
            // put in front of each brace would be doubled too. Tabs become four spaces, the same
            // rule used for the cursor prefix, so both measures count columns the same way.
            string TextStr = this.Text.Replace(@"\", @"\\").Replace(@"{", @"\{").Replace(@"}", @"\}").Replace("\t", "    ");
            // Only '\n' splits lines. The loops below index this array of escaped lines, not the
            // control's Lines property.
            string[] Lines = TextStr.Split('\n');
            // The same separator set splits each line into words and, through Contains, classifies
            // single characters. This keeps the words array and the character walk in step.
            char[] Seperators = this.mSeperators_Script.GetAsCharArray ();

            // Default fonts and colors are written once before any line. The default text color
            // call then sets the color that plain text starts with.
            this.RtfSetDefaultSettings(this.mRtfStringBuilder, this.HighlightingColors, this.HighlightingFonts );
            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);

            // pos indexes the words array of the current line. It advances only when a
            // non-separator character starts a word, and it is reset to 0 whenever curLine is cut
            // and split again.
            int pos = 0;                    // pos of current word in line
            int len = 0;                    // length of token (a word or punctuation sign)
            int startLineIndex = 0;
            int startPos = 0;
            // Close-token position for spans that must end on the same line.
            int startIndex = -1;
            // Close-token position for spans that may run across lines; -1 means no close token
            // has been found yet.
            int EndIndex = -1;
            int endPos = 0;

            char curToken = ' ';
            string CurrentSeperator = null;
            bool bUnparsed = true;
            bool bParsed = false;
            bool Append = false;
            string curWord = null;


            // origLineLength keeps the length of the current line before any matched prefix is cut
            // from curLine. parsingDifference is the number of characters cut so far.
            int origLineLength = 0;
            int parsingDifference = 0;

            ///  Iterate over textbox text lines
            for (int line = 0; line < Lines.Length; line++)
            {
                // Checked once per line here and once per character below. On cancel, the method
                // returns at once and the builder keeps whatever was appended so far.
                if (this.mCancelSyntaxColoring)
                    return;

                // A line break is written before every line but the first, so the output has no
                // trailing break. Spans that consume extra lines write their own breaks for those
                // lines.
                if (line != 0)
                    RtfAddNewLine(this.mRtfStringBuilder);

                // get current line as string
                string curLine = Lines[line].ToString();
                // parse line of text into words

                string[] words = curLine.Split(Seperators);

                if (words.Length == 0)
                {
                    // empty line
                    this.mRtfStringBuilder.Append(curLine);
                    RtfAddNewLine(this.mRtfStringBuilder);
                }
                else
                {
                    // index on the word array
                    pos = 0;

                    curToken = ' ';
                    CurrentSeperator = null;
                    bUnparsed = true;
                    bParsed = false;
                    Append = false;
                    curWord = null;

                    //save the orig length of the line
                    origLineLength = curLine.Length;

                    //calculate the difference for startpos and endpos
                    parsingDifference = origLineLength - curLine.Length;

                    // loop through each word and character on this line
                    // and check Edit.HighlightDescriptors.DescriptorRecognition to see if it's a match.
                    for (int charpos = 0; charpos < curLine.Length; )
                    {
                        // Per-character cancel check, so cancellation also takes effect in the
                        // middle of a long line.
                        if (this.mCancelSyntaxColoring)
                            return;

                        // charpos moves only inside the body. It goes up by one for whitespace and
                        // by the word length for words. It jumps to the line end for line-long
                        // spans, or back to 0 after a span is cut off the front of curLine.
                        curToken = curLine[charpos];
                        Append = false;

                        // A separator character is handled as a one-character word instead of
                        // taking the next entry of the words array.
                        if (this.mSeperators_Script.Contains(curToken) == true)
                        {
                            Append = true;

                            // The color chosen here is what the character or word gets if no
                            // descriptor matches below. Punctuation separators get the separator
                            // color; spaces and ordinary word characters get the default color.
                            switch (curToken)
                            {
                                case '{':
                                case '\\':
                                case '}':
                                    // The text is already escaped, so a brace or backslash right
                                    // after a backslash in the builder is the second half of an
                                    // escape pair. Skipping the color calls keeps anything they
                                    // append from landing between the two characters. For example,
                                    // the encoded \{ is appended as \ and then {, and at { the
                                    // builder's last character is \.
                                    if (this.mRtfStringBuilder[mRtfStringBuilder.Length - 1] != '\\')
                                    {
                                        this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_Separators_Color, this.HighlightingColors);
                                        this.RtfEndTags(this.mRtfStringBuilder);
                                    }
                                    break;
                                // Spaces are separators too, but they are written in the default
                                // text color rather than the separator color.
                                case ' ':
                                    this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);
                                    break;
                                // Every other separator gets the separator color followed by
                                // RtfEndTags, and the character itself is appended further down.
                                default:
                                    this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_Separators_Color, this.HighlightingColors);
                                    this.RtfEndTags(this.mRtfStringBuilder);
                                    break;
                            }
                        }
                        else
                            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);


                        // Char doesn't indicate a new word, just add it and go on
                        if (Append == true && Char.IsWhiteSpace(curToken))
                        {
                            // Whitespace separators are copied straight through and never reach
                            // the descriptor lookup.
                            this.mRtfStringBuilder.Append(curToken);
                            charpos++;
                        }
                        else
                        {
                            // it's a new word, check if it is a token

                            if (Append == true)
                                curWord = curToken.ToString();
                            else
                                curWord = words[pos++];

                            // set default mode to not parsed
                            bUnparsed = true;
                            // Split leaves an empty entry wherever two separators touch or a line
                            // starts with one. The word chosen above can therefore be empty: it
                            // matches no non-empty token and is appended with length 0. In that
                            // case charpos stays put and the next pass takes the following entry.
                            // For example, "(b" splits into "" and "b"; at b the empty entry is
                            // used first and the next pass reads "b".
                            bParsed = false;
                            CurrentSeperator = null;
                            // Descriptors are tried in list order and the loop breaks after the
                            // first match. An earlier descriptor therefore wins over a later one
                            // that also matches, so the order of mHighlightDescriptorsSCRIPT
                            // decides precedence.
                            foreach (HighlightDescriptor hl_desc in this.mHighlightDescriptorsSCRIPT)
                            {
                                CurrentSeperator = hl_desc.Token;
                                bParsed = false;

                                // WholeWord and IsSeparator both need exact equality. StartsWith
                                // needs the token as a prefix, and Contains needs it anywhere in
                                // the word. For a separator character curWord is one character, so
                                // only a one-character token can equal it.
                                switch (hl_desc.DescriptorRecognition)
                                {
                                    case DescriptorRecognition.WholeWord:
                                        if (curWord == CurrentSeperator)
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.StartsWith:
                                        if (curWord.StartsWith(CurrentSeperator))
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.Contains:
                                        if (curWord.IndexOf(CurrentSeperator) != -1)
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.IsSeparator:
                                        if (curWord == CurrentSeperator)
                                            bParsed = true;
                                        break;
                                }

                                // A descriptor that does not match leaves bUnparsed set, and the
                                // next descriptor is tried.
                                if (bParsed == false)
                                    continue;

                                // word was recognized
                                bUnparsed = false;

                                // set colour for descriptor
                                this.RtfSetDescriptorSettings(this.mRtfStringBuilder, hl_desc, this.HighlightingColors, this.HighlightingFonts);

                                // The descriptor type decides how much text the match colors: the
                                // word itself, the rest of the line, or a span up to a close
                                // token.
                                switch (hl_desc.DescriptorType)
                                {
                                    // Only the word's own length is consumed, so a StartsWith or
                                    // Contains match colors the whole word, not just the token
                                    // inside it.
                                    case DescriptorType.Word:
                                        // match on whole word, just append Text 
                                        this.mRtfStringBuilder.Append(curLine.Substring(charpos, curWord.Length));

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);

                                        // goto to end of token
                                        charpos += curWord.Length;
                                        break;

                                    // Everything from charpos to the line end gets the descriptor
                                    // color. Nothing later on this line is looked at.
                                    case DescriptorType.ToEOL:
                                        // whole rest of line matches, just append Text
                                        this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                        // goto to end of Line
                                        charpos = curLine.Length;

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);
                                        break;

                                    // The close token is searched only on this line, starting
                                    // after the opening token. For example, in x = "ab" + y with
                                    // charpos 4, the search starts at 5 and finds the close quote
                                    // at 7. The four characters "ab" with their quotes are
                                    // appended, curLine becomes " + y", and words and positions
                                    // restart from 0.
                                    case DescriptorType.ToCloseTokenOrEOL:
                                        // match until close-token or end of line, just append Text
                                        startIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + hl_desc.Token.Length);

                                        // A close quote whose previous character is a backslash is
                                        // passed over, and the search continues after it. In the
                                        // escaped text "a\\"b" the quote at 4 follows a backslash,
                                        // so the span ends at the quote at 6.
                                        if (hl_desc.CloseToken == "\"")
                                        {
                                            while (startIndex != -1)
                                            {
                                                if (curLine[startIndex - 1] == '\\')
                                                    startIndex = curLine.IndexOf("\"", startIndex + 1);
                                                else
                                                    break;
                                            }
                                        }
                                        else if (hl_desc.CloseToken == "'")
                                        {
                                            // Same skip rule for spans closed by a single quote.
                                            while (startIndex != -1)
                                            {
                                                if (curLine[startIndex - 1] == '\\')
                                                    startIndex = curLine.IndexOf("'", startIndex + 1);
                                                else
                                                    break;
                                            }
                                        }

                                        // Found a match for close token
                                        if (startIndex != -1)
                                        {
                                            // append string until end token
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, startIndex + hl_desc.CloseToken.Length - charpos));

                                            // remove text until end token
                                            curLine = curLine.Remove(0, startIndex + hl_desc.CloseToken.Length);

                                            // reset pos since the complete line has changed..
                                            pos = 0;

                                            // split line again...
                                            words = curLine.Split(Seperators);

                                            // start from the beginning for pattern matching
                                            charpos = 0;
                                        }
                                        else
                                        {
                                            // No usable close token on this line: the span takes
                                            // the rest of the line and does not continue onto the
                                            // next one.
                                            this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                            // goto to end of Line
                                            charpos = curLine.Length;
                                        }

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);
                                        break;

                                    // Spans of this type may run over several lines. The loops
                                    // below consume following lines by advancing the shared loop
                                    // variable line, so the outer loop resumes after the line
                                    // where the span ends.
                                    case DescriptorType.ToCloseToken:
                                        // add rest of text, works as a carriage return is important
                                        // if the text matches to the closetoken the description will be ended

                                        // calc the difference between the orig line length and the parsed
                                        parsingDifference = origLineLength - curLine.Length;

                                        // set word length
                                        len = hl_desc.Token.Length;

                                        // save line and char pos
                                        startLineIndex = line;
                                        // charpos counts from the start of the shortened curLine.
                                        // Adding the characters already cut off gives the column
                                        // in the original line; for example, 8 characters cut and
                                        // charpos 3 give column 11.
                                        startPos = charpos + parsingDifference;

                                        // init end index search
                                        EndIndex = -1;

                                        // Quote spans need an escape check that may reject a found
                                        // quote, so they use a two-level loop. Other close tokens
                                        // use the simpler loop in the else branch.
                                        if (hl_desc.CloseToken == "\"")
                                        {
                                            // do some special parsing here..
                                            bool bEnd = false;

                                            // The first search starts after the opening quote. On
                                            // later lines len and charpos are 0, so the search
                                            // starts at column 0.
                                            EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);

                                            // Runs until an unescaped quote is found or the text
                                            // runs out.
                                            while (bEnd == false && line < Lines.Length)
                                            {
                                                // A line with no quote is appended from charpos to
                                                // its end and the next line is loaded. The line
                                                // break is written here because the outer loop only
                                                // writes breaks for lines it starts itself.
                                                while (EndIndex == -1 && line < Lines.Length)
                                                {
                                                    this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                                    line++;

                                                    if (line < Lines.Length)
                                                    {
                                                        RtfAddNewLine(this.mRtfStringBuilder);

                                                        curLine = Lines[line].ToString();

                                                        origLineLength = curLine.Length;

                                                        charpos = 0;
                                                        len = 0;
                                                    }
                                                    else
                                                    {
                                                        // At the end of the text, charpos moves to the line
                                                        // end. The following search then finds nothing and
                                                        // both loops stop.
                                                        charpos = curLine.Length;
                                                        len = 0;
                                                    }


                                                    EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);
                                                }

                                                // check the last char before
                                                while (EndIndex != -1)
                                                {
                                                    // A quote preceded by a backslash is passed over.
                                                    // The index check keeps a quote at column 0 from
                                                    // reading before the line start.
                                                    if ((EndIndex - 1) >= 0 && curLine[EndIndex - 1] == '\\')
                                                        EndIndex = curLine.IndexOf("\"", EndIndex + 1);
                                                    else
                                                    {
                                                        bEnd = true;
                                                        break;
                                                    }
                                                }

                                                // If every quote on this line was escaped, EndIndex
                                                // is -1 again, so the inner loop appends this line
                                                // and moves to the next.
                                                if (bEnd == false)
                                                    EndIndex = -1;
                                            }
                                        }
                                        else
                                        {
                                            while (curLine.IndexOf(hl_desc.CloseToken, charpos + len) == -1 && line < Lines.Length)
                                            {
                                                this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                                line++;

                                                if (line < Lines.Length)
                                                {
                                                    RtfAddNewLine(this.mRtfStringBuilder);

                                                    curLine = Lines[line].ToString();

                                                    origLineLength = curLine.Length;

                                                    charpos = 0;
                                                    len = 0;
                                                }
                                                else
                                                {
                                                    charpos = curLine.Length;
                                                    len = 0;
                                                }
                                            }

                                            // The loop ends only when the close token is on the
                                            // current line or the text is exhausted. In the latter
                                            // case charpos equals the line length and this search
                                            // gives -1.
                                            EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);
                                        }

                                        // Recomputed because curLine may now be a freshly loaded
                                        // line whose origLineLength was reset, where the
                                        // difference is 0.
                                        parsingDifference = origLineLength - curLine.Length;
                                        endPos = EndIndex + parsingDifference;

                                        // When the span was closed, only the text through the
                                        // close token is appended, and the rest of curLine is
                                        // parsed from column 0 with a fresh word split. When it
                                        // was not closed, charpos already sits at the line end, so
                                        // the character loop ends.
                                        if (EndIndex != -1)
                                        {
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, EndIndex + hl_desc.CloseToken.Length - charpos));
                                            curLine = curLine.Remove(0, EndIndex + hl_desc.CloseToken.Length);
                                            pos = 0;

                                            words = curLine.Split(Seperators);

                                            // set colour back to non-colored
                                            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);

                                            // start from the beginning for  further pattern matching
                                            charpos = 0;
                                        }
                                        break;
                                }
                                // Stops after the first descriptor that matched; its case has
                                // already moved charpos.
                                break;
                            }


                            // if word is not a ToEOL or PatternToPattern description and not a known keyword, just append it
                            if (bUnparsed == true)
                            {
                                // No descriptor matched, so the word is appended in whichever
                                // color was set at the top of this pass. For an empty entry
                                // nothing is appended and charpos does not move.
                                string strWord = curLine.Substring(charpos, curWord.Length);

                                // With number coloring allowed, a word that
                                // Strings_Class.isIntegerNumber accepts gets
                                // NumbersDescriptor.Color, and the default color is set again
                                // right after it.
                                if (NumbersDescriptor.AllowUse == true)
                                {
                                    if (Strings_Class.isIntegerNumber(strWord) == true)
                                    {
                                        this.RtfSetColor(this.mRtfStringBuilder, NumbersDescriptor.Color, this.HighlightingColors);
                                        this.RtfEndTags(this.mRtfStringBuilder);

                                        this.mRtfStringBuilder.Append(strWord);

                                        // set colour back to non-colored
                                        charpos += curWord.Length;


                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.SCRIPT_DefaultText_Color, this.HighlightingColors);
                                    }
                                    else
                                    {
                                        // Words that are not numbers keep the color chosen at the
                                        // top of the pass.
                                        this.mRtfStringBuilder.Append(strWord);
                                        charpos += curWord.Length;
                                    }
                                }
                                else
                                {
                                    // Without number coloring, every unmatched word is appended as
                                    // it is.
                                    this.mRtfStringBuilder.Append(strWord);
                                    charpos += curWord.Length;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region "Methods Ruby"

        /// <summary>
        /// Same RTF build as SyntaxRecolorize_Script, but with the Ruby separator set, colors and
        /// descriptor list. Before the descriptor lookup it also handles here documents, %q and %Q
        /// strings and =begin to =end blocks. Each of these can take over the rest of the line or
        /// following lines.
        /// </summary>
        protected void SyntaxRecolorize_Ruby()
        {
            // get cursor position on line
            this.intCursorLine = this.GetCurrentLineIndex();

            // Cursor prefix of the current line, taken and escaped as in the script version.
            string encodedLine = this.Lines[this.intCursorLine].Substring(0, GetCursorPositionOnCurrentLine());

            // encode line for rtf
            encodedLine = encodedLine.Replace(@"\", @"\\").Replace(@"{", @"\{").Replace(@"}", @"\}").Replace("\t", "    ");

            // Cursor column in escaped characters; a tab counts as four and a brace or backslash
            // as two.
            this.intCursorPositionOnCurrentLineRecoded = encodedLine.Length;

            // initial fill for StringBuilder
            mRtfStringBuilder = new StringBuilder((int)(this.Text.Length * 1.6 + 150));
            // A new builder replaces the field, starting with mRtfInitialValueString.
            mRtfStringBuilder.Append(this.mRtfInitialValueString.ToString());


            // Escaped with the same order of replacements as the cursor prefix: backslashes first,
            // then braces, then tabs.
            string TextStr = this.Text.Replace(@"\", @"\\").Replace(@"{", @"\{").Replace(@"}", @"\}").Replace("\t", "    ");
            string[] Lines = TextStr.Split('\n');
            // Ruby separator set, used both for the word split and for the per-character check.
            char[] Seperators = this.mSeperators_Ruby.GetAsCharArray();

            this.RtfSetDefaultSettings(this.mRtfStringBuilder, this.HighlightingColors, this.HighlightingFonts);
            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

            int pos = 0;                    // pos of current word in line
            int len = 0;                    // length of token (a word or punctuation sign)
            int startLineIndex = 0;
            int startPos = 0;
            int startIndex = -1;
            int EndIndex = -1;
            int endPos = 0;

            char curToken = ' ';
            string CurrentSeperator = null;
            bool bUnparsed = true;
            bool bParsed = false;
            bool Append = false;
            string curWord = null;
            // These flags mark a here document, a %q or %Q string, and an =begin block found at
            // the current separator. Each is set and acted on in the same pass of the character
            // loop.
            bool isHereStart = false;
            bool isPercentStart = false;
            bool isEqualStart = false;

            // Same meaning as in the script version: the line length before cutting, and the
            // number of characters cut so far.
            int origLineLength = 0;
            int parsingDifference = 0;

            ///  Iterate over textbox text lines
            for (int line = 0; line < Lines.Length; line++)
            {
                // Cancellation is checked only here, once per line. A cancel during a multi-line
                // span takes effect when the outer loop reaches its next line.
                if (this.mCancelSyntaxColoring)
                    return;

                // Breaks go between lines as in the script version; the special forms and
                // multi-line spans write their own breaks for the lines they consume.
                if (line != 0)
                    RtfAddNewLine(this.mRtfStringBuilder);

                // get current line as string
                string curLine = Lines[line].ToString();
                // parse line of text into words

                string[] words = curLine.Split(Seperators);

                if (words.Length == 0)
                {
                    // empty line
                    this.mRtfStringBuilder.Append(curLine);
                    // Same per-line word handling as the script version.
                    RtfAddNewLine(this.mRtfStringBuilder);
                }
                else
                {
                    // index on the word array
                    pos = 0;

                    curToken = ' ';
                    CurrentSeperator = null;
                    bUnparsed = true;
                    bParsed = false;
                    Append = false;
                    curWord = null;

                    // The special-form flags are cleared for each new line. This also clears a
                    // flag left set when a form ended the previous line with continue.
                    isHereStart = false;
                    isPercentStart = false;
                    isEqualStart = false;

                    //save the orig length of the line
                    origLineLength = curLine.Length;

                    //calculate the difference for startpos and endpos
                    parsingDifference = origLineLength - curLine.Length;

                    // loop through each word and character on this line
                    // and check Edit.HighlightDescriptors.DescriptorRecognition to see if it's a match.
                    for (int charpos = 0; charpos < curLine.Length; )
                    {
                        // The Ruby forms below are detected only when this character is a
                        // separator, so '<', '%' and '=' must be in mSeperators_Ruby for them to
                        // be found.
                        curToken = curLine[charpos];
                        Append = false;

                        if (this.mSeperators_Ruby.Contains(curToken) == true)
                        {
                            Append = true;

                            if (curToken == '<')
                            {
                                //check if a here doc is available
                                if (curLine.Length > charpos + 2)
                                {
                                    // A here document starts with << followed by a non-space
                                    // character, and the length check guarantees both following
                                    // characters exist. For example, in s = <<EOS the < at column
                                    // 4 sets isHereStart.
                                    if (curLine[charpos + 1] == '<' && curLine[charpos + 2] != ' ')
                                        isHereStart = true;
                                }
                            }
                            else if (curToken == '%')
                            {
                                //check if a %q{...} string is available
                                // which is just a string chained together by whitespaces
                                if (curLine.Length > charpos + 2)
                                {
                                    // %q or %Q sets isPercentStart. The length check also requires
                                    // one more character after the letter to act as the delimiter.
                                    if (curLine[charpos + 1] == 'q' || curLine[charpos + 1] == 'Q')
                                        isPercentStart = true;
                                }
                            }
                            else if (curToken == '=')
                            {
                                //check if a multiline comment must be parsed
                                if (charpos == 0 && curLine.Length >= charpos + 6)
                                {
                                    // =begin is recognized only at column 0 of curLine and only on
                                    // a line of at least six characters. The 'b' test rejects most
                                    // lines before the Substring comparison.
                                    if (curLine[charpos + 1] == 'b' && curLine.Substring(charpos, 6) == "=begin")
                                        isEqualStart = true;
                                }
                            }

                            // Separator coloring as in the script version, including the rule that
                            // no color is inserted right after an escaping backslash.
                            switch (curToken)
                            {
                                case '{':
                                case '\\':
                                case '}':
                                    if (this.mRtfStringBuilder[mRtfStringBuilder.Length - 1] != '\\')
                                    {
                                        this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_Separators_Color, this.HighlightingColors);
                                        this.RtfEndTags(this.mRtfStringBuilder);
                                    }
                                    break;
                                case ' ':
                                    this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);
                                    break;
                                default:
                                    this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_Separators_Color, this.HighlightingColors);
                                    this.RtfEndTags(this.mRtfStringBuilder);
                                    break;
                            }
                        }
                        else
                            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                        // Here-document handling repeats the << check because it runs on the same
                        // character that set the flag.
                        if (isHereStart == true)
                        {
                            if (curLine.Length > charpos + 2)
                            {
                                if (curLine[charpos + 1] == '<' && curLine[charpos + 2] != ' ')
                                {
                                    // The end marker runs from two columns after the first < up to
                                    // the next space. If no space follows, startIndex falls back
                                    // to the line length and the marker runs to the line end.
                                    startIndex = curLine.IndexOf(" ", charpos + 2);

                                    if (startIndex == -1)
                                        startIndex = curLine.Length;

                                    string EndToken = null;

                                    if (startIndex - (charpos + 2) > 0)
                                    {
                                        // Leading '-' characters are removed from the marker, so
                                        // <<-EOS and <<EOS end on the same line.
                                        EndToken = curLine.Substring(charpos + 2, startIndex - (charpos + 2)).TrimStart('-');

                                        if (EndToken != null)
                                        {
                                            if (EndToken.Length > 0)
                                            {
                                                // One pair of single quotes is stripped. For
                                                // example, <<-'EOS' gives -'EOS', then 'EOS', then
                                                // EOS.
                                                if (EndToken.StartsWith("'"))
                                                {
                                                    if (EndToken.Length > 1 && EndToken.IndexOf("'", 1) != -1)
                                                    {
                                                        EndToken = EndToken.Remove(0, 1);

                                                        EndIndex = EndToken.IndexOf("'");

                                                        EndToken = EndToken.Remove(EndIndex, 1);
                                                    }
                                                }
                                            }
                                        }

                                        // The whole here document gets the string color: the
                                        // opening line from the << on, every body line and the
                                        // terminator line.
                                        if (EndToken != null && EndToken.Length > 0)
                                        {
                                            this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_StringValue_Color, this.HighlightingColors);
                                            this.RtfEndTags(this.mRtfStringBuilder);

                                            // The first pass appends the rest of the opening line,
                                            // so the terminator search starts on the next line.
                                            // Only leading whitespace is trimmed before the
                                            // compare, so the line must otherwise equal the marker
                                            // exactly. For example, with lines s = <<EOS, text and
                                            // EOS, this appends <<EOS and text and stops at EOS.
                                            do
                                            {
                                                this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                                line++;

                                                if (line < Lines.Length)
                                                {
                                                    this.RtfAddNewLine(this.mRtfStringBuilder);

                                                    curLine = Lines[line].ToString();

                                                    origLineLength = curLine.Length;

                                                    charpos = 0;
                                                    len = 0;
                                                }
                                                else
                                                {
                                                    charpos = curLine.Length;
                                                    len = 0;
                                                }

                                            } while (curLine.TrimStart() != EndToken && line < Lines.Length);

                                            // The terminator line is appended whole and charpos
                                            // set to its end. The continue below then leaves the
                                            // character loop, and the outer loop moves to the line
                                            // after the here document.
                                            if (line < Lines.Length)
                                            {
                                                this.mRtfStringBuilder.Append(Lines[line].ToString());
                                                charpos = curLine.Length;
                                            }

                                            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                                            continue;
                                        }
                                    }
                                }
                            }

                            // Reached when the << did not yield a non-empty marker. The flag is
                            // cleared and the << is handled as ordinary separators.
                            isHereStart = false;
                        }
                        else if (isPercentStart == true)
                        {
                            // The character after q or Q is the delimiter, and everything through
                            // the closing delimiter gets the string color.
                            if (curLine.Length > charpos + 2)
                            {
                                if (curLine[charpos + 1] == 'q' ||
                                    curLine[charpos + 1] == 'Q')
                                {

                                    this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_StringValue_Color, this.HighlightingColors);
                                    this.RtfEndTags(this.mRtfStringBuilder);

                                    char endToken = curLine[charpos + 2];
                                    string strEndToken = endToken.ToString();

                                    // An escaped brace (\{ or \} in the encoded text) makes the
                                    // brace the delimiter, with \} as the closing text. An escaped
                                    // backslash closes on an encoded backslash pair.
                                    if (endToken == '\\')
                                    {
                                        //if we use escaped curly brasses, we use different tokens
                                        if (curLine.Length > charpos + 3)
                                        {
                                            if (curLine[charpos + 3] == '{')
                                            {
                                                endToken = '{';
                                                strEndToken = "\\}";
                                            }
                                            else if (curLine[charpos + 3] == '}')
                                            {
                                                endToken = '}';
                                                strEndToken = "\\}";
                                            }
                                            else if (curLine[charpos + 3] == '\\')
                                                strEndToken = "\\\\";
                                        }
                                    }

                                    // <, ( and [ close on >, ) and ]; any other delimiter closes
                                    // on itself.
                                    if (endToken == '<')
                                        strEndToken = ">";
                                    else if (endToken == '(')
                                        strEndToken = ")";
                                    else if (endToken == '[')
                                        strEndToken = "]";

                                    // When the opening and closing characters are the same, the
                                    // first later occurrence closes the string. For example,
                                    // %q|ab| at column 0 searches from 3, finds | at 5 and appends
                                    // all six characters.
                                    if (endToken.ToString() == strEndToken)
                                    {
                                        EndIndex = curLine.IndexOf(strEndToken, charpos + 2 + strEndToken.Length);

                                        // No closing delimiter on this line: the rest of the line
                                        // is colored and the string does not continue onto the
                                        // next line.
                                        if (EndIndex == -1)
                                        {
                                            this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));
                                            charpos = curLine.Length;
                                            len = 0;
                                        }
                                        else
                                        {
                                            // Text through the delimiter is appended and cut from
                                            // curLine, which is split again and walked from column
                                            // 0.
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, EndIndex + strEndToken.Length - charpos));
                                            curLine = curLine.Remove(0, EndIndex + strEndToken.Length);
                                            charpos = 0;
                                            pos = 0;

                                            words = curLine.Split(Seperators);
                                        }
                                    }
                                    else
                                    {
                                        // Paired delimiters allow one level of nesting: if an
                                        // opening delimiter appears between the start and the
                                        // first close, the next close after that is used. For
                                        // example, %q(a(b)c) at column 0 finds ) at 6, sees ( at 4
                                        // in between, and takes the ) at 8, so all nine characters
                                        // are colored.
                                        EndIndex = curLine.IndexOf(strEndToken, charpos + 2 + strEndToken.Length);

                                        if (EndIndex != -1 && curLine.IndexOf(endToken, charpos + 2 + strEndToken.Length, (EndIndex - (charpos + 2 + strEndToken.Length))) != -1)
                                        {
                                            // If the first close is the last character of the
                                            // line, no later close can exist, and the string is
                                            // treated as unclosed.
                                            if (curLine.Length > (EndIndex + strEndToken.Length))
                                                EndIndex = curLine.IndexOf(strEndToken, EndIndex + strEndToken.Length);
                                            else
                                                EndIndex = -1;
                                        }

                                        if (EndIndex == -1)
                                        {
                                            this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));
                                            charpos = curLine.Length;
                                            len = 0;
                                        }
                                        else
                                        {
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, EndIndex + strEndToken.Length - charpos));
                                            curLine = curLine.Remove(0, EndIndex + strEndToken.Length);
                                            charpos = 0;
                                            pos = 0;

                                            words = curLine.Split(Seperators);
                                        }
                                    }

                                    // The default color is restored, and continue restarts the
                                    // pass at the new charpos, so the string itself never reaches
                                    // the descriptor lookup.
                                    this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                                    continue;
                                }
                            }


                            // Reached when the % is not followed by q or Q plus a delimiter; the %
                            // is then parsed as an ordinary separator.
                            isPercentStart = false;
                        }
                        else if (isEqualStart == true)
                        {
                            if (curLine.Length >= 6)
                            {
                                // A block starts only when the whole trimmed line is =begin. Every
                                // line up to one whose trimmed text is =end then gets the comment
                                // color. For example, with lines =begin, note, =end and x, the
                                // first three are colored and parsing resumes at x.
                                if (curLine.TrimStart().TrimEnd() == "=begin")
                                {
                                    this.RtfSetColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_Comments_Color, this.HighlightingColors);
                                    this.RtfEndTags(this.mRtfStringBuilder);
                                    // Whole lines are appended here, since a block line is never
                                    // split into words.
                                    do
                                    {
                                        this.mRtfStringBuilder.Append(curLine);

                                        line++;

                                        if (line < Lines.Length)
                                        {
                                            this.RtfAddNewLine(this.mRtfStringBuilder);

                                            curLine = Lines[line].ToString();

                                            origLineLength = curLine.Length;
                                            charpos = 0;
                                            len = 0;
                                        }
                                        else
                                        {
                                            charpos = curLine.Length;
                                            len = 0;
                                        }

                                    } while (curLine.TrimStart().TrimEnd() != "=end" && line < Lines.Length);

                                    // When =end was found it is appended too. If the text ended
                                    // first, the last line was already appended inside the loop.
                                    if (line < Lines.Length)
                                    {
                                        this.mRtfStringBuilder.Append(curLine);
                                        charpos = curLine.Length;
                                    }

                                    this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                                    continue;
                                }
                            }

                            // A line with =begin plus other text falls back to normal parsing.
                            isEqualStart = false;
                        }

                        // Char doesn't indicate a new word, just add it and go on
                        if (Append == true && Char.IsWhiteSpace(curToken))
                        {
                            // From here, word and descriptor handling matches the script version,
                            // using the Ruby colors and mHighlightDescriptorsRuby.
                            this.mRtfStringBuilder.Append(curToken);
                            charpos++;
                        }
                        else
                        {
                            // it's a new word, check if it is a token

                            if (Append == true)
                                curWord = curToken.ToString();
                            else
                                curWord = words[pos++];

                            // set default mode to not parsed
                            bUnparsed = true;
                            // A separator character is a one-character word; other characters take
                            // the next words entry. An empty entry from touching separators is
                            // consumed with zero length.
                            bParsed = false;
                            CurrentSeperator = null;
                            // The first matching Ruby descriptor wins, because the loop breaks
                            // after any match.
                            foreach (HighlightDescriptor hl_desc in this.mHighlightDescriptorsRuby)
                            {
                                CurrentSeperator = hl_desc.Token;
                                bParsed = false;

                                // force parsing if something like a here document is found..
                                if (isHereStart == true)
                                    bParsed = true;

                                // Recognition modes compare curWord with the descriptor's opening
                                // token exactly as in the script version.
                                switch (hl_desc.DescriptorRecognition)
                                {
                                    case DescriptorRecognition.WholeWord:
                                        if (curWord == CurrentSeperator)
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.StartsWith:
                                        if (curWord.StartsWith(CurrentSeperator))
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.Contains:
                                        if (curWord.IndexOf(CurrentSeperator) != -1)
                                            bParsed = true;
                                        break;

                                    case DescriptorRecognition.IsSeparator:
                                        if (curWord == CurrentSeperator)
                                            bParsed = true;
                                        break;
                                }

                                // A non-matching descriptor leaves bUnparsed set and the next
                                // descriptor is tried.
                                if (bParsed == false)
                                    continue;

                                // word was recognized
                                bUnparsed = false;

                                // set colour for descriptor
                                this.RtfSetDescriptorSettings(this.mRtfStringBuilder, hl_desc, this.HighlightingColors, this.HighlightingFonts);

                                switch (hl_desc.DescriptorType)
                                {
                                    // The whole word is consumed even when only a prefix or part
                                    // of it matched.
                                    case DescriptorType.Word:
                                        // match on whole word, just append Text 
                                        this.mRtfStringBuilder.Append(curLine.Substring(charpos, curWord.Length));

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                                        // goto to end of token
                                        charpos += curWord.Length;
                                        break;

                                    // The rest of the line takes the descriptor color, so nothing
                                    // after the opening token is parsed on this line.
                                    case DescriptorType.ToEOL:
                                        // whole rest of line matches, just append Text
                                        this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                        // goto to end of Line
                                        charpos = curLine.Length;

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);
                                        break;

                                    // Same-line span. For a close token ' in the escaped text
                                    // 'a\\'b', the quote at 4 follows a backslash, so the span
                                    // ends at the quote at 6 and curLine keeps what follows it.
                                    case DescriptorType.ToCloseTokenOrEOL:
                                        // match until close-token or end of line, just append Text
                                        startIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + hl_desc.Token.Length);

                                        if (hl_desc.CloseToken == "\"")
                                        {
                                            while (startIndex != -1)
                                            {
                                                if (curLine[startIndex - 1] == '\\')
                                                    startIndex = curLine.IndexOf("\"", startIndex + 1);
                                                else
                                                    break;
                                            }
                                        }
                                        else if (hl_desc.CloseToken == "'")
                                        {
                                            while (startIndex != -1)
                                            {
                                                if (curLine[startIndex - 1] == '\\')
                                                    startIndex = curLine.IndexOf("'", startIndex + 1);
                                                else
                                                    break;
                                            }
                                        }

                                        // Found a match for close token
                                        if (startIndex != -1)
                                        {
                                            // append string until end token
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, startIndex + hl_desc.CloseToken.Length - charpos));

                                            // remove text until end token
                                            curLine = curLine.Remove(0, startIndex + hl_desc.CloseToken.Length);

                                            // reset pos since the complete line has changed..
                                            pos = 0;

                                            // split line again...
                                            words = curLine.Split(Seperators);

                                            // start from the beginning for pattern matching
                                            charpos = 0;
                                        }
                                        else
                                        {
                                            // Unclosed on this line: the rest of the line takes
                                            // the descriptor color and the next line starts
                                            // uncolored.
                                            this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                            // goto to end of Line
                                            charpos = curLine.Length;
                                        }

                                        // set colour back to non-colored
                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);
                                        break;

                                    // Multi-line span. Lines consumed here are skipped by the
                                    // outer loop because line is advanced directly.
                                    case DescriptorType.ToCloseToken:
                                        // add rest of text, works as a carriage return is important
                                        // if the text matches to the closetoken the description will be ended

                                        // calc the difference between the orig line length and the parsed
                                        parsingDifference = origLineLength - curLine.Length;

                                        // set word length
                                        len = hl_desc.Token.Length;

                                        // save line and char pos
                                        startLineIndex = line;
                                        // Column of the opening token in the original line:
                                        // charpos plus the characters already cut from curLine.
                                        startPos = charpos + parsingDifference;

                                        // init end index search
                                        EndIndex = -1;

                                        if (hl_desc.CloseToken == "\"")
                                        {
                                            // do some special parsing here..
                                            bool bEnd = false;

                                            // Quote spans: first search after the opening quote,
                                            // then escaped quotes are passed over.
                                            EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);

                                            while (bEnd == false && line < Lines.Length)
                                            {
                                                // Each line without a quote is appended from
                                                // charpos, and the next line is loaded with its own
                                                // line break.
                                                while (EndIndex == -1 && line < Lines.Length)
                                                {
                                                    this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                                    line++;

                                                    if (line < Lines.Length)
                                                    {
                                                        RtfAddNewLine(this.mRtfStringBuilder);

                                                        curLine = Lines[line].ToString();

                                                        origLineLength = curLine.Length;

                                                        charpos = 0;
                                                        len = 0;
                                                    }
                                                    else
                                                    {
                                                        // At the end of the text charpos sits at the line
                                                        // end, so the next search returns -1 and both loops
                                                        // stop.
                                                        charpos = curLine.Length;
                                                        len = 0;
                                                    }


                                                    EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);
                                                }

                                                // check the last char before
                                                while (EndIndex != -1)
                                                {
                                                    // A backslash just before the quote rejects it; the
                                                    // index check protects column 0.
                                                    if ((EndIndex - 1) >= 0 && curLine[EndIndex - 1] == '\\')
                                                        EndIndex = curLine.IndexOf("\"", EndIndex + 1);
                                                    else
                                                    {
                                                        bEnd = true;
                                                        break;
                                                    }
                                                }

                                                // All quotes on this line were escaped, so the inner
                                                // loop appends this line and moves on.
                                                if (bEnd == false)
                                                    EndIndex = -1;
                                            }
                                        }
                                        else
                                        {
                                            // Other close tokens: lines lacking the token are
                                            // appended whole from charpos until a line contains it
                                            // or the text ends.
                                            while (curLine.IndexOf(hl_desc.CloseToken, charpos + len) == -1 && line < Lines.Length)
                                            {
                                                this.mRtfStringBuilder.Append(curLine.Remove(0, charpos));

                                                line++;

                                                if (line < Lines.Length)
                                                {
                                                    RtfAddNewLine(this.mRtfStringBuilder);

                                                    curLine = Lines[line].ToString();

                                                    origLineLength = curLine.Length;

                                                    charpos = 0;
                                                    len = 0;
                                                }
                                                else
                                                {
                                                    charpos = curLine.Length;
                                                    len = 0;
                                                }
                                            }

                                            EndIndex = curLine.IndexOf(hl_desc.CloseToken, charpos + len);
                                        }

                                        // Cut count for whichever line is current now; it is 0 for
                                        // a line loaded by the loops above.
                                        parsingDifference = origLineLength - curLine.Length;
                                        endPos = EndIndex + parsingDifference;

                                        // A closed span appends text through the close token and
                                        // restarts parsing on the rest of that line. An unclosed
                                        // one leaves charpos at the line end.
                                        if (EndIndex != -1)
                                        {
                                            this.mRtfStringBuilder.Append(curLine.Substring(charpos, EndIndex + hl_desc.CloseToken.Length - charpos));
                                            curLine = curLine.Remove(0, EndIndex + hl_desc.CloseToken.Length);
                                            pos = 0;

                                            words = curLine.Split(Seperators);

                                            // set colour back to non-colored
                                            this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);

                                            // start from the beginning for  further pattern matching
                                            charpos = 0;
                                        }
                                        break;
                                }
                                // Leaves the descriptor loop after the first match.
                                break;
                            }


                            // if word is not a ToEOL or PatternToPattern description and not a known keyword, just append it
                            if (bUnparsed == true)
                            {
                                // Unmatched word appended in the color chosen at the top of the
                                // pass. Empty entries append nothing and leave charpos unchanged.
                                string strWord = curLine.Substring(charpos, curWord.Length);

                                // Integer-looking words get NumbersDescriptor.Color when number
                                // coloring is allowed, then the Ruby default color is set again.
                                if (NumbersDescriptor.AllowUse == true)
                                {
                                    if (Strings_Class.isIntegerNumber(strWord) == true)
                                    {
                                        this.RtfSetColor(this.mRtfStringBuilder, NumbersDescriptor.Color, this.HighlightingColors);
                                        this.RtfEndTags(this.mRtfStringBuilder);

                                        this.mRtfStringBuilder.Append(strWord);

                                        // set colour back to non-colored
                                        charpos += curWord.Length;

                                        this.RtfSetDefaultTextColor(this.mRtfStringBuilder, this.mSyntaxColors.Ruby_DefaultText_Color, this.HighlightingColors);
                                    }
                                    else
                                    {
                                        this.mRtfStringBuilder.Append(strWord);
                                        charpos += curWord.Length;
                                    }
                                }
                                else
                                {
                                    // Without number coloring, unmatched words are appended
                                    // unchanged.
                                    this.mRtfStringBuilder.Append(strWord);
                                    charpos += curWord.Length;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
