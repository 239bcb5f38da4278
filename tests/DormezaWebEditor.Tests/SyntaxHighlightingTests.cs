using System.Drawing;
using System.Text.RegularExpressions;
using FENRORIX.WinForms.WebEditors;
using FENRORIX.WinForms.WebEditors.Controls;
using Xunit;

namespace DormezaWebEditor.Tests
{
    // Colours are read from the control's RTF. Under Mono a colour run of one character takes the colour
    // before it (Mono's RTF reader), so the checks look at tokens of two or more characters.
    public class SyntaxHighlightingTests
    {
        private static readonly SyntaxHighlightColors_Class C = new SyntaxHighlightColors_Class();

        private static SyntaxHighlightingTextBox Box(string language, string text)
        {
            SyntaxHighlightingTextBox box = new SyntaxHighlightingTextBox();
            box.SyntaxLanguage = language;
            box.Text = text;
            box.SyntaxRecolorize();
            return box;
        }

        // the colour of the char at index in the control's RTF (colour table, \cf; \par, \'hh and \{ count as one char)
        internal static Color ColorAt(SyntaxHighlightingTextBox box, int index)
        {
            string rtf = box.Rtf;
            string[] table = Regex.Match(rtf, @"\\colortbl ?([^}]*)").Groups[1].Value.Split(';');
            string color = table[0];
            int chars = 0;
            foreach (Match m in Regex.Matches(rtf.Substring(rtf.IndexOf(@"\pard")), @"\\([a-z]+)(-?\d*) ?|\\'..|\\.|[^\\{}\r\n]"))
            {
                if (m.Groups[1].Value == "cf") color = table[int.Parse(m.Groups[2].Value)];
                else if ((!m.Groups[1].Success || m.Groups[1].Value == "par") && chars++ == index) break;
            }
            Match rgb = Regex.Match(color, @"(\d+)\D+(\d+)\D+(\d+)");
            return Color.FromArgb(int.Parse(rgb.Groups[1].Value), int.Parse(rgb.Groups[2].Value), int.Parse(rgb.Groups[3].Value));
        }

        // the colour of each token (its middle) after the whole text is coloured: token, colour, token, colour ...
        private static void Colored(SyntaxHighlightingTextBox box, params object[] tokensAndColors)
        {
            for (int i = 0; i < tokensAndColors.Length; i += 2)
            {
                string token = (string)tokensAndColors[i];
                Color color = ColorAt(box, box.Text.IndexOf(token) + token.Length / 2);
                Assert.True(((Color)tokensAndColors[i + 1]).ToArgb() == color.ToArgb(), token + ": " + color);
            }
        }

        // the colour a key typed (over the selected char) before each text gets, as OnKeyPress asks it: text, colour ...
        private static void Typed(SyntaxHighlightingTextBox box, params object[] beforesAndColors)
        {
            for (int i = 0; i < beforesAndColors.Length; i += 2)
            {
                box.Select(box.Text.IndexOf((string)beforesAndColors[i]), 1);
                box.Input_SyntaxRecolorize('z');
                Color color = ColorAt(box, box.SelectionStart);
                Assert.True(((Color)beforesAndColors[i + 1]).ToArgb() == color.ToArgb(), "typed before " + beforesAndColors[i] + ": " + color);
            }
        }

        [Fact]
        public void Html()
        {
            string text = "<p class=\"big\">Tom &amp; Jérôme</p>\n<style type=\"text/css\">\np { color: red; }\n</style>\n" +
                          "<script>\nvar s = \"hi\";\n</script>\n<b style=\"margin: 0\">x</b>";
            SyntaxHighlightingTextBox box = Box("htm", text);

            Assert.Equal(text, box.Text);
            Colored(box, "class", C.HTML_Attribute_Color, "\"big\"", C.HTML_Value_Color, "&amp;", C.HTML_SpecChars_Color, "Tom", C.HTML_DefaultText_Color,
                "color", C.CSS_Property_Color, "red", C.CSS_Value_Color, "var", C.SCRIPT_Keywords_Color, "\"hi\"", C.SCRIPT_StringValue_Color,
                "margin", C.CSS_Property_Color);
            Typed(box, "ig\"", C.HTML_Value_Color, "ed;", C.CSS_Value_Color, "i\";", C.SCRIPT_StringValue_Color, "0\"", C.CSS_Value_Color);
        }

        [Fact]
        public void Css()
        {
            SyntaxHighlightingTextBox box = Box("css", "a:hover {\n  color: #333; /* note */\n  margin: 0 auto !important;\n}");

            Colored(box, "hover", C.CSS_Selector_Color, "color", C.CSS_Property_Color, "auto", C.CSS_Value_Color,
                "/* note */", C.CSS_Comments_Color, "!important", C.CSS_Keywords_Color);
            Typed(box, "argin", C.CSS_Property_Color, "note", C.CSS_Comments_Color);
        }

        [Fact]
        public void JavaScript()
        {
            SyntaxHighlightingTextBox box = Box("js", "function f(a) {\n  var s = \"x\"; // note\n  return a + 10;\n}");

            Colored(box, "function", C.SCRIPT_Keywords_Color, "\"x\"", C.SCRIPT_StringValue_Color, "// note", C.SCRIPT_Comments_Color, "10", C.SCRIPT_Numbers_Color);
            Typed(box, "x\"", C.SCRIPT_StringValue_Color);
        }

        [Fact]
        public void PhpAndAspInsideHtml()
        {
            SyntaxHighlightingTextBox php = Box("php", "<p><?php echo \"hi\"; // note\n$x = 42; ?></p>");
            Colored(php, "echo", C.PHP_Keywords_Color, "\"hi\"", C.PHP_StringValue_Color, "// note", C.PHP_Comments_Color);
            Typed(php, "hi", C.PHP_StringValue_Color);

            SyntaxHighlightingTextBox asp = Box("asp", "<p><% Dim s\ns = \"hi\" ' note\n%></p>");
            Colored(asp, "Dim", C.ASP_Keywords_Color, "\"hi\"", C.ASP_StringValue_Color, "' note", C.ASP_Comments_Color);
            Typed(asp, "hi", C.ASP_StringValue_Color, "note", C.ASP_Comments_Color);
        }

        [Fact]
        public void Ruby()
        {
            SyntaxHighlightingTextBox box = Box("rb", "def hello(name)\n  # greet\n  puts \"Hi\"\nend");

            Colored(box, "def", C.Ruby_Keywords_Color, "hello", C.Ruby_DefaultText_Color, "# greet", C.Ruby_Comments_Color, "\"Hi\"", C.Ruby_StringValue_Color);
            Typed(box, "Hi", C.Ruby_StringValue_Color);
        }

        [Fact]
        public void Xml()
        {
            SyntaxHighlightingTextBox box = Box("xml", "<?xml version=\"1.0\"?>\n<note id=\"5\">Tom &amp; Jerry</note>");

            Colored(box, "version", C.HTML_Attribute_Color, "\"1.0\"", C.HTML_Value_Color, "note", C.HTML_Tag_Color, "&amp;", C.HTML_SpecChars_Color);
            Typed(box, "5\"", C.HTML_Value_Color);
        }
    }
}
