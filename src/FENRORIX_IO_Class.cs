using System;
using System.Text;

namespace FENRORIX
{
    /// <summary>
    /// Plain text files: settings, language, snippets.
    /// </summary>
    public class FENRORIX_IO_Class
    {
        public static void _Write(string _path, string[] _DataToWrite)
        {
            FENRORIX_Databases_Class.TEXTDatabases._Write(_path, _DataToWrite);
        }

        public static void _Write(string _path, string _DataToWrite)
        {
            FENRORIX_Databases_Class.TEXTDatabases._Write(_path, _DataToWrite);
        }

        public static string _ReadSingle(string Path_)
        {
            return FENRORIX_Databases_Class.TEXTDatabases._ReadSingle(Path_);
        }

        /// <summary>
        /// 2D array whose items may hold more lines (snippets code): rows, columns, then for every item the count of its lines and the lines.
        /// </summary>
        public static void _Write_multiline(string _path, string[,] _DataToWrite)
        {
            if (_DataToWrite != null)
            {
                System.Collections.ArrayList _lines = new System.Collections.ArrayList();
                _lines.Add(_DataToWrite.GetLength(0).ToString());
                _lines.Add(_DataToWrite.GetLength(1).ToString());

                for (int i = 0; i < _DataToWrite.GetLength(0); i++)
                {
                    for (int j = 0; j < _DataToWrite.GetLength(1); j++)
                    {
                        string[] _itemLines = (_DataToWrite[i, j] == null ? "" : _DataToWrite[i, j]).Replace("\r\n", "\n").Split('\n');
                        _lines.Add(_itemLines.Length.ToString());
                        _lines.AddRange(_itemLines);
                    }
                }
                _Write(_path, (string[])_lines.ToArray(typeof(string)));
            }
        }

        public static string[,] _Read_multiline(string Path_)
        {
            string[] _lines = FENRORIX_Databases_Class.TEXTDatabases._ReadArray(Path_);
            if (_lines == null || _lines.Length < 2) return null;

            string[,] _ReadingResult = new string[Convert.ToInt32(_lines[0]), Convert.ToInt32(_lines[1])];
            int _line = 2;
            for (int i = 0; i < _ReadingResult.GetLength(0); i++)
            {
                for (int j = 0; j < _ReadingResult.GetLength(1); j++)
                {
                    int _count = Convert.ToInt32(_lines[_line++]);
                    _ReadingResult[i, j] = String.Join("\n", _lines, _line, _count);
                    _line += _count;
                }
            }
            return _ReadingResult;
        }
    }
}
