/*
 * Colors the text of a SyntaxHighlightingTextBox for HTML with embedded PHP, script, style, SVG
 * and XSL, and for plain XML, CSS and script documents, by selecting ranges and setting
 * SelectionColor from a caller-supplied palette whose index picks the kind of region. Each recolor
 * method first paints the whole text in a base color, then repaints tags, blocks, strings and
 * comments, so a later pass wins wherever ranges overlap. Scanning runs over masked copies built
 * by the Document_Return... methods, which replace text to be ignored with runs of underscores so
 * that positions in the copy line up with the editor text. The quote helpers decide whether a
 * point sits inside an unclosed string by scanning all text before it, and the inserters place
 * snippets at or around the caret with a starting color.
 */
using FENRORIX.WinForms.WebEditors.Controls;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace FENRORIX
{
    /// <summary>
    /// Every member is static and the class holds no per-editor state; its only fields are the
    /// underscore strings that the masking methods append as padding.
    /// </summary>
    public class FENRORIX_Web_Editors
    {



        #region Syntax highlighting

        /// <summary>
        /// Recolors a whole HTML document in place. The palette needs at least 15 entries because
        /// index 14 colors character entities. Index 3 is the base text color, 0 paints whole tags,
        /// 1 the attribute part after a tag's first space, 2 comments, 4 script elements, 5 style
        /// elements and style attribute values, 6 PHP blocks, 7 SVG elements and 8 XSL tags. Text
        /// of 0 or 1 characters is left as it is.
        /// </summary>
        public static void DocumentRecolorize_HTMLplus(SyntaxHighlightingTextBox _TextArea, ref Color[] TXTColors)
        {
            if (_TextArea.Text.Length > 1)
            {
                // _Text is the raw text, from which PHP and script bodies are cut for comment
                // masking, while HTMLinCode below drives the tag scan; both share positions, so an
                // index found in one selects the matching characters in the editor.
                string _Text = _TextArea.Text;
                // startPoint is never reassigned in this method, so adding it to an offset leaves
                // the offset unchanged.
                int startPoint = 0;
                int length = 0;
                int startPos = 0;
                int tmp = 0;
                // codeEndPos is scratch shared by the entity pass and several branches below; each
                // branch assigns it before reading it, so no value carries over from one tag to
                // the next.
                int codeEndPos = 0;
                int tmpint20 = 0;
                // Lightened shade of palette index 5 for '#' characters inside style elements:
                // each channel below 200 gains 35 and any channel of 200 or more becomes 235, so
                // (100, 150, 210) becomes (135, 185, 235) and no channel ends above 235.
                int r = TXTColors[5].R;
                int g = TXTColors[5].G;
                int b = TXTColors[5].B;

                if (r < 200) r += 35; else r = 235;
                if (g < 200) g += 35; else g = 235;
                if (b < 200) b += 35; else b = 235;

                Color CSSRootVariableColor = Color.FromArgb(r, g, b);

                // The same lightening applied to palette index 8 gives the color for the attribute
                // part of XSL tags.
                r = TXTColors[8].R;
                g = TXTColors[8].G;
                b = TXTColors[8].B;

                if (r < 200) r += 35; else r = 235;
                if (g < 200) g += 35; else g = 235;
                if (b < 200) b += 35; else b = 235;

                Color LowerPriorityTagColor = Color.FromArgb(r, g, b);

                // Shade from palette index 6 with a larger red step: red below 190 gains 65,
                // otherwise it becomes 255, while green and blue follow the +35 / 235 rule, so
                // (180, 100, 220) becomes (245, 135, 235).
                r = TXTColors[6].R;
                g = TXTColors[6].G;
                b = TXTColors[6].B;

                if (r < 190) r += 65; else r = 255;
                if (g < 200) g += 35; else g = 235;
                if (b < 200) b += 35; else b = 235;

                Color HiperLunkTagContentColor = Color.FromArgb(r, g, b);



                // Base pass: everything starts in palette index 3, and every later selection
                // overrides part of it.
                _TextArea.SelectAll();
                _TextArea.SelectionColor = TXTColors[3];
                // Collapses the selection at the start before the range passes begin.
                _TextArea.Select(startPoint, 0);

                // & - colored letters
                tmp = 0;
                int codeEndPos2 = 0;
                do
                {
                    // Entity pass over the raw text: each search resumes one past the previous
                    // ampersand, so the loop advances every turn and ends when IndexOf returns -1.
                    codeEndPos = _Text.IndexOf("&", codeEndPos + 1);

                    if (codeEndPos != -1)
                    {
                        // The entity check runs only when more than nine characters follow the
                        // ampersand, which keeps the eight-character window handed to IndexOf
                        // inside the string; an ampersand close to the end of the text stays
                        // uncolored.
                        if (_Text.Length > codeEndPos + 9)
                        {
                            // Looks for the closing semicolon among the eight characters after the
                            // ampersand; for "&amp;" at index 10 the semicolon is at 14, so the
                            // five characters 10 to 14 get palette index 14.
                            codeEndPos2 = _Text.IndexOf(";", codeEndPos + 1, 8);
                            // A missed search yields -1, which is never greater than the ampersand
                            // position, so only a found semicolon colors anything.
                            if (codeEndPos2 > codeEndPos)
                            {
                                _TextArea.Select(codeEndPos, codeEndPos2 - codeEndPos + 1);
                                _TextArea.SelectionColor = TXTColors[14];
                            }
                        }
                    }
                    else
                        break;

                } while (true);


                tmp = 0;
                // Masked copy with unchanged positions: tags and "<script " / "<style " elements
                // are kept, while plain text between tags and the bodies of HTML comments and PHP
                // blocks become underscores, with "<!--", "-->", "<?", "<?php" and "?>" left
                // visible. The '<' search below therefore never stops inside a masked comment or
                // PHP body.
                string HTMLinCode = Document_ReturnHTMLcode(_Text, true);
                int codeStartPos = 0;

                // Main scan: tmp is the cursor into HTMLinCode; each turn finds the next '<',
                // decides from the characters after it what construct starts there, colors it and
                // moves tmp past it. Branches that handle a special construct end with continue,
                // so the generic tag code at the bottom runs for ordinary tags and for a "<?"
                // whose third character is not in the PHP list.
                while (tmp < HTMLinCode.Length)
                {
                    if (tmp == -1)
                        break;

                    tmp = HTMLinCode.IndexOf("<", tmp);
                    if (tmp == -1)
                        break;

                    // codeStartPos keeps the '<' position for the whole turn while tmp moves ahead
                    // to the end of the construct.
                    codeStartPos = tmp;

                    // A "<?" opens a PHP block only when its third character is 'p', space,
                    // newline, tab, 'r', underscore or '='; the Length checks before each
                    // Substring keep a "<?" at the very end of the text from throwing.
                    if (HTMLinCode.Length >= (codeStartPos + 2) && HTMLinCode.Substring(codeStartPos, 2) == "<?")
                    {
                        // ?> php Code
                        if (HTMLinCode.Length > (codeStartPos + 2) && HTMLinCode.Substring(codeStartPos + 2, 1).IndexOfAny(new char[] { 'p', ' ', '\n', '\t', 'r', '_', '=' }) != -1)
                        {
                            // The block ends at the first "?>" after the '<' in the masked copy;
                            // when there is none, the rest of the text is painted in palette index
                            // 6 and the scan stops.
                            codeEndPos = HTMLinCode.IndexOf("?>", codeStartPos);
                            if (codeEndPos == -1)
                            {
                                _TextArea.Select(startPoint + codeStartPos, HTMLinCode.Length - codeStartPos);
                                _TextArea.SelectionColor = TXTColors[6];
                                _TextArea.Select(tmp, 0);
                                break;
                            }
                            else
                            {
                                // startPos points just past the '<', so the PHP text cut out below
                                // begins with the '?' and all its offsets are added to startPos.
                                startPos = tmp + 1;
                            }
                            // tmp moves past the '>' found from the '?' of "?>", so the next turn
                            // resumes after the block; for "<?php echo 1; ?>" at index 0,
                            // codeEndPos is 14 and tmp becomes 16.
                            tmp = HTMLinCode.IndexOf(">", codeEndPos) + 1;
                            // Paints the whole block, markers included, in palette index 6; the
                            // string and comment passes below repaint parts of it.
                            _TextArea.Select(startPoint + codeStartPos, tmp - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[6];
                            _TextArea.Select(tmp, 0);

                            string phpcode = Document_ReturnStringWithoutSCRIPTComments(_Text.Substring(startPos, codeEndPos - startPos), true);

                            // convert php Code 
                            // " and attributte find/hightlight

                            int tmpint2 = 0;
                            // k2 is the cursor of the string pass; each quote search starts one
                            // past the previous closing quote, so offset 0, the '?' after '<', is
                            // never examined.
                            int k2 = 0;
                            while (tmpint2 != -1)
                            {
                                // Ends the pass when no character remains after the cursor.
                                if ((k2 + 1) >= phpcode.Length)
                                    break;

                                // An opening quote may be either a double quote or an apostrophe.
                                tmpint2 = phpcode.IndexOfAny(new char[] { '"', '\'' }, k2 + 1);

                                // A quote in the last position cannot enclose anything, so the
                                // pass ends; when IndexOfAny misses, tmpint2 + 1 is 0 and the loop
                                // ends instead through its own -1 test.
                                if ((tmpint2 + 1) >= phpcode.Length)
                                    break;

                                if (tmpint2 != -1)
                                {
                                    // The closing quote must be the same character as the opening
                                    // one, so an apostrophe inside a double-quoted string does not
                                    // end it.
                                    k2 = phpcode.IndexOf(phpcode[tmpint2], tmpint2 + 1);

                                    // A closing candidate preceded by a backslash counts as
                                    // escaped and the search moves on; in 'it\'s' the second
                                    // apostrophe is passed over and the third closes the string.
                                    while (k2 != -1 && phpcode[k2 - 1] == '\\')
                                    {
                                        k2 = phpcode.IndexOf(phpcode[tmpint2], k2 + 1);
                                    }

                                    if (k2 != -1)
                                    {
                                        // Colors only the characters between the quotes, not the
                                        // quotes themselves, in palette index 3.
                                        _TextArea.Select(startPos + tmpint2 + 1, k2 - tmpint2 - 1);
                                        _TextArea.SelectionColor = TXTColors[3];
                                    }
                                    else
                                    {
                                        // An unclosed string is colored to the end of the PHP text
                                        // and ends the pass.
                                        _TextArea.Select(startPos + tmpint2 + 1, phpcode.Length - tmpint2 - 1);
                                        _TextArea.SelectionColor = TXTColors[3];
                                        break;
                                    }
                                }
                            }

                            // php comment
                            tmpint20 = 0;
                            do
                            {
                                // Line comment pass over the masked PHP text; the markers are
                                // still there because masking kept them.
                                tmpint20 = phpcode.IndexOf("//", tmpint20);
                                if (tmpint20 != -1)
                                {
                                    // A "//" counts as a comment only when the text before it has
                                    // no unclosed quote, so a "//" inside a PHP string keeps the
                                    // string color.
                                    if (Document_IsPointInBetween_Quotes(phpcode.Substring(0, tmpint20)) == false)
                                    {
                                        // The comment runs up to the next newline, which itself is
                                        // not colored, or to the end of the PHP text when no
                                        // newline follows.
                                        length = phpcode.IndexOf("\n", tmpint20);
                                        int length2 = 0;
                                        if (length != -1)
                                            length2 = length - tmpint20;
                                        else
                                            length2 = phpcode.Length - tmpint20;
                                        _TextArea.Select(startPos + tmpint20, length2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        // Moves past the colored comment so the next search starts
                                        // after it.
                                        tmpint20 += length2;
                                    }
                                    else tmpint20 += 2;
                                }
                                else
                                    break;
                            } while (true);

                            // phs block comment
                            tmpint20 = 0;
                            do
                            {
                                // Block comment pass, with the same quote rule as the line pass.
                                tmpint20 = phpcode.IndexOf("/*", tmpint20);
                                if (tmpint20 != -1)
                                {
                                    if (Document_IsPointInBetween_Quotes(phpcode.Substring(0, tmpint20)) == false)
                                    {
                                        codeEndPos = phpcode.IndexOf("*/", tmpint20 + 1);
                                        if (codeEndPos != -1)
                                        {
                                            _TextArea.Select(startPos + tmpint20, codeEndPos - tmpint20 + 2);
                                            _TextArea.SelectionColor = TXTColors[2];
                                            // Resumes at the closing marker, so a comment that
                                            // begins right after it is still found.
                                            tmpint20 = codeEndPos;
                                        }
                                        else
                                        {
                                            // An unclosed block comment is colored to the end of
                                            // the PHP text and ends the pass.
                                            _TextArea.Select(startPos + tmpint20, phpcode.Length - tmpint20);
                                            _TextArea.SelectionColor = TXTColors[2];
                                            break;
                                        }
                                    }
                                    else tmpint20 += 2;
                                }
                                else
                                    break;
                            } while (true);
                            // Skips the generic tag handling, since the whole block has been
                            // colored.
                            continue;
                        }
                    }
                    else
                        if (HTMLinCode.Length >= (codeStartPos + 7) && HTMLinCode.Substring(codeStartPos, 7).Equals("<script", StringComparison.OrdinalIgnoreCase))
                    {
                        // <script Code                        
                        codeEndPos = HTMLinCode.ToLower().IndexOf("</script", codeStartPos);
                        // The element ends at the first "</script" after the tag, matched in a
                        // lowercased copy so any letter case works, as the opening test above is
                        // case-insensitive too; with no closing tag the rest of the text is
                        // painted in palette index 4 and the scan stops.
                        if (codeEndPos == -1)
                        {
                            _TextArea.Select(startPoint + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[4];
                            _TextArea.Select(tmp, 0);
                            break;
                        }

                        // startPos is the '>' that closes the opening tag, searched only up to the
                        // closing tag; if there is none, the cursor moves one past the '<' and the
                        // scan goes on without treating this as a script.
                        startPos = HTMLinCode.IndexOf(">", codeStartPos, codeEndPos - codeStartPos);
                        if (startPos == -1)
                        {
                            tmp = codeStartPos + 1;
                            continue;
                        }

                        // tmp moves past the '>' of the closing tag, so tags inside the script
                        // text are never visited by the scan.
                        tmp = HTMLinCode.IndexOf(">", codeEndPos) + 1;
                        // Paints the whole element, both tags included, in palette index 4 before
                        // the comment passes repaint parts of it.
                        _TextArea.Select(startPoint + codeStartPos, tmp - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[4];

                        // Script text between the opening tag's '>' and "</script", with comment
                        // bodies masked and markers kept; offset 0 of scriptcode is editor
                        // position startPos + 1, which is why the selections below add 1.
                        string scriptcode = Document_ReturnStringWithoutSCRIPTComments(_Text.Substring(startPos + 1, codeEndPos - (startPos + 1)), true);

                        // script comment
                        tmpint20 = 0;
                        do
                        {
                            // Line comments in the script text; the quote test keeps a "//" inside
                            // a string, such as a URL, in script color.
                            tmpint20 = scriptcode.IndexOf("//", tmpint20);
                            if (tmpint20 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(scriptcode.Substring(0, tmpint20)) == false)
                                {
                                    // A "//" that starts "//-->" is skipped rather than colored,
                                    // so that closing sequence keeps the script color; the check
                                    // reads HTMLinCode at the matching editor position.
                                    if ((HTMLinCode.Length > startPos + 1 + tmpint20 + 5) && (HTMLinCode.Substring(startPos + 1 + tmpint20, 5) == "//-->"))
                                    {
                                        tmpint20 += 5;
                                    }
                                    else
                                    {
                                        // The comment ends at the next newline inside the script
                                        // text, or at the end of that text when no newline
                                        // follows.
                                        length = scriptcode.IndexOf("\n", tmpint20);
                                        int length2 = 0;
                                        if (length != -1)
                                            length2 = length - tmpint20;
                                        else
                                            length2 = scriptcode.Length - tmpint20;
                                        // Paints the comment in palette index 2 and moves past it;
                                        // startPos + tmpint20 + 1 converts the scriptcode offset
                                        // to an editor position.
                                        _TextArea.Select(startPoint + startPos + tmpint20 + 1, length2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        tmpint20 += length2;
                                    }
                                }
                                else
                                    tmpint20 += 2;
                            }
                            else
                                break;
                        } while (true);

                        // script block comment
                        tmpint20 = 0;
                        do
                        {
                            // Block comments in the script text, under the same quote rule as line
                            // comments.
                            tmpint20 = scriptcode.IndexOf("/*", tmpint20);
                            if (tmpint20 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(scriptcode.Substring(0, tmpint20)) == false)
                                {
                                    codeEndPos = scriptcode.IndexOf("*/", tmpint20 + 1);
                                    if (codeEndPos != -1)
                                    {
                                        _TextArea.Select(startPoint + startPos + tmpint20 + 1, codeEndPos - tmpint20 + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        tmpint20 = codeEndPos;
                                    }
                                    else
                                    {
                                        // An unclosed block comment is colored to the end of the
                                        // script text and ends the pass.
                                        _TextArea.Select(startPoint + startPos + tmpint20 + 1, scriptcode.Length - tmpint20);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        break;
                                    }
                                }
                                else tmpint20 += 2;
                            }
                            else
                                break;
                        } while (true);
                        // Skips the generic tag handling for the script element.
                        continue;
                    }
                    else
                        if (HTMLinCode.Length >= (codeStartPos + 6) && HTMLinCode.Substring(codeStartPos, 6).Equals("<style", StringComparison.OrdinalIgnoreCase))
                    {
                        // <style Code                       
                        codeEndPos = HTMLinCode.ToLower().IndexOf("</style", codeStartPos);
                        // Style elements are handled like scripts: the end is the first "</style"
                        // in a lowercased copy, and without one the rest of the text becomes
                        // palette index 5 and the scan stops.
                        if (codeEndPos == -1)
                        {
                            _TextArea.Select(startPoint + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[5];
                            _TextArea.Select(tmp, 0);
                            break;
                        }

                        // startPos is the '>' ending the opening style tag; without one, the
                        // cursor moves one past the '<' and scanning continues.
                        startPos = HTMLinCode.IndexOf(">", codeStartPos, codeEndPos - codeStartPos);
                        if (startPos == -1)
                        {
                            tmp = codeStartPos + 1;
                            continue;
                        }

                        tmp = HTMLinCode.IndexOf(">", codeEndPos) + 1;
                        // Paints the whole style element, tags included, in palette index 5.
                        _TextArea.Select(startPoint + codeStartPos, tmp - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[5];

                        // Style text between the opening tag's '>' and "</style", taken from the
                        // editor text, with only block comment bodies masked and their markers
                        // kept.
                        string stylecode = Document_ReturnStringWithoutCSSComments(_TextArea.Text, startPos + 1, codeEndPos, true);

                        // # symbols
                        int tmpint2 = codeStartPos;
                        do
                        {
                            // Each '#' between the last hit and the closing tag gets the lightened
                            // index 5 shade; the count argument keeps the search from running past
                            // "</style". Because the comment pass runs after this one, a '#'
                            // inside a style comment ends up in comment color.
                            tmpint2 = HTMLinCode.IndexOf("#", startPoint + tmpint2 + 1, codeEndPos - (startPoint + tmpint2 + 1));

                            if (tmpint2 == -1)
                                break;

                            _TextArea.Select(startPoint + tmpint2, 1);
                            _TextArea.SelectionColor = CSSRootVariableColor;
                        } while (true);

                        // style comment
                        tmpint20 = 0;
                        do
                        {
                            tmpint20 = stylecode.IndexOf("/*", tmpint20);
                            if (tmpint20 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(stylecode.Substring(0, tmpint20)) == false)
                                {
                                    codeEndPos = stylecode.IndexOf("*/", tmpint20 + 1);
                                    if (codeEndPos != -1)
                                    {
                                        _TextArea.Select(startPoint + startPos + tmpint20 + 1, codeEndPos - tmpint20 + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        tmpint20 = codeEndPos;
                                    }
                                    else
                                    {
                                        // An unclosed style comment is colored to the end of the
                                        // style text and ends the pass.
                                        _TextArea.Select(startPoint + startPos + tmpint20 + 1, stylecode.Length - tmpint20);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        break;
                                    }
                                }
                                else tmpint20 += 2;
                            }
                            else
                                break;
                        } while (true);
                        // Skips the generic tag handling for the style element.
                        continue;
                    }
                    else
                        if (HTMLinCode.Length >= (codeStartPos + 4) && HTMLinCode.Substring(codeStartPos, 4).Equals("<svg", StringComparison.OrdinalIgnoreCase))
                    {
                        // <svg Code
                        codeEndPos = HTMLinCode.ToLower().IndexOf("</svg>", codeStartPos);
                        // An SVG element ends at "</svg>" including its '>', found in a lowercased
                        // copy; without it the rest of the text becomes palette index 7 and the
                        // scan stops.
                        if (codeEndPos == -1)
                        {
                            _TextArea.Select(startPoint + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[7];
                            _TextArea.Select(tmp, 0);
                            break;
                        }

                        // The scan resumes after the closing tag, so tags inside the SVG are not
                        // visited and the whole element keeps one color.
                        tmp = HTMLinCode.IndexOf(">", codeEndPos) + 1;
                        _TextArea.Select(startPoint + codeStartPos, tmp - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[7];

                        continue;
                    }
                    else
                        if (HTMLinCode.Length >= (codeStartPos + 6) && (HTMLinCode.Substring(codeStartPos, 5).Equals("<xsl:", StringComparison.OrdinalIgnoreCase) || (HTMLinCode.Substring(codeStartPos, 6).ToLower() == "</xsl:")))
                    {
                        // XSL XML <xsl: Code

                        int tmpint2 = 0;

                        // An XSL tag ends at the next '>'; when there is none the scan stops.
                        tmp = HTMLinCode.IndexOf(">", tmp);
                        if (tmp == -1)
                        {
                            break;
                        }

                        // Paints the whole XSL tag in palette index 8.
                        _TextArea.Select(codeStartPos, tmp - codeStartPos + 1);
                        _TextArea.SelectionColor = TXTColors[8];

                        // For a self-closing tag such as <xsl:value-of select="x"/>, tmp steps
                        // back onto the '/', so the attribute shade and the quote search stop
                        // before "/>".
                        if (HTMLinCode[tmp - 1] == '/')
                            tmp--;

                        // space find/hightlight
                        tmpint2 = 0;
                        // First space inside the tag, searched before tmp - 1; from there up to
                        // tmp the attribute part takes the lightened index 8 shade, and a tag
                        // without a space keeps index 8 throughout.
                        tmpint2 = HTMLinCode.IndexOf(" ", codeStartPos, tmp - codeStartPos - 1);

                        if (tmpint2 != -1)
                        {
                            _TextArea.Select(tmpint2, tmp - tmpint2);
                            _TextArea.SelectionColor = LowerPriorityTagColor;
                        }

                        // convert style and attributte " find/hightlight
                        tmpint20 = codeStartPos;
                        startPos = 0;
                        while (startPos != -1)
                        {
                            // Quote pass over the tag: each opening double quote is searched from
                            // one past the previous closing quote and only within the tag;
                            // apostrophes are not considered here.
                            startPos = HTMLinCode.IndexOf("\"", tmpint20 + 1, tmp - tmpint20 - 1);
                            if (startPos != -1)
                            {
                                // The closing double quote is searched only up to the end of the
                                // tag.
                                tmpint20 = HTMLinCode.IndexOf("\"", startPos + 1, tmp - startPos - 1);

                                // A closing quote preceded by a backslash is passed over and the
                                // search continues after it.
                                while (tmpint20 != -1 && HTMLinCode[tmpint20 - 1] == '\\')
                                {
                                    tmpint20 = HTMLinCode.IndexOf(HTMLinCode[startPos], tmpint20 + 1);
                                }


                                if (tmpint20 != -1)
                                {
                                    // Colors the value between the quotes; it takes palette index
                                    // 5 when the text from seven characters before the opening
                                    // quote, with leading whitespace trimmed, starts with style="
                                    // in any case, so ' style="color:red"' qualifies, and palette
                                    // index 3 otherwise.
                                    _TextArea.Select(startPoint + startPos + 1, tmpint20 - startPos - 1);
                                    if ((HTMLinCode.Remove(0, startPoint + startPos - 7)).ToLower().Trim().StartsWith("style=\""))
                                        _TextArea.SelectionColor = TXTColors[5];
                                    else
                                    _TextArea.SelectionColor = TXTColors[3];
                                }
                                else
                                {
                                    // An unclosed value ends the quote pass for this tag.
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // Skips the generic tag handling for the XSL tag.
                        continue;
                    }
                    else
                        if (HTMLinCode.Length >= (codeStartPos + 4) && HTMLinCode.Substring(codeStartPos, 4).Equals("<!--"))
                    {
                        // html comment
                        codeEndPos = HTMLinCode.IndexOf("-->", codeStartPos);
                        // An HTML comment ends at the first "-->"; when there is none the whole
                        // scan stops and everything after keeps its current colors.
                        if (codeEndPos == -1)
                        {
                            break;
                        }
                        // tmp moves just past "-->": "<!-- a -->" at 0 has "-->" at 7, so tmp is
                        // 10 and the ten characters are painted.
                        tmp = codeEndPos + 3;

                        // Comment bodies are masked in HTMLinCode, so a '<' inside a comment never
                        // starts a tag in this scan.
                        _TextArea.Select(startPoint + codeStartPos, tmp - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[2];
                        continue;
                    }

                    // Ordinary tag: it ends at the next '>', and when none exists the scan stops.
                    tmp = HTMLinCode.IndexOf(">", tmp);
                    if (tmp == -1)
                    {
                        break;
                    }

                    // Paints the whole tag in palette index 0 before its attribute part and values
                    // are repainted.
                    _TextArea.Select(codeStartPos, tmp - codeStartPos + 1);
                    _TextArea.SelectionColor = TXTColors[0];

                    // Steps back onto the '/' of a self-closing tag so "/>" keeps the tag color.
                    if (HTMLinCode[tmp - 1] == '/')
                        tmp--;

                    // space find/hightlight
                    tmpint20 = 0;
                    // From the first space in the tag up to tmp the attribute part gets palette
                    // index 1; in <a href="x"> at 0 the '>' is at 11 and the space at 2, so
                    // positions 2 to 10 are repainted.
                    tmpint20 = HTMLinCode.IndexOf(" ", codeStartPos, tmp - codeStartPos - 1);

                    if (tmpint20 != -1)
                    {
                        _TextArea.Select(tmpint20, tmp - tmpint20);
                        _TextArea.SelectionColor = TXTColors[1];
                    }

                    // convert style and attributte " find/hightlight
                    tmpint20 = codeStartPos;
                    startPos = 0;
                    while (startPos != -1)
                    {
                        // Opening double quote, searched from one past the previous closing quote
                        // and only inside the tag.
                        startPos = HTMLinCode.IndexOf("\"", tmpint20 + 1, tmp - tmpint20 - 1);
                        if (startPos != -1)
                        {
                            // Closing double quote, also searched only inside the tag.
                            tmpint20 = HTMLinCode.IndexOf("\"", startPos + 1, tmp - startPos - 1);

                            // A closing quote preceded by a backslash is passed over.
                            while (tmpint20 != -1 && HTMLinCode[tmpint20 - 1] == '\\')
                            {
                                tmpint20 = HTMLinCode.IndexOf(HTMLinCode[startPos], tmpint20 + 1);
                            }

                            if (tmpint20 != -1)
                            {
                                // The value between the quotes takes palette index 5 when the
                                // seven characters ending at the opening quote read style=" in any
                                // case and whitespace stands right before them, otherwise index 3;
                                // the >= 7 guard keeps the look-back inside the string, so '
                                // style="a"' qualifies while 'data-style="a"' does not because '-'
                                // precedes it.
                                _TextArea.Select(startPoint + startPos + 1, tmpint20 - startPos - 1);
                                if (startPoint + startPos >= 7 && char.IsWhiteSpace(HTMLinCode[startPoint + startPos - 7]) && string.Compare(HTMLinCode, startPoint + startPos - 6, "style=\"", 0, 7, StringComparison.OrdinalIgnoreCase) == 0)
                                    _TextArea.SelectionColor = TXTColors[5];
                                else
                                _TextArea.SelectionColor = TXTColors[3];
                            }
                            else
                            {
                                // An unclosed value ends the quote pass for this tag.
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Collapses the selection; the scan itself resumes from tmp and does not read
                    // this value.
                    _TextArea.Select(startPoint + (tmp - codeStartPos - 1), 0);
                }
            }
        }

        /// <summary>
        /// Recolors an XML document: every tag gets palette index 0, the part after its first space
        /// index 1, and values in double quotes return to index 3, the base color. Only palette
        /// indices 0, 1 and 3 are read, and text of 0 or 1 characters is left untouched.
        /// </summary>
        public static void DocumentRecolorize_XML(SyntaxHighlightingTextBox _TextArea, ref Color[] TXTColors)
        {
            // XML 
            // same method as HTML

            if (_TextArea.Text.Length > 1)
            {
                // Masked copy in which comment bodies and text between tags are underscores, so a
                // comment is seen as one tag running up to the '>' of its "-->".
                string HTMLinCode = Document_ReturnHTMLcode(_TextArea.Text, true);
                int codeStartPos = 0;
                int length = 0;
                int tmpPos = 0;

                // Base pass in palette index 3.
                _TextArea.Select(0, _TextArea.Text.Length);
                _TextArea.SelectionColor = TXTColors[3];
                _TextArea.Select(codeStartPos, 0);


                int itmp = 0;
                int pos = 0;
                while (itmp < HTMLinCode.Length)
                {
                    // Each turn starts at the next '<'; when none remains the scan ends.
                    itmp = HTMLinCode.IndexOf("<", itmp);
                    if (itmp == -1)
                    {
                        break;
                    }
                    pos = itmp;
                    // The tag ends at the next '>'; without one the scan stops.
                    itmp = HTMLinCode.IndexOf(">", itmp);
                    if (itmp == -1)
                    {
                        break;
                    }

                    // Paints the whole tag in palette index 0.
                    _TextArea.Select(pos, itmp - pos + 1);
                    _TextArea.SelectionColor = TXTColors[0];

                    // Steps back onto the '/' of a self-closing tag so "/>" stays out of the
                    // attribute range.
                    if (HTMLinCode.Substring(itmp - 1, 1) == "/")
                        itmp--;

                    int tmpint2 = 0;

                    // space find/hightlight
                    tmpint2 = HTMLinCode.IndexOf(" ", pos, itmp - pos - 1);

                    if (tmpint2 != -1)
                    {
                        _TextArea.Select(tmpint2, itmp - tmpint2);
                        _TextArea.SelectionColor = TXTColors[1];
                    }

                    // convert style and attributte " find/hightlight
                    tmpPos = 0;
                    // length is reused as the quote cursor and starts at the tag's '<'.
                    length = pos;
                    while (tmpPos != -1)
                    {
                        // Opening double quote, searched only within the tag; when none is found
                        // the loop ends.
                        tmpPos = HTMLinCode.IndexOf("\"", length + 1, itmp - length - 1);
                        if (tmpPos != -1)
                        {
                            // The closing quote must also lie inside the tag; backslashes are not
                            // treated as escapes in this pass, and an unclosed value ends the
                            // loop.
                            length = HTMLinCode.IndexOf("\"", tmpPos + 1, itmp - tmpPos - 1);
                            if (length != -1)
                            {
                                // codeStartPos stays 0, so selection positions come straight from
                                // HTMLinCode.
                                _TextArea.Select(codeStartPos + tmpPos + 1, length - tmpPos - 1);

                                _TextArea.SelectionColor = TXTColors[3];
                            }
                            else break;
                        }
                    }

                    // Collapses the selection; the scan resumes from itmp and does not read this
                    // value.
                    _TextArea.Select(codeStartPos + (itmp - pos - 1), 0);
                }
            }
        }

        /// <summary>
        /// Recolors a CSS document: everything starts in palette index 5, the text between each '{'
        /// and the following '}' takes a lightened index 5 shade, and block comments take index 2.
        /// Text of 0 or 1 characters is left untouched.
        /// </summary>
        public static void DocumentRecolorize_CSS(SyntaxHighlightingTextBox _TextArea, ref Color[] TXTColors)
        {
            if (_TextArea.Text.Length > 1)
            {
                // Lightened shade of palette index 5 with the same +35 / 235 rule as the HTML
                // recolor, so (200, 10, 0) becomes (235, 45, 35).
                int r = TXTColors[5].R;
                int g = TXTColors[5].G;
                int b = TXTColors[5].B;

                if (r < 200) r += 35; else r = 235;
                if (g < 200) g += 35; else g = 235;
                if (b < 200) b += 35; else b = 235;

                Color CSSRootVariableColor = Color.FromArgb(r, g, b);

                string HTMLinCode = _TextArea.Text;
                // The caret position is read before SelectAll so the collapse after the base pass
                // returns to it.
                int oldcursorpos = _TextArea.SelectionStart;

                _TextArea.SelectAll();
                _TextArea.SelectionColor = TXTColors[5];
                _TextArea.Select(oldcursorpos, 0);

                // CSS syntax highlight
                int pos = 0;
                int pos2 = 0;

                string struptocode = Document_ReturnStringWithoutCSSComments(_TextArea.Text, true);

                //  .css_input {} colores between brackets
                pos = 0;
                // Brace pass: pos walks from one '{' to the next, and the loop ends once pos
                // becomes -1.
                do
                {
                    pos = HTMLinCode.IndexOf("{", pos);

                    if (pos != -1)
                    {
                        // A '{' inside a quoted string, judged from all text before it, is stepped
                        // over one character at a time.
                        if (Document_IsPointInBetween_Quotes(HTMLinCode.Substring(0, pos)) == false)
                        {
                            // Braces are not nested: for "@media{a{b}}" the text "a{b" between the
                            // first '{' and the first '}' is colored, and the search for the next
                            // '{' resumes at that '}'.
                            pos2 = HTMLinCode.IndexOf("}", pos + 1);
                            if (pos2 != -1)
                            {
                                // A '}' inside a quoted string does not close the block; pos moves
                                // onto it, the block stays uncolored and the next search starts
                                // from there.
                                if (Document_IsPointInBetween_Quotes(HTMLinCode.Substring(0, pos2)) == false)
                                {
                                    // Colors only the text between the braces, leaving both braces
                                    // in the base color.
                                    _TextArea.Select(pos + 1, pos2 - pos - 1);
                                    _TextArea.SelectionColor = CSSRootVariableColor;
                                    pos = pos2;
                                }
                                else
                                {
                                    pos = pos2;
                                }
                            }
                            else
                            {
                                // With no closing brace, the text from the '{' toward the end is
                                // colored; pos2 is -1 here, so assigning it to pos ends the loop.
                                _TextArea.Select(pos, HTMLinCode.Length - pos - 1);
                                _TextArea.SelectionColor = CSSRootVariableColor;
                                pos = pos2;
                            }
                        }
                        else
                        {
                            pos++;
                        }
                    }
                } while (pos != -1);


                // css comment
                pos = 0;
                // Comment pass, run after the brace pass so comments inside rule blocks end up in
                // comment color.
                do
                {
                    pos = HTMLinCode.IndexOf("/*", pos);

                    if (pos != -1)
                    {
                        if (Document_IsPointInBetween_Quotes(HTMLinCode.Substring(0, pos)) == false)
                        {
                            pos2 = HTMLinCode.IndexOf("*/", pos + 1);
                            if (pos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(HTMLinCode.Substring(0, pos2)) == false)
                                {
                                    _TextArea.Select(pos, pos2 - pos +2);
                                    _TextArea.SelectionColor = TXTColors[2];
                                    pos = pos2;
                                }
                                else
                                {
                                    pos = pos2;
                                }
                            }
                            else
                            {
                                _TextArea.Select(pos, HTMLinCode.Length - pos +1);
                                _TextArea.SelectionColor = TXTColors[2];
                                pos = pos2;
                            }
                        }
                        else
                        {
                            pos += 2;
                        }
                    }
                } while (pos != -1);                
            }
        }

        /// <summary>
        /// Recolors a script document: everything starts in palette index 4, comments are repainted
        /// in index 2 and string contents in index 3. Any exception raised inside is caught and
        /// dropped, leaving whatever colors were already set.
        /// </summary>
        public static void DocumentRecolorize_SCRIPT(SyntaxHighlightingTextBox _TextArea, ref Color[] TXTColors)
        {
            try
            {
                if (_TextArea.Text.Length > 1)
                {
                    // Comment-masked copy of the same length: comment bodies are underscores while
                    // the markers stay, so quotes and "//" inside comments are invisible to the
                    // searches below, and positions match the editor text.
                    string struptocode = Document_ReturnStringWithoutSCRIPTComments(_TextArea.Text, true);

                    int tmpPos = 0;
                    int length = 0;
                    int iPos = 0;

                    // Base pass in palette index 4.
                    _TextArea.Select(0, _TextArea.Text.Length);
                    _TextArea.SelectionColor = TXTColors[4];
                    _TextArea.Select(tmpPos, 0);



                    // "Syntax Highlight"
                    int pos = 0;
                    int pos2 = 0;


                    // script comment
                    pos = 0;
                    do
                    {
                        // Ends the line comment pass once the cursor reaches the end of the masked
                        // text.
                        if (pos >= struptocode.Length)
                            break;
                        // Next "//" marker in the masked copy.
                        pos = struptocode.IndexOf("//", pos);
                        if (pos != -1)
                        {
                            // A "//" is a comment only when the text before it holds no unclosed
                            // quote.
                            if (Document_IsPointInBetween_Quotes(struptocode.Substring(0, pos)) == false)
                            {
                                // The end of the line is looked up in the editor text, whose
                                // positions match the masked copy.
                                int tmp = _TextArea.Text.IndexOf("\n", pos);

                                if (tmp != -1)
                                {
                                    // Paints from "//" up to, but not including, the newline; pos
                                    // then sits on the newline for the next search.
                                    _TextArea.Select(pos, tmp - pos);
                                    _TextArea.SelectionColor = TXTColors[2];
                                    pos = tmp;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                                pos += 2;
                        }
                        else
                            break;
                    } while (true);


                    // script block comment
                    pos = 0;
                    do
                    {
                        // Block comment pass over the masked copy.
                        pos = struptocode.IndexOf("/*", pos);
                        if (pos != -1)
                        {
                            if (Document_IsPointInBetween_Quotes(struptocode.Substring(0, pos)) == false)
                            {
                                pos2 = struptocode.IndexOf("*/", pos + 1);
                                if (pos2 != -1)
                                {
                                    if (Document_IsPointInBetween_Quotes(struptocode.Substring(0, pos2)) == false)
                                    {
                                        _TextArea.Select(pos, pos2 - pos + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        pos = pos2;
                                    }
                                    else
                                        pos = pos2;
                                }
                                else
                                {
                                    _TextArea.Select(pos, struptocode.Length - pos + 1);
                                    _TextArea.SelectionColor = TXTColors[2];
                                    pos = pos2;
                                }
                            }
                            else
                                pos += 2;
                        }
                        else
                            break;
                    } while (true);

                    // convert " and attributte find/hightlight
                    tmpPos = 0;
                    // String pass: length is the cursor, and each quote search starts one past the
                    // previous closing quote.
                    length = iPos;
                    while (tmpPos != -1)
                    {
                        // Ends the pass when no character remains after the cursor.
                        if ((length + 1) >= struptocode.Length)
                            break;

                        // Opening quote of either kind, found in the masked copy, so quotes inside
                        // comments are ignored.
                        tmpPos = struptocode.IndexOfAny(new char[] { '"', '\'' }, length + 1);

                        // A quote in the last position cannot enclose anything, so the pass ends.
                        if ((tmpPos + 1) >= struptocode.Length)
                            break;

                        if (tmpPos != -1)
                        {
                            // The closing quote must match the opening character.
                            length = struptocode.IndexOf(struptocode[tmpPos], tmpPos + 1);

                            // A closing candidate preceded by a backslash counts as escaped and
                            // the search moves on.
                            while (length != -1 && struptocode[length - 1] == '\\')
                            {
                                length = struptocode.IndexOf(struptocode[tmpPos], length + 1);
                            }

                            if (length != -1)
                            {
                                // Colors only the characters between the quotes in palette index
                                // 3.
                                _TextArea.Select(tmpPos + 1, length - tmpPos - 1);
                                _TextArea.SelectionColor = TXTColors[3];
                            }
                            else
                            {
                                // An unclosed string is colored to the end of the text and ends
                                // the pass.
                                _TextArea.Select(tmpPos + 1, struptocode.Length - tmpPos - 1);
                                _TextArea.SelectionColor = TXTColors[3];
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
        }

        // OLD and NOT used
        public static void DocumentRecolorize_PHP_OLD_and_NOT_used(SyntaxHighlightingTextBox _TextArea, ref Color[] TXTColors)
        {
            // Full-document recolor with the same layout as DocumentRecolorize_HTMLplus, with
            // these differences: no test of the character after "<?", each single '&' and each '$'
            // in PHP text painted purple, and one if/else chain instead of continue statements, so
            // exactly one branch runs for each '<'.
            if (_TextArea.Text.Length > 1)
            {
                // k stays 0 here, so adding it to positions leaves them unchanged.
                int k = 0;
                int tmpPos = 0;
                int length = 0;
                int iPos = 0;
                int iPos2 = 0;

                // Shade from palette index 5 for '#' in style elements: red below 190 gains 65
                // (else 255), green and blue below 170 gain 65 (else 235), so (100, 160, 180)
                // becomes (165, 225, 235).
                int r = TXTColors[5].R;
                int g = TXTColors[5].G;
                int b = TXTColors[5].B;

                if (r < 190) r += 65; else r = 255;
                if (g < 170) g += 65; else g = 235;
                if (b < 170) b += 65; else b = 235;

                Color HiperLunkTagContentColor = Color.FromArgb(r, g, b);



                // Base pass in palette index 3.
                _TextArea.SelectAll();
                _TextArea.SelectionColor = TXTColors[3];
                _TextArea.Select(k, 0);

                // & - colored letters
                iPos = 0;
                while (iPos != -1)
                {
                    // Each '&' on its own is painted purple, one character at a time; entities are
                    // not matched.
                    iPos = _TextArea.Text.IndexOf("&", iPos + 1);

                    if (iPos != -1)
                    {
                        _TextArea.Select(iPos, 1);
                        _TextArea.SelectionColor = System.Drawing.Color.Purple;
                    }
                    else
                        break;
                }



                iPos = 0;
                // Masked copy with comment markers shown, so positions match the editor text.
                string HTMLinCode = Document_ReturnHTMLcode(_TextArea.Text, true);
                int codeStartPos = 0;

                while (iPos < HTMLinCode.Length)
                {
                    if (iPos == -1)
                        break;

                    iPos = HTMLinCode.IndexOf("<", iPos);
                    if (iPos == -1)
                        break;

                    codeStartPos = iPos;

                    // Any "<?" is treated as PHP here, whatever character follows it.
                    if (HTMLinCode.Length >= (codeStartPos + 2) && HTMLinCode.Substring(codeStartPos, 2) == "<?")
                    {
                        // ?> php Code
                        length = HTMLinCode.IndexOf("?>", codeStartPos);
                        // With no "?>" the rest of the text becomes palette index 6 and the scan
                        // stops.
                        if (length == -1)
                        {
                            _TextArea.Select(k + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[6];
                            _TextArea.Select(iPos, 0);
                            break;
                        }

                        // tmpPos keeps the '<' position, so the PHP text cut out below starts at
                        // '<' and its offsets are added to tmpPos directly.
                        tmpPos = iPos;

                        // iPos moves past the '>' found from the "?>".
                        iPos = HTMLinCode.IndexOf(">", length) + 1;
                        _TextArea.Select(k + codeStartPos, iPos - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[6];
                        _TextArea.Select(iPos, 0);

                        // PHP text from '<' up to but not including "?>", with comment bodies
                        // masked and markers kept.
                        string phpcode = Document_ReturnStringWithoutSCRIPTComments(_TextArea.Text.Substring(tmpPos, length - tmpPos), true);

                        // php var
                        iPos2 = 0;
                        do
                        {
                            // Each '$' found from offset 1 onward is painted purple; only the '$'
                            // itself is colored.
                            iPos2 = phpcode.IndexOf("$", iPos2 + 1);
                            if (iPos2 != -1)
                            {
                                _TextArea.Select(tmpPos + iPos2, 1);
                                _TextArea.SelectionColor = System.Drawing.Color.Purple;
                            }
                            else
                                break;
                        } while (true);

                        // convert php Code 
                        // " and attributte find/hightlight
                        int tmpint2 = 0;
                        int k2 = 0;
                        while (tmpint2 != -1)
                        {
                            if ((k2 + 1) >= phpcode.Length)
                                break;

                            // String pass, as in the HTML recolor: either quote kind opens a
                            // string, searched one past the previous closing quote.
                            tmpint2 = phpcode.IndexOfAny(new char[] { '"', '\'' }, k2 + 1);
                            if ((tmpint2 + 1) >= phpcode.Length)
                                break;

                            if (tmpint2 != -1)
                            {
                                k2 = phpcode.IndexOf(phpcode[tmpint2], tmpint2 + 1);

                                // A closing candidate preceded by a backslash is passed over.
                                while (k2 != -1 && phpcode[k2 - 1] == '\\')
                                {
                                    k2 = phpcode.IndexOf(phpcode[tmpint2], k2 + 1);
                                }

                                if (k2 != -1)
                                {
                                    // Colors only the text between the quotes in palette index 3.
                                    _TextArea.Select(tmpPos + tmpint2 + 1, k2 - tmpint2 - 1);
                                    _TextArea.SelectionColor = TXTColors[3];
                                }
                                else
                                {
                                    _TextArea.Select(tmpPos + tmpint2 + 1, phpcode.Length - tmpint2 - 1);
                                    _TextArea.SelectionColor = TXTColors[3];
                                    break;
                                }
                            }
                        }

                        // php comment
                        iPos2 = 0;
                        do
                        {
                            // Line comments in the PHP text, skipping any "//" that sits inside a
                            // quoted string.
                            iPos2 = phpcode.IndexOf("//", iPos2);
                            if (iPos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(phpcode.Substring(0, iPos2)) == false)
                                {
                                    length = phpcode.IndexOf("\n", iPos2);
                                    int length2 = 0;
                                    if (length != -1)
                                        length2 = length - iPos2;
                                    else
                                        length2 = phpcode.Length - iPos2;
                                    // Paints the comment up to the newline in palette index 2 and
                                    // moves past it.
                                    _TextArea.Select(tmpPos + iPos2, length2);
                                    _TextArea.SelectionColor = TXTColors[2];
                                    iPos2 += length2;
                                }
                                else
                                    iPos2 += 2;
                            }
                            else
                                break;
                        } while (true);

                        // phs block comment
                        iPos2 = 0;
                        do
                        {
                            // Block comments in the PHP text under the same quote rule.
                            iPos2 = phpcode.IndexOf("/*", iPos2);
                            if (iPos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(phpcode.Substring(0, iPos2)) == false)
                                {
                                    length = phpcode.IndexOf("*/", iPos2 + 1);
                                    if (length != -1)
                                    {
                                        _TextArea.Select(tmpPos + iPos2, length - iPos2 + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                    else
                                    {
                                        _TextArea.Select(tmpPos + iPos2, phpcode.Length - iPos2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                }
                                else
                                    iPos2 += 2;
                            }
                            else
                                break;
                        } while (true);
                    }
                    else
                        // <script Code
                        if (HTMLinCode.Length >= (codeStartPos + 7) && HTMLinCode.Substring(codeStartPos, 7).Equals("<script", StringComparison.OrdinalIgnoreCase))
                    {
                        // Here the closing tag must be "</script>" with its '>', matched in a
                        // lowercased copy.
                        length = HTMLinCode.ToLower().IndexOf("</script>", codeStartPos);
                        if (length == -1)
                        {
                            _TextArea.Select(k + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[4];
                            _TextArea.Select(iPos, 0);
                            break;
                        }

                        // tmpPos is the '>' ending the opening tag, searched only up to the
                        // closing tag.
                        tmpPos = HTMLinCode.IndexOf(">", codeStartPos, length - codeStartPos);
                        if (tmpPos == -1)
                        {
                            continue;
                        }

                        // iPos moves past the '>' of the closing tag before the element is painted
                        // in palette index 4.
                        iPos = HTMLinCode.IndexOf(">", length) + 1;
                        _TextArea.Select(k + codeStartPos, iPos - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[4];


                        // Script text between the opening tag's '>' and "</script>", with comment
                        // bodies masked; offsets are converted by adding tmpPos + 1.
                        string scriptcode = Document_ReturnStringWithoutSCRIPTComments(_TextArea.Text.Substring(tmpPos + 1, length - (tmpPos + 1)), true);

                        // script comment
                        iPos2 = 0;
                        do
                        {
                            iPos2 = scriptcode.IndexOf("//", iPos2);
                            if (iPos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(scriptcode.Substring(0, iPos2)) == false)
                                {
                                    // A "//" starting "//-->" is skipped rather than colored.
                                    if ((HTMLinCode.Length > tmpPos + 1 + iPos2 + 5) && (HTMLinCode.Substring(tmpPos + 1 + iPos2, 5) == "//-->"))
                                    {
                                        iPos2 += 5;
                                    }
                                    else
                                    {
                                        length = scriptcode.IndexOf("\n", iPos2);
                                        int length2 = 0;
                                        if (length != -1)
                                            length2 = length - iPos2;
                                        else
                                            length2 = scriptcode.Length - iPos2;
                                        // Paints a script line comment up to the newline in
                                        // palette index 2.
                                        _TextArea.Select(tmpPos + iPos2 + 1, length2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 += length2;
                                    }
                                }
                                else
                                    iPos2 += 2;
                            }
                            else
                                break;
                        } while (true);

                        // script block comment
                        iPos2 = 0;
                        do
                        {
                            iPos2 = scriptcode.IndexOf("/*", iPos2);
                            if (iPos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(scriptcode.Substring(0, iPos2)) == false)
                                {
                                    length = scriptcode.IndexOf("*/", iPos2 + 1);
                                    if (length != -1)
                                    {
                                        _TextArea.Select(tmpPos + iPos2 + 1, length - iPos2 + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                    else
                                    {
                                        _TextArea.Select(tmpPos + iPos2 + 1, scriptcode.Length - iPos2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                }
                                else
                                    iPos2 += 2;
                            }
                            else
                                break;
                        } while (true);
                    }
                    else
                        // <style Code                       
                        if (HTMLinCode.Length >= (codeStartPos + 6) && HTMLinCode.Substring(codeStartPos, 6).Equals("<style", StringComparison.OrdinalIgnoreCase))
                    {
                        // The closing tag must be "</style>" with its '>'; without it the rest
                        // becomes palette index 5 and the scan stops.
                        length = HTMLinCode.ToLower().IndexOf("</style>", codeStartPos);
                        if (length == -1)
                        {
                            _TextArea.Select(k + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[5];
                            _TextArea.Select(iPos, 0);
                            break;
                        }

                        // tmpPos is the '>' ending the opening style tag, searched only up to the
                        // closing tag.
                        tmpPos = HTMLinCode.IndexOf(">", codeStartPos, length - codeStartPos);
                        if (tmpPos == -1)
                        {
                            continue;
                        }

                        iPos = HTMLinCode.IndexOf(">", length) + 1;
                        _TextArea.Select(k + codeStartPos, iPos - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[5];

                        // Style text with block comment bodies masked, taken from the editor text
                        // between the tag's '>' and "</style>".
                        string stylecode = Document_ReturnStringWithoutCSSComments(_TextArea.Text, tmpPos + 1, length, true);

                        // style comment                        
                        iPos2 = 0;

                        // The '#' pass starts at the '<' of the style tag.
                        int tmpint2 = codeStartPos;

                        do
                        {
                            // Each '#' up to the closing tag gets HiperLunkTagContentColor; the
                            // comment pass after it repaints any '#' inside a comment.
                            tmpint2 = HTMLinCode.IndexOf("#", k + tmpint2 + 1, length - (k + tmpint2 + 1));

                            if (tmpint2 == -1)
                                break;

                            _TextArea.Select(k + tmpint2, 1);
                            _TextArea.SelectionColor = HiperLunkTagContentColor;


                        } while (true);

                        iPos2 = 0;
                        do
                        {
                            iPos2 = stylecode.IndexOf("/*", iPos2);
                            if (iPos2 != -1)
                            {
                                if (Document_IsPointInBetween_Quotes(stylecode.Substring(0, iPos2)) == false)
                                {
                                    length = stylecode.IndexOf("*/", iPos2 + 1);
                                    if (length != -1)
                                    {
                                        _TextArea.Select(tmpPos + iPos2 + 1, length - iPos2 + 2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                    else
                                    {
                                        _TextArea.Select(tmpPos + iPos2 + 1, stylecode.Length - iPos2);
                                        _TextArea.SelectionColor = TXTColors[2];
                                        iPos2 = length;
                                    }
                                }
                                else
                                    iPos2 += 2;
                            }
                            else
                                break;
                        } while (true);
                    }
                    else
                        // <svg Code
                        if (HTMLinCode.Length >= (codeStartPos + 4) && HTMLinCode.Substring(codeStartPos, 4).Equals("<svg", StringComparison.OrdinalIgnoreCase))
                    {
                        // SVG element up to "</svg>"; it is painted in palette index 7 as one
                        // block.
                        length = HTMLinCode.ToLower().IndexOf("</svg>", codeStartPos);
                        if (length == -1)
                        {
                            _TextArea.Select(k + codeStartPos, HTMLinCode.Length - codeStartPos);
                            _TextArea.SelectionColor = TXTColors[7];
                            _TextArea.Select(iPos, 0);
                            break;
                        }

                        // iPos moves past the closing tag, so tags inside the SVG are not visited.
                        iPos = HTMLinCode.IndexOf(">", length) + 1;
                        _TextArea.Select(k + codeStartPos, iPos - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[7];
                    }
                    else
                        // html comment
                        if (HTMLinCode.Length >= (codeStartPos + 4) && HTMLinCode.Substring(codeStartPos, 4).Equals("<!--"))
                    {
                        // HTML comment up to "-->"; with none the scan stops.
                        length = HTMLinCode.IndexOf("-->", codeStartPos);
                        if (length == -1)
                        {
                            break;
                        }
                        // iPos moves past the '>' found from the "-->", and the comment is painted
                        // in palette index 2.
                        iPos = HTMLinCode.IndexOf(">", length) + 1;
                        _TextArea.Select(k + codeStartPos, iPos - codeStartPos);
                        _TextArea.SelectionColor = TXTColors[2];
                    }
                    else
                    {
                        // Ordinary tag up to the next '>'; without one the scan stops.
                        iPos = HTMLinCode.IndexOf(">", iPos);
                        if (iPos == -1)
                        {
                            break;
                        }

                        _TextArea.Select(codeStartPos, iPos - codeStartPos + 1);
                        _TextArea.SelectionColor = TXTColors[0];

                        // Steps back onto the '/' of a self-closing tag.
                        if (HTMLinCode[iPos - 1] == '/')
                            iPos--;

                        int tmpint2 = 0;

                        // space find/hightlight
                        tmpint2 = HTMLinCode.IndexOf(" ", codeStartPos, iPos - codeStartPos - 1);

                        if (tmpint2 != -1)
                        {
                            // Attribute part from the first space up to iPos in palette index 1.
                            _TextArea.Select(tmpint2, iPos - tmpint2);
                            _TextArea.SelectionColor = TXTColors[1];
                        }

                        // convert style and attributte " find/hightlight
                        k = 0;
                        tmpPos = 0;
                        // Quote pass over the tag, starting at its '<'.
                        length = codeStartPos;
                        while (tmpPos != -1)
                        {
                            // Opening double quote within the tag.
                            tmpPos = HTMLinCode.IndexOf("\"", length + 1, iPos - length - 1);
                            if (tmpPos != -1)
                            {
                                // Closing double quote within the tag.
                                length = HTMLinCode.IndexOf("\"", tmpPos + 1, iPos - tmpPos - 1);

                                while (length != -1 && HTMLinCode[length - 1] == '\\')
                                {
                                    length = HTMLinCode.IndexOf(HTMLinCode[tmpPos], length + 1);
                                }

                                if (length != -1)
                                {
                                    _TextArea.Select(k + tmpPos + 1, length - tmpPos - 1);
                                    // The value takes palette index 5 when the text from seven
                                    // characters before the opening quote, trimmed, starts with
                                    // style=", otherwise index 3.
                                    if ((HTMLinCode.Remove(0, k + tmpPos - 7)).ToLower().Trim().StartsWith("style=\""))
                                        _TextArea.SelectionColor = TXTColors[5];
                                    else
                                        _TextArea.SelectionColor = TXTColors[3];
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }

                        // Collapses the selection; the scan resumes from iPos.
                        _TextArea.Select(k + (iPos - codeStartPos - 1), 0);
                    }
                }
            }
        }



        /// <summary>
        /// Wraps the current selection in two snippets: strCodeToInsert2 goes in at the selection
        /// end first, then strCodeToInsert1 at its start, so the end position is used before the
        /// first insert shifts it. With the selection at 10..15 and "&lt;b&gt;" / "&lt;/b&gt;",
        /// "&lt;/b&gt;" lands at 15 and "&lt;b&gt;" at 10, leaving the selected text between them.
        /// Nothing happens when either snippet is null.
        /// </summary>
        public static void Document_AutoColorizeInsertor_HTMLplus_surround(String strCodeToInsert1, String strCodeToInsert2, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert1 != null && strCodeToInsert2 != null)
            {
                // fp2 is the selection end, computed before either insert changes the text.
                int fp = _TextArea.SelectionStart;
                int fp2 = fp + _TextArea.SelectionLength;

                // Snippets that carry '=' (in either part), a double quote (in the opening part),
                // or that do not begin with '<' are inserted in the default text color and handed
                // to SyntaxHighlight_ColorOnNextTick for recoloring; two bare tags such as "<b>"
                // and "</b>" go in with the tag color and no recolor request.
                if (strCodeToInsert1.Contains("=") || strCodeToInsert1.Contains("\"") || strCodeToInsert2.Contains("=") || (!strCodeToInsert1.StartsWith("<")) || (!strCodeToInsert2.StartsWith("<")))
                {
                    // The color is set on the collapsed selection right before SelectedText is
                    // assigned, so the inserted text takes that color.
                    _TextArea.Select(fp2, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_DefaultText_Color;
                    _TextArea.SelectedText = strCodeToInsert2;

                    _TextArea.Select(fp, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_DefaultText_Color;
                    _TextArea.SelectedText = strCodeToInsert1;
                    _TextArea.SyntaxHighlight_ColorOnNextTick();
                }
                else
                {
                    // Bare tags: both parts take the tag color, in the same end-then-start order.
                    _TextArea.Select(fp2, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = strCodeToInsert2;

                    _TextArea.Select(fp, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = strCodeToInsert1;
                }

                // Returns focus to the editor after inserting.
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Inserts one snippet at the caret: a snippet that starts with '&lt;', ends with '&gt;'
        /// and has no '=', such as "&lt;br&gt;", goes in with the tag color; anything else goes in
        /// with the default text color and is handed to SyntaxHighlight_ColorOnNextTick for
        /// recoloring. A null snippet does nothing.
        /// </summary>
        public static void Document_AutoColorizeInsertor_HTMLplus(String strCodeToInsert, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert != null)
            {
                int fp = _TextArea.SelectionStart;

                // The test is only on the first and last characters and on '=', so "<a>text</a>"
                // also takes the tag color as a whole.
                if (strCodeToInsert.StartsWith("<") && strCodeToInsert.EndsWith(">") && strCodeToInsert.Contains("=") == false)
                {
                    _TextArea.Select(fp, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_Tag_Color;
                    _TextArea.SelectedText = strCodeToInsert;
                }
                else
                {
                    _TextArea.Select(fp, 0);
                    _TextArea.SelectionColor = _TextArea.SyntaxColors.HTML_DefaultText_Color;
                    _TextArea.SelectedText = strCodeToInsert;
                    _TextArea.SyntaxHighlight_ColorOnNextTick();
                }
                _TextArea.Focus();
            }
        }

        /// <summary>
        /// Inserts an SVG snippet at the caret in the default SVG color and always requests a
        /// recolor; a null snippet does nothing.
        /// </summary>
        public static void Document_AutoColorizeInsertor_SVG(String strCodeToInsert, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert != null)
            {
                int fp = _TextArea.SelectionStart;
                _TextArea.Select(fp, 0);
                _TextArea.SelectionColor = _TextArea.SyntaxColors.SVG_DefaultText_Color;
                _TextArea.SelectedText = strCodeToInsert;
                _TextArea.SyntaxHighlight_ColorOnNextTick();
            }
        }


        /// <summary>
        /// Wraps the selection in two XSLT snippets, inserting the closing one at the selection end
        /// before the opening one at its start, both in the default XSLT color, then requests a
        /// recolor.
        /// </summary>
        public static void Document_AutoColorizeInsertor_XSLT_surround(String strCodeToInsert1, String strCodeToInsert2, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert1 != null && strCodeToInsert2 != null)
            {
                int fp = _TextArea.SelectionStart;
                int fp2 = fp + _TextArea.SelectionLength;

                _TextArea.Select(fp2, 0);
                _TextArea.SelectionColor = _TextArea.SyntaxColors.XSLT_DefaultText_Color;
                _TextArea.SelectedText = strCodeToInsert2;

                _TextArea.Select(fp, 0);
                _TextArea.SelectionColor = _TextArea.SyntaxColors.XSLT_DefaultText_Color;
                _TextArea.SelectedText = strCodeToInsert1;
                _TextArea.SyntaxHighlight_ColorOnNextTick();
            }
        }

        /// <summary>
        /// Inserts one XSLT snippet at the caret in the default XSLT color and requests a recolor;
        /// a null snippet does nothing.
        /// </summary>
        public static void Document_AutoColorizeInsertor_XSLT(String strCodeToInsert, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert != null)
            {
                int fp = _TextArea.SelectionStart;
                _TextArea.Select(fp, 0);
                _TextArea.SelectionColor = _TextArea.SyntaxColors.XSLT_DefaultText_Color;
                _TextArea.SelectedText = strCodeToInsert;
                _TextArea.SyntaxHighlight_ColorOnNextTick();
            }
        }

        /// <summary>
        /// Inserts a script snippet at the caret in the default script color and requests a
        /// recolor; a null snippet does nothing.
        /// </summary>
        public static void Document_AutoColorizeInsertor_JS(String strCodeToInsert, SyntaxHighlightingTextBox _TextArea)
        {
            if (strCodeToInsert != null)
            {
                int fp = _TextArea.SelectionStart;

                _TextArea.Select(fp, 0);
                _TextArea.SelectionColor = _TextArea.SyntaxColors.SCRIPT_DefaultText_Color;
                _TextArea.SelectedText = strCodeToInsert;
                _TextArea.SyntaxHighlight_ColorOnNextTick();
            }
        }
 

        #endregion

        #region Document typing logic

        public static void DocumentInput()
        {
        }


        #endregion

        #region Document file handeling

        /// <summary>
        /// Builds a copy of the text with the same length, in which ordinary tags and "&lt;script "
        /// / "&lt;style " elements are copied as they are, while text between tags, HTML comment
        /// bodies and PHP bodies become underscores. With showHTMLCommentTags the comment markers
        /// stay; without it whole comments are masked. The PHP markers "&lt;?", "&lt;?php" and
        /// "?&gt;" are always kept. Example: "ab&lt;b&gt;cd" gives "__&lt;b&gt;__".
        /// </summary>
        public static string Document_ReturnHTMLcode(string strBeforeCursorText, bool showHTMLCommentTags)
        {
            StringBuilder sreturnstring = new StringBuilder();
            // Reserves room for the whole input, since the output has the same length.
            sreturnstring.EnsureCapacity(strBeforeCursorText.Length);
            // codePos holds how many characters the current padding step must cover.
            int codePos = 0;

            // pos is the '<' being handled; i2 is one past the last consumed character, or a
            // signal for the next turn: -1 means mask from pos to the end, -2 means copy from pos
            // to the end unchanged.
            int pos = 0;
            int i2 = 0;
            int textLength = strBeforeCursorText.Length;

            while (pos < textLength)
            {
                // Signal -1: i2 takes pos and pos becomes -1, so the tail branch below masks
                // everything from that point.
                if (i2 == -1)
                {
                    i2 = pos;
                    pos = -1;
                }
                else if (i2 == -2)
                {
                    // Signal -2: the rest is copied verbatim and the loop ends.
                    sreturnstring.Append(strBeforeCursorText.Substring(pos, textLength - pos));
                    i2 = textLength;
                    pos = -1;
                    break;
                }
                else
                    pos = strBeforeCursorText.IndexOf("<", i2);

                // No further '<': the text after the last consumed character is padded and the
                // loop ends.
                if (pos == -1)
                {

                    // Length of the tail to mask, from i2 to the end of the text.
                    codePos = textLength - i2;

                    for (int i = 0; i < codePos; i++)
                    {
                        int x = codePos - i;

                        // Padding loop: appends the largest chunk not longer than what remains and
                        // advances i by one less, since the for statement adds the last one; 437
                        // characters become 400 + 20 + 10 + 5 + 1 + 1 underscores.
                        if (x >= 400)
                        {
                            sreturnstring.Append(stringOf400__chars);                         
                            i += 399;

                        }
                        else if (x >= 200)
                        {
                            sreturnstring.Append(stringOf200__chars);
                            i += 199;

                        }
                        else if (x >= 100)
                        {
                            sreturnstring.Append(stringOf100__chars);
                            i += 99;

                        }
                        else if (x >= 40)
                        {
                            sreturnstring.Append(stringOf40__chars);
                            i += 39;

                        }
                        else if (x >= 20)
                        {
                            sreturnstring.Append(stringOf20__chars);
                            i += 19;

                        }
                        else if (x >= 10)
                        {
                            sreturnstring.Append(stringOf10__chars);
                            i += 9;
                        }
                        else if (x >= 5)
                        {
                            sreturnstring.Append(stringOf5__chars);
                            i += 4;
                        }
                        else
                            sreturnstring.Append("_");
                    }
                    break;
                }

                // The gap between the last consumed character and this '<' is masked, so text
                // outside tags never reaches the output.
                codePos = pos - i2;
                for (int i = 0; i < codePos; i++)
                {
                    int x = codePos - i;

                    if (x >= 400)
                    {
                        sreturnstring.Append(stringOf400__chars);
                        i += 399;

                    }
                    else if (x >= 200)
                    {
                        sreturnstring.Append(stringOf200__chars);
                        i += 199;

                    }
                    else if (x >= 100)
                    {
                        sreturnstring.Append(stringOf100__chars);
                        i += 99;

                    }
                    else if (x >= 40)
                    {
                        sreturnstring.Append(stringOf40__chars);
                        i += 39;

                    }
                    else if (x >= 20)
                    {
                        sreturnstring.Append(stringOf20__chars);
                        i += 19;

                    }
                    else if (x >= 10)
                    {
                        sreturnstring.Append(stringOf10__chars);
                        i += 9;
                    }
                    else if (x >= 5)
                    {
                        sreturnstring.Append(stringOf5__chars);
                        i += 4;
                    }
                    else
                        sreturnstring.Append("_");
                }

                // HTML comment branch.
                if (textLength >= pos + 4 && strBeforeCursorText.Substring(pos, 4) == "<!--")
                {
                    // i2 becomes one past "-->", or 2 when no "-->" exists since -1 + 3 is 2,
                    // which is what the next test checks.
                    i2 = strBeforeCursorText.IndexOf("-->", pos) + 3;

                    if (i2 != 2)
                    {
                        if (showHTMLCommentTags == false)
                        {
                            // Whole comment masked: "<!-- x -->" of 10 characters becomes ten
                            // underscores.
                            codePos = i2 - pos;

                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                        }
                        else
                        {
                            sreturnstring.Append("<!--");

                            // The markers take 4 + 3 characters, so the body is i2 - pos - 7 long:
                            // "<!-- x -->" gives "<!--___-->".
                            codePos = i2 - pos - 7;
                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                            sreturnstring.Append("-->");
                        }
                    }
                    else
                    {
                        // Unclosed comment: with markers shown, "<!--" is copied and pos moves
                        // past it; either way i2 = -1 masks the rest on the next turn, starting at
                        // the "<!--" itself when markers are hidden.
                        if (showHTMLCommentTags)
                        {
                            sreturnstring.Append("<!--");
                            pos += 4;
                        }
                        i2 = -1;
                    }
                }
                else
                    if ((textLength >= pos + 3 && strBeforeCursorText.Substring(pos, 3) == "<? ") || (textLength >= pos + 5 && strBeforeCursorText.Substring(pos, 5) == "<?php"))
                {
                    // Only "<? " with a space and "<?php" count as PHP here; other "<?" forms fall
                    // to the generic tag branch and are copied up to the next '>'. i2 becomes one
                    // past "?>", or 1 when it is missing.
                    i2 = strBeforeCursorText.IndexOf("?>", pos) + 2;

                    if (i2 != 1)
                    {
                        if (strBeforeCursorText.Substring(pos, 3) == "<? ")
                        {
                            // "<? " form: "<?" and "?>" take four characters, so "<? a ?>" (7
                            // characters) becomes "<?___?>".
                            codePos = i2 - pos - 4;

                            sreturnstring.Append("<?");

                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                        }
                        else
                        {
                            // "<?php" form: the markers take seven characters, so "<?php x ?>" (10
                            // characters) becomes "<?php___?>".
                            codePos = i2 - pos - 7;

                            sreturnstring.Append("<?php");

                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                        }
                        sreturnstring.Append("?>");
                    }
                    else
                    {
                        // Unclosed PHP: the opening marker is copied, pos moves past it, and i2 =
                        // -1 masks the rest on the next turn.
                        if (strBeforeCursorText.Substring(pos, 3) == "<? ")
                        {
                            sreturnstring.Append("<?");
                            pos += 2;
                        }
                        else
                        {
                            sreturnstring.Append("<?php");
                            pos += 5;
                        }
                        i2 = -1;
                    }
                }
                else if (strBeforeCursorText.Length >= pos + 8 && strBeforeCursorText.Substring(pos, 8).Equals("<script ", StringComparison.OrdinalIgnoreCase))
                {
                    // "<script " needs a space after the name (eight characters, any case); the
                    // element up to and including "</script>" is copied verbatim. A bare
                    // "<script>" takes the generic tag branch, so its body is masked like plain
                    // text. i2 is 8 when the closing tag is missing, which switches to signal -2.
                    i2 = strBeforeCursorText.ToLower().IndexOf("</script>", pos) + 9;

                    if (i2 != 8)
                    {
                        sreturnstring.Append(strBeforeCursorText.Substring(pos, i2 - pos));
                    }
                    else
                        i2 = -2;
                }
                else
                    if (strBeforeCursorText.Length >= pos + 7 && strBeforeCursorText.Substring(pos, 7).Equals("<style ", StringComparison.OrdinalIgnoreCase))
                {
                    // Style elements follow the same rule with "<style " and "</style>"; i2 is 7
                    // when the closing tag is missing.
                    i2 = strBeforeCursorText.ToLower().IndexOf("</style>", pos) + 8;

                    if (i2 != 7)
                    {
                        sreturnstring.Append(strBeforeCursorText.Substring(pos, i2 - pos));
                    }
                    else
                        i2 = -2;
                }
                else
                {
                    // Generic tag: copied through its '>'; with no '>' left, signal -2 copies the
                    // rest on the next turn.
                    i2 = strBeforeCursorText.IndexOf(">", pos) + 1;

                    if (i2 != 0)
                        sreturnstring.Append(strBeforeCursorText.Substring(pos, i2 - pos));
                    else
                        i2 = -2;
                }
            }
            // The result has the input's length as long as each padding string holds the count in
            // its name.
            return sreturnstring.ToString();
        }

        /// <summary>
        /// Builds a same-length copy that keeps only tag structure: text outside tags becomes
        /// underscores; ordinary tags keep '&lt;', the tag name and '&gt;' with attributes masked;
        /// script and style elements keep "&lt;script" / "&lt;style", '&gt;' and the closing tag
        /// with attributes and bodies masked; PHP blocks and comments keep only their markers. Here
        /// i2 points at the last consumed character rather than one past it.
        /// </summary>
        public static string Document_ReturnHTMLtagsCode(string strBeforeCursorText, bool showHTMLCommentTags)
        {
            StringBuilder sreturnstring = new StringBuilder();
            int codePos = 0;

            sreturnstring.EnsureCapacity(strBeforeCursorText.Length);

            int pos = 0;
            int i2 = 0;
            int textLength = strBeforeCursorText.Length;

            // A text not starting with '<' gets a leading underscore for index 0, since every gap
            // below starts at i2 + 1; when it does start with '<', the first gap is -1 long and no
            // padding is added.
            if (strBeforeCursorText.StartsWith("<") == false)
                sreturnstring.Append("_");

            while (pos < textLength)
            {
                // Signal -1, set when a '<' has no '>' after it: the rest is copied verbatim and
                // the loop ends.
                if (i2 == -1)
                {
                    sreturnstring.Append(strBeforeCursorText.Substring(pos, textLength - pos));
                    i2 = textLength;
                    break;
                }


                // Next '<' searched from the last consumed character, which is never itself a '<'
                // after the first turn.
                pos = strBeforeCursorText.IndexOf("<", i2);

                if (pos == -1)
                {

                    // Tail length after the last consumed character, padded before the loop ends.
                    codePos = textLength - (i2 + 1);

                    for (int i = 0; i < codePos; i++)
                    {
                        int x = codePos - i;

                        if (x >= 400)
                        {
                            sreturnstring.Append(stringOf400__chars);
                            i += 399;

                        }
                        else if (x >= 200)
                        {
                            sreturnstring.Append(stringOf200__chars);
                            i += 199;

                        }
                        else if (x >= 100)
                        {
                            sreturnstring.Append(stringOf100__chars);
                            i += 99;

                        }
                        else if (x >= 40)
                        {
                            sreturnstring.Append(stringOf40__chars);
                            i += 39;

                        }
                        else if (x >= 20)
                        {
                            sreturnstring.Append(stringOf20__chars);
                            i += 19;

                        }
                        else if (x >= 10)
                        {
                            sreturnstring.Append(stringOf10__chars);
                            i += 9;
                        }
                        else if (x >= 5)
                        {
                            sreturnstring.Append(stringOf5__chars);
                            i += 4;
                        }
                        else
                            sreturnstring.Append("_");
                    }
                    break;
                }

                // Gap between the last consumed character and this '<', masked with underscores.
                codePos = pos - (i2 + 1);
                for (int i = 0; i < codePos; i++)
                {
                    int x = codePos - i;

                    if (x >= 400)
                    {
                        sreturnstring.Append(stringOf400__chars);
                        i += 399;

                    }
                    else if (x >= 200)
                    {
                        sreturnstring.Append(stringOf200__chars);
                        i += 199;

                    }
                    else if (x >= 100)
                    {
                        sreturnstring.Append(stringOf100__chars);
                        i += 99;

                    }
                    else if (x >= 40)
                    {
                        sreturnstring.Append(stringOf40__chars);
                        i += 39;

                    }
                    else if (x >= 20)
                    {
                        sreturnstring.Append(stringOf20__chars);
                        i += 19;

                    }
                    else if (x >= 10)
                    {
                        sreturnstring.Append(stringOf10__chars);
                        i += 9;
                    }
                    else if (x >= 5)
                    {
                        sreturnstring.Append(stringOf5__chars);
                        i += 4;
                    }
                    else
                        sreturnstring.Append("_");
                }

                if (textLength >= pos + 4 && strBeforeCursorText.Substring(pos, 4) == "<!--")
                {
                    // i2 is the start of "-->" here, moved onto its final '>' after padding.
                    i2 = strBeforeCursorText.IndexOf("-->", pos);

                    if (i2 != -1)
                    {
                        if (showHTMLCommentTags == false)
                        {
                            // Whole comment masked, markers included: the "-->" adds three
                            // characters to i2 - pos.
                            codePos = i2 - pos + 3;

                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                        }
                        else
                        {
                            // Body between "<!--" and "-->" is masked while both markers are kept.
                            codePos = i2 - (pos + 4);
                            sreturnstring.Append("<!--");

                            for (int i = 0; i < codePos; i++)
                            {
                                int x = codePos - i;

                                if (x >= 400)
                                {
                                    sreturnstring.Append(stringOf400__chars);
                                    i += 399;

                                }
                                else if (x >= 200)
                                {
                                    sreturnstring.Append(stringOf200__chars);
                                    i += 199;

                                }
                                else if (x >= 100)
                                {
                                    sreturnstring.Append(stringOf100__chars);
                                    i += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Append(stringOf40__chars);
                                    i += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Append(stringOf20__chars);
                                    i += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Append(stringOf10__chars);
                                    i += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Append(stringOf5__chars);
                                    i += 4;
                                }
                                else
                                    sreturnstring.Append("_");
                            }
                            sreturnstring.Append("-->");
                        }
                        // Moves i2 onto the final '>' of "-->", the last consumed character.
                        i2 += 2;
                    }
                    else
                    {
                        // Unclosed comment: "<!--" is written, or four underscores when markers
                        // are hidden, then the rest of the text is masked and the loop ends.
                        if (showHTMLCommentTags)
                            sreturnstring.Append("<!--");
                        else
                            sreturnstring.Append("____");

                        codePos = textLength - (pos + 4);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }
                        break;
                    }
                }
                else
                    if ((textLength >= pos + 3 && strBeforeCursorText.Substring(pos, 3) == "<? ") || (textLength >= pos + 5 && strBeforeCursorText.Substring(pos, 5) == "<?php"))
                {
                    // i2 is the start of "?>".
                    i2 = strBeforeCursorText.IndexOf("?>", pos);

                    if (i2 != -1)
                    {
                        // Keeps only "<?" and "?>": for "<?php x ?>" the text "php x " is masked,
                        // giving "<?______?>".
                        codePos = i2 - (pos + 2);

                        sreturnstring.Append("<?");

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }


                        sreturnstring.Append("?>");
                        // Moves i2 onto the '>' of "?>".
                        i2 += 1;
                    }
                    else
                    {
                        // Unclosed PHP: the rest is copied with every '>' turned into '_', and the
                        // loop ends.
                        if (strBeforeCursorText.Substring(pos, textLength - pos).IndexOf(">") != -1)
                        {
                            sreturnstring.Append(strBeforeCursorText.Substring(pos, textLength - pos).Replace(">", "_"));
                            break;
                        }
                        else
                        {
                            sreturnstring.Append(strBeforeCursorText.Substring(pos, textLength - pos));
                            break;
                        }
                    }
                }
                else
                    if (textLength >= pos + 7 && strBeforeCursorText.Substring(pos, 7).Equals("<script", StringComparison.OrdinalIgnoreCase) && strBeforeCursorText.IndexOf(">", pos) != -1)
                {
                    int tmpPos;

                    // tmpPos is the '>' ending the opening script tag; the branch is only taken
                    // when some '>' follows the '<'.
                    tmpPos = strBeforeCursorText.IndexOf(">", pos);

                    // The closing tag is found only in all lowercase or all uppercase.
                    i2 = strBeforeCursorText.IndexOf("</script>", pos);
                    if (i2 == -1)
                        i2 = strBeforeCursorText.IndexOf("</SCRIPT>", pos);


                    if (i2 != -1)
                    {
                        sreturnstring.Append("<script");

                        // Attributes between "<script" and '>' are masked.
                        codePos = tmpPos - (pos + 7);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }
                        sreturnstring.Append(">");

                        // Script body between the opening '>' and "</script>" is masked; "<script
                        // a>x</script>" becomes "<script__>_</script>".
                        codePos = i2 - (tmpPos + 1);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }


                        sreturnstring.Append("</script>");
                        // Moves i2 onto the final '>' of "</script>".
                        i2 += 8;
                    }
                    else
                    {
                        // Unclosed script: the opening tag is rebuilt with masked attributes, then
                        // the rest is copied with every '<' turned into '_', and the loop ends.
                        sreturnstring.Append("<script");

                        codePos = tmpPos - (pos + 7);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }
                        sreturnstring.Append(">");

                        sreturnstring.Append(strBeforeCursorText.Substring(tmpPos + 1, textLength - (tmpPos + 1)).Replace('<', '_'));
                        break;
                    }
                }
                else
                    if (textLength >= pos + 6 && strBeforeCursorText.Substring(pos, 6).Equals("<style", StringComparison.OrdinalIgnoreCase) && strBeforeCursorText.IndexOf(">", pos) != -1)
                {
                    int tmpPos;

                    // tmpPos is the '>' ending the opening style tag.
                    tmpPos = strBeforeCursorText.IndexOf(">", pos);

                    // The closing "</style>" is found in a lowercased copy, so any case matches.
                    i2 = strBeforeCursorText.ToLower().IndexOf("</style>", pos);

                    if (i2 != -1)
                    {
                        sreturnstring.Append("<style");

                        // Attributes between "<style" and '>' are masked.
                        codePos = tmpPos - (pos + 6);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }
                        sreturnstring.Append(">");

                        // Style body between the opening '>' and "</style>" is masked.
                        codePos = i2 - (tmpPos + 1);

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }

                        sreturnstring.Append("</style>");
                        // Moves i2 onto the final '>' of "</style>".
                        i2 += 7;
                    }
                    else
                    {
                        // Unclosed style: the opening tag is rebuilt with masked attributes, then
                        // the rest is copied verbatim and the loop ends.
                        sreturnstring.Append("<style");

                        codePos = tmpPos - pos - 6;

                        for (int i = 0; i < codePos; i++)
                        {
                            int x = codePos - i;

                            if (x >= 400)
                            {
                                sreturnstring.Append(stringOf400__chars);
                                i += 399;

                            }
                            else if (x >= 200)
                            {
                                sreturnstring.Append(stringOf200__chars);
                                i += 199;

                            }
                            else if (x >= 100)
                            {
                                sreturnstring.Append(stringOf100__chars);
                                i += 99;

                            }
                            else if (x >= 40)
                            {
                                sreturnstring.Append(stringOf40__chars);
                                i += 39;

                            }
                            else if (x >= 20)
                            {
                                sreturnstring.Append(stringOf20__chars);
                                i += 19;

                            }
                            else if (x >= 10)
                            {
                                sreturnstring.Append(stringOf10__chars);
                                i += 9;
                            }
                            else if (x >= 5)
                            {
                                sreturnstring.Append(stringOf5__chars);
                                i += 4;
                            }
                            else
                                sreturnstring.Append("_");
                        }
                        sreturnstring.Append(">");


                        sreturnstring.Append(strBeforeCursorText.Substring(tmpPos + 1, textLength - (tmpPos + 1)));
                        break;
                    }
                }
                else
                {
                    // Generic tag up to the next '>'; with none, i2 = -1 makes the next turn copy
                    // the rest.
                    i2 = strBeforeCursorText.IndexOf(">", pos);
                    if (i2 != -1)
                    {
                        sreturnstring.Append("<");

                        // First space inside the tag marks where the name ends.
                        int tmpint2 = strBeforeCursorText.IndexOf(" ", pos, i2 - pos);

                        if (tmpint2 != -1)
                        {
                            // The name is kept and everything from the space up to '>' is masked:
                            // <a href="x"> becomes "<a" followed by nine underscores and ">".
                            if (tmpint2 > pos + 1)
                            {
                                sreturnstring.Append(strBeforeCursorText.Substring(pos + 1, tmpint2 - (pos + 1)));

                                codePos = i2 - tmpint2;

                                for (int i = 0; i < codePos; i++)
                                {
                                    int x = codePos - i;

                                    if (x >= 400)
                                    {
                                        sreturnstring.Append(stringOf400__chars);
                                        i += 399;

                                    }
                                    else if (x >= 200)
                                    {
                                        sreturnstring.Append(stringOf200__chars);
                                        i += 199;

                                    }
                                    else if (x >= 100)
                                    {
                                        sreturnstring.Append(stringOf100__chars);
                                        i += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Append(stringOf40__chars);
                                        i += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Append(stringOf20__chars);
                                        i += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Append(stringOf10__chars);
                                        i += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Append(stringOf5__chars);
                                        i += 4;
                                    }
                                    else
                                        sreturnstring.Append("_");
                                }
                                sreturnstring.Append(">");
                            }
                            else
                            {
                                // A space right after '<' leaves no name, so everything between
                                // '<' and '>' is masked.
                                codePos = i2 - (pos + 1);

                                for (int i = 0; i < codePos; i++)
                                {
                                    int x = codePos - i;

                                    if (x >= 400)
                                    {
                                        sreturnstring.Append(stringOf400__chars);
                                        i += 399;

                                    }
                                    else if (x >= 200)
                                    {
                                        sreturnstring.Append(stringOf200__chars);
                                        i += 199;

                                    }
                                    else if (x >= 100)
                                    {
                                        sreturnstring.Append(stringOf100__chars);
                                        i += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Append(stringOf40__chars);
                                        i += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Append(stringOf20__chars);
                                        i += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Append(stringOf10__chars);
                                        i += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Append(stringOf5__chars);
                                        i += 4;
                                    }
                                    else
                                        sreturnstring.Append("_");
                                }
                                sreturnstring.Append(">");
                            }
                        }
                        else
                        {
                            // A tag without a space is copied whole, for example "</div>".
                            sreturnstring.Append(strBeforeCursorText.Substring(pos + 1, i2 - (pos + 1)));
                            sreturnstring.Append(">");
                        }
                    }
                    else
                    {
                        i2 = -1;
                    }
                }
            }
            // The result has the input's length as long as each padding string holds the count in
            // its name.
            return sreturnstring.ToString();
        }

        /// <summary>
        /// Masks script comments across the whole string through the ref overload.
        /// </summary>
        public static string Document_ReturnStringWithoutSCRIPTComments(string strScriptCodeString, bool showCommentTags)
        {
            return Document_ReturnStringWithoutSCRIPTComments(ref strScriptCodeString, 0, strScriptCodeString.Length, showCommentTags);
        }
        public static string Document_ReturnStringWithoutSCRIPTComments(string strScriptCodeString, int _StartPosition, int _EndPosition, bool showCommentTags)
        {
            if (strScriptCodeString == "")
                return "";
            else
                if (_EndPosition - _StartPosition < 3)
            {
                if (showCommentTags == false)
                {
                    if (_EndPosition - _StartPosition > 0)
                    {
                        if (strScriptCodeString.Substring(_StartPosition, _EndPosition - _StartPosition) == "//" || strScriptCodeString.Substring(_StartPosition, _EndPosition - _StartPosition) == "/*")
                        {
                            return strScriptCodeString.Remove(_StartPosition, _EndPosition - _StartPosition).Insert(_StartPosition, "__");
                        }
                        else
                            return strScriptCodeString;
                    }
                    else
                        return strScriptCodeString;
                }
                else
                    return strScriptCodeString;
            }
            else
            {
                // The builder is edited in place while all searches read the unchanged input
                // string, so positions never shift between passes.
                StringBuilder sreturnstring = new StringBuilder(strScriptCodeString, strScriptCodeString.Length);

                int pos = _StartPosition;
                int pos2 = 0;
                int length = -1;
                int i = 0;

                // block comments
                while (true)
                {
                    if (_EndPosition >= pos + 2)
                        pos = strScriptCodeString.IndexOf("/*", pos + 2, _EndPosition - (pos + 2));
                    else
                        break;

                    if (pos != -1 && _EndPosition > pos)
                    {

                        if (Document_IsPointInBetween_Quotes(strScriptCodeString.Substring(0, pos)) == false)
                        {
                    pos2 = strScriptCodeString.IndexOf("*/", pos + 2);

                        i = 0;

                        if (pos2 == -1)
                            i = _EndPosition - (pos + 2);
                        else
                            i = pos2 - (pos + 2);

                        if(showCommentTags)
                        {
                            // Removes the body, then inserts chunks at the same index until i
                            // underscores are back, so the builder's length does not change; each
                            // chunk lands in front of the previous ones, which makes no difference
                            // since all are underscores.
                            sreturnstring.Remove(pos+2, i);
                            for (int k = 0; k < i; k++)
                            {
                                int x = i - k;

                                if (x >= 100)
                                {
                                    sreturnstring.Insert(pos+2, stringOf100__chars);
                                    k += 99;

                                }
                                else if (x >= 40)
                                {
                                    sreturnstring.Insert(pos+2, stringOf40__chars);
                                    k += 39;

                                }
                                else if (x >= 20)
                                {
                                    sreturnstring.Insert(pos+2, stringOf20__chars);
                                    k += 19;

                                }
                                else if (x >= 10)
                                {
                                    sreturnstring.Insert(pos+2, stringOf10__chars);
                                    k += 9;
                                }
                                else if (x >= 5)
                                {
                                    sreturnstring.Insert(pos+2, stringOf5__chars);
                                    k += 4;
                        }
                                else
                                    sreturnstring.Insert(pos+2, "_");
                    }
                        }
                        else
                        {
                            if (pos2 == -1)
                            {
                                sreturnstring.Remove(pos, i + 2);
                                for (int k = 0; k < i + 2; k++)
                                {
                                    int x = i + 2 - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos, stringOf5__chars);
                                        k += 4;
                        }
                                    else
                                        sreturnstring.Insert(pos, "_");
                    }
                            }
                            else
                            {
                                sreturnstring.Remove(pos, i + 4);
                                for (int k = 0; k < i + 4; k++)
                                {
                                    int x = i + 4 - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos, stringOf5__chars);
                                        k += 4;
                        }
                                    else
                                        sreturnstring.Insert(pos, "_");
                    }
                            }
                        }
                    }
                    }
                    else
                        break;
                }

                // line comments
                pos = 0;
                // The line comment pass starts at index 0 of the whole string, not at
                // _StartPosition, and ends at the first hit at or past _EndPosition.
                while (true)
                {
                    if (_EndPosition > pos)
                        pos = strScriptCodeString.IndexOf("//", pos);
                    else
                        break;

                    if (pos != -1 && _EndPosition > pos)
                    {
                        // Quotes that sit after a "//" on their own line are ignored here, so an
                        // apostrophe in an earlier line comment does not make this "//" look
                        // quoted.
                        if (Document_IsPointInBetween_Quotes_WithoutDoubleComments(strScriptCodeString.Substring(0, pos)) == false)
                        {
                            // The comment runs to the next newline in the whole string.
                            length = strScriptCodeString.IndexOf("\n", pos);

                            i = 0;

                            // i is the body length after "//": up to the newline, or to the range
                            // end when none follows.
                            if (length != -1)
                                i = length - (pos + 2);
                            else
                                i = _EndPosition - (pos + 2);

                            if (showCommentTags)
                            {
                                // Markers kept: "a; // hi\nb" has "//" at 3 and the newline at 8,
                                // so i is 3 and the result is "a; //___\nb".
                                sreturnstring.Remove(pos+2, i);

                                for (int k = 0; k < i; k++)
                    {
                        int x = i - k;

                        if (x >= 100)
                        {
                            sreturnstring.Insert(pos+2, stringOf100__chars);
                            k += 99;

                        }
                        else if (x >= 40)
                        {
                            sreturnstring.Insert(pos+2, stringOf40__chars);
                            k += 39;

                        }
                        else if (x >= 20)
                        {
                            sreturnstring.Insert(pos+2, stringOf20__chars);
                            k += 19;

                        }
                        else if (x >= 10)
                        {
                            sreturnstring.Insert(pos+2, stringOf10__chars);
                            k += 9;
                        }
                        else if (x >= 5)
                        {
                            sreturnstring.Insert(pos+2, stringOf5__chars);
                            k += 4;
                        }
                        else
                                        sreturnstring.Insert(pos+2, "_");
                    }
                            }
                            else
                            {
                                // Markers hidden: the "//" is masked too, so the same input gives
                                // "a; _____\nb".
                                sreturnstring.Remove(pos, i + 2);

                                for (int k = 0; k < i + 2; k++)
                    {
                                    int x = i + 2 - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos, stringOf5__chars);
                                        k += 4;
                        }
                                    else
                                        sreturnstring.Insert(pos, "_");
                    }
                            }

                            // The next search starts just after the newline, or the pass ends when
                            // the comment reached the range end.
                            if (length != -1)
                                pos = length;
                            else
                                pos = _EndPosition;
                        }
                        // A quoted "//" is stepped over by one character before searching again.
                        pos++;
                    }
                    else
                        break;
                }

                // Only the requested range of the masked builder is returned.
                return sreturnstring.ToString(_StartPosition, _EndPosition - _StartPosition);
            }
        }

        /// <summary>
        /// Used to remove code comments
        /// 
        /// </summary>
        /// <param name="strScriptCodeString"></param>
        /// <param name="_StartPosition"></param>
        /// <param name="_EndPosition"></param>
        /// <returns></returns>
        public static string Document_ReturnStringWithoutSCRIPTComments(ref string strScriptCodeString, int _StartPosition, int _EndPosition, bool showCommentTags)
        {
            // Same masking as the overload above, taking the text by reference; the referenced
            // string is only read, never assigned.
            if (strScriptCodeString == "")
                return "";

            if (_EndPosition - _StartPosition < 3)
            {
                if (showCommentTags == false)
                {
                    if (_EndPosition - _StartPosition > 0)
                    {
                        if (strScriptCodeString.Substring(_StartPosition, _EndPosition - _StartPosition) == "//" || strScriptCodeString.Substring(_StartPosition, _EndPosition - _StartPosition) == "/*")
                        {
                            return strScriptCodeString.Remove(_StartPosition, _EndPosition - _StartPosition).Insert(_StartPosition, "__");
                        }
                        else
                            return strScriptCodeString;
                    }
                    else
                        return strScriptCodeString;
                }
                else
                    return strScriptCodeString;
            }

            {
                // The builder starts as a full copy so positions in it match the input string.
                StringBuilder sreturnstring = new StringBuilder(strScriptCodeString, strScriptCodeString.Length);

                int pos = _StartPosition;
                int pos2 = 0;
                int length = -1;
                int i = 0;

                // block comments
                while (true)
                {
                    // Block comment search, limited to the range and resuming two past each hit.
                    if (_EndPosition >= pos + 2)
                        pos = strScriptCodeString.IndexOf("/*", pos + 2, _EndPosition - (pos + 2));
                    else
                        break;

                    if (pos != -1 && _EndPosition > pos)
                    {

                        if (Document_IsPointInBetween_Quotes(strScriptCodeString.Substring(0, pos)) == false)
                        {
                            pos2 = strScriptCodeString.IndexOf("*/", pos + 2);

                            i = 0;

                            if (pos2 == -1)
                                i = _EndPosition - (pos + 2);
                            else
                                i = pos2 - (pos + 2);

                            if (showCommentTags)
                            {
                                sreturnstring.Remove(pos + 2, i);
                                for (int k = 0; k < i; k++)
                                {
                                    int x = i - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf5__chars);
                                        k += 4;
                                    }
                                    else
                                        sreturnstring.Insert(pos + 2, "_");
                                }
                            }
                            else
                            {
                                if (pos2 == -1)
                                {
                                    sreturnstring.Remove(pos, i + 2);
                                    for (int k = 0; k < i + 2; k++)
                                    {
                                        int x = i + 2 - k;

                                        if (x >= 100)
                                        {
                                            sreturnstring.Insert(pos, stringOf100__chars);
                                            k += 99;

                                        }
                                        else if (x >= 40)
                                        {
                                            sreturnstring.Insert(pos, stringOf40__chars);
                                            k += 39;

                                        }
                                        else if (x >= 20)
                                        {
                                            sreturnstring.Insert(pos, stringOf20__chars);
                                            k += 19;

                                        }
                                        else if (x >= 10)
                                        {
                                            sreturnstring.Insert(pos, stringOf10__chars);
                                            k += 9;
                                        }
                                        else if (x >= 5)
                                        {
                                            sreturnstring.Insert(pos, stringOf5__chars);
                                            k += 4;
                                        }
                                        else
                                            sreturnstring.Insert(pos, "_");
                                    }
                                }
                                else
                                {
                                    sreturnstring.Remove(pos, i + 4);
                                    for (int k = 0; k < i + 4; k++)
                                    {
                                        int x = i + 4 - k;

                                        if (x >= 100)
                                        {
                                            sreturnstring.Insert(pos, stringOf100__chars);
                                            k += 99;

                                        }
                                        else if (x >= 40)
                                        {
                                            sreturnstring.Insert(pos, stringOf40__chars);
                                            k += 39;

                                        }
                                        else if (x >= 20)
                                        {
                                            sreturnstring.Insert(pos, stringOf20__chars);
                                            k += 19;

                                        }
                                        else if (x >= 10)
                                        {
                                            sreturnstring.Insert(pos, stringOf10__chars);
                                            k += 9;
                                        }
                                        else if (x >= 5)
                                        {
                                            sreturnstring.Insert(pos, stringOf5__chars);
                                            k += 4;
                                        }
                                        else
                                            sreturnstring.Insert(pos, "_");
                                    }
                                }
                            }
                        }
                    }
                    else
                        break;
                }

                // line comments
                pos = 0;
                // Line comment pass from index 0 of the whole string, ending at the first hit at
                // or past _EndPosition.
                while (true)
                {
                    if (_EndPosition > pos)
                        pos = strScriptCodeString.IndexOf("//", pos);
                    else
                        break;

                    if (pos != -1 && _EndPosition > pos)
                    {
                        // Uses the quote check that ignores quotes following a "//" on the same
                        // line.
                        if (Document_IsPointInBetween_Quotes_WithoutDoubleComments(strScriptCodeString.Substring(0, pos)) == false)
                        {
                            length = strScriptCodeString.IndexOf("\n", pos);

                            i = 0;

                            if (length != -1)
                                i = length - (pos + 2);
                            else
                                i = _EndPosition - (pos + 2);

                            if (showCommentTags)
                            {
                                sreturnstring.Remove(pos + 2, i);

                                for (int k = 0; k < i; k++)
                                {
                                    int x = i - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos + 2, stringOf5__chars);
                                        k += 4;
                                    }
                                    else
                                        sreturnstring.Insert(pos + 2, "_");
                                }
                            }
                            else
                            {
                                sreturnstring.Remove(pos, i + 2);

                                for (int k = 0; k < i + 2; k++)
                                {
                                    int x = i + 2 - k;

                                    if (x >= 100)
                                    {
                                        sreturnstring.Insert(pos, stringOf100__chars);
                                        k += 99;

                                    }
                                    else if (x >= 40)
                                    {
                                        sreturnstring.Insert(pos, stringOf40__chars);
                                        k += 39;

                                    }
                                    else if (x >= 20)
                                    {
                                        sreturnstring.Insert(pos, stringOf20__chars);
                                        k += 19;

                                    }
                                    else if (x >= 10)
                                    {
                                        sreturnstring.Insert(pos, stringOf10__chars);
                                        k += 9;
                                    }
                                    else if (x >= 5)
                                    {
                                        sreturnstring.Insert(pos, stringOf5__chars);
                                        k += 4;
                                    }
                                    else
                                        sreturnstring.Insert(pos, "_");
                                }
                            }

                            // Resumes after the newline, or ends when the comment reached the
                            // range end.
                            if (length != -1)
                                pos = length;
                            else
                                pos = _EndPosition;
                        }
                        pos++;
                    }
                    else
                        break;
                }

                // Returns only the requested range.
                return sreturnstring.ToString(_StartPosition, _EndPosition - _StartPosition);
            }
        }

        /// <summary>
        /// Masks CSS block comments across the whole string through the ref overload.
        /// </summary>
        public static string Document_ReturnStringWithoutCSSComments(string sStrToReturn, bool showCommentTags)
        {
            return Document_ReturnStringWithoutCSSComments(ref sStrToReturn, 0, sStrToReturn.Length, showCommentTags);
        }
        /// <summary>
        /// Masks CSS block comments starting in [_StartPosition, _EndPosition) and returns just
        /// that range; null or empty text gives "". There is no line comment pass, and padding goes
        /// in one underscore at a time.
        /// </summary>
        public static string Document_ReturnStringWithoutCSSComments(string sStrToReturn, int _StartPosition, int _EndPosition, bool showCommentTags)
        {
            if (sStrToReturn != null && sStrToReturn.Length > 0)
            {
                // Ranges under three characters return the whole text; only an exact "//" is
                // turned into "__", and only when markers are hidden.
                if (_EndPosition - _StartPosition < 3)
                {
                    if (showCommentTags == false)
                    {
                        if (_EndPosition - _StartPosition > 0)
                        {
                            if (sStrToReturn.Substring(_StartPosition, _EndPosition - _StartPosition) == "//")
                            {
                                return sStrToReturn.Remove(_StartPosition, _EndPosition - _StartPosition).Insert(_StartPosition, "__");
                            }
                            else
                                return sStrToReturn;
                        }
                        else
                            return sStrToReturn;
                    }
                    else
                        return sStrToReturn;
                }

                {
                    // The builder copy is edited while searches read the unchanged input, so
                    // positions stay fixed.
                    StringBuilder sreturnstring = new StringBuilder(sStrToReturn, sStrToReturn.Length);

                    int pos = _StartPosition;
                    int pos2 = 0;
                    int i = 0;

                    while (true)
                    {
                        if (_EndPosition >= pos + 2)
                            pos = sStrToReturn.IndexOf("/*", pos + 2, _EndPosition - (pos + 2));
                        else
                            break;

                        if (pos > _EndPosition)
                        {
                            break;
                        }

                        if (pos != -1)
                        {

                            if (Document_IsPointInBetween_Quotes(sStrToReturn.Substring(0, pos)) == false)
                            {
                                pos2 = sStrToReturn.IndexOf("*/", pos + 2);

                                i = 0;

                                if (pos2 == -1)
                                    i = _EndPosition - (pos + 2);
                                else
                                    i = pos2 - (pos + 2);

                                if (showCommentTags)
                                {
                                    // Markers kept: the body is replaced by the same number of
                                    // underscores.
                                    sreturnstring.Remove(pos + 2, i);

                                    for (int k = 0; k < i; k++)
                                        sreturnstring.Insert(pos + 2, "_");
                                }
                                else
                                {
                                    if (pos2 == -1)
                                    {
                                        sreturnstring.Remove(pos, i + 2);
                                        for (int k = 0; k < i + 2; k++)
                                            sreturnstring.Insert(pos, "_");
                                    }
                                    else
                                    {
                                        // Closed with markers hidden: both markers and the body, i
                                        // + 4 characters, are masked.
                                        sreturnstring.Remove(pos, i + 4);
                                        for (int k = 0; k < i + 4; k++)
                                            sreturnstring.Insert(pos, "_");
                                    }
                                }
                            }
                        }
                        else
                            break;
                    }

                    // Only the requested range of the masked builder is returned.
                    return sreturnstring.ToString(_StartPosition, _EndPosition - _StartPosition);
                }
            }
            else
                return "";
        }


        /// <summary>
        /// Same CSS comment masking, taking the text by reference; the referenced string is only
        /// read.
        /// </summary>
        public static string Document_ReturnStringWithoutCSSComments(ref string sStrToReturn, int _StartPosition, int _EndPosition, bool showCommentTags)
        {
            if (sStrToReturn != null && sStrToReturn.Length > 0)
            {
                if (_EndPosition - _StartPosition < 3)
                {
                    if (showCommentTags == false)
                    {
                        if (_EndPosition - _StartPosition > 0)
                        {
                            if (sStrToReturn.Substring(_StartPosition, _EndPosition - _StartPosition) == "//")
                            {
                                return sStrToReturn.Remove(_StartPosition, _EndPosition - _StartPosition).Insert(_StartPosition, "__");
                            }
                            else
                                return sStrToReturn;
                        }
                        else
                            return sStrToReturn;
                    }
                    else
                        return sStrToReturn;
                }

                {
                    // The builder starts as a full copy so edits keep positions aligned with the
                    // input.
                    StringBuilder sreturnstring = new StringBuilder(sStrToReturn, sStrToReturn.Length);

                    int pos = _StartPosition;
                    int pos2 = 0;
                    int i = 0;

                    // block comments
                    while (true)
                    {
                        if (_EndPosition >= pos + 2)
                            pos = sStrToReturn.IndexOf("/*", pos + 2, _EndPosition - (pos + 2));
                        else
                            break;

                        if (pos > _EndPosition)
                        {
                            break;
                        }

                        if (pos != -1)
                        {

                            if (Document_IsPointInBetween_Quotes(sStrToReturn.Substring(0, pos)) == false)
                            {
                                pos2 = sStrToReturn.IndexOf("*/", pos + 2);

                                i = 0;

                                if (pos2 == -1)
                                    i = _EndPosition - (pos + 2);
                                else
                                    i = pos2 - (pos + 2);

                                if (showCommentTags)
                                {
                                    sreturnstring.Remove(pos + 2, i);

                                    for (int k = 0; k < i; k++)
                                        sreturnstring.Insert(pos + 2, "_");
                                }
                                else
                                {
                                    if (pos2 == -1)
                                    {
                                        sreturnstring.Remove(pos, i + 2);
                                        for (int k = 0; k < i + 2; k++)
                                            sreturnstring.Insert(pos, "_");
                                    }
                                    else
                                    {
                                        sreturnstring.Remove(pos, i + 4);
                                        for (int k = 0; k < i + 4; k++)
                                            sreturnstring.Insert(pos, "_");
                                    }
                                }
                            }
                        }
                        else
                            break;
                    }

                    // Returns only the requested range.
                    return sreturnstring.ToString(_StartPosition, _EndPosition - _StartPosition);
                }
            }
            else
                return "";
        }

        #endregion

        #region Document HTML string item check logic

        /// <summary>
        /// Forwards to the ref overload with blnLookAlsoInQuotes false, so symbols inside quoted
        /// strings are ignored.
        /// </summary>
        public static bool Document_IsPointInBetween(String strStartSymbol, String strEndSymbol, String strBeforeCursorText)
        {
            return Document_IsPointInBetween(strStartSymbol, strEndSymbol, ref strBeforeCursorText, false);
        }

        /// <summary>
        /// Tells whether the end of the text lies after an opening symbol that has not been closed:
        /// it finds the last start symbol and the last end symbol, case-insensitively, optionally
        /// passing over any that sit inside quotes, and returns true when a start exists with no
        /// end after it. With "&lt;" and "&gt;", "&lt;a href" gives true and "&lt;a&gt;b" gives
        /// false.
        /// </summary>
        public static bool Document_IsPointInBetween(String strStartSymbol, String strEndSymbol, String strBeforeCursorText, bool blnLookAlsoInQuotes)
        {
            // No start symbol at all means the point cannot be inside.
            int iStartSymbol = strBeforeCursorText.LastIndexOf(strStartSymbol, StringComparison.OrdinalIgnoreCase);

            if (iStartSymbol == -1)
                return false;

            if (blnLookAlsoInQuotes == false)
            {
                while (iStartSymbol != -1)
                {
                    // Walks back past start symbols that sit inside an unclosed string; with start
                    // "<" and the text <a title="< the second '<' is quoted, so the one at index 0
                    // is used.
                    if (Document_IsPointInBetween_Quotes(strBeforeCursorText.Substring(0, iStartSymbol)))
                        iStartSymbol = strBeforeCursorText.Substring(0, iStartSymbol).LastIndexOf(strStartSymbol, StringComparison.OrdinalIgnoreCase);
                    else
                        break;
                }
            }

            if (iStartSymbol == -1)
                return false;

            int iEndSymbol = strBeforeCursorText.LastIndexOf(strEndSymbol, StringComparison.OrdinalIgnoreCase);

            // A start symbol with no end symbol anywhere means the point is inside.
            if (iEndSymbol == -1)
                return true;

            if (blnLookAlsoInQuotes == false)
            {
                while (iEndSymbol != -1)
                {
                    // End symbols inside quoted strings are passed over the same way.
                    if (Document_IsPointInBetween_Quotes(strBeforeCursorText.Substring(0, iEndSymbol)))
                        iEndSymbol = strBeforeCursorText.Substring(0, iEndSymbol).LastIndexOf(strEndSymbol, StringComparison.OrdinalIgnoreCase);
                    else
                        break;
                }
            }

            if (iEndSymbol == -1)
                return true;

            // The point is inside when the last start comes after the last end.
            if (iStartSymbol > iEndSymbol)
                return true;

            return false;
        }

        /// <summary>
        /// Same test taking the text by reference; the referenced string is only read.
        /// </summary>
        public static bool Document_IsPointInBetween(String strStartSymbol, String strEndSymbol, ref string strBeforeCursorText, bool blnLookAlsoInQuotes)
        {
            int iStartSymbol = strBeforeCursorText.LastIndexOf(strStartSymbol, StringComparison.OrdinalIgnoreCase);

            if (iStartSymbol == -1)
                return false;

            if (blnLookAlsoInQuotes == false)
            {
                while (iStartSymbol != -1)
                {
                    // Quoted start symbols are passed over, walking back to earlier ones.
                    if (Document_IsPointInBetween_Quotes(strBeforeCursorText.Substring(0, iStartSymbol)))
                        iStartSymbol = strBeforeCursorText.Substring(0, iStartSymbol).LastIndexOf(strStartSymbol, StringComparison.OrdinalIgnoreCase);
                    else
                        break;
                }
            }

            if (iStartSymbol == -1)
                return false;

            int iEndSymbol = strBeforeCursorText.LastIndexOf(strEndSymbol, StringComparison.OrdinalIgnoreCase);

            if (iEndSymbol == -1)
                return true;

            if (blnLookAlsoInQuotes == false)
            {
                while (iEndSymbol != -1)
                {
                    // Quoted end symbols are passed over the same way.
                    if (Document_IsPointInBetween_Quotes(strBeforeCursorText.Substring(0, iEndSymbol)))
                        iEndSymbol = strBeforeCursorText.Substring(0, iEndSymbol).LastIndexOf(strEndSymbol, StringComparison.OrdinalIgnoreCase);
                    else
                        break;
                }
            }

            if (iEndSymbol == -1)
                return true;

            if (iStartSymbol > iEndSymbol)
                return true;

            return false;
        }
        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_Quotes(String strPreText)
        {
            // Returns whether the text ends inside an unclosed string: each opening ' or " is
            // matched with the next identical character not preceded by a backslash, scanning
            // continues after each closed pair, and a missing closer gives true. So a="x gives
            // true, a="x" gives false, and a="it's" gives false because the apostrophe lies inside
            // the double-quoted pair.
            int i = 0;
            Boolean BlnIsInQuote = false;


            char[] chars = new char[] { '"', '\'' };

            while (i != -1)
            {
                i = strPreText.IndexOfAny(chars, i);

                if (i != -1)
                {
                    // The closer must be the same character as the opener, so the other quote kind
                    // inside a string is ignored.
                    i = strPreText.IndexOf(strPreText[i], i + 1);

                    // A closer preceded by a backslash counts as escaped and the search moves on.
                    while (i != -1 && strPreText[i - 1] == '\\')
                    {
                        i = strPreText.IndexOf(strPreText[i], i + 1);
                    }

                    if (i != -1)
                    {
                        BlnIsInQuote = false;
                        // A closed pair leaves the text outside any string; scanning resumes after
                        // the closer.
                        i++;
                    }
                    else
                    {
                        // No closer: the text ends inside a string, and i being -1 ends the loop.
                        BlnIsInQuote = true;
                    }
                }
                else
                    break;
            }
            return BlnIsInQuote;
        }
        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_Quotes(ref string strPreText)
        {
            // Same pair scan as the overload above, taking the text by reference; the referenced
            // string is only read.
            int i = 0;
            Boolean BlnIsInQuote = false;


            char[] chars = new char[] { '"', '\'' };

            while (i != -1)
            {
                i = strPreText.IndexOfAny(chars, i);

                if (i != -1)
                {
                    i = strPreText.IndexOf(strPreText[i], i + 1);

                    while (i != -1 && strPreText[i - 1] == '\\')
                    {
                        i = strPreText.IndexOf(strPreText[i], i + 1);
                    }

                    if (i != -1)
                    {
                        BlnIsInQuote = false;
                        i++;
                    }
                    else
                    {
                        BlnIsInQuote = true;
                    }
                }
                else
                    break;
            }
            return BlnIsInQuote;
        }

        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_Quotes_WithoutDoubleComments(String strPreText)
        {
            // Same pair scan, except that a quote is ignored when a "//" precedes it on its own
            // line, so an apostrophe in a line comment such as "// don't" opens no string: "x //
            // don't\ny" gives false.
            int i = 0;
            Boolean BlnIsInQuote = false;

            char[] chars = new char[] { '"', '\'' };

            int newLineStr = -1;
            int doubleRightComment = -1;

            while (i != -1)
            {
                i = strPreText.IndexOfAny(chars, i);

                if (i != -1)
                {
                    // Finds the last newline and the last "//" at or before the quote, to tell
                    // whether the quote sits after a line comment marker on its line.
                    newLineStr = strPreText.LastIndexOf("\n", i, StringComparison.Ordinal);
                    doubleRightComment = strPreText.LastIndexOf("//", i, StringComparison.Ordinal);

                    // The quote is skipped when the "//" comes after the last newline, or when
                    // there is a "//" and no newline before the quote at all.
                    if (doubleRightComment != -1)
                    {
                        if (newLineStr != -1)
                        {
                            if (doubleRightComment > newLineStr)
                            {
                                // Steps past the ignored quote and searches again.
                                i++;
                                continue;
                            }
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }

                    // "
                    i = strPreText.IndexOf(strPreText[i], i + 1);

                    // Escaped closers are passed over as in the plain quote check.
                    while (i != -1 && strPreText[i - 1] == '\\')
                    {
                        i = strPreText.IndexOf(strPreText[i], i + 1);
                    }

                    if (i != -1)
                    {
                        BlnIsInQuote = false;
                        i++;
                    }
                    else
                    {
                        BlnIsInQuote = true;
                    }
                }
                else
                    break;
            }
            return BlnIsInQuote;
        }
        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_Quotes_WithoutDoubleComments(ref string strPreText)
        {
            // Same comment-aware pair scan, taking the text by reference; the referenced string is
            // only read.
            int i = 0;
            Boolean BlnIsInQuote = false;

            char[] chars = new char[] { '"', '\'' };

            int newLineStr = -1;
            int doubleRightComment = -1;

            while (i != -1)
            {
                i = strPreText.IndexOfAny(chars, i);

                if (i != -1)
                {
                    newLineStr = strPreText.LastIndexOf("\n", i, StringComparison.Ordinal);
                    // The "//" search is done backward from the quote, as in the overload above.
                    doubleRightComment = strPreText.LastIndexOf("//", i, StringComparison.Ordinal);

                    if (doubleRightComment != -1)
                    {
                        if (newLineStr != -1)
                        {
                            if (doubleRightComment > newLineStr)
                            {
                                i++;
                                continue;
                            }
                        }
                        else
                        {
                            i++;
                            continue;
                        }
                    }

                    // "
                    i = strPreText.IndexOf(strPreText[i], i + 1);

                    while (i != -1 && strPreText[i - 1] == '\\')
                    {
                        i = strPreText.IndexOf(strPreText[i], i + 1);
                    }

                    if (i != -1)
                    {
                        BlnIsInQuote = false;
                        i++;
                    }
                    else
                    {
                        BlnIsInQuote = true;
                    }
                }
                else
                    break;
            }
            return BlnIsInQuote;
        }

        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_DoubleQuotes(String strPreText)
        {
            // Counts double quotes not preceded by a backslash; an odd count means the text ends
            // inside a double-quoted string, so a="b" c=" (three quotes) gives true. Apostrophes
            // are ignored.
            int count = 0;
            int i = 0;

            while (i != -1)
            {
                i = strPreText.IndexOf("\"", i, StringComparison.Ordinal);

                // A quote preceded by a backslash is skipped by searching for the next one, so it
                // does not count.
                while (i > 0 && strPreText[i - 1] == '\\')
                {
                    i = strPreText.IndexOf(@"""", i + 1, StringComparison.Ordinal);
                }

                if (i != -1)
                {
                    count++;
                    i++;
                }
                else
                    break;
            }

            // No quotes, or an even count, means every string is closed.
            if (count == 0)
                return false;

            if (count % 2 == 0)
                return false;

            return true;

        }


        /// <summary>
        /// Used to check value is checked in Between_Quotes
        /// </summary>
        /// <param name="strPreText"></param>
        /// <returns></returns>
        public static bool Document_IsPointInBetween_DoubleQuotes(ref String strPreText)
        {
            // Same count, taking the text by reference; the referenced string is only read.
            int count = 0;
            int i = 0;

            while (i != -1)
            {
                i = strPreText.IndexOf("\"", i, StringComparison.Ordinal);

                while (i > 0 && strPreText[i - 1] == '\\')
                {
                    i = strPreText.IndexOf(@"""", i + 1, StringComparison.Ordinal);
                }

                if (i != -1)
                {
                    count++;
                    i++;
                }
                else
                    break;
            }

            if (count == 0)
                return false;

            if (count % 2 == 0)
                return false;

            return true;

        }

        /// <summary>
        /// Used to check value is checked in <HTML string
        /// </summary>
        /// <param name="strBeforeCursorText"></param>
        /// <returns></returns>
        public static bool Document_isItIdentificator(String strBeforeCursorText)
        {
            // True when the last '<' comes before the last space, that is when the text ends after
            // a space that follows a tag opening: "<div cl" gives true, "<div" gives false for
            // lack of a space, and "a b<div" gives false because the space precedes the '<'. Only
            // the two positions are compared, so "<b> x" also gives true.
            int iStartSymbol = strBeforeCursorText.LastIndexOf("<", StringComparison.Ordinal);
            int iEndSymbol = strBeforeCursorText.LastIndexOf(" ", StringComparison.Ordinal);

            if (iStartSymbol != -1 && iEndSymbol != -1)
            {
                if (iStartSymbol < iEndSymbol)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        #endregion

        #region "Data"

        /// <summary>
        /// Underscore runs used as padding chunks. The masking loops append one and advance their
        /// counter by one less than the number in its name, so each must hold exactly that many
        /// underscores for masked copies to keep the input's length.
        /// </summary>
        public static string stringOf5__chars = "_____";
        public static string stringOf10__chars = "__________";
        public static string stringOf20__chars = "____________________";
        public static string stringOf30__chars = "______________________________";
        public static string stringOf40__chars = "________________________________________";
        public static string stringOf100__chars = "____________________________________________________________________________________________________";
        public static string stringOf200__chars = "________________________________________________________________________________________________________________________________________________________________________________________________________";
        public static string stringOf300__chars = "____________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________";
        public static string stringOf400__chars = "________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________";
        public static string stringOf500__chars = "____________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________";
        #endregion


    }
}
