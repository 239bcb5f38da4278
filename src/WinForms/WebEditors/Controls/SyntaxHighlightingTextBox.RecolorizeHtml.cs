/*
 * Turns the control's whole Text into an RTF string in mRtfStringBuilder with HTML coloring,
 * giving tags, attributes, attribute values, character entities, comments and plain text their own
 * colors. The text is escaped for RTF and split into lines, and each line is walked character by
 * character. Separator characters are written one at a time, while the words between them are
 * taken in order from a Split of the line and matched against mHighlightDescriptorsHTML. Flags for
 * an open tag, an open attribute or value and a just-seen '<' carry across lines, so a tag spread
 * over several lines keeps its colors. Blocks opened by script, style, '?' or '%' right after '<'
 * are gathered and handed to the Syntax_Part_Recolorize_* methods, and an inline style value goes
 * to Syntax_Part_Recolorize_InlineStyle, with the cursor position recorded first so the style
 * under the cursor can be published through CurrentScriptingLines.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Zenmero.Html.Document;

namespace FENRORIX.WinForms.WebEditors.Controls
{
	public partial class SyntaxHighlightingTextBox:RichTextBox
	{
		/// <summary>
		/// Rebuilds mRtfStringBuilder from scratch on every call, and the tag and attribute flags
		/// below are locals, so nothing from an earlier pass is reused. The outer line counter ta
		/// can be advanced from inside the character loop when a block spans several lines.
		/// </summary>
		protected void SyntaxRecolorize_Html_plus()
		{
			// Sets the field intCursorLine, which the inline style code compares with the line
			// index ta to decide whether the cursor sits in a style value.
			intCursorLine = GetCurrentLineIndex();
			string strCurrentLine = Lines[intCursorLine];
			int intCursorPosition = GetCursorPositionOnCurrentLine();
			// Clamps the cursor column to the line length so the Substring below cannot run past
			// the end of the line.
			if(intCursorPosition > strCurrentLine.Length)
				intCursorPosition = strCurrentLine.Length;
			string textStart = strCurrentLine.Substring(0, intCursorPosition);
			// The text before the cursor gets the same escaping as the whole text below, so the
			// stored length is a column in escaped coordinates; for example 'a{b' with the cursor
			// after 'b' becomes 'a\{b' and the recoded position is 4.
			textStart = textStart.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\t", "    ");
			intCursorPositionOnCurrentLineRecoded = textStart.Length;
			// Preallocates room for the markup added around the text: 1.6 times the text length
			// plus 150, so a 1000-character text reserves 1750 characters.
			mRtfStringBuilder = new StringBuilder((int)(Text.Length*1.6 + 150));
			// Output starts from mRtfInitialValueString, and the default color and font settings
			// are applied before any line is written.
			mRtfStringBuilder.Append(mRtfInitialValueString.ToString());
			RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
			char[] charSeparators = mSeperators_HTML.GetAsCharArray();
			// Backslashes and braces are escaped so RTF reads them as literal text, and each tab
			// becomes four spaces; every index used below refers to this escaped text, not to Text
			// itself.
			string strInputText = Text.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\t", "    ");
			// Splits on '\n' only, so any '\r' stays part of its line.
			string[] strInputTextLines = strInputText.Split(new char[] { '\n' });
			// xx is the index of the next word in charSeparatedLineOfCode; it goes back to 0
			// whenever the line is trimmed and split again.
			int xx = 0;
			char cc = ' ';
			char cc2 = ' ';
			string tkn = null;
			bool DoColorize = true;
			bool IndOfRcg = false;
			string descMatch = null;
			int lineLength = 0;
			// tt2 counts the characters already cut from the front of the current line (lineLength
			// minus the remaining length), so positions in the trimmed line can be mapped back to
			// the full escaped line.
			int tt2 = 0;
			bool htmlExceptionCase = false;
			int htmStT = 0;
			bool setht = false;
			int ttt = -1;
			int scEnPos = -1;
			int htmStLn = 0;
			// OpenScript is set by '<' and cleared by any other separator, so while it holds, the
			// next word is a tag name; it gates the handling of comments and of script, style, '?'
			// and '%' blocks.
			bool OpenScript = false;
			// These flags persist across lines and choose the color of the words that follow:
			// attribute color after a space inside a tag, value color after '=', tag color
			// otherwise.
			bool HTML_Tag_Is_Open = false;
			bool HTML_a_attribute_is_open = false;
			bool HTML_a_value_is_open = false;
			bool fHtmlComment = false;
			bool inlineStyleIsOpen = false;
			bool tagNestingError = false;
			// Holds the lines of one embedded script, style or server-side block until its close
			// token is found; it is cleared before and after each block.
			ArrayList scriptingContent = new ArrayList();
			string currentLineOfCode = null;
			string[] charSeparatedLineOfCode = null;
			for(int ta = 0; ta < strInputTextLines.Length; ta++)
			{
				// Checked once per line; on cancel the method returns with mRtfStringBuilder
				// holding only the lines written so far.
				if(mCancelSyntaxColoring)
					return;
				// A line break is written before every line except the first.
				if(ta != 0)
				{
					RtfAddNewLine(mRtfStringBuilder);
				}
				currentLineOfCode = strInputTextLines[ta];
				// Words between separators; adjacent separators give empty strings, which the
				// character loop consumes without writing anything.
				charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
				if(charSeparatedLineOfCode.Length == 0)
				{
					mRtfStringBuilder.Append(currentLineOfCode);
					RtfAddNewLine(mRtfStringBuilder);
				}
				else
				{
					xx = 0;
					cc = ' ';
					tkn = null;
					DoColorize = true;
					IndOfRcg = false;
					descMatch = null;
					lineLength = currentLineOfCode.Length;
					// Zero at the start of a line; it is recomputed later, after parts of the line
					// have been cut off.
					tt2 = lineLength - currentLineOfCode.Length;
					// A line that starts with a separator is first switched to the default text
					// color.
					if(currentLineOfCode.Length != 0 && mSeperators_HTML.Contains(currentLineOfCode[0]))
						RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.HTML_DefaultText_Color, HighlightingColors);
					int tRECn = 0;
					// tRECn is the position in currentLineOfCode. Each pass either writes one
					// separator character or consumes one word from charSeparatedLineOfCode, and
					// whenever the line is trimmed, tRECn and xx both restart at 0.
					while(tRECn < currentLineOfCode.Length)
					{
						cc = currentLineOfCode[tRECn];
						// Per-character flags are reset on each pass; htmlExceptionCase marks a
						// separator that is written as a single character at the end of the pass.
						htmlExceptionCase = false;
						fHtmlComment = true;
						inlineStyleIsOpen = false;
						tagNestingError = false;
						if(mSeperators_HTML.Contains(cc))
						{
							htmlExceptionCase = true;
							// A '<' opens a tag and marks the next word as a tag name. A second
							// '<' before '>' leaves the tag open and sets tagNestingError, so that
							// bracket is drawn in the error color.
							if(cc == '<')
							{
								if(!HTML_Tag_Is_Open)
								{
									HTML_Tag_Is_Open = true;
									OpenScript = true;
								}
								else
									tagNestingError = true;
							}
							else if(cc == '>')
							{
								// The color is set before the '>' itself is appended further down,
								// so the closing bracket takes the tag color, while a stray '>'
								// outside a tag reverts to the default settings. In both cases all
								// tag flags are cleared.
								if(HTML_Tag_Is_Open)
								{
									RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
									RtfEndTags(mRtfStringBuilder);
								}
								else
									RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
								HTML_a_attribute_is_open = false;
								HTML_a_value_is_open = false;
								HTML_Tag_Is_Open = false;
								OpenScript = false;
							}
							else
								OpenScript = false;
							// Reached only while a tag is still open. A space starts an attribute,
							// '=' starts its value while the '=' itself stays in tag color, and
							// any other separator keeps the tag color, or the error color after a
							// nested '<'.
							if(HTML_Tag_Is_Open)
							{
								if(cc == ' ')
								{
									HTML_a_attribute_is_open = true;
									HTML_a_value_is_open = false;
									RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
									RtfEndTags(mRtfStringBuilder);
								}
								else if(cc == '=')
								{
									HTML_a_attribute_is_open = false;
									HTML_a_value_is_open = true;
									RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
									RtfEndTags(mRtfStringBuilder);
								}
								else
								{
									if(!tagNestingError)
									{
										RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
										RtfEndTags(mRtfStringBuilder);
									}
									else
									{
										RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Error_Color, HighlightingColors);
										RtfEndTags(mRtfStringBuilder);
									}
								}
							}
							else
							{
								// Outside a tag, cc2 is the last character already written to the
								// RTF output.
								cc2 = mRtfStringBuilder[mRtfStringBuilder.Length - 1];
								// An '&' is treated as a character entity when a ';' follows
								// within eight characters and no separator lies between the second
								// character after '&' and the ';'. For '&amp;' at position 0: the
								// line is longer than 3, ';' is found at 4, 4 is below 9 and 'mp'
								// holds no separator, so '&amp;' is written in the entity color.
								if(cc == '&')
								{
									if(currentLineOfCode.Length > tRECn + 3)
									{
										int ii = currentLineOfCode.IndexOf(";", tRECn + 2);
										if(ii != -1 && ii < tRECn + 9 && currentLineOfCode.IndexOfAny(mSeperators_HTML.GetAsCharArray(), tRECn + 2, ii - (tRECn + 2)) == -1)
										{
											RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_SpecChars_Color, HighlightingColors);
											RtfEndTags(mRtfStringBuilder);
											// Everything before tRECn has already been written, so
											// the line is cut from its start through the ';',
											// split again and scanned from 0. The continue skips
											// the single-character append below, because the '&'
											// is already part of the written entity.
											mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, ii + 1 - tRECn));
											currentLineOfCode = currentLineOfCode.Remove(0, ii + 1);
											charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
											xx = 0;
											tRECn = 0;
											continue;
										}
										else
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
									}
									else
										RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
								}
								else if(cc2 == '>' || cc2 == ';')
								{
									// Text after a written '>' or ';' falls back to the default
									// text color.
									RtfSetDefaultTextColor(mRtfStringBuilder, mSyntaxColors.HTML_DefaultText_Color, HighlightingColors);
								}
							}
						}
						// Separators are written one character at a time and advance the position
						// by one.
						if(htmlExceptionCase)
						{
							mRtfStringBuilder.Append(cc);
							tRECn++;
						}
						else
						{
							// Takes the next word in order. If xx runs past the array, the
							// exception is shown only when mTestingShowErrorMessages is set, and
							// tkn keeps its previous value.
							try
							{
								tkn = charSeparatedLineOfCode[xx++];
							}
							catch(System.Exception ex)
							{
								if(mTestingShowErrorMessages)
									MessageBox.Show(ex.ToString());
							}
							DoColorize = true;
							IndOfRcg = false;
							descMatch = null;
							// Descriptors are tried in list order and the first match wins: the
							// break at the end of the match handling leaves the loop, and setting
							// DoColorize to false skips the plain-word output below.
							foreach(HighlightDescriptor desc in mHighlightDescriptorsHTML)
							{
								descMatch = desc.Token;
								IndOfRcg = false;
								switch(desc.DescriptorRecognition)
								{
									case DescriptorRecognition.WholeWord:
									// A whole-word 'style' counts only as an attribute name,
									// inside a tag after a space and not right after '<'; there it
									// sets inlineStyleIsOpen for the ToCloseTokenOrEOL handling.
									if(tkn == descMatch)
									{
										IndOfRcg = true;
										if(descMatch == "style")
										{
											if(!OpenScript && HTML_a_attribute_is_open)
											{
												inlineStyleIsOpen = true;
											}
											else
												IndOfRcg = false;
										}
									}
									break;
									case DescriptorRecognition.StartsWith:
									if(tkn.StartsWith(descMatch))
									{
										IndOfRcg = true;
										// Descriptors flagged InsideContainerUseOnly match only
										// while a tag is open.
										if(desc.InsideContainerUseOnly && !HTML_Tag_Is_Open)
											IndOfRcg = false;
										if(IndOfRcg == true && HTML_Tag_Is_Open == true)
										{
											// If the character before the word is not '<', the
											// word is not a tag name and OpenScript is cleared; at
											// position 0 of a trimmed line, the flag is left as it
											// was.
											if(tRECn - 1 > -1 && currentLineOfCode.Length > tRECn - 1 && currentLineOfCode[tRECn - 1] != '<')
											{
												OpenScript = false;
											}
											// Comment openers and script, style, '?' and '%'
											// blocks are recognised only as tag names. The last
											// six characters written, which end with the '<' just
											// appended, are dropped, and '<' is written again
											// after the new color so the bracket takes the comment
											// or block color.
											if(descMatch == "!--")
											{
												if(OpenScript)
												{
													mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 6, 6);
													RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Comment_Color, HighlightingColors);
													RtfEndTags(mRtfStringBuilder);
													mRtfStringBuilder.Append("<");
													fHtmlComment = true;
												}
												else
													IndOfRcg = false;
											}
											else if(descMatch == "script")
											{
												if(OpenScript)
												{
													mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 6, 6);
													RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
													RtfEndTags(mRtfStringBuilder);
													mRtfStringBuilder.Append("<");
												}
												else
													IndOfRcg = false;
											}
											else if(descMatch == "style")
											{
												if(OpenScript)
												{
													mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 6, 6);
													RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
													RtfEndTags(mRtfStringBuilder);
													mRtfStringBuilder.Append("<");
												}
												else
													IndOfRcg = false;
											}
											else if(descMatch == "?")
											{
												if(OpenScript)
												{
													// '<?xml' is not treated as a '?' block, so the
													// search goes on to the remaining descriptors.
													if(tkn.StartsWith("?xml"))
													{
														IndOfRcg = false;
													}
													else
													{
														mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 6, 6);
														RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
														mRtfStringBuilder.Append("<");
													}
												}
												else
													IndOfRcg = false;
											}
											else if(descMatch == "%")
											{
												if(OpenScript)
												{
													mRtfStringBuilder.Remove(mRtfStringBuilder.Length - 6, 6);
													RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
													RtfEndTags(mRtfStringBuilder);
													mRtfStringBuilder.Append("<");
												}
												else
													IndOfRcg = false;
											}
										}
									}
									break;
									case DescriptorRecognition.Contains:
									if(tkn.IndexOf(descMatch) != -1)
									{
										IndOfRcg = true;
									}
									break;
									case DescriptorRecognition.IsSeparator:
									if(tkn == descMatch)
									{
										IndOfRcg = true;
									}
									break;
								}
								// A match applies the descriptor's color and font, then writes the
								// text according to its DescriptorType.
								if(IndOfRcg)
								{
									DoColorize = false;
									RtfSetDescriptorSettings(mRtfStringBuilder, desc, HighlightingColors, HighlightingFonts);
									switch(desc.DescriptorType)
									{
										case DescriptorType.Word:
										// Descriptors limited to tags are written in the default
										// settings when no tag is open, which overrides the
										// settings just applied; the same choice repeats in the
										// branches below.
										if(!desc.InsideContainerUseOnly)
											mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, tkn.Length));
										else if(HTML_Tag_Is_Open)
											mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, tkn.Length));
										else
										{
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
											mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, tkn.Length));
										}
										// After the word, the color for the following text is set
										// again from the tag flags, so the descriptor color does
										// not run on.
										if(HTML_Tag_Is_Open)
										{
											if(HTML_a_attribute_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											if(HTML_a_value_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											else
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
										}
										else
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
										// Advances past the word; the separator after it is
										// handled on the next pass.
										tRECn += tkn.Length;
										break;
										// Writes the rest of the line from tRECn and moves tRECn
										// to the end, which ends the character loop for this line.
										case DescriptorType.ToEOL:
										if(!desc.InsideContainerUseOnly)
											mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
										else if(HTML_Tag_Is_Open)
											mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
										else
										{
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
											mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
										}
										if(HTML_Tag_Is_Open)
										{
											if(HTML_a_attribute_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											if(HTML_a_value_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											else
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
										}
										else
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
										tRECn = currentLineOfCode.Length;
										break;
										// Runs to the close token on this line, or to the end of
										// the line. tt2 is refreshed so positions in the trimmed
										// line can be mapped to the full escaped line.
										case DescriptorType.ToCloseTokenOrEOL:
										tt2 = lineLength - currentLineOfCode.Length;
										setht = false;
										// The search starts after the opening token, so the
										// opening token itself cannot be taken as the close token.
										ttt = currentLineOfCode.IndexOf(desc.CloseToken, tRECn + desc.Token.Length);
										htmStLn = 0;
										// An inline style attribute: if '=' and a quote come next,
										// ignoring spaces, the quoted value is colored as CSS.
										if(tkn == "style" && inlineStyleIsOpen)
										{
											ttt = -1;
											if(currentLineOfCode.Remove(0, tRECn + desc.Token.Length).Replace(" ", "").StartsWith("=\""))
											{
												// cStVl and cEnVl are the opening and closing quote
												// positions in the trimmed line; the first quote at
												// or after the word is taken as the opening one.
												int cStVl = currentLineOfCode.IndexOf("\"", tRECn);
												bool inlineStyleIsSelected = false;
												if(cStVl != -1)
												{
													int cEnVl = currentLineOfCode.IndexOf("\"", cStVl + 1);
													// The cursor column and the quote position are
													// compared in the full escaped line, so tt2 is
													// added. With 12 characters already cut and the
													// quote at 3, the cursor must be past column 15 for
													// the value to count as selected.
													if(intCursorLine == ta)
													{
														tt2 = lineLength - currentLineOfCode.Length;
														if(intCursorPositionOnCurrentLineRecoded > cStVl + tt2)
														{
															if(ttt == -1 || cEnVl + tt2 >= intCursorPositionOnCurrentLineRecoded)
															{
																if(desc.Token == "style" && desc.CloseToken == "\"")
																{
																	inlineStyleIsSelected = true;
																}
															}
														}
													}
													// With a closing quote, the word through the opening
													// quote goes out in the descriptor color. The value
													// is then passed to
													// Syntax_Part_Recolorize_InlineStyle with its start
													// column tt2 + cStVl + 1 in the full line, the
													// closing quote is written, and the line is cut
													// after it and split again.
													if(cEnVl != -1 && currentLineOfCode.Length > cStVl + 1)
													{
														RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
														mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, cStVl + 1 - tRECn));
														ttt = cEnVl;
														string tsRecol = currentLineOfCode.Substring(cStVl + 1, cEnVl - (cStVl + 1));
														if(inlineStyleIsSelected)
															this.CurrentScriptingLines = new string[] { tsRecol };
														// The tag is still open after the value, so the
														// attributes that follow keep tag coloring.
														HTML_Tag_Is_Open = true;
														OpenScript = false;
														htmStLn = ta;
														Syntax_Part_Recolorize_InlineStyle(tsRecol, ref mRtfStringBuilder, tt2 + cStVl + 1, inlineStyleIsSelected);
														RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
														mRtfStringBuilder.Append("\"");
														currentLineOfCode = currentLineOfCode.Remove(0, cEnVl + 1);
														tRECn = 0;
														xx = 0;
														charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
													}
													else
													{
														// With no closing quote on this line, the value runs
														// to the end of the line and tRECn moves to the end.
														RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
														mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, cStVl + 1 - tRECn));
														ttt = cEnVl = currentLineOfCode.Length;
														string tsRecol = currentLineOfCode.Substring(cStVl + 1, currentLineOfCode.Length - (cStVl + 1));
														if(inlineStyleIsSelected)
															this.CurrentScriptingLines = new string[] { tsRecol };
														HTML_Tag_Is_Open = true;
														OpenScript = false;
														htmStLn = ta;
														Syntax_Part_Recolorize_InlineStyle(tsRecol, ref mRtfStringBuilder, tt2 + cStVl + 1, inlineStyleIsSelected);
														tRECn = currentLineOfCode.Length;
													}
												}
											}
											else
											{
												// A 'style' not followed by '=' and a quote is
												// written as a plain word in the descriptor color.
												RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
												mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, desc.Token.Length));
												tRECn += desc.Token.Length;
											}
										}
										else
										{
											// When the close token is found, the text through it
											// is written, then the line is cut after it and
											// rescanned from 0. For a one-character close token at
											// 10 with tRECn 4, characters 4 to 10 are written and
											// the first 11 are removed.
											if(ttt != -1)
											{
												if(!desc.InsideContainerUseOnly)
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, ttt + desc.CloseToken.Length - tRECn));
												else if(HTML_Tag_Is_Open)
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, ttt + desc.CloseToken.Length - tRECn));
												else
												{
													RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, ttt + desc.CloseToken.Length - tRECn));
												}
												currentLineOfCode = currentLineOfCode.Remove(0, ttt + desc.CloseToken.Length);
												xx = 0;
												charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
												tRECn = 0;
											}
											else
											{
												// When there is no close token, the rest of the line
												// is written and the character loop ends.
												if(!desc.InsideContainerUseOnly)
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												else if(HTML_Tag_Is_Open)
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												else
												{
													RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												}
												tRECn = currentLineOfCode.Length;
											}
										}
										if(HTML_Tag_Is_Open)
										{
											if(HTML_a_attribute_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											if(HTML_a_value_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											else
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
										}
										else
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
										break;
										// Runs to the close token across any number of lines,
										// advancing the outer counter ta. htmStT keeps the search
										// after the opening token on the first line and is 0 on
										// later lines.
										case DescriptorType.ToCloseToken:
										tt2 = lineLength - currentLineOfCode.Length;
										htmStT = desc.Token.Length;
										setht = false;
										scEnPos = -1;
										htmStLn = 0;
										scriptingContent.Clear();
										// Right after '<', script, style, '?' and '%' open
										// embedded blocks; their lines are collected in
										// scriptingContent instead of being written, and no line
										// breaks are written here.
										if(OpenScript &&
											(desc.Token == "script" || desc.Token == "style"
											|| desc.Token == "?" || desc.Token == "%")) // is scripting [coding/style etc.]
										{
											setht = true;
											htmStLn = ta;
											// Each line without the close token is stored from
											// tRECn on. Once ta passes the last line, tRECn is set
											// to the line length so the search fails and the loop
											// ends.
											while(currentLineOfCode.IndexOf(desc.CloseToken, tRECn + htmStT) == -1 && ta < strInputTextLines.Length)
											{
												scriptingContent.Add(currentLineOfCode.Remove(0, tRECn));
												ta++;
												if(ta < strInputTextLines.Length)
												{
													currentLineOfCode = strInputTextLines[ta];
													// lineLength follows the new line, so tt2 below is
													// measured against it.
													lineLength = currentLineOfCode.Length;
													tRECn = 0;
													htmStT = 0;
												}
												else
												{
													tRECn = currentLineOfCode.Length;
													htmStT = 0;
												}
											}
											scEnPos = currentLineOfCode.IndexOf(desc.CloseToken, tRECn + htmStT);
											tt2 = lineLength - currentLineOfCode.Length;
										}
										else
										{
											// Other multi-line descriptors are written directly,
											// with an RTF line break before each following line,
											// because these lines bypass the outer loop that
											// normally writes the breaks.
											while(currentLineOfCode.IndexOf(desc.CloseToken, tRECn + htmStT) == -1 && ta < strInputTextLines.Length)
											{
												if(!desc.InsideContainerUseOnly)
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												else if(HTML_Tag_Is_Open)
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												else
												{
													RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
													mRtfStringBuilder.Append(currentLineOfCode.Remove(0, tRECn));
												}
												ta++;
												if(ta < strInputTextLines.Length)
												{
													RtfAddNewLine(mRtfStringBuilder);
													currentLineOfCode = strInputTextLines[ta];
													lineLength = currentLineOfCode.Length;
													tRECn = 0;
													htmStT = 0;
												}
												else
												{
													tRECn = currentLineOfCode.Length;
													htmStT = 0;
												}
											}
											tt2 = lineLength - currentLineOfCode.Length;
											scEnPos = currentLineOfCode.IndexOf(desc.CloseToken, tRECn + htmStT);
										}
										// Close token found on the current line.
										if(scEnPos != -1)
										{
											if(setht)
											{
												// The part of the closing line before the close
												// token completes the block; the tag flags are then
												// cleared, since the block content is not tag text.
												if(HTML_Tag_Is_Open)
													scriptingContent.Add(currentLineOfCode.Substring(tRECn, scEnPos - tRECn));
												HTML_a_attribute_is_open = false;
												HTML_a_value_is_open = false;
												HTML_Tag_Is_Open = false;
												OpenScript = false;
												// The colorizer is chosen by the opening token. For
												// '%', mSyntaxLanguage decides: 'rb' or 'rhtml' goes
												// to Ruby, any value containing 'asp' goes to ASP,
												// and anything else goes to PHP. Each call gets the
												// collected lines, the output builder, htmStLn (the
												// block's first line index) and tRECn.
												if(desc.Token == "script")
													Syntax_Part_Recolorize_Script(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "style")
													Syntax_Part_Recolorize_Style(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "?")
													Syntax_Part_Recolorize_PHP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "%")
												{
													if(mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
														Syntax_Part_Recolorize_Ruby(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
													else if(mSyntaxLanguage.Contains("asp"))
														Syntax_Part_Recolorize_ASP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
													else
														Syntax_Part_Recolorize_PHP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												}
												// The close token is written in the descriptor
												// color, and the line is cut after it so the scan
												// continues with whatever follows on the same line.
												RtfSetColor(mRtfStringBuilder, desc.Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
												mRtfStringBuilder.Append(currentLineOfCode.Substring(scEnPos, desc.CloseToken.Length));
												currentLineOfCode = currentLineOfCode.Remove(0, scEnPos + desc.CloseToken.Length);
												xx = 0;
												charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
												scriptingContent.Clear();
											}
											else
											{
												// Outside embedded blocks, the span up to and
												// including the close token is written on the
												// closing line.
												if(!desc.InsideContainerUseOnly)
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, scEnPos + desc.CloseToken.Length - tRECn));
												else if(HTML_Tag_Is_Open)
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, scEnPos + desc.CloseToken.Length - tRECn));
												else
												{
													RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
													mRtfStringBuilder.Append(currentLineOfCode.Substring(tRECn, scEnPos + desc.CloseToken.Length - tRECn));
												}
												// A '-->' close token, or a close token ending in
												// '>' while a tag is open, also ends the tag, so its
												// flags are cleared.
												if(fHtmlComment && desc.CloseToken == "-->" || HTML_Tag_Is_Open && desc.CloseToken.EndsWith(">"))
												{
													HTML_a_attribute_is_open = false;
													HTML_a_value_is_open = false;
													HTML_Tag_Is_Open = false;
													OpenScript = false;
												}
												currentLineOfCode = currentLineOfCode.Remove(0, scEnPos + desc.CloseToken.Length);
												xx = 0;
												charSeparatedLineOfCode = currentLineOfCode.Split(charSeparators);
												if(HTML_Tag_Is_Open)
												{
													if(HTML_a_attribute_is_open)
													{
														RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
													}
													if(HTML_a_value_is_open)
													{
														RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
													}
													else
													{
														RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
														RtfEndTags(mRtfStringBuilder);
													}
												}
												else
													RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
											}
											// The line was cut after the close token, so scanning
											// restarts at 0.
											tRECn = 0;
										}
										else
										{
											// The close token was not found before the text ran
											// out. The last line is already in scriptingContent,
											// so the length check keeps it from being added twice,
											// and the block still goes to its colorizer. Emptying
											// currentLineOfCode ends the character loop, and ta
											// moves past the end so the outer loop stops too.
											if(setht)
											{
												if(HTML_Tag_Is_Open)
													if(currentLineOfCode.Substring(tRECn, currentLineOfCode.Length - tRECn).Length > 0)
														scriptingContent.Add(currentLineOfCode.Substring(tRECn, currentLineOfCode.Length - tRECn));
												HTML_a_attribute_is_open = false;
												HTML_a_value_is_open = false;
												HTML_Tag_Is_Open = false;
												OpenScript = false;
												if(desc.Token == "script")
													Syntax_Part_Recolorize_Script(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "style")
													Syntax_Part_Recolorize_Style(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "?")
													Syntax_Part_Recolorize_PHP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												else if(desc.Token == "%")
												{
													if(mSyntaxLanguage == "rb" || mSyntaxLanguage == "rhtml")
														Syntax_Part_Recolorize_Ruby(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
													else if(mSyntaxLanguage.Contains("asp"))
														Syntax_Part_Recolorize_ASP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
													else
														Syntax_Part_Recolorize_PHP(ref scriptingContent, ref mRtfStringBuilder, htmStLn, tRECn);
												}
												currentLineOfCode = currentLineOfCode.Remove(0, currentLineOfCode.Length);
												ta++;
												xx = 0;
												charSeparatedLineOfCode = null;
												scriptingContent.Clear();
												tRECn = 0;
											}
										}
										break;
									}
									break;
								}
							}
							// An empty word from adjacent separators skips this block and leaves
							// tRECn unchanged, so the next pass reads the following word at the
							// same position.
							if(DoColorize && tkn.Length > 0)
							{
								string strTokenMatch = currentLineOfCode.Substring(tRECn, tkn.Length);
								// Words no descriptor claimed: integers get the number color when
								// NumbersDescriptor allows it, and the settings revert to default
								// after them. Other words take attribute, value or tag color from
								// the tag flags, or the default settings outside a tag.
								if(NumbersDescriptor.AllowUse)
								{
									if(Strings_Class.isIntegerNumber(strTokenMatch))
									{
										RtfSetColor(mRtfStringBuilder, NumbersDescriptor.Color, HighlightingColors);
										RtfEndTags(mRtfStringBuilder);
										mRtfStringBuilder.Append(strTokenMatch);
										tRECn += tkn.Length;
										RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
									}
									else
									{
										if(HTML_Tag_Is_Open)
										{
											if(HTML_a_attribute_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											else if(HTML_a_value_is_open)
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
											else
											{
												RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
												RtfEndTags(mRtfStringBuilder);
											}
										}
										else
											RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
										mRtfStringBuilder.Append(strTokenMatch);
										tRECn += tkn.Length;
									}
								}
								else
								{
									if(HTML_Tag_Is_Open)
									{
										if(HTML_a_attribute_is_open)
										{
											RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Attribute_Color, HighlightingColors);
											RtfEndTags(mRtfStringBuilder);
										}
										else if(HTML_a_value_is_open)
										{
											RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Value_Color, HighlightingColors);
											RtfEndTags(mRtfStringBuilder);
										}
										else
										{
											RtfSetColor(mRtfStringBuilder, mSyntaxColors.HTML_Tag_Color, HighlightingColors);
											RtfEndTags(mRtfStringBuilder);
										}
									}
									else
										RtfSetDefaultSettings(mRtfStringBuilder, HighlightingColors, HighlightingFonts);
									mRtfStringBuilder.Append(strTokenMatch);
									tRECn += tkn.Length;
								}
							}
						}
					}
				}
			}
		}
	}
}
