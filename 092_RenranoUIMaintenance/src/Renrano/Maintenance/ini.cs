/*
 * Loads an INI-style text file into a line buffer and parses it into nested section/key
 * dictionaries. Read fills both the parsed view and an editable copy. valueGet and valueChange
 * work only on the editable copy. Write compares the copy against the parsed view and patches the
 * buffered lines in place: changed values rewrite their line, new keys are inserted into their
 * section, and new sections are appended. The whole buffer is then saved, so untouched lines and
 * comments keep their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Maintenance
{
	/// <summary>クラス名：Setting INIファイルクラス</summary>
	public class INI
	{
		/// <summary>
		/// iniSampleData holds the file's raw lines and is what Write saves; sections is parsed
		/// from those lines and tracks what the buffer currently contains.
		/// </summary>
		private List<string>																				iniSampleData;  private Dictionary<string, Dictionary<string, string>>		sections;
		/// <summary>
		/// Editable copy of sections: reads and edits go here, and Write pushes differences from
		/// sections back into the line buffer.
		/// </summary>
		private Dictionary<string, Dictionary<string, string>>	  backupSections;

		/// <summary>コンストラクタ</summary>
		public INI ( )
		{
			iniSampleData = new List<string> ( );
			sections = new Dictionary<string , Dictionary<string , string>> ( );
			backupSections = new Dictionary<string , Dictionary<string , string>> ( );
		}

        #region メソッド
        /// <summary>クローン生成</summary>
        /// <returns>コピーしたINIクラス</returns>
        public INI Clone( )
        {
            // Each inner dictionary is copied too, so edits to the clone never reach this
            // instance's dictionaries.
            INI ritu = 
			new INI ( )
			{
				iniSampleData = new List<string> ( this.iniSampleData ) ,
				sections = new Dictionary<string , Dictionary<string , string>> ( ) ,
				backupSections = new Dictionary<string , Dictionary<string , string>> ( )
			};

			foreach (var data in this.sections)
			{
				ritu.sections.Add ( data.Key , new Dictionary<string,string>(data.Value)  );
			}
			foreach (var data in this.backupSections)
			{
				ritu.backupSections.Add ( data.Key , new Dictionary<string,string>(data.Value)  );

			}

			return ritu;
		}

		/// <summary>ファイル読み込み</summary>
		/// <param name="path">読み込むパス</param>
		/// <returns>成否</returns>
		public bool Read ( string path )
		{
			return this.Read ( path , "UTF-16" );
		}

		/// <summary>ファイル読み込み</summary>
		/// <param name="path">読み込むパス</param>
		/// <param name="charCode">文字コード</param>
		/// <returns>成否</returns>
		public bool Read ( string path , string charCode )
		{
			// ファイル無し
			if ( !File.Exists ( path ) )
			{
				return false;
			}

			// テキスト取得
			if ( !ReadText ( path , charCode ) )
			{
				return false;
			}

			// INIファイル取得
			if ( !ReadIniFile ( ) )
			{
				return false;
			}

			// バックアップ生成
			MakeBackup ( );

			return true;
		}

		/// <summary>テキスト読み込み</summary>
		/// <param name="path">読み込むパス</param>
		/// <param name="charCode">文字コード</param>
		/// <returns>成否</returns>
		private bool ReadText ( string file_path , string charCode )
		{
			// ファイル無し
			if ( !File.Exists ( file_path ) )
			{
				return false;
			}

			// The encoding is looked up by name, so an unknown name throws rather than returning
			// false.
			Encoding enc = Encoding.GetEncoding ( charCode );

			string[] rows = System.IO.File.ReadAllLines ( file_path , enc );

			if ( this.iniSampleData != null )
			{this.iniSampleData.Clear ( );}

			foreach ( string item in rows )
			{
				this.iniSampleData.Add ( item );
			}

			return true;
		}

		/// <summary>INIファイル読み込み</summary>
		/// <returns>成否</returns>
		private bool ReadIniFile ( )
		{
			string name = string.Empty;
			bool section_flag = false;

			// Parsing rebuilds sections from scratch; backupSections is left alone here.
			this.sections.Clear ( );

			for ( int i = 0 ; i < this.iniSampleData.Count ; i++ )
			{
				string row = this.iniSampleData [ i ].Trim ( );

				// Trimmed lines that are blank or start with '/', ';' or '#' are treated as
				// comments.
				if ( row == string.Empty || row [ 0 ] == '/' || row [ 0 ] == ';' || row [ 0 ] == '#' || row [ 0 ] == '/' && 1 < row.Length && row [ 1 ] == '/' )
				{
					continue;
				}

				// セクションの場合
				if ( row [ 0 ] == '[' )
				{
					// The name is the text between '[' and the first ']', or the rest of the line
					// if there is no ']'; "[Net] ; x" gives "Net".
					int n = row.IndexOf ( "]" );
					if ( n < 0 )
					{
						name = row.Substring ( 1 );
					}
					else
					{
						name = row.Substring ( 1 , n - 1 );
					}

					// セクションが既存の場合は更新しない
					section_flag = true;
					// A repeated header sets section_flag, so its keys are skipped until the next
					// header and the first occurrence's values win.
					if ( !this.sections.ContainsKey ( name ) )
					{
						section_flag = false;
					}

					if ( section_flag == false )
					{
						// セクション作成する
						Dictionary<string , string> section = new Dictionary<string , string> ( );
						this.sections [ name ] = section;
					}
					continue;
				}

				// 既存セクションに属する場合
				if ( section_flag == true )
				{
					continue;
				}

				// パラメータ、値を抽出
				int idx = row.IndexOf ( '=' );
				// A line starting with '=' aborts parsing with false, leaving sections only partly
				// filled.
				if ( idx == 0 )
				{
					return false;
				}
				else if ( idx < 0 )
				{
					// Keys before any header fall under the name "" and are dropped unless a "[]"
					// header created that section.
					if ( !this.sections.ContainsKey ( name ) )
					{
						continue;
					}
					// A line without '=' is kept whole as a key with an empty value; a later
					// duplicate key overwrites the earlier one.
					this.sections [ name ] [ row ] = "";
				}
				else
				{
					string param = row.Substring ( 0 , idx ).Trim ( );
					String value = row.Substring ( idx + 1 ).Trim ( );

					if ( !this.sections.ContainsKey ( name ) )
					{
						continue;
					}

					this.sections [ name ] [ param ] = value;
				}
			}

			return true;
		}

		/// <summary>バックアップを作成</summary>
		private void MakeBackup ( )
		{
			// コピー
			this.backupSections.Clear ( );
			// Fresh inner dictionaries keep the copy independent, so Write can detect edits as
			// differences from sections.
			foreach ( var section in this.sections )
			{
				Dictionary<string , string> parameters = new Dictionary<string , string> ( );
			
				foreach ( var parameter in section.Value )
				{
					parameters [ parameter.Key ] = parameter.Value;
				}

				this.backupSections [ section.Key ] = parameters;
			}
		}

		/// <summary>値取得</summary>
		/// <param name="section">セクション名</param>
		/// <param name="parameta">パラメータ名</param>
		/// <returns>値</returns>
		public string valueGet ( string section , string parameta )
		{
			// セクションに含まれていない
			if ( !this.backupSections.ContainsKey ( section ) )
			{
				// Missing sections or keys give "" rather than null, so callers cannot tell an
				// absent key from an empty value.
				return "";
			}

			Dictionary<string , string> dict = this.backupSections [ section ];

			// パラメータが無い
			if ( !dict.ContainsKey ( parameta ) )
			{
				return "";
			}

			// 値を返す
			return dict [ parameta ];
		}

		/// <summary>値変更</summary>
		/// <param name="section">セクション名</param>
		/// <param name="parameta">パラメータ名</param>
		/// <param name="value">値</param>
		public void valueChange ( string section , string parameta , string value )
		{
			// セクションに含まれていない
			if ( !this.backupSections.ContainsKey ( section ) )
			{
				// Only the editable copy changes; nothing reaches the file until Write runs.
				this.backupSections [ section ] = new Dictionary<string , string> ( );
			}

			this.backupSections [ section ] [ parameta ] = value;
		}

		/// <summary>作業用に値変更</summary>
		/// <param name="section">セクション名</param>
		/// <param name="parameta">パラメータ名</param>
		/// <param name="value">値</param>
		private void work_valueChange ( string section , string parameta , string value )
		{
			// セクションに含まれていない
			if ( !this.sections.ContainsKey ( section ) )
			{
				this.sections [ section ] = new Dictionary<string , string> ( );
			}

			// Keeps sections in step with lines already patched, so a second Write sees no
			// difference and does not edit the same line again.
			this.sections [ section ] [ parameta ] = value;
		}

		/// <summary>セクション作成</summary>
		/// <param name="section">セクション名</param>
		private void changeSection ( string section )
		{
			Dictionary<string , string> wkSection;
			if ( !this.sections.ContainsKey ( section ) )
			{
				this.sections [ section ] = new Dictionary<string , string> ( );
			}
			wkSection = this.sections [ section ];

			// Copies the section's edited pairs into sections after setWriteAddSection has
			// appended them as lines.
			foreach ( var row in this.backupSections [ section ] )
			{
				wkSection [ row.Key ] = row.Value;
			}
		}

		/// <summary>ファイル保存（オリジナル）</summary>
		/// <param name="path">保存するパス</param>
		/// <returns>成否</returns>
		public bool Write ( string path )
		{
			return this.Write ( path , "utf-16" );
		}

		/// <summary>ファイル保存</summary>
		/// <param name="format">フォーマット</param>
		/// <param name="path">保存するパス</param>
		/// <returns>成否</returns>
		public bool Write ( string [] format , string path )
		{
			// The template lines replace the buffer and are reparsed, then the current edited
			// values are merged in, so keys missing from the template are inserted.
			return this.Write ( format , path , "UTF-8" );
		}

		/// <summary>ファイル保存</summary>
		/// <param name="format">フォーマット</param>
		/// <param name="path">保存するパス</param>
		/// <param name="charCode">文字コード</param>
		/// <returns>成否</returns>
		public bool Write ( string [] format , string path , string charCode )
		{
			this.iniSampleData.Clear ( );
			for ( int i = 0 ; i < format.Length ; i++ )
			{
				string row = format [ i ];
				this.iniSampleData.Add ( row );
			}

			if (!ReadIniFile())
			{
				return false;
			}

			// 保存
			if (!Write(path, charCode))
			{
				return false;
			}

			return true;
		}
		/// <summary>ファイル保存</summary>
		/// <param name="path">保存するパス</param>
		/// <param name="charCode">文字コード</param>
		/// <returns>成否</returns>
		public bool Write ( string path , string charCode )
		{
			// Only adds and updates lines; keys present in sections but absent from backupSections
			// keep their lines.
			foreach ( var sec in this.backupSections )
			{
				if (this.sections.ContainsKey (sec.Key))
				{
					Dictionary<string , string> now_sec = this.sections [ sec.Key ];

					foreach ( var param in sec.Value )
					{
						if (now_sec.ContainsKey (param.Key)  )
						{
							// Unchanged values are skipped, so their original lines, including
							// spacing, stay as they were.
							if ( param.Value == now_sec [ param.Key ] )
							{
								continue;
							}

							// 書き換え（失敗時は中断）
							if ( !writeDataModification ( sec.Key , param.Key , param.Value ) )
							{
								return false;
							}

							work_valueChange ( sec.Key , param.Key , param.Value );
							continue;
						}

						// The key exists in the copy but not in the file's section, so a new line
						// is inserted into that section.
						setDataINI ( sec.Key , param.Key , param.Value );
						work_valueChange ( sec.Key , param.Key , param.Value );
					}
					continue;
				}

				// セクションが存在しない場合
				setWriteAddSection ( sec.Key );
				changeSection ( sec.Key );
			}

			string file_data = "";
            StringBuilder stringBuilder = new StringBuilder();
            // AppendLine ends every line, including the last, with the platform newline.
            foreach ( string row in this.iniSampleData )
			{
                stringBuilder.AppendLine(row);
            }
            file_data += stringBuilder.ToString();

			// ファイル書き込み
			Encoding enc = Encoding.GetEncoding ( charCode );
			System.IO.File.WriteAllText ( path , file_data , enc );

			return true;
		}

		/// <summary>書き換え対象のデータ抽出</summary>
        /// <param name="section">セクション</param>
        /// <param name="parameta">パラメータ</param>
        /// <param name="value">値</param>
		private bool writeDataModification ( string section , string parameta , string value )
		{
			// If the section header is not found, loc stays 0 and the key search starts from the
			// top of the buffer.
			int loc = 0;
			string work_section = "";

			// 指定セクションの位置を取得
			for ( int i = 0 ; i < this.iniSampleData.Count ; i++ )
			{
				string row = this.iniSampleData [ i ].Trim ( );

				// ブランクの場合
				if ( row.Length == 0 )
				{
					continue;
				}

				// セクションの場合
				if ( row [ 0 ] != '[' )
				{
					continue;
				}

				// セクション名
				int n = row.IndexOf ( "]" );
				if ( n < 0 )
				{
					work_section = row.Substring ( 1 );
				}
				else
				{
					work_section = row.Substring ( 1 , n - 1 );
				}

				if ( work_section != section )
				{
					continue;
				}

				loc = i + 1;
				break;
			}

			// 対象パラメータの位置を取得
			for ( ; loc < this.iniSampleData.Count ; loc++ )
			{
				string row = this.iniSampleData [ loc ].Trim ( );

				if ( row == string.Empty || row [ 0 ] == '/' || row [ 0 ] == ';' || row [ 0 ] == '#' || row [ 0 ] == '/' && 1 < row.Length && row [ 1 ] == '/' )
				{
					continue;
				}

				// パラメータ、値を抽出
				int idx = row.IndexOf ( '=' );
				if ( idx == 0 )
				{
					return false;
				}
				else if ( idx < 0 )
				{
					if ( row == parameta )
					{
						break;
					}
					continue;
				}

				string param = row.Substring ( 0 , idx ).Trim ( );
				if ( param == parameta )
				{
					break;
				}
			}

			// The matched line is replaced whole; "  Port=80 ; web" with value 8080 becomes "Port
			// = 8080".
			this.iniSampleData [ loc ] = string.Format ( "{0} = {1}" , parameta , value );

			return true;
		}

		/// <summary>セクション追加用のiniファイルのデータリストに書き込む</summary>
		/// <param name="section"></param>
		private void setWriteAddSection ( string section )
		{
			// セクションの場合
			this.iniSampleData.Add ( "[" + section + "]" );

            // New lines use the "key = value" form, in the copy's enumeration order.
            foreach (var item in this.backupSections [ section ])
            {
                this.iniSampleData.Add(string.Format("{0} = {1}", item.Key, item.Value));
            }
		}

		/// <summary>
		/// Inserts "param = value" at the end of the named section, placed just before that
		/// section's last line so a trailing separator line stays last.
		/// </summary>
		private void setDataINI ( string section , string param , string value )
		{
			int loc = 0;
			int index;

			// 指定データ位置を取得
			for ( int i = 0 ; i < this.iniSampleData.Count ; i++ )
			{
				string line = this.iniSampleData [ i ].Trim ( );

				// ブランクの場合
				if ( line.Length == 0 )
				{
					continue;
				}

				// セクションの場合
				if ( line [ 0 ] != '[' )
				{
					continue;
				}

				index = line.IndexOf ( "]" );
				string work_section ;
				if ( index < 0 )
				{
					work_section = line.Substring ( 1 );
				}
				else
				{
					work_section = line.Substring ( 1 , index - 1 );
				}

				if ( work_section != section)
				{ 
					continue; 
				}

				loc = i + 1;
				break;
			}

			// 次のセクションの区切り行の位置までポジションを進める
			for ( ; loc < this.iniSampleData.Count ; loc++ )
			{
				string line = this.iniSampleData [ loc ].Trim ( );

				if ( line.Length != 0 && line [ 0 ] == '[' )
				{
					// If the section is empty, the previous line is its own header, so the new
					// line goes straight after that header.
					if ( !this.iniSampleData [ loc - 1 ].Trim ( ).StartsWith ( "[" ) )
					{
						loc--;
					}
					break;
				}
			}

            // 処理：新規
            if (loc == this.iniSampleData.Count)
            {
                this.iniSampleData.Add(string.Format("{0} = {1}", param, value));
            }
            else
            {
                this.iniSampleData.Insert(loc, string.Format("{0} = {1}", param, value));
            }
		}

        /// <summary>変更リセット</summary>
        public void changeReset()
        {
			// Emptying the copy makes valueGet return "" everywhere, and a later Write changes no
			// lines.
			this.backupSections.Clear();
		}
		#endregion
	}
}
