using System.Windows.Forms;
using System.Drawing;

namespace FENRORIX.WinForms.WebEditors
{
    public class SyntaxHighlightColors_Class
    {
        public Color HTML_DefaultText_Color = Color.Black;
        public Color HTML_Tag_Color = Color.Blue;
        public Color HTML_Attribute_Color = Color.FromArgb(5, 90, 200);
        public Color HTML_Value_Color = Color.FromArgb(100, 18, 70);
        public Color HTML_SpecChars_Color = Color.SaddleBrown;
        public Color HTML_Comment_Color = Color.Gray;
        public Color HTML_Error_Color = Color.Red;
        public Color HTML_Error_BackgroundColor = Color.Gainsboro;

        public Color PHP_DefaultText_Color = Color.FromArgb(70, 25, 0);
        public Color PHP_Tag_Color = Color.Brown;
        public Color PHP_Keywords_Color = Color.Blue;
        public Color PHP_StringValue_Color = Color.Green;
        public Color PHP_Comments_Color = Color.Gray;
        public Color PHP_Separators_Color = Color.FromArgb(165, 0, 0);

        public Color ASP_DefaultText_Color = Color.Brown;
        public Color ASP_Tag_Color = Color.Brown;
        public Color ASP_Keywords_Color = Color.Blue;
        public Color ASP_StringValue_Color = Color.Green;
        public Color ASP_Comments_Color = Color.Gray;
        public Color ASP_Separators_Color = Color.FromArgb(100, 50, 0);

        public Color Ruby_DefaultText_Color = Color.FromArgb(70, 25, 0);
        public Color Ruby_Tag_Color = Color.Brown;
        public Color Ruby_Keywords_Color = Color.Blue;
        public Color Ruby_StringValue_Color = Color.Green;
        public Color Ruby_Comments_Color = Color.Gray;
        public Color Ruby_Separators_Color = Color.FromArgb(170, 0, 0);

        public Color CSS_Tag_Color = Color.FromArgb(0, 40, 80);
        public Color CSS_Selector_Color = Color.FromArgb(0, 40, 80);
        public Color CSS_Property_Color = Color.FromArgb(0, 100, 0);
        public Color CSS_Value_Color = Color.FromArgb(20, 100, 110);
        public Color CSS_StringValue_Color = Color.Brown;
        public Color CSS_Keywords_Color = Color.Red;
        public Color CSS_Comments_Color = Color.Gray;

        public Color SCRIPT_DefaultText_Color = Color.FromArgb(70, 25, 0);
        public Color SCRIPT_Tag_Color = Color.Brown;
        public Color SCRIPT_Keywords_Color = Color.FromArgb(220, 5, 5);
        public Color SCRIPT_StringValue_Color = Color.Green;
        public Color SCRIPT_Comments_Color = Color.Gray;
        public Color SCRIPT_Separators_Color = Color.FromArgb(165, 0, 0);

        public Color SVG_DefaultText_Color = Color.Black;
        public Color SVG_Tag_Color = Color.Black;

        public Color XSLT_DefaultText_Color = Color.Black;
        public Color XSLT_Tag_Color = Color.Black;

        public Color SCRIPT_Numbers_Color = Color.IndianRed;

        public Color CurrentLine_BackColor = Color.FromArgb(255, 255, 180);
        public Color Document_BackColor = Color.White;
        public Color MatchingBrackets_Color = Color.FromArgb(225, 228, 220);

        public SyntaxHighlightColors_Class()
        {
            
        }


        public void ResetColors()
        {
            HTML_DefaultText_Color = Color.Black;
            HTML_Tag_Color = Color.Blue;
            HTML_Attribute_Color = Color.FromArgb(5, 90, 200);
            HTML_Value_Color = Color.FromArgb(100, 18, 70);
            HTML_SpecChars_Color = Color.SaddleBrown;
            HTML_Comment_Color = Color.Gray;
            HTML_Error_Color = Color.Red;
            HTML_Error_BackgroundColor = Color.Gainsboro;

            PHP_DefaultText_Color = Color.FromArgb(70, 25, 0);
            PHP_Tag_Color = Color.Brown;
            PHP_Keywords_Color = Color.Blue;
            PHP_StringValue_Color = Color.Green;
            PHP_Comments_Color = Color.Gray;
            PHP_Separators_Color = Color.FromArgb(165, 0, 0);

            ASP_DefaultText_Color = Color.Brown;
            ASP_Tag_Color = Color.Brown;
            ASP_Keywords_Color = Color.Blue;
            ASP_StringValue_Color = Color.Green;
            ASP_Comments_Color = Color.Gray;
            ASP_Separators_Color = Color.FromArgb(100, 50, 0);

            Ruby_DefaultText_Color = Color.FromArgb(70, 25, 0);
            Ruby_Tag_Color = Color.Brown;
            Ruby_Keywords_Color = Color.Blue;
            Ruby_StringValue_Color = Color.Green;
            Ruby_Comments_Color = Color.Gray;
            Ruby_Separators_Color = Color.FromArgb(170, 0, 0);

            CSS_Tag_Color = Color.FromArgb(0, 40, 80);
            CSS_Selector_Color = Color.FromArgb(0, 40, 80);
            CSS_Property_Color = Color.FromArgb(0, 100, 0);
            CSS_Value_Color = Color.FromArgb(20, 100, 110);
            CSS_StringValue_Color = Color.Brown;
            CSS_Keywords_Color = Color.Red;
            CSS_Comments_Color = Color.Gray;

            SCRIPT_DefaultText_Color = Color.FromArgb(70, 25, 0);
            SCRIPT_Tag_Color = Color.Brown;
            SCRIPT_Keywords_Color = Color.FromArgb(220, 5, 5);
            SCRIPT_StringValue_Color = Color.Green;
            SCRIPT_Comments_Color = Color.Gray;
            SCRIPT_Separators_Color = Color.FromArgb(165, 0, 0);

            SVG_DefaultText_Color = Color.Black;
            SVG_Tag_Color = Color.Black;

            XSLT_DefaultText_Color = Color.Black;
            XSLT_Tag_Color = Color.Black;

            SCRIPT_Numbers_Color = Color.IndianRed;

            CurrentLine_BackColor = Color.FromArgb(255, 255, 180);
            Document_BackColor = Color.White;
            MatchingBrackets_Color = Color.FromArgb(225, 228, 220);
        }

        public void ResetColors(string strLanguage)
        {
            if (strLanguage == "HTML")
            {
                HTML_DefaultText_Color = Color.Black;
                HTML_Tag_Color = Color.Blue;
                HTML_Attribute_Color = Color.FromArgb(5, 90, 200);
                HTML_Value_Color = Color.FromArgb(100, 18, 70);
                HTML_SpecChars_Color = Color.SaddleBrown;
                HTML_Comment_Color = Color.Gray;
                HTML_Error_Color = Color.Red;
                HTML_Error_BackgroundColor = Color.Gainsboro;
            }
            else if (strLanguage == "PHP")
            {
                PHP_DefaultText_Color = Color.FromArgb(70, 25, 0);
                PHP_Tag_Color = Color.Brown;
                PHP_Keywords_Color = Color.Blue;
                PHP_StringValue_Color = Color.Green;
                PHP_Comments_Color = Color.Gray;
                PHP_Separators_Color = Color.FromArgb(165, 0, 0);

            }
            else if (strLanguage == "ASP")
            {
                ASP_DefaultText_Color = Color.Brown;
                ASP_Tag_Color = Color.Brown;
                ASP_Keywords_Color = Color.Blue;
                ASP_StringValue_Color = Color.Green;
                ASP_Comments_Color = Color.Gray;
                ASP_Separators_Color = Color.FromArgb(100, 50, 0);
            }
            else if (strLanguage == "Ruby")
            {
                Ruby_DefaultText_Color = Color.FromArgb(70, 25, 0);
                Ruby_Tag_Color = Color.Brown;
                Ruby_Keywords_Color = Color.Blue;
                Ruby_StringValue_Color = Color.Green;
                Ruby_Comments_Color = Color.Gray;
                Ruby_Separators_Color = Color.FromArgb(170, 0, 0);
            }
            else if (strLanguage == "CSS")
            {
                CSS_Tag_Color = Color.FromArgb(0, 40, 80);
                CSS_Selector_Color = Color.FromArgb(0, 40, 80);
                CSS_Property_Color = Color.FromArgb(0, 100, 0);
                CSS_Value_Color = Color.FromArgb(20, 100, 110);
                CSS_StringValue_Color = Color.Brown;
                CSS_Keywords_Color = Color.Red;
                CSS_Comments_Color = Color.Gray;

            }
            else if (strLanguage == "SCRIPT")
            {
                SCRIPT_DefaultText_Color = Color.FromArgb(70, 25, 0);
                SCRIPT_Tag_Color = Color.Brown;
                SCRIPT_Keywords_Color = Color.FromArgb(220, 5, 5);
                SCRIPT_StringValue_Color = Color.Green;
                SCRIPT_Comments_Color = Color.Gray;
                SCRIPT_Separators_Color = Color.FromArgb(165, 0, 0);

                SCRIPT_Numbers_Color = Color.IndianRed;
            }
            else if (strLanguage == "SVG")
            {
                SVG_DefaultText_Color = Color.Black;
                SVG_Tag_Color = Color.Black;

            }
            else if (strLanguage == "XSLT")
            {
                XSLT_DefaultText_Color = Color.Black;
                XSLT_Tag_Color = Color.Black;

            }
            else if (strLanguage == "CurrentLine_BackColor")
            {

                CurrentLine_BackColor = Color.FromArgb(255, 255, 180);

            }
            else if (strLanguage == "Document_BackColor")
            {

                Document_BackColor = Color.White;

            }
            else if (strLanguage == "MatchingBrackets_Color")
            {

                MatchingBrackets_Color = Color.FromArgb(225, 228, 220);

            }
            
        }
        

        public Color[] GetUsedColorsCollection()
        {
            Color[] CurrentColors = {HTML_DefaultText_Color,
                                        HTML_Tag_Color,
                                        HTML_Attribute_Color,
                                        HTML_Value_Color,
                                        HTML_SpecChars_Color,
                                        HTML_Comment_Color,
                                        HTML_Error_Color,
                                        HTML_Error_BackgroundColor,

                                        PHP_DefaultText_Color,
                                        PHP_Tag_Color,
                                        PHP_Keywords_Color,
                                        PHP_StringValue_Color,
                                        PHP_Comments_Color,
                                        PHP_Separators_Color,

                                        ASP_DefaultText_Color,
                                        ASP_Tag_Color,
                                        ASP_Keywords_Color,
                                        ASP_StringValue_Color,
                                        ASP_Comments_Color,
                                        ASP_Separators_Color,

                                        Ruby_DefaultText_Color,
                                        Ruby_Tag_Color,
                                        Ruby_Keywords_Color,
                                        Ruby_StringValue_Color,
                                        Ruby_Comments_Color,
                                        Ruby_Separators_Color,

                                        CSS_Tag_Color,
                                        CSS_Selector_Color,
                                        CSS_Property_Color,
                                        CSS_Value_Color,
                                        CSS_StringValue_Color,
                                        CSS_Keywords_Color,
                                        CSS_Comments_Color,

                                        SCRIPT_DefaultText_Color,
                                        SCRIPT_Tag_Color,
                                        SCRIPT_Keywords_Color,
                                        SCRIPT_StringValue_Color,
                                        SCRIPT_Comments_Color,
                                        SCRIPT_Separators_Color,

                                        SVG_DefaultText_Color,
                                        SVG_Tag_Color,

                                        XSLT_DefaultText_Color,
                                        XSLT_Tag_Color,

                                        SCRIPT_Numbers_Color,

                                        CurrentLine_BackColor,
                                        Document_BackColor,
                                        MatchingBrackets_Color};

            return CurrentColors;
        }
        

    }
}
