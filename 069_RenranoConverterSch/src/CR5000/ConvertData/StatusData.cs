/*
 * Reads the STATUS section of a parsed .sch file and exposes a format type through IStatus.
 * SetDatas walks the child nodes and looks inside each AUTHORIZATION node for TIMESTAMP, PROPERTY
 * and PROGRAM entries, filling TimeStamp, Author and Program. The PROGRAM entry also decides the
 * format: MENTER, INTEL or OTHER. After the walk, a warning dialog is shown unless the format is
 * MENTER.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Renrano.Converter.Sch.CR5000.Utility;


namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	/// <summary>
	/// .sch ファイルのSTATUSを定義する
	/// </summary>
	[DataContract(Name = "StatusData")]
	public class StatusData : AbstractParsecData, IStatus
	{
		/// <summary>
		/// The format is excluded from data contract serialization. It starts as MENTER, so a
		/// status without any PROGRAM entry keeps MENTER and triggers no warning.
		/// </summary>
		[IgnoreDataMember]
		private FormatType _format = FormatType.MENTER;
		private string _timestamp = null;
		private string _author = null;

		private string _program = null;

		private string _version = null;

		/// <summary>
		/// ParsecDataからstatusData情報を解析および格納する
		/// </summary>
		/// <param name="data"></param>
		public void SetDatas(ParsecData data)
		{
			// A node with no children is registered with CommandCheck as an error. The method then
			// returns before DeterminationVersion, so no format warning is shown.
			if (data.Propertys == null)
			{
				CommandCheck.Instance.SetErrorCommand(data);
				return;
			}
			foreach (ParsecData pd in data.Propertys)
			{				
				string pdTypeName = pd.GetTypeName();

				// Children carrying the same type name as the STATUS node itself are skipped.
				if (pdTypeName == data.GetTypeName())
					continue;

				if (pdTypeName.Equals("AUTHORIZATION"))//21版以降の形式
				{
					foreach (ParsecData pdSymbolName in pd.Propertys)
					{
						string typeName = pdSymbolName.GetTypeName();
						// Entries are matched by exact type name and any others are ignored. If an
						// entry repeats, the last one seen wins.
						if (typeName == "TIMESTAMP")
							SetTimeStamp(pdSymbolName);
						else if (typeName == "PROPERTY")
							SetAuthor(pdSymbolName);
						else if (typeName == "PROGRAM")
							SetProgram(pdSymbolName);
					}
				}

			}
			// This runs once, after every child has been read, so the format it checks is the one
			// set by the last PROGRAM entry.
			DeterminationVersion();
		}

		/// <summary>
		/// FormatTypeを取得する
		/// </summary>
		FormatType IStatus.Format
		{
			get { return _format; }
		}

		/// <summary>
		/// checkstatus[1]の情報を返す。本文では"<StringData string ="message">"の形となっている
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private string GetTimeStamp(ParsecData a)
		{
			var b = a.Propertys;
			// Returns the Data of the second child, or an empty string when there is only one
			// child.
			if (b.Count > 1)
			{
				return b[1].Data;
			}
			return string.Empty;
		}

		/// <summary>
		/// ”checkstatus[2]"から情報を取り出しstringを返す
		/// stringは"[0],[1],[2]"の形となって返される
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private string CheckCheckStatus(ParsecData a)
		{
			string b = string.Empty;
			// Each child's Data is appended with a leading comma. For example, children with Data
			// "A", "B" and "C" give ",A,B,C".
			foreach (ParsecData pd in a.Propertys)
			{
				b += "," + pd.Data;
			}
			b.Trim();

			return b;
		}

		//StatusDataから情報を取得し存在しない場合、空白を返す
		/// <summary>
		/// 情報は"<string></string>"の間に表示されている
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		private string GetProgram(ParsecData a)
		{
			var b = a.Propertys.Count;
			// The program name sits two levels down: the Data of the second child of the third
			// child. Anything shorter yields an empty string.
			if (b >= 3)
			{
				ParsecData c = a.Propertys[2];
				if (c.Propertys.Count >= 2)
				{
					return c.Propertys[1].Data;
				}
			}
			return string.Empty;
		}

		//TimeStampを取得する
		private void SetTimeStamp(ParsecData a)
		{
			// TimeStamp stores the comma-joined Data of every child of the TIMESTAMP entry.
			TimeStamp = CheckCheckStatus(a);
		}

		//Authorを取得する
		private void SetAuthor(ParsecData a)
		{
			// Author is the Data of the PROPERTY entry's second child.
			Author = a.Propertys[1].Data;
		}

		//Programを取得する
		private void SetProgram(ParsecData a)
		{
			// Program stores the second child's Data, while the format is decided from the nested
			// program name.
			Program = GetTimeStamp(a);
			// The name is upper-cased, so the test ignores case. MENTER is checked before INTEL,
			// so a name containing both counts as MENTER.
			string program = GetProgram(a).ToUpper();

			if (program.Contains("MENTER"))
			{
				_format = FormatType.MENTER;
				return;
			}
			else if ((program.Contains("INTEL")))
			{
				_format = FormatType.INTEL;
				return;
			}
			_format = FormatType.OTHER;
		}

		/// <summary>
		/// FormatType.MENTER以外ならメッセージダイアログを出して、コンバートを中断させる
		/// </summary>
		private void DeterminationVersion()
		{
			// Only a warning dialog is shown here. The method returns normally and SetDatas
			// completes either way.
			if (_format != FormatType.MENTER)
			{
				Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_Converter_NotMentor), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
			}
		}

		#region パブリックメソッド
		/// <summary>
		/// タイムスタンプ。
		/// </summary>
		[DataMember]
		public string TimeStamp
		{
			get { return _timestamp; }
			set
			{
				// Events fire when the stored value is null, even if the new value is also null,
				// or when the value differs.
				if (_timestamp == null || !_timestamp.Equals(value))
				{
					OnBeforePropertyChanged("TimeStamp", this);
					_timestamp = value;
					OnAfterPropertyChanged("TimeStamp", this);
				}
			}
		}

		/// <summary>
		/// 作成者。
		/// </summary>
		[DataMember]
		public string Author
		{
			get { return _author; }
			set
			{
				if (_author == null || !_author.Equals(value))
				{
					OnBeforePropertyChanged("Author", this);
					_author = value;
					OnAfterPropertyChanged("Author", this);
				}
			}
		}

		/// <summary>
		/// プログラム。
		/// </summary>
		[DataMember]
		public string Program
		{
			get { return _program; }
			set
			{
				if (_program == null || !_program.Equals(value))
				{
					OnBeforePropertyChanged("Program", this);
					_program = value;
					OnAfterPropertyChanged("Program", this);
				}
			}
		}

		/// <summary>
		/// バージョン番号。
		/// EE11などが使われる。
		/// </summary>
		[DataMember]
		public string Version
		{
			get { return _version; }
			set
			{
				if (_version == null || !_version.Equals(value))
				{
					OnBeforePropertyChanged("Version", this);
					_version = value;
					OnAfterPropertyChanged("Version", this);
				}
			}
		}

		public virtual StatusData Clone()
		{
			return (StatusData)base.MemberwiseClone();
		}
		#endregion
	}
}
