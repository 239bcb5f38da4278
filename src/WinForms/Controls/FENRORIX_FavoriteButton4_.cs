namespace FENRORIX.WinForms.Controls
{
    /// <summary>
    /// Button of a favourite tag in the main window's favourites panel (mFavoritesButtonsArray).
    /// </summary>
    public class FENRORIX_FavoriteButton4_ : FENRORIX_Button4_
    {
    }
}
