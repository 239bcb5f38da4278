/*
 * Orders ListView rows of an FTP listing by the text of one column, read according to a data-type
 * keyword chosen at construction. Compare takes the two sub-item texts and either compares them as
 * strings or first converts them to dates, byte counts or integers. This lets a ListView sort by
 * name, extension, date, size or number. Omitted arguments default to column 0 and "name".
 */
namespace FENRORIX.WinForms.Controls.FTP
{
	using System;
	using System.Windows.Forms;
	using System.Collections;
	using System.Net.Sockets;
	
	class FENRORIX_FTPViewerItemComparer : IComparer
	{
		/// <summary>
		/// Index into SubItems, where 0 is the item's own text.
		/// </summary>
		private int _col;
		private string _dataType;

		public FENRORIX_FTPViewerItemComparer()
		{
			this._col = 0;
			this._dataType = "name";
		}

		public FENRORIX_FTPViewerItemComparer(int column)
		{
			this._col = column;
			this._dataType = "name";
		}
		
		public FENRORIX_FTPViewerItemComparer(int column, string dataType)
		{
			this._col = column;
			this._dataType = dataType;
		}

		public int Compare(object x, object y)
		{
			// Items with at most one sub-item count as equal for any column past the first, so
			// short rows are never indexed out of range.
			if ((((ListViewItem)x).SubItems.Count <= 1 || ((ListViewItem)y).SubItems.Count <= 1) && this._col > 0) return 0;
			
			string s1 = ((ListViewItem)x).SubItems[this._col].Text;
			string s2 = ((ListViewItem)y).SubItems[this._col].Text;

			if (this._dataType == "name")
			{
				return String.Compare(s1, s2);
			}
		else
			if (this._dataType == "file")
			{
				// Names without a dot get eight leading spaces, which places them ahead of dotted
				// names in the compare.
				if (!(s1.IndexOf(".") != -1))	
				s1 =     "        "+s1;
				if (!(s2.IndexOf(".") != -1))	
				s2 =     "        "+s2;
				return String.Compare(s1, s2);
			}
			else
			if (this._dataType == "extention")	
			{
				// Keeps what follows the last dot, so "a.tar.gz" gives "gz". With no dot,
				// LastIndexOf is -1, so Remove(0, 0) keeps the whole name.
				s1 = s1.Remove(0, s1.LastIndexOf(".")+1);
				s2 = s2.Remove(0, s2.LastIndexOf(".")+1);
				return String.Compare(s1, s2);
			}
			else
			if (this._dataType == "date")	
			{
				// A single space marks a missing date and sorts first. Other text is parsed with
				// Convert.ToDateTime, which throws on unparseable input.
				if (s1 == " " || s2 == " ")
				{
					if (s1 == " ") return -1;
					else if (s2 == " ") return 1;
					else return 0;
				}
				else
				{
					
					DateTime Date1 = Convert.ToDateTime(s1);
					DateTime Date2 = Convert.ToDateTime(s2);
					return DateTime.Compare(Date1, Date2);
				}	
			}
			else
			if (this._dataType == "size")	
			{
				// Sizes become bytes at a factor of 1000 per unit, so "1.5 MB" gives 1,500,000,
				// and a blank counts as 0. Spaced suffixes are tried first and bare "B" last,
				// because "kB", "MB" and "GB" also end in "B".
				double int1 = 0;
				double int2 = 0;

				if (s1 != " ")
				{
					if (s1.EndsWith(" B"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf(" B")));
					else
					if (s1.EndsWith(" kB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf(" kB"))) * 1000;
					else
					if (s1.EndsWith(" MB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf(" MB"))) * 1000 * 1000;
					else
					if (s1.EndsWith(" GB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf(" GB"))) * 1000 * 1000 * 1000;
					else
					if (s1.EndsWith("kB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf("kB"))) * 1000;
					else
					if (s1.EndsWith("MB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf("MB"))) * 1000 * 1000;
					else
					if (s1.EndsWith("GB"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf("GB"))) * 1000 * 1000 * 1000;
					else
					if (s1.EndsWith("B"))
						int1 = Convert.ToDouble(s1.Substring(0, s1.IndexOf("B")));
					else
						int1 = Convert.ToDouble(s1);
				}
				else int1 = 0;

				if (s2 != " ")
				{
					if (s2.EndsWith(" B"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf(" B")));
					else
					if (s2.EndsWith(" kB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf(" kB"))) * 1000;
					else
					if (s2.EndsWith(" MB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf(" MB"))) * 1000 * 1000;
					else
					if (s2.EndsWith(" GB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf(" GB"))) * 1000 * 1000 * 1000;
					else
					if (s2.EndsWith("kB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf("kB"))) * 1000;
					else
					if (s2.EndsWith("MB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf("MB"))) * 1000 * 1000;
					else
					if (s2.EndsWith("GB"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf("GB"))) * 1000 * 1000 * 1000;
					else
					if (s2.EndsWith("B"))
						int2 = Convert.ToDouble(s2.Substring(0, s2.IndexOf("B")));
					else
						int2 = Convert.ToDouble(s2);
				}
				else int2 = 0;

				if (int1 > int2) return  1;
				else
				if (int1 < int2) return -1;
				else return 0;
			}
			else
			if (this._dataType == "number")	
			{
				// Throws if either text is not a whole number.
				long Int1 = Convert.ToInt64(s1);
				long Int2 = Convert.ToInt64(s2);
				if (Int1 > Int2) return  1;
				else
				if (Int1 < Int2) return -1;
				else return 0;
			}	
			else
			{
				// Unknown keywords fall back to plain string order.
				return String.Compare(s1, s2);
			}	
		}
	}
}
