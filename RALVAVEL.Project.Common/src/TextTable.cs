/*
 * Renders a fixed-size grid of objects as a text table with dashed borders, a header row and
 * pipe-separated, left-aligned columns, optionally indented by tabs. Callers fill the public Data,
 * Headers and ColWidth arrays, whose sizes the constructor fixes. ToString measures the columns
 * first and then builds the whole string.
 */
using System;
using System.Linq;

namespace RALVAVEL.Project.Common
{
	public class TextTable
	{
		private int Rows;
		private int Cols;

		private int[] MaxWidth;

		public object[,] Data; //Rows, Cols
		public string[] Headers; //Cols
		public int[] ColWidth; //Cols

		private int _Tabs;
		public int Tabs { 
			get { return _Tabs; }
			// Setting Tabs rebuilds the prefix as that many tab characters; a negative value makes
			// PadRight throw.
			set {
				_Tabs = value;
				StrTabs = "".PadRight(_Tabs, '\t');
			}
		}

		private string StrTabs = "";

		public TextTable( int rows, int columns )
		{
			this.Rows = rows;
			this.Cols = columns;
			this.Data = new object[rows, columns];
			this.Headers = new string[ columns ];
			this.MaxWidth = new int[columns];
			this.ColWidth = new int[ columns ];
		}

		//calculate the size of the columns
		private void DetermineSize()
		{
			//for each column...
			for (int colIdx = 0; colIdx < this.Cols; ++colIdx)
			{
				//start with minimum length
				this.MaxWidth[colIdx] = this.ColWidth[colIdx];

				//for each row...
				for (int rowIdx = 0; rowIdx < this.Rows; ++rowIdx)
				{
					// Each column's width is the larger of its ColWidth and its longest non-null
					// cell text. Header text is not measured, so a longer header widens only its
					// own row.
					if (this.Data[rowIdx, colIdx] != null)
					{
						int current_len = this.Data[rowIdx, colIdx].ToString().Length;

						if (current_len > this.MaxWidth[colIdx])
						{
							this.MaxWidth[colIdx] = current_len;
						}
					}
				}
			}
		}

		public override string ToString()
		{
			this.DetermineSize();

			int total_width = this.MaxWidth.Sum();

			// The border adds one pipe per column plus a closing pipe: widths 3 and 5 give 8 + 2 +
			// 1 = 11 dashes, matching a row such as |abc|hello|.
			string outer_border = "".PadRight(total_width + this.Cols + 1, '-');

			string results = this.StrTabs + outer_border + "\n" + this.StrTabs;

			for (int i = 0; i < this.Cols; ++i)
			{
				// A negative alignment left-justifies the text: width 3 builds {0,-3}, which pads
				// ab to "ab ". Longer text is not cut.
				results += String.Format("|{0," + -this.MaxWidth[i] + "}", this.Headers[i]);
			}
			results += "|\n";

			results += this.StrTabs + outer_border + "\n" + this.StrTabs;

			for (int r = 0; r < this.Rows; ++r)
			{
				for (int c = 0; c < this.Cols; ++ c)
				{
					// Null cells format as blanks of the column width.
					results += String.Format("|{0," + -this.MaxWidth[c] + "}", this.Data[r, c]);
				}
				// Each row ends by writing the indent for the next line, so the bottom border
				// needs no indent of its own. With zero rows, the indent written after the header
				// border does the same job.
				results += "|\n" + this.StrTabs;
			}

			results += outer_border + "\n";

			return results;
		}
	}
}
