/*
 * Reads and writes plain text files in three shapes: one string, one line per array item, or a
 * two-dimensional array stored as its row count, its column count and then each cell on its own
 * line in row-major order. The _Coded variants use the same layouts but pad each stored string.
 * First comes a run of key.Length characters picked at random from the key, then one more random
 * key character after every real character. The matching _Coded readers drop the leading run and
 * keep every second character. Writers create a missing target directory and replace any existing
 * file, and readers return null for a file that does not exist.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


namespace FENRORIX
{
    /// <summary>
    /// Deprecated
    /// </summary>
    public class FENRORIX_Databases_Class
    {
        public FENRORIX_Databases_Class()
        { }

        /// <summary>
        /// Deprecated
        /// </summary>
        public class XMLDatabases
        {
            /// <summary>
            /// Returns a 3 by 4 array in which every cell is an empty string, indexed as row and
            /// then column.
            /// </summary>
            public static string[,] XMLDatabase_Read(string strPath)
            {
                string[,] _RecievedItemsNamesAndValues = new string[3, 4];

                _RecievedItemsNamesAndValues[0, 0] = ""; // projectName
                _RecievedItemsNamesAndValues[0, 1] = ""; // Date
                _RecievedItemsNamesAndValues[0, 2] = ""; // nm_username
                _RecievedItemsNamesAndValues[0, 3] = ""; // FENRORIX

                _RecievedItemsNamesAndValues[1, 0] = ""; // Version
                _RecievedItemsNamesAndValues[1, 1] = ""; // Resolution
                _RecievedItemsNamesAndValues[1, 2] = ""; // background
                _RecievedItemsNamesAndValues[1, 3] = "";

                _RecievedItemsNamesAndValues[2, 0] = ""; // DatabasePath
                _RecievedItemsNamesAndValues[2, 1] = ""; // FTPNickname
                _RecievedItemsNamesAndValues[2, 2] = _RecievedItemsNamesAndValues[2, 3] = "";

                return _RecievedItemsNamesAndValues; // 1. dimension = rows, 2. dimension = columns
            }
        }

        /// <summary>
        /// Deprecated
        /// </summary>
        public class TEXTDatabases
        {
            /// <summary>
            /// Writes the string unchanged as the whole file; null data writes nothing and, unlike
            /// the array overloads, shows no message.
            /// </summary>
            public static void _Write(string _path, string _DataToWrite)
            {
                if (_DataToWrite != null)
                {

                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    // FileInfo supplies only the directory part of the path, which is created
                    // first so that CreateText does not fail on a missing folder.
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    // CreateText replaces any existing file, and the using block closes it even if
                    // Write throws.
                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        _file.Write(_DataToWrite);
                    }
                }
            }
            /// <summary>
            /// Each item becomes one line that _ReadArray reads back; a null item becomes an empty
            /// line, and an item holding a line break comes back as more than one item.
            /// </summary>
            public static void _Write(string _path, string[] _DataToWrite)
            {
                // writing line by line
                if (_DataToWrite != null)
                {
                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        foreach (string _reading in _DataToWrite)
                        {
                            _file.WriteLine(_reading);
                        }
                    }
                }
                else MessageBox.Show("Couldn't write database file (data to write is null)");
            }
            /// <summary>
            /// Layout for a 2 by 3 array: "2", "3", then cells [0,0], [0,1], [0,2], [1,0], [1,1],
            /// [1,2], eight lines in all, which _ReadTwodimensionalArray reads back in the same
            /// order.
            /// </summary>
            public static void _Write(string _path, string[,] _DataToWrite)
            {
                if (_DataToWrite != null)
                {
                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        _file.WriteLine(_DataToWrite.GetLength(0).ToString());
                        _file.WriteLine(_DataToWrite.GetLength(1).ToString());

                        for (int i = 0; i < _DataToWrite.GetLength(0); i++)
                        {
                            for (int j = 0; j < _DataToWrite.GetLength(1); j++)
                            {
                                // A null cell is written as an empty line and reads back as an
                                // empty string; a cell containing a line break would shift every
                                // later cell when read.
                                _file.WriteLine(_DataToWrite[i, j]);
                            }
                        }
                    }
                }
                else MessageBox.Show("Couldn't write database file (data to write is null)");
            }

            /// <summary>
            /// Stored form with key "xy" and data "hi": two random key characters such as "yx",
            /// then "h" and "i", each followed by one random key character, for example "yxhxiy".
            /// The text is always key.Length plus twice the data length, which is the capacity
            /// reserved below.
            /// </summary>
            public static void _Write_Coded(string _path, string _DataToWrite, string key)
            {
                if (_DataToWrite != null)
                {
                    StringBuilder str = new StringBuilder(_DataToWrite.Length + key.Length * 2);
                    Random _rand = new Random();
                    int rnKey;

                    // write random characters (as many as the key has)
                    for (int i = 0; i < key.Length; i++)
                    {
                        // Random.Next(n) returns 0 to n-1, so every padding character is a
                        // character of the key.
                        rnKey = _rand.Next(key.Length);
                        str.Append(key[rnKey]);
                    }
                    // write new characters and random characters (key) between these characters
                    for (int j = 0; j < _DataToWrite.Length; j++)
                    {
                        rnKey = _rand.Next(key.Length);
                        str.Append(_DataToWrite[j]);
                        str.Append(key[rnKey]);
                    }

                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        _file.Write(str.ToString());
                    }
                    str = null;
                }
            }

            /// <summary>
            /// Pads each item as the single-string overload does and writes it as its own line; the
            /// readers use only key.Length, so writer and reader must agree on that length.
            /// </summary>
            public static void _Write_Coded(string _path, string[] _DataToWrite, string key)
            {
                if (_DataToWrite != null)
                {
                    StringBuilder str = new StringBuilder();
                    Random _rand = new Random();
                    int rnKey;

                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        foreach (string _writingLine in _DataToWrite)
                        {
                            // write random characters (as many as the key has)
                            for (int i = 0; i < key.Length; i++)
                            {
                                rnKey = _rand.Next(key.Length);
                                str.Append(key[rnKey]);
                            }

                            // write new characters and random characters (key) between these characters
                            for (int j = 0; j < _writingLine.Length; j++)
                            {
                                rnKey = _rand.Next(key.Length);
                                str.Append(_writingLine[j]);
                                str.Append(key[rnKey]);
                            }

                            _file.WriteLine(str.ToString());
                            // Without clearing, each line would also contain all the earlier
                            // padded lines.
                            str.Remove(0, str.Length); // clear
                        }
                        str = null;
                    }
                    str = null;
                }
                else MessageBox.Show("Couldn't write database file (data to write is null)");
            }

            /// <summary>
            /// Writes the row and column counts in plain form, then each cell padded as in the
            /// single-string overload, one cell per line in row-major order.
            /// </summary>
            public static void _Write_Coded(string _path, string[,] _DataToWrite, string key)
            {
                if (_DataToWrite != null)
                {
                    StringBuilder str = new StringBuilder();
                    Random _rand = new Random();
                    int rnKey;

                    System.IO.FileInfo fInfo = new System.IO.FileInfo(_path);
                    if (!System.IO.Directory.Exists(fInfo.DirectoryName)) System.IO.Directory.CreateDirectory(fInfo.DirectoryName);
                    fInfo = null;

                    using (System.IO.StreamWriter _file = System.IO.File.CreateText(_path))
                    {
                        // The two count lines are not padded, which is why the coded reader parses
                        // them directly before decoding the cells.
                        _file.WriteLine(_DataToWrite.GetLength(0).ToString());
                        _file.WriteLine(_DataToWrite.GetLength(1).ToString());

                        // counting for 2D array
                        for (int i = 0; i < _DataToWrite.GetLength(0); i++)
                        {
                            for (int j = 0; j < _DataToWrite.GetLength(1); j++)
                            {
                                // write random characters (as many as the key has)
                                for (int k = 0; k < key.Length; k++)
                                {
                                    rnKey = _rand.Next(key.Length);
                                    str.Append(key[rnKey]);
                                }

                                // write new characters and random characters (key) between these characters
                                for (int l = 0; l < _DataToWrite[i, j].Length; l++)
                                {
                                    rnKey = _rand.Next(key.Length);
                                    str.Append(_DataToWrite[i, j][l]);
                                    str.Append(key[rnKey]);
                                }

                                _file.WriteLine(str.ToString());
                                str.Remove(0, str.Length); // clear
                            }
                        }
                    }
                    str = null;
                }
                else MessageBox.Show("Couldn't write database file (data to write is null)");
            }

            /// <summary>
            /// Joins the file's lines with "\n", so "\r\n" endings come back as "\n". A missing
            /// file gives null, and an exception returns whatever text was gathered before it.
            /// </summary>
            public static string _ReadSingle(string Path_)
            {
                StringBuilder str = new StringBuilder();

                try
                {
                    if (System.IO.File.Exists(Path_))
                    {
                        using (System.IO.TextReader tRead = System.IO.File.OpenText(Path_))
                        {
                            string _reading = "";
                            while ((_reading = tRead.ReadLine()) != null)
                            {
                                str.Append(_reading + "\n");
                            }
                            // Only the separator added after the last line is removed, so the file
                            // "a\r\nb\r\n" reads as "a\nb" and an empty file reads as an empty
                            // string.
                            if (str.ToString().EndsWith("\n")) str.Remove(str.Length - 1, 1);
                        }
                    }
                    else return null;

                    return str.ToString();
                }
                catch
                {
                    return str.ToString();
                }
            }
            /// <summary>
            /// Returns one element per line, an empty array for an empty file and null for a
            /// missing file; unlike _ReadSingle it catches no exceptions.
            /// </summary>
            public static string[] _ReadArray(string Path_)
            {
                string line = "";
                System.Collections.ArrayList _RecievedItems = new System.Collections.ArrayList();
                string[] _RecievedItemsNamesAndValues = null;

                if (System.IO.File.Exists(Path_))
                {
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Path_))
                    {
                        while ((line = file.ReadLine()) != null)
                        {
                            _RecievedItems.Add(line);
                        }

                        _RecievedItemsNamesAndValues = new string[_RecievedItems.Count];

                        for (int i = 0; i < _RecievedItems.Count; i++)
                        {
                            _RecievedItemsNamesAndValues[i] = _RecievedItems[i].ToString();
                        }
                    }
                }
                else
                {
                    _RecievedItemsNamesAndValues = null;
                }

                return _RecievedItemsNamesAndValues;
            }
            /// <summary>
            /// Expects the layout written by the string[,] overload of _Write: row count, column
            /// count, then the cells in row-major order.
            /// </summary>
            public static string[,] _ReadTwodimensionalArray(string Path_)
            { // 1. dimension = rows, 2. = columns
                int _first_dimension = 0;
                int _second_dimension = 0;

                string[,] _RecievedItemsNamesAndValues = null;

                if (System.IO.File.Exists(Path_))
                {
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Path_))
                    {
                        // Convert.ToInt32 turns a null line into 0, so an empty file yields a 0 by
                        // 0 array, while a non-numeric line throws FormatException out of this
                        // method.
                        _first_dimension = System.Convert.ToInt32(file.ReadLine());
                        _second_dimension = System.Convert.ToInt32(file.ReadLine());

                        _RecievedItemsNamesAndValues = new string[_first_dimension, _second_dimension];

                        for (int i = 0; i < _RecievedItemsNamesAndValues.GetLength(0); i++)
                        {
                            for (int j = 0; j < _RecievedItemsNamesAndValues.GetLength(1); j++)
                            {
                                // If the file ends early, ReadLine returns null and the remaining
                                // cells stay null.
                                _RecievedItemsNamesAndValues[i, j] = file.ReadLine();
                            }
                        }
                    }
                }
                else
                {
                    _RecievedItemsNamesAndValues = null;
                }

                return _RecievedItemsNamesAndValues;
            }

            /// <summary>
            /// Reads the file as _ReadSingle does, then removes the key-length prefix and keeps the
            /// characters at even positions; a text shorter than the key, a missing file or any
            /// exception gives null.
            /// </summary>
            public static string _ReadSingle_Coded(string Path_, string key)
            {
                StringBuilder str = new StringBuilder();

                try
                {
                    string _reading;

                    if (System.IO.File.Exists(Path_))
                    {
                        using (System.IO.TextReader tRead = System.IO.File.OpenText(Path_))
                        {
                            _reading = "";
                            while ((_reading = tRead.ReadLine()) != null)
                            {
                                str.Append(_reading + "\n");
                            }
                            if (str.ToString().EndsWith("\n")) str.Remove(str.Length - 1, 1);
                        }
                    }
                    else return null;

                    string _ReadingResult = str.ToString();
                    if (_ReadingResult != null)
                    {
                        // The length check comes before Remove so that Remove is never asked for
                        // more characters than the text holds.
                        if (_ReadingResult.Length < key.Length) return null;

                        // decrypt
                        StringBuilder str2 = new StringBuilder();
                        _ReadingResult = _ReadingResult.Remove(0, key.Length);
                        // With a key of length 2, "yxhxiy" becomes "hxiy" once the prefix is
                        // removed, and positions 0 and 2 give "hi".
                        for (int j = 0; j < _ReadingResult.Length; j += 2)
                            str2.Append(_ReadingResult[j]);

                        _ReadingResult = str2.ToString();
                        str2 = null;
                    }
                    return _ReadingResult;
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// Decodes each line separately in the same way as _ReadSingle_Coded; a missing file
            /// gives null, and if any line is shorter than the key the whole result is null.
            /// </summary>
            public static string[] _ReadArray_Coded(string Path_, string key)
            {
                string line = "";
                ArrayList _RecievedItems = new ArrayList();
                string[] _ReadingResult = null;

                if (System.IO.File.Exists(Path_))
                {
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Path_))
                    {
                        while ((line = file.ReadLine()) != null)
                        {
                            _RecievedItems.Add(line);
                        }

                        _ReadingResult = new string[_RecievedItems.Count];
                        for (int i = 0; i < _RecievedItems.Count; i++)
                        {
                            _ReadingResult[i] = _RecievedItems[i].ToString();
                        }
                    }
                }
                else _ReadingResult = null;

                if (_ReadingResult != null)
                {
                    StringBuilder str = new StringBuilder();
                    for (int i = 0; i < _ReadingResult.Length; i++)
                    {
                        if (_ReadingResult[i].Length < key.Length) return null;
                        _ReadingResult[i] = _ReadingResult[i].Remove(0, key.Length);
                        // The builder is shared across lines and cleared after each one, so every
                        // decoded line starts empty.
                        for (int j = 0; j < _ReadingResult[i].Length; j += 2) str.Append(_ReadingResult[i][j]);

                        _ReadingResult[i] = str.ToString();
                        str.Remove(0, str.Length);
                    }
                    str = null;
                }

                return _ReadingResult;
            }

            /// <summary>
            /// Reads the unpadded counts and raw cells as _ReadTwodimensionalArray does, then
            /// decodes every cell in place; any cell shorter than the key makes the whole result
            /// null.
            /// </summary>
            public static string[,] _ReadTwodimensionalArray_Coded(string Path_, string key)
            { // 1. dimension = rows, 2. = columns
                int _first_dimension = 0;
                int _second_dimension = 0;

                string[,] _ReadingResult = null;

                if (System.IO.File.Exists(Path_))
                {
                    using (System.IO.StreamReader file = System.IO.File.OpenText(Path_))
                    {
                        _first_dimension = System.Convert.ToInt32(file.ReadLine());
                        _second_dimension = System.Convert.ToInt32(file.ReadLine());

                        _ReadingResult = new string[_first_dimension, _second_dimension];

                        for (int i = 0; i < _ReadingResult.GetLength(0); i++)
                        {
                            for (int j = 0; j < _ReadingResult.GetLength(1); j++)
                            {
                                _ReadingResult[i, j] = file.ReadLine();
                            }
                        }
                    }

                    if (_ReadingResult != null)
                    {
                        StringBuilder str = new StringBuilder();
                        for (int k = 0; k < _ReadingResult.GetLength(0); k++)
                        {
                            for (int l = 0; l < _ReadingResult.GetLength(1); l++)
                            {
                                // Checking the length before Remove keeps Remove within the cell's
                                // length.
                                if (_ReadingResult[k, l].Length < key.Length) return null;
                                _ReadingResult[k, l] = _ReadingResult[k, l].Remove(0, key.Length);
                                for (int j = 0; j < _ReadingResult[k, l].Length; j += 2) str.Append(_ReadingResult[k, l][j]);

                                _ReadingResult[k, l] = str.ToString();
                                str.Remove(0, str.Length);
                            }
                        }
                        str = null;
                    }
                }
                else
                {
                    _ReadingResult = null;
                }

                return _ReadingResult;
            }
        }
    }
}
