/*
 * Inserts SVG markup into the active document. Every insertion goes through
 * FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG, which receives the document's _TextArea
 * directly. The shape and gradient buttons insert fixed snippets, the filter button builds a
 * defs/filter block around the name chosen in listBox_SVG_Filters, and double-clicking the objects
 * list inserts the chosen item's text. Changing the objects list selection shows a description
 * picked by list index from one of two parallel tables, Czech when _Language is "cz" and English
 * otherwise, so both tables depend on the order of the list items.
 */
using System;
using System.Windows.Forms;


namespace FENRORIX
{
    public partial class Dormeza_Web_Editor_Form : Form
    {
        /// <summary>
        /// Button "svgButton_circle" click.
        /// </summary>
        public void fenroRix_Button_SVG_circle_Click(object sender, EventArgs e)
        {
            // With no document open, every insert button does nothing, because the snippet has no
            // text area to go to.
            if (_ActiveDocument != null)
            {
                // This circle is centred at (100,50) with radius 40, so it spans x 60-140 and y
                // 10-90, with a black 2-unit outline and red fill.
                string stCode = "<circle cx=\"100\" cy=\"50\" r=\"40\" stroke=\"black\" stroke-width=\"2\" fill=\"red\"/>";
                // The insertor is passed the raw snippet and the target text area; positioning and
                // colouring of the inserted text happen inside that call.
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_polyline" click.
        /// </summary>
        public void fenroRix_Button_SVG_polyline_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The six points step down and right in 20-unit moves, (0,0) to (40,60), which
                // draws a staircase; inline style is used here instead of separate attributes.
                string stCode = "<polyline points=\"0,0 0,20 20,20 20,40 40,40 40,60\" style=\"fill:white;stroke:red;stroke-width:2\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_RoundedCornersRectangle" click.
        /// </summary>
        public void fenroRix_Button_SVG_RoundedCornersRectangle_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // This is a 250 by 100 rectangle at (20,20) with corner radii rx and ry of 20 and
                // half opacity, so whatever lies underneath shows through.
                string stCode = "<rect x=\"20\" y=\"20\" rx=\"20\" ry=\"20\" width=\"250\" height=\"100\" style=\"fill:red;stroke:black;stroke-width:5;opacity:0.5\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_ellipse" click.
        /// </summary>
        public void fenroRix_Button_SVG_ellipse_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The ellipse is centred at (300,150) with radii 200 and 80, so its bounding box
                // is x 100-500 and y 70-230.
                string stCode = "<ellipse cx=\"300\" cy=\"150\" rx=\"200\" ry=\"80\" style=\"fill:rgb(200,100,50); stroke:rgb(0,0,100);stroke-width:2\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_polygon" click.
        /// </summary>
        public void fenroRix_Button_SVG_polygon_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // Four vertices give a closed quadrilateral; polygon joins the last point back to
                // the first without an explicit close.
                string stCode = "<polygon points=\"220,100 300,210 170,250 123,234\" style=\"fill:#cccccc;stroke:#000000;stroke-width:1\"/>";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_path" click.
        /// </summary>
        public void fenroRix_Button_SVG_path_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // M moves to (250,150), the two L commands draw to (150,350) and (350,350), and Z
                // closes the path back to the start, giving a triangle with a 200-unit base. No
                // fill or stroke is given, so SVG defaults apply.
                string stCode = "<path d=\"M250 150 L150 350 L350 350 Z\" />";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_LinearGradient" click.
        /// </summary>
        public void fenroRix_Button_SVG_LinearGradient_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The gradient runs horizontally, since x1 goes from 0% to x2 at 100% while y
                // stays at 0%, from rgb(255,255,0) to rgb(255,0,0). Nothing is drawn until a shape
                // references it, for example fill="url(#orange_red)". The leading and trailing
                // newlines put the block on lines of its own.
                string stCode = "\n<defs>\n<linearGradient id=\"orange_red\" x1=\"0%\" y1=\"0%\" x2=\"100%\" y2=\"0%\">\n<stop offset=\"0%\" style=\"stop-color:rgb(255,255,0);stop-opacity:1\"/>\n<stop offset=\"100%\" style=\"stop-color:rgb(255,0,0);stop-opacity:1\"/>\n</linearGradient>\n</defs>\n";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_RadialGradient" click.
        /// </summary>
        public void fenroRix_Button_SVG_RadialGradient_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The centre is at 20%,40% with a 50% radius, but the focal point fx,fy is at
                // 50%,50%. The first stop has opacity 0, so the gradient fades from transparent
                // grey to opaque blue. This snippet has no leading newline, unlike the linear one.
                string stCode = "<defs>\n<radialGradient id=\"grey_blue\" cx=\"20%\" cy=\"40%\" r=\"50%\" fx=\"50%\" fy=\"50%\">\n<stop offset=\"0%\" style=\"stop-color:rgb(200,200,200);stop-opacity:0\"/>\n<stop offset=\"100%\" style=\"stop-color:rgb(0,0,255);stop-opacity:1\"/>\n</radialGradient>\n</defs>\n";
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
            }
        }

        /// <summary>
        /// Button "svgButton_Filters" click.
        /// </summary>
        private void fenroRix_Button_SVG_Filters_Click(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                // The filter block needs an element name, so nothing is inserted until a filter is
                // selected.
                if (listBox_SVG_Filters.SelectedItem != null)
                {
                    // The selected item's text becomes the element name. For example, an item
                    // feGaussianBlur gives <feGaussianBlur in="SourceGraphic" stdDeviation="20"/>
                    // inside a filter with id _Filter. The same in and stdDeviation attributes are
                    // written whatever element is chosen.
                    string stCode = "\n<defs>\n<filter id=\"_Filter\">\n<" + listBox_SVG_Filters.SelectedItem.ToString() + " in=\"SourceGraphic\" stdDeviation=\"20\"/>\n</filter>\n</defs>\n";
                    FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
                }
                else
                {
                    // The prompt is in Czech only for "cz"; every other language code gets the
                    // English text.
                    if (_Language == "cz") MessageBox.Show("Nejdříve zaznač filter!");
                    else MessageBox.Show("First select the filter!");
                }
            }
        }

        /// <summary>
        /// ListBox "listBox_SVG_ObjectsList" DoubleClick.
        /// </summary>
        private void listBox_SVG_ObjectsList_DoubleClick(object sender, EventArgs e)
        {
            if (_ActiveDocument != null)
            {
                if (listBox_SVG_ObjectsList.SelectedItem != null)
                {
                    // The list item's text is inserted verbatim, so the entries themselves are the
                    // markup that is written.
                    string stCode = listBox_SVG_ObjectsList.SelectedItem.ToString();
                    FENRORIX_Web_Editors.Document_AutoColorizeInsertor_SVG(stCode, _ActiveDocument._TextArea);
                }
                else
                {
                    // This follows the same language rule as the filter prompt at 749.
                    if (_Language == "cz") MessageBox.Show("Nejdříve zaznač objekt!");
                    else MessageBox.Show("First select the object!");
                }
            }
        }

        /// <summary>
        /// ListBox "listBox_SVG_ObjectsList" SelectedIndexChanged.
        /// </summary>
        private void listBox_SVG_ObjectsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description is updated only when an item is selected; clearing the selection
            // leaves the previous text in the label.
            if (listBox_SVG_ObjectsList.SelectedItem != null)
            {
                // The default is a single space rather than an empty string, and entries with no
                // description also use " ", so the label always gets some text.
                string objectDescription = " ";

                // The two switch statements are keyed by list position, not by element name. They
                // must stay aligned with each other and with the order of
                // listBox_SVG_ObjectsList's items: inserting an item shifts every description
                // after it.
                if (_Language == "cz")
                {
                    switch (listBox_SVG_ObjectsList.SelectedIndex)
                    {
                        // Position 0 is described as a hyperlink; each case number is a list
                        // index.
                        case 0: objectDescription = "Definuje hyperlink"; break;
                        case 1: objectDescription = "Umožńuje kontrolu glyf užívaného pro zobrazení příslušnz character dat (např. pro symboly hudby nebo azijských znaků)"; break;
                        case 2: objectDescription = "Definuje sadu nahrazujících glyfú(např. pro symboly hudby nebo azijských znaků)"; break;
                        case 3: objectDescription = "Definuje sadu kandidátú nahrazujících glyfú(např. pro symboly hudby nebo azijských znaků)"; break;
                        case 4: objectDescription = "Animuje attribut nebo property v čase"; break;
                        case 5: objectDescription = "Specifikuje transformační zbarvení v čase"; break;
                        case 6: objectDescription = "Zapříčiní že se element bude pohybovat po stanovené dráze"; break;
                        case 7: objectDescription = "Animuje transformační attribut elementu"; break;
                        case 8: objectDescription = "Definuje kruh"; break;
                        case 9: objectDescription = " "; break;
                        case 10: objectDescription = "Popis barevného profilu"; break;
                        case 11: objectDescription = "Definuje platform-nezávislý kurzor"; break;
                        case 12: objectDescription = "Definuje oddělený zdroj fontu"; break;
                        case 13: objectDescription = "Kontajner pro elementy"; break;
                        case 14: objectDescription = "Textový popis pro elementy SVG"; break;
                        case 15: objectDescription = "Definuje elipsu"; break;
                        // Positions 16 to 39 form the filter block, and every description in that
                        // range begins with "SVG filter.".
                        case 16: objectDescription = "SVG filter. Prolínání dvou objektú použitím blending modu."; break;
                        case 17: objectDescription = "SVG filter. Aplikuje matrix transformaci"; break;
                        case 18: objectDescription = "SVG filter. Vykoná remapping dat"; break;
                        // Positions 19 to 22, 24, 30 and 35 to 39 carry only the generic filter
                        // prefix, with no further text.
                        case 19: objectDescription = "SVG filter."; break;
                        case 20: objectDescription = "SVG filter."; break;
                        case 21: objectDescription = "SVG filter."; break;
                        case 22: objectDescription = "SVG filter."; break;
                        case 23: objectDescription = "SVG filter. Definuje zdroj světla"; break;
                        case 24: objectDescription = "SVG filter."; break;
                        // Positions 25 to 28 are described as sub-elements of feComponentTransfer,
                        // and 32 as a sub-element of feMerge.
                        case 25: objectDescription = "SVG filter. Sub-element od feComponentTransfer"; break;
                        case 26: objectDescription = "SVG filter. Sub-element od feComponentTransfer"; break;
                        case 27: objectDescription = "SVG filter. Sub-element od feComponentTransfer"; break;
                        case 28: objectDescription = "SVG filter. Sub-element od feComponentTransfer"; break;
                        case 29: objectDescription = "SVG filter. Vykoná Gaussian blur rozmazání obrázku"; break;
                        case 30: objectDescription = "SVG filter."; break;
                        case 31: objectDescription = "SVG filter. Vytvoří obrázkové vrstvy jeden na druhém"; break;
                        case 32: objectDescription = "SVG filter. Sub-element od feMerge"; break;
                        case 33: objectDescription = "SVG filter. Vytvoří \"ztloustnutí\" nebo \"ztenšování\" grafického zdroje"; break;
                        case 34: objectDescription = "SVG filter. Posune obrazek relativně k jeho pozici"; break;
                        case 35: objectDescription = "SVG filter."; break;
                        case 36: objectDescription = "SVG filter."; break;
                        case 37: objectDescription = "SVG filter."; break;
                        case 38: objectDescription = "SVG filter."; break;
                        case 39: objectDescription = "SVG filter."; break;
                        // Position 40 is the container for filter effects and follows directly
                        // after the filter block.
                        case 40: objectDescription = "Kontainer pro effektový filter"; break;
                        case 41: objectDescription = "Definuje font"; break;
                        case 42: objectDescription = "Popis charakteristiky fontu"; break;
                        // Positions 9, 43-47, 51, 52, 55, 56, 58, 59, 61, 68, 71-74 and 76-80 have
                        // no description in either language and show a single space.
                        case 43: objectDescription = " "; break;
                        case 44: objectDescription = " "; break;
                        case 45: objectDescription = " "; break;
                        case 46: objectDescription = " "; break;
                        case 47: objectDescription = " "; break;
                        case 48: objectDescription = "Kontajner element pro sdružování dohromady související elementy"; break;
                        case 49: objectDescription = "Definuje grafiku pro daný glyph"; break;
                        case 50: objectDescription = "Definuje možný glyph pro použití"; break;
                        case 51: objectDescription = " "; break;
                        case 52: objectDescription = " "; break;
                        case 53: objectDescription = "Definuje řádek"; break;
                        case 54: objectDescription = "Definuje lineární gradient"; break;
                        case 55: objectDescription = " "; break;
                        case 56: objectDescription = " "; break;
                        case 57: objectDescription = "Specifikuje metadata"; break;
                        case 58: objectDescription = " "; break;
                        case 59: objectDescription = " "; break;
                        case 60: objectDescription = "Definuje path"; break;
                        case 61: objectDescription = " "; break;
                        case 62: objectDescription = "Definuje uzavřený tvar který se sestává ze sady spojených rovných linek"; break;
                        case 63: objectDescription = "Definuje sadu spojených rovných linek"; break;
                        case 64: objectDescription = "Definuje radial gradient"; break;
                        case 65: objectDescription = "Definuje čtyřúhelník"; break;
                        case 66: objectDescription = "Kontajner pro scripty (e.g., ECMAScript)"; break;
                        case 67: objectDescription = "Nastaví hodnotu attributu pro specifikovanou délku trvání"; break;
                        case 68: objectDescription = " "; break;
                        case 69: objectDescription = "Umožní vložení style sheet přímo do SVG"; break;
                        case 70: objectDescription = "Definuje fragment SVG dokumentu"; break;
                        case 71: objectDescription = " "; break;
                        case 72: objectDescription = " "; break;
                        case 73: objectDescription = " "; break;
                        case 74: objectDescription = " "; break;
                        case 75: objectDescription = "Popis pro element v SVG"; break;
                        case 76: objectDescription = " "; break;
                        case 77: objectDescription = " "; break;
                        case 78: objectDescription = " "; break;
                        case 79: objectDescription = " "; break;
                        case 80: objectDescription = " "; break;
                        // An index above 80 also falls to the blank default; -1 cannot reach this
                        // point, because SelectedItem was checked first.
                        default: objectDescription = " "; break;
                    }
                }
                else
                {
                    // Every language other than "cz", including pl, it, fr, es and de, uses these
                    // English descriptions.
                    switch (listBox_SVG_ObjectsList.SelectedIndex)
                    {
                        case 0: objectDescription = "Defines a hyperlink"; break;
                        case 1: objectDescription = "Allows control over glyphs used to render particular character data (e.g. for music symbols or Asian text)"; break;
                        case 2: objectDescription = "Defines a set of glyph substitutions (e.g. for music symbols or Asian text)"; break;
                        case 3: objectDescription = "Defines a candidate set of glyph substitutions (e.g. for music symbols or Asian text)"; break;
                        case 4: objectDescription = "Animates an attribute or property over time"; break;
                        case 5: objectDescription = "Specifies a color transformation over time"; break;
                        case 6: objectDescription = "Causes an element to move along a motion path"; break;
                        case 7: objectDescription = "Animates a transformation attribute on an element"; break;
                        case 8: objectDescription = "Defines a circle"; break;
                        case 9: objectDescription = " "; break;
                        case 10: objectDescription = "Specifies a color profile description"; break;
                        case 11: objectDescription = "Defines a platform-independent cursor"; break;
                        case 12: objectDescription = "Defines a separate font definition resource"; break;
                        case 13: objectDescription = "A container for referenced elements"; break;
                        // Positions 14 and 75 have the same English text, while the Czech table
                        // gives each a shorter version of its own.
                        case 14: objectDescription = "A text-only description for elements in SVG - not displayed as part of the graphics. User agents may display the text as a tooltip"; break;
                        case 15: objectDescription = "Defines an ellipse"; break;
                        case 16: objectDescription = "SVG filter. Composites two objects together using different blending modes"; break;
                        case 17: objectDescription = "SVG filter. Applies a matrix transformation"; break;
                        case 18: objectDescription = "SVG filter. Performs component-wise remapping of data"; break;
                        case 19: objectDescription = "SVG filter."; break;
                        case 20: objectDescription = "SVG filter."; break;
                        case 21: objectDescription = "SVG filter."; break;
                        case 22: objectDescription = "SVG filter."; break;
                        case 23: objectDescription = "SVG filter. Defines a light source"; break;
                        case 24: objectDescription = "SVG filter."; break;
                        case 25: objectDescription = "SVG filter. Sub-element to feComponentTransfer"; break;
                        case 26: objectDescription = "SVG filter. Sub-element to feComponentTransfer"; break;
                        case 27: objectDescription = "SVG filter. Sub-element to feComponentTransfer"; break;
                        case 28: objectDescription = "SVG filter. Sub-element to feComponentTransfer"; break;
                        // Position 29 is the Gaussian blur entry, the only filter description that
                        // names a specific effect of that kind.
                        case 29: objectDescription = "SVG filter. Performs a Gaussian blur on the image"; break;
                        case 30: objectDescription = "SVG filter."; break;
                        case 31: objectDescription = "SVG filter. Creates image layers on top of each other"; break;
                        case 32: objectDescription = "SVG filter. Sub-element to feMerge"; break;
                        case 33: objectDescription = "SVG filter. Performs a \"fattening\" or \"thinning\" on a source graphic"; break;
                        case 34: objectDescription = "SVG filter. Moves an image relative to its current position"; break;
                        case 35: objectDescription = "SVG filter."; break;
                        case 36: objectDescription = "SVG filter."; break;
                        case 37: objectDescription = "SVG filter."; break;
                        case 38: objectDescription = "SVG filter."; break;
                        case 39: objectDescription = "SVG filter."; break;
                        case 40: objectDescription = "Container for filter effects"; break;
                        case 41: objectDescription = "Defines a font"; break;
                        case 42: objectDescription = "Describes the characteristics of a font"; break;
                        case 43: objectDescription = " "; break;
                        case 44: objectDescription = " "; break;
                        case 45: objectDescription = " "; break;
                        case 46: objectDescription = " "; break;
                        case 47: objectDescription = " "; break;
                        case 48: objectDescription = "A container element for grouping together related elements"; break;
                        case 49: objectDescription = "Defines the graphics for a given glyph"; break;
                        case 50: objectDescription = "Defines a possible glyph to use"; break;
                        case 51: objectDescription = " "; break;
                        case 52: objectDescription = " "; break;
                        case 53: objectDescription = "Defines a line"; break;
                        case 54: objectDescription = "Defines a linear gradient"; break;
                        case 55: objectDescription = " "; break;
                        case 56: objectDescription = " "; break;
                        case 57: objectDescription = "Specifies metadata"; break;
                        case 58: objectDescription = " "; break;
                        case 59: objectDescription = " "; break;
                        case 60: objectDescription = "Defines a path"; break;
                        case 61: objectDescription = " "; break;
                        case 62: objectDescription = "Defines a closed shape that consists of a set of connected straight lines"; break;
                        case 63: objectDescription = "Defines a set of connected straight lines"; break;
                        case 64: objectDescription = "Defines a radial gradient"; break;
                        case 65: objectDescription = "Defines a rectangle"; break;
                        case 66: objectDescription = "Container for scripts (e.g., ECMAScript)"; break;
                        case 67: objectDescription = "Sets the value of an attribute for a specified duration"; break;
                        case 68: objectDescription = " "; break;
                        case 69: objectDescription = "Allows style sheets to be embedded directly within SVG content"; break;
                        case 70: objectDescription = "Defines an SVG document fragment"; break;
                        case 71: objectDescription = " "; break;
                        case 72: objectDescription = " "; break;
                        case 73: objectDescription = " "; break;
                        case 74: objectDescription = " "; break;
                        case 75: objectDescription = "A text-only description for elements in SVG - not displayed as part of the graphics. User agents may display the text as a tooltip"; break;
                        case 76: objectDescription = " "; break;
                        case 77: objectDescription = " "; break;
                        case 78: objectDescription = " "; break;
                        case 79: objectDescription = " "; break;
                        case 80: objectDescription = " "; break;
                        default: objectDescription = " "; break;
                    }
                }

                // The label's height is kept equal to the list's client height by the SVG tab's
                // resize handler, so long descriptions are limited to that height.
                label_SVG_ObjectsDescription.Text = objectDescription;
            }
        }

    }//end class
}//end namespace
