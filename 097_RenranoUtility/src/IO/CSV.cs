/*
 * Parses delimited text into a DataTable with a fixed number of unnamed columns. The file and
 * stream overloads read all the text and pass it to innerDataTable読み取り. That method walks the text
 * one character at a time, using three flags: inside quotes, a quote just seen inside quotes, and
 * a carriage return just seen. A row ends only at CRLF outside quotes. Short rows are padded with
 * empty strings, and fields past the column count are dropped.
 */
using System.Data;
using System.IO;
using System.Text;

namespace Renrano.Utility.IO
{
	public static class CSV
	{

		#region 関数

		public static System.Data.DataTable DataTable読み取り(string ファイル名, char 区切り文字, int 最大カラム数)
		{
			// Shift_JIS is used when no encoding is given.
			return DataTable読み取り(ファイル名, 区切り文字, 最大カラム数, Encoding.GetEncoding("shift-jis"));
		}

		public static DataTable DataTable読み取り(string ファイル名, char 区切り文字, int 最大カラム数, Encoding encode)
		{
			using (StreamReader stream = new StreamReader(ファイル名, encode))
			{
				try {
					return DataTable読み取り(stream, 区切り文字, 最大カラム数);
				} finally {
					stream.Close();
				}
			}
		}

		public static DataTable DataTable読み取り(StreamReader stream, char 区切り文字, int 最大カラム数)
		{
			return innerDataTable読み取り(stream.ReadToEnd(), 区切り文字, 最大カラム数);
		}

		public static DataTable innerDataTable読み取り(string 処理対象行文字列, char 区切り文字, int 最大カラム数)
		{
			DataTable tbl = new DataTable();

			// The column count is fixed here and never grows while parsing, so every row has
			// exactly 最大カラム数 cells.
			for (int i = 0; i < 最大カラム数; i++) {
				DataColumn clmn = new DataColumn();
				tbl.Columns.Add(clmn);
			}

			DataRow row = tbl.NewRow();

			bool wq = false;
			bool dq = false;
			bool reg = false;

			int clmno = 0;
			StringBuilder buf = new StringBuilder();
			foreach (char x in 処理対象行文字列) {

				// A CR counts only when the next character is LF, so a lone CR or a lone LF
				// outside quotes is simply dropped.
				if (reg) {
					if (x != '\n') {
						reg = false;
					}
				}

				if (wq) {
					// A pending quote followed by anything other than a second quote has closed
					// the field, so this character is then handled as unquoted text.
					if (dq && x != '"') {
						wq = false;
						dq = false;
					}
				}

				if (x == '"') {
					if (!wq) {
						wq = true;
					} else {
						if (!dq) {
							dq = true;
						} else {
							buf.Append(x);
							dq = false;
						}
					}
				} else if (wq) {
					// Inside quotes, a line break is stored as a backslash and n, and CR is
					// removed, so a quoted CRLF becomes \n in the cell.
					if (x == '\n') { buf.Append("\\n"); } else if (x != '\r') { buf.Append(x); }
				} else {
					if (x == '\r') {
						reg = true;
					} else if (x == '\n') {

						if (reg) {
							// Example with 3 columns: "a,b\r\n" writes a and b, pads the third
							// cell with "" and adds the row.
							if (clmno != 最大カラム数) {
								row[clmno] = buf.ToString();
								clmno++;
							}

							// ループ
							while (clmno < 最大カラム数) {
								row[clmno] = "";
								clmno++;
							}

							tbl.Rows.Add(row);
							row = tbl.NewRow();

							buf = new StringBuilder();
							clmno = 0;
							wq = false;
							dq = false;
							reg = false;

						}
					} else if (x == 区切り文字) {

						// Extra fields beyond the column count are ignored.
						if (clmno == 最大カラム数) {
							continue;
						}

						row[clmno] = buf.ToString();
						buf = new StringBuilder();
						clmno++;
					} else {
						buf.Append(x);
					}
				}

			}

			// Text after the last CRLF becomes the final row.
			if (clmno > 0 || buf.Length > 0) {
				if (clmno != 最大カラム数) {
					row[clmno] = buf.ToString();
					clmno++;
				}
				while (clmno < 最大カラム数) {
					row[clmno] = "";
					clmno++;
				}
				tbl.Rows.Add(row);
			}
			return tbl;
		}
		#endregion

	}
}
