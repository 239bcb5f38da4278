using System;
using System.Collections;
using System.Windows.Forms;

namespace FENRORIX.WinForms.Controls
{
    class FENRORIX_FileBrowserItemComparer : IComparer
    {
        private System.Text.RegularExpressions.Regex regC = new System.Text.RegularExpressions.Regex("[0-9]");
        private int _col;
        private String _dataType;

        /// <summary>
        /// Worker class used to compare items in columns
        /// </summary>
        public FENRORIX_FileBrowserItemComparer()
        {
            _col = 0;
            _dataType = "name";
        }

        /// <summary>
        /// Worker class used to compare items in columns
        /// </summary>
        public FENRORIX_FileBrowserItemComparer(int column)
        {
            _col = column;
            _dataType = "name";
        }

        /// <summary>
        /// Worker class used to compare items in columns
        /// </summary>
        public FENRORIX_FileBrowserItemComparer(int column, string dataType)
        {
            _col = column;
            _dataType = dataType;
        }

        /// <summary>
        /// Returns 1, -1 or 0 based on given data types and sorting arguments
        /// </summary>
        /// <returns>1 or -1 or 0</returns>
        public int Compare(Object x, Object y)
        {
            if ((((ListViewItem)x).SubItems.Count <= 1 || ((ListViewItem)y).SubItems.Count <= 1) && _col > 0)
                return 0;

            String _itemX = ((ListViewItem)x).SubItems[_col].Text;
            String _itemY = ((ListViewItem)y).SubItems[_col].Text;

            if (_dataType == "name")
                return String.Compare(_itemX, _itemY, true);
            else if (_dataType == "file") //compare file, if in it there is shown number, then sorting accordingly
            {
                if (_itemX.IndexOf(".") == -1)
                    _itemX = "        " + _itemX;
                else
                    _itemX = _itemX.Substring(0, _itemX.LastIndexOf("."));
                if (_itemY.IndexOf(".") == -1)
                    _itemY = "        " + _itemY;
                else
                    _itemY = _itemY.Substring(0, _itemY.LastIndexOf("."));
                try
                {
                    if (_itemX.Length > 1 && _itemY.Length > 1)
                    {
                        if (_itemX.Length > _itemY.Length && _itemX.StartsWith(_itemY.Substring(0, _itemY.Length - 1)))
                        {
                            if (regC.IsMatch(_itemY[_itemY.Length - 1].ToString()) && regC.IsMatch(_itemX[_itemY.Length - 1].ToString()))
                            {
                                return 1;
                            }
                        }
                        else
                        {
                            if (_itemY.Length > _itemX.Length && _itemY.StartsWith(_itemX.Substring(0, _itemX.Length - 1)))
                            {
                                if (regC.IsMatch(_itemX[_itemX.Length - 1].ToString()) && regC.IsMatch(_itemY[_itemX.Length - 1].ToString()))
                                {
                                    return -1;
                                }
                            }
                        }
                    }
                    return String.Compare(_itemX, _itemY, true);
                }
                catch
                {
                    return String.Compare(_itemX, _itemY, true);
                }
            }
            else if (_dataType == "extention")
            {
                _itemX = _itemX.Remove(0, _itemX.LastIndexOf(".") + 1);
                _itemY = _itemY.Remove(0, _itemY.LastIndexOf(".") + 1);
                return String.Compare(_itemX, _itemY);
            }
            else if (_dataType == "date")
            {
                if (_itemX == " " || _itemY == " ")
                {
                    if (_itemX == " ")
                        return -1;
                    else if (_itemY == " ")
                        return 1;
                    else
                        return 0;
                }
                DateTime _itemDateX = System.Convert.ToDateTime(_itemX);
                DateTime _itemDateY = System.Convert.ToDateTime(_itemY);
                return DateTime.Compare(_itemDateX, _itemDateY);
            }
            else if (_dataType == "size")
            {
                Double _itemSizeX;
                Double _itemSizeY;

                //- Convert size to bytes
                if (_itemX != " ")
                {
                    if (_itemX.EndsWith(" B"))
                        _itemSizeX = Convert.ToDouble(_itemX.Substring(0, _itemX.IndexOf(" B")));
                    else if (_itemX.EndsWith(" kB"))
                        _itemSizeX = Convert.ToDouble(_itemX.Substring(0, _itemX.IndexOf(" kB"))) * 1000.0;
                    else if (_itemX.EndsWith(" MB"))
                        _itemSizeX = Convert.ToDouble(_itemX.Substring(0, _itemX.IndexOf(" MB"))) * 1000000.0;
                    else if (_itemX.EndsWith(" GB"))
                        _itemSizeX = Convert.ToDouble(_itemX.Substring(0, _itemX.IndexOf(" GB"))) * 1000000000.0;
                    else
                        _itemSizeX = Convert.ToDouble(_itemX);
                }
                else
                    _itemSizeX = 0.0;
                if (_itemY != " ")
                {
                    if (_itemY.EndsWith(" B"))
                        _itemSizeY = Convert.ToDouble(_itemY.Substring(0, _itemY.IndexOf(" B")));
                    else if (_itemY.EndsWith(" kB"))
                        _itemSizeY = Convert.ToDouble(_itemY.Substring(0, _itemY.IndexOf(" kB"))) * 1000.0;
                    else if (_itemY.EndsWith(" MB"))
                        _itemSizeY = Convert.ToDouble(_itemY.Substring(0, _itemY.IndexOf(" MB"))) * 1000000.0;
                    else if (_itemY.EndsWith(" GB"))
                        _itemSizeY = Convert.ToDouble(_itemY.Substring(0, _itemY.IndexOf(" GB"))) * 1000000000.0;
                    else
                        _itemSizeY = Convert.ToDouble(_itemY);
                }
                else
                    _itemSizeY = 0.0;

                if (_itemSizeX > _itemSizeY)
                    return 1;
                else if (_itemSizeX < _itemSizeY)
                    return -1;
                else
                    return 0;
            }
            else if (_dataType == "number")
            {
                Int64 _itemNumX;
                Int64 _itemNumY;

                // Convert item strings to integers so that the compare will work correctly
                _itemNumX = System.Convert.ToInt64(_itemX);
                _itemNumY = System.Convert.ToInt64(_itemY);

                if (_itemNumX > _itemNumY)
                {
                    return 1;
                }
                else if (_itemNumX < _itemNumY)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return String.Compare(_itemX, _itemY); //do normal name compare, if unknown datatype
            }
        }
    }
}
