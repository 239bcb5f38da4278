/*
 * Prints the lines of a syntax-highlighting text box as plain black monospaced text, either
 * straight to the printer or through a preview dialog, and also holds helpers that draw lines,
 * shapes, text and images onto whichever Graphics surface is current. The constructor picks a
 * mode: for "draw" or "form" it takes the control's own Graphics, otherwise it builds a
 * PrintDocument wired to the BeginPrint and PrintPage handlers plus a preview dialog. During a
 * print run BeginPrint reloads the full line list, and each PrintPage call wraps the queued lines
 * at 80 characters, draws one page and keeps the rest in _strDataArayToPrint for the next call.
 * Every drawing helper writes to the shared Graphics field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenrorix
{
    public class clsCompartd_PrintRichTXTClass
    {
        /// <summary>
        /// Source control whose Lines are printed; its caret is also moved to the start on every
        /// page drawn.
        /// </summary>
        FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox ref_RichTXT;

        System.Drawing.Printing.PrintDocument objPrintDocument;
        /// <summary>
        /// Shared drawing target: the control's Graphics in draw mode, or the current page's
        /// Graphics once a PrintPage event has run.
        /// </summary>
        System.Drawing.Graphics objGraphicObject;
        PrintPreviewDialog objPrintPreview;

        /// <summary>
        /// Margin bounds of the page being printed; set only by the PrintPage handler, so it stays
        /// an empty rectangle in draw mode.
        /// </summary>
        System.Drawing.Rectangle rectPageBounds;

        public bool _PrintInColor;
        /// <summary>
        /// True while lines remain queued for another page; Draw_toGraphic_PrintObject returns it
        /// to decide HasMorePages.
        /// </summary>
        public bool _NextPageToPrint;

        /// <summary>
        /// Queue of lines still to print: first the raw Lines, then the 80-character-wrapped list,
        /// then only the part that did not fit on the last page drawn.
        /// </summary>
        public string[] _strDataArayToPrint;

        public clsCompartd_PrintRichTXTClass(FENRORIX.WinForms.WebEditors.Controls.SyntaxHighlightingTextBox _ref_RichTXT, string _DrawTo)
        {
            ref_RichTXT = _ref_RichTXT;
            _PrintInColor = false;
            _NextPageToPrint = true;

            _strDataArayToPrint = this.ref_RichTXT.Lines;
            // The print document and preview dialog exist only in the else branch, so _Print and
            // _PrintWithPreview depend on the constructor having been given some other value than
            // "draw" or "form".
            if (_DrawTo == "draw" || _DrawTo == "form")
                objGraphicObject = ref_RichTXT.CreateGraphics();
            else
            {
                objPrintDocument = new System.Drawing.Printing.PrintDocument();
                objPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(EventHandler_Print);
                objPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(EventHandler_BeginPrint);
                objPrintDocument.DocumentName = "Fenrorix Print Document";
                objPrintPreview = new PrintPreviewDialog();
            }
        }
        public bool _Print(bool printInColor)
        {
            _PrintInColor = printInColor;
            try
            {
                // Sends the document to the printer in its default settings; any exception is
                // shown in a message box and reported as false.
                objPrintDocument.Print();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error in printing without preview " + exp.ToString());
                return false;
            }

        }
        public bool _PrintWithPreview()
        {
            try
            {
                objPrintPreview.Document = objPrintDocument;
                // Modal call; true is returned once the dialog closes, whether or not the user
                // printed from it.
                objPrintPreview.ShowDialog();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error in printing with preview " + exp.ToString());
                return false;
            }
        }
        public bool _PrintWithPreview(bool printInColor)
        {
            // Same as the parameterless overload except that it records the color flag first.
            _PrintInColor = printInColor;
            try
            {
                objPrintPreview.Document = objPrintDocument;
                objPrintPreview.ShowDialog();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error in printing with preview " + exp.ToString());
                return false;
            }
        }
        /// <summary>
        /// Tämä metodi hoitaa Dormeza Print komponetin printtausta varten tarvittavat asiat. Event handler.
        /// -tehtävä1, määritä tulostus - sivu objectille tiedot
        /// -tehtävä2, määritä tulostus - sivulle piirrettävät muodot
        /// -muista että lopuksi arvo e.HasMorePages = true; kertoo että tulostettavia sivuja on edelleen olemassa. 
        /// kun objectin jonoon ei ole enää piirrettävää niin objectti palauttaa false ja se asetetaan e.HasMorePages = false; 
        /// </summary>

        private void EventHandler_Print(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The page Graphics and margins are stored in fields because the drawing method reads
            // them instead of taking parameters.
            objGraphicObject = e.Graphics;
            rectPageBounds = e.MarginBounds;
            // HasMorePages starts false for each page, so leaving it untouched ends the run when
            // the queue is used up.
            if (Draw_toGraphic_PrintObject())
                e.HasMorePages = true;
        }
        // each print run (the preview, then its Print button) prints all the lines again
        private void EventHandler_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            _strDataArayToPrint = this.ref_RichTXT.Lines;
        }
        private void Print_PreparingData()
        {
        }
        /// <summary>
        /// Wraps the queued lines, draws as many as fit on one page in 10 point Courier New at 12
        /// units per row, stores the leftover lines back in the queue and returns whether any
        /// remain.
        /// </summary>
        private bool Draw_toGraphic_PrintObject()
        {
            try
            {
                System.Drawing.Font objFont = null;
                System.Drawing.Brush objBrush = null;

                string[] strDataPrintArray;
                string[] strLineArray = _strDataArayToPrint;


                int intVertikaaliSijainti = 0;
                System.Drawing.Point ptText = new System.Drawing.Point(0, 0);


                objFont = new System.Drawing.Font("Courier New", 10);
                objBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                ref_RichTXT.SelectionStart = 0;

                // Text starts at the top-left corner of the margin area, not the page edge.
                ptText.X += rectPageBounds.Left;
                ptText.Y += rectPageBounds.Top;

                //analysoidaan data arvot myös rivien vaihto ja kippamis suhteen

                int tmpArraySize = 0;
                // Reserves Length / 80 + 1 slots per line, which is always at least as many as the
                // wrap loop fills: 170 characters reserves 3 and fills 3 (80, 80, 10), while
                // exactly 160 reserves 3 but fills only 2 (80, 80), and an empty line fills 1 with
                // an empty string.
                foreach (string value in strLineArray)
                    tmpArraySize += value.Length / 80 + 1;
                string[] tmpStringArray = new string[tmpArraySize];
                int tmpVektLength = 0;

                //tutkitaan data VekTori tyypiltä niin arvoista löydetään vapaat rivin alut ja luodaan t,masolutto,vektorin.

                foreach (string value in strLineArray)
                {
                    string _Temp = value;
                    // Cuts only while more than 80 characters remain, so a piece of exactly 80 is
                    // kept whole as the last piece.
                    while( _Temp.Length > 80)
                    {
                        tmpStringArray[tmpVektLength] = _Temp.Substring(0, 80);
                        _Temp = _Temp.Remove(0, 80);
                        tmpVektLength++;
                    }
                    tmpStringArray[tmpVektLength] = _Temp;
                    tmpVektLength++;
                }

                // Copies only the filled slots, dropping the unused ones the size estimate may
                // have reserved.
                strDataPrintArray = new string[tmpVektLength];
                for (int i = 0; i < tmpVektLength; i++)
                {
                    strDataPrintArray[i] = tmpStringArray[i];
                }
                // From the second page on, the queue already holds pieces of at most 80
                // characters, so wrapping it again changes nothing.
                _strDataArayToPrint = strDataPrintArray;
                // With an empty text box the loop below never runs, this false stands, and a
                // single blank page is printed.
                _NextPageToPrint = false;
                //tavanomainen print juttu

                for (int i = 0; i < strDataPrintArray.Length; i++)
                {

                    //jos on ylipaine vektori tietoa niin piirretään sen seuraava osa tässä tulee paikalle 
                    if (i > (rectPageBounds.Bottom - rectPageBounds.Top) / 12)
                    {
                        _NextPageToPrint = true;
                        // Moves rows i onward into the queue so the next PrintPage call resumes
                        // exactly where this page stopped.
                        _strDataArayToPrint = new string[strDataPrintArray.Length - i];
                        for (int x = i; x < strDataPrintArray.Length; x++)
                        {
                            _strDataArayToPrint[x - i] = strDataPrintArray[x];
                        }
                        break;
                    }
                    else
                        _NextPageToPrint = false;

                    string strDataAtRow = strDataPrintArray[i];
                    // The row counter, not ptText.Y from above, fixes each row's height, so row n
                    // sits at Top + n * 12.
                    ptText.Y = intVertikaaliSijainti * 12 + rectPageBounds.Top;

                    objGraphicObject.DrawString(strDataAtRow, objFont, objBrush, ptText);
                    intVertikaaliSijainti++;
                }
                //dispose the printing
                if (objFont != null)
                    objFont.Dispose();
                if (objBrush != null)
                    objBrush.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Dormeza Print class \n description : \n" + ex.ToString());
            }
            // After an exception the flag is returned as it stood when the error happened.
            return _NextPageToPrint;
        }

        /// <summary>
        /// Style codes 1 to 5 map to solid, dash, dash-dot, dash-dot-dot and dot; any other code
        /// shows a message and draws with the pen's default style.
        /// </summary>
        private void Draw_Line(int x, int y, int x2, int y2, int _LineWidth, System.Drawing.Color _Color, int _LineStyle)
        {
            System.Drawing.Pen objPen = new System.Drawing.Pen(_Color, _LineWidth);

            switch (_LineStyle)
            {
                case 1:
                    objPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case 2:
                    objPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    break;
                case 3:
                    objPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
                case 4:
                    objPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    break;
                case 5:
                    objPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
                default:
                    MessageBox.Show("wrong DashStyle LineStyle");
                    break;
            }

            objGraphicObject.DrawLine(objPen, x, y, x2, y2);
            objPen.Dispose();
        }
        private void Draw_Rectangle(int x, int y, int Width, int Height, System.Drawing.Color _Color, bool _Fill)
        {
            if (_Fill)
            {

                System.Drawing.Brush objBrush = new System.Drawing.SolidBrush(_Color);

                objGraphicObject.FillRectangle(objBrush, x, y, Width, Height);
                objBrush.Dispose();
            }
            else
            {

                // Outlines use a fixed 3-unit pen width; only filled shapes use a brush.
                System.Drawing.Pen objPen = new System.Drawing.Pen(_Color, 3);

                objGraphicObject.DrawRectangle(objPen, x, y, Width, Height);
                objPen.Dispose();
            }
        }
        private void Draw_Ellipse(int x, int y, int Width, int Height, System.Drawing.Color _Color, bool _Fill)
        {
            if (_Fill)
            {

                System.Drawing.Brush objBrush = new System.Drawing.SolidBrush(_Color);

                objGraphicObject.FillEllipse(objBrush, x, y, Width, Height);
                objBrush.Dispose();
            }
            else
            {

                // Same fill-or-outline rule as Draw_Rectangle, with the same 3-unit outline.
                System.Drawing.Pen objPen = new System.Drawing.Pen(_Color, 3);

                objGraphicObject.DrawEllipse(objPen, x, y, Width, Height);
                objPen.Dispose();
            }
        }
        private void Draw_Text(string Text, int x, int y, string Font, int _FontSize, System.Drawing.Color _Color, int _FontStyle)
        {
            //set font stuff
            System.Drawing.Font objFont;

            // Builds an Arial font at _FontSize; codes 1 to 4 give regular, bold, italic and
            // underline, and any other code shows a message and falls back to regular.
            switch (_FontStyle)
            {
                case 1:
                    objFont = new System.Drawing.Font("Arial", _FontSize, System.Drawing.FontStyle.Regular);
                    break;
                case 2:
                    objFont = new System.Drawing.Font("Arial", _FontSize, System.Drawing.FontStyle.Bold);
                    break;
                case 3:
                    objFont = new System.Drawing.Font("Arial", _FontSize, System.Drawing.FontStyle.Italic);
                    break;
                case 4:
                    objFont = new System.Drawing.Font("Arial", _FontSize, System.Drawing.FontStyle.Underline);
                    break;
                default:
                    MessageBox.Show("Wrong value for FontType ");
                    objFont = new System.Drawing.Font("Arial", _FontSize, System.Drawing.FontStyle.Regular);
                    break;
            }
            System.Drawing.Brush objBrush = new System.Drawing.SolidBrush(_Color);

            objGraphicObject.DrawString(Text, objFont, objBrush, x, y);
            objFont.Dispose();
            objBrush.Dispose();

        }

        private void Draw_Texture(int x, int y, int Width, int Height, System.Drawing.Color _Color)
        {

            // Draws exactly as a filled Draw_Rectangle does: a solid color block.
            System.Drawing.Brush objBrush = new System.Drawing.SolidBrush(_Color);

            objGraphicObject.FillRectangle(objBrush, x, y, Width, Height);
            objBrush.Dispose();
        }
        private void Draw_Bitmap(string BitmapFileDest, int x, int y)
        {
            try
            {
                System.Drawing.Image objImage = null;
                // Looks for the file as given first, then under a "resources/" folder relative to
                // the working directory.
                if (System.IO.File.Exists(BitmapFileDest))
                {
                    objImage = new System.Drawing.Bitmap(BitmapFileDest);
                }
                else if (System.IO.File.Exists("resources/" + BitmapFileDest))
                {
                    objImage = new System.Drawing.Bitmap("resources/" + BitmapFileDest);
                }

                // If neither path exists the image is still null, DrawImage throws, and the catch
                // shows the file-name message.
                objGraphicObject.DrawImage(objImage, x, y);
                objImage.Dispose();
            }
            catch
            {
                MessageBox.Show("wrong File name");
            }
        }
        private void Draw_Bitmap(string BitmapFileDest, int x, int y, int width, int height)
        {
            try
            {
                System.Drawing.Image objImage = null;
                if (System.IO.File.Exists(BitmapFileDest))
                {
                    objImage = new System.Drawing.Bitmap(BitmapFileDest);
                }
                else if (System.IO.File.Exists("resources/" + BitmapFileDest))
                {
                    objImage = new System.Drawing.Bitmap("resources/" + BitmapFileDest);
                }
                // Same lookup as the other overload, but scales the image into the given width and
                // height.
                objGraphicObject.DrawImage(objImage, x, y, width, height);
                objImage.Dispose();
            }
            catch
            {
                MessageBox.Show("wrong File name");
            }
        }
        private void Refresh(Form ref_Form)
        {
            // Points later drawing calls at the form's surface instead of the current target.
            objGraphicObject = ref_Form.CreateGraphics();
        }

        public void Dispose()
        {
            // Each field is checked for null because the constructor creates only one mode's
            // objects.
            if (objGraphicObject != null)
                objGraphicObject.Dispose();
            if (objPrintDocument != null)
                objPrintDocument.Dispose();
            if (objPrintPreview != null)
                objPrintPreview.Dispose();
        }
    }
}
