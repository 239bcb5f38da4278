namespace FENRORIX {
    using System;
    using System.Windows.Forms;

    using FENRORIX.WinForms.Controls;

    /// <summary>
    /// Favourite tags and the insert dialogs of the Insert menu.
    /// </summary>
    public partial class Dormeza_Web_Editor_Form : Form {

        /// <summary>
        /// The favourite tags (mFavoritesArray, index 125 of the settings) as buttons of the favourites panel; with none, the default panel stays.
        /// </summary>
        private void _UI_Update_Favorites() {
            if (mFavoritesArray.Count == 0) return;
            panel_Favorites.Controls.Clear();
            mFavoritesButtonsArray = new FENRORIX_FavoriteButton4_[mFavoritesArray.Count];
            for (int i = 0; i < mFavoritesArray.Count; i++) {
                string strTag = mFavoritesArray[i].ToString().Trim('<', '>', ' ');
                mFavoritesButtonsArray[i] = new FENRORIX_FavoriteButton4_();
                mFavoritesButtonsArray[i].Text = "<" + strTag + ">";
                mFavoritesButtonsArray[i].Size = new System.Drawing.Size(7 * strTag.Length + 30, 22);
                mFavoritesButtonsArray[i].Tag = strTag;
                mFavoritesButtonsArray[i].Click += new EventHandler(FavoriteButton_Click);
                panel_Favorites.Controls.Add(mFavoritesButtonsArray[i]);
            }
        }

        private void FavoriteButton_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                string strTag = ((Control)sender).Tag.ToString();
                FENRORIX_Web_Editors.Document_AutoColorizeInsertor_HTMLplus_surround("<" + strTag + ">", "</" + strTag + ">", _ActiveDocument._TextArea);
            }
        }

        private void hrToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                InsertHRForm objInsertHRForm = new InsertHRForm(_ActiveDocument, panel_Up.BackgroundImage);
                objInsertHRForm.ShowDialog();
            }
        }

        private void orderedListToolStripMenuItem_Click(object sender, EventArgs e) {
            _InsertList("ordered");
        }

        private void unorderedListToolStripMenuItem_Click(object sender, EventArgs e) {
            _InsertList("unordered");
        }

        private void definitionListToolStripMenuItem_Click(object sender, EventArgs e) {
            _InsertList("definition");
        }

        private void _InsertList(string strTypeOfList) {
            if (_ActiveDocument != null) {
                InsertListForm objInsertListForm = new InsertListForm(_ActiveDocument._TextArea, _UI_syntaxColors, strTypeOfList, panel_Up.BackgroundImage);
                objInsertListForm.ShowDialog();
            }
        }

        private void tableToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                Insert_XHTML_Table_Form objTableForm = new Insert_XHTML_Table_Form(_ActiveDocument._TextArea, _UI_syntaxColors, _ActiveDocument._DirectoryPath);
                objTableForm.ShowDialog();
            }
        }

        private void multimediaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                Insert_Multimedia_Form objMultimediaForm = new Insert_Multimedia_Form(_Language, _ActiveDocument._TextArea, _UI_syntaxColors, _ActiveDocument._DirectoryPath);
                objMultimediaForm.ShowDialog();
            }
        }

        private void linkColorsToolStripMenuItem_Click(object sender, EventArgs e) {
            if (_ActiveDocument != null) {
                Insert_CSS_code_Alink_Form objAlinkForm = new Insert_CSS_code_Alink_Form(_Language, _ActiveDocument._TextArea, _UI_syntaxColors, _ActiveDocument._DirectoryPath);
                objAlinkForm.ShowDialog();
            }
        }
    }
}
