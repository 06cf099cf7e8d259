/*
 * Holds three helpers over parsed data. BooleanHelper collects one flag for each node whose text
 * matches one of two words. StringHelper.EncodeString rewrites numeric codes between ao.ase(13500)
 * markers, decodes percent escapes, collapses doubled backslashes and turns '|' into '/'. It then
 * reworks backslashes into '#', reporting failures and swaps to FailedMessageList. DeviceData
 * keeps a before net and an after net for each port of a cell, and the set of ports is fixed at
 * construction.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Converter.Sch.Utility;

namespace Renrano.Converter.Sch.OrCAD.Utility
{
	public class BooleanHelper
	{
        /// <summary>
        /// bool値を取得する
        /// </summary>
        /// <param name="data">Datasの値</param>
        /// <returns>値</returns>
        public static List<bool> GetBoolean(ParsecData data)
        {
            // Text takes priority: a node with text yields at most one flag and its children are
            // never visited. Only a node with empty text recurses, so an empty parent with
            // children "stats", "x", "instance" gives [true, false].
            var list = new List<bool>();
            if (!string.IsNullOrEmpty(data.Data))
            {
                if (data.Data.ToLower() == "stats")
                {
                    list.Add(true);
                }
                else if (data.Data.ToLower() == "instance")
                {
                    list.Add(false);
                }
                return list;
            }

            if (data.Propertys is null)
            {
                return list;
            }

            if (data.Propertys.Count > 0)
            {
                foreach (var property in data.Propertys)
                {
                    list.AddRange(GetBoolean(property));
                }
            }

            return list;
        }

    }


    /// <summary>
    /// 文字列の処理用ヘルパークラス
    /// </summary>
	public class StringHelper
	{
		/// <summary>
		/// Rewrites the first pair of markers, then recurses on the rest after the closing marker,
		/// so pairs are handled left to right. Text with no marker or only one comes back
		/// unchanged.
		/// </summary>
		private static string ConvertCharCode(string text, Encoding encoding)
		{
			string returnStr = string.Empty;
			int index = text.IndexOf(ao.ase(13500));
			int lastIndex = text.IndexOf(ao.ase(13500), index + 1);
			if (lastIndex < 0)
			{
				return returnStr + text;
			}
			string conText = text.Substring(index + 1, lastIndex - index - 1);
			// The text between markers is read as a base-10 number. Only values in the XML 1.0
			// Char ranges pass the check below; others throw XmlInvalidStringException, which
			// EncodeString catches.
			int code = Convert.ToInt32(conText, 10);
			if(code == 9 || code == 10 || code == 13 || (code >= 0x20 && code <= 0xD7FF) || (code >= 0xE000 && code <= 0xFFFD) || (code >= 0x10000 && code <= 0x10FFFF))
			{
				conText = Convert.ToString(code, 16);
				// A single hex digit gets a different prefix than longer ones. For example, 9
				// becomes "9", while 65 becomes "41". A code of three or more hex digits is written
				// as the bytes of its character in the decoding encoding, two digits each.
				if(conText.Length < 2)
				{
					conText = ao.ase(13502) + conText;
				}
				else if(conText.Length > 2)
				{
					conText = string.Concat(encoding.GetBytes(char.ConvertFromUtf32(code)).Select(b => ao.ase(13500) + b.ToString("x2")));
				}
				else
				{
					conText = ao.ase(13500) + conText;
				}
			}
			else
			{
				throw new XmlInvalidStringException();
			}
			returnStr = text.Substring(0, index) + conText;
			text = ConvertCharCode(text.Substring(lastIndex + 1), encoding);

			return returnStr + text;
		}

		/// <summary>
		/// Walks chars from the end by recursion, removing items from the list as it goes. A
		/// backslash becomes "#", or is dropped while noSharp is still positive, and resets noSharp
		/// to 2, so a "#" also follows the character two places before it. For example, "ab\" gives
		/// "a#b#".
		/// </summary>
		private static string ConvertEscapeChars(List<char> chars, int noSharp)
		{
			if (chars.Count == 0)
			{
				if (noSharp > 0)
				{
					return "#";
				}
				return string.Empty;
			}
			char temp = chars.Last();
			chars.RemoveAt(chars.Count - 1);
			if (temp.Equals('\\'))
			{
				if (noSharp > 0)
				{
					return ConvertEscapeChars(chars, 2);
				}
				else
				{
					return ConvertEscapeChars(chars, 2) + "#";
				}
			}
			if (noSharp <= 0)
			{
				return ConvertEscapeChars(chars, noSharp) + temp;
			}
			noSharp--;
			if (noSharp > 0)
			{
				return ConvertEscapeChars(chars, noSharp) + temp;
			}
			return ConvertEscapeChars(chars, noSharp) + temp + "#";
		}

		/// <summary>
		/// 文字列のデコード
		/// </summary>
		/// <param name="stringData">文字列データ</param>
		/// <returns>デコード後文字列</returns>
		public static string EncodeString(string stringData)
		{
			if (stringData.IndexOf('&') == 0)
			{
				stringData = stringData.Substring(1);
			}
			string text = string.Empty;
			Encoding utf8Encode = Encoding.GetEncoding(ao.ase(13499));
			try
			{
				text = ConvertCharCode(stringData, utf8Encode);
				text = UrlDecode(text, utf8Encode);
				text = text.Replace("\\\\", "\\");
			}
			catch(XmlInvalidStringException)
			{
				// On an out-of-range code the string is kept as read, with no percent decoding or
				// backslash collapsing, and the failure is logged.
				text = stringData;
				FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.XmlInvalid, stringData);
			}
			List<char> chars = new List<char>();
			char[] charArray = text.ToCharArray();
			for(int cnt = 0;cnt < charArray.Length;++cnt)
			{
				var chr = charArray[cnt];
				// Each '|' logs its own BarToSlash entry, so three bars log three times.
				if (chr.Equals('|'))
				{
					chars.Add('/');
					FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BarToSlash);
				}
				else
				{
					chars.Add(chr);
				}
			}
			return ConvertEscapeChars(chars, 0);
		}

		/// <summary>
		/// UrlDecodeを行う
		/// </summary>
		/// <param name="s">デコードする文字</param>
		/// <param name="enc">エンコード処理</param>
		/// <returns>デコード後の文字</returns>
		public static string UrlDecode(string s, Encoding enc)
		{
			List<byte> byteList = new List<byte>();

			for (int cnt = 0; cnt < s.Length; cnt++)
			{
				char ch = s[cnt];

				// A '%' consumes the next two characters as one hex byte. All bytes are decoded
				// together at the end, so multi-byte runs written by ConvertCharCode rejoin into
				// single characters.
				if (ch == '%')
					byteList.Add((byte)int.Parse(s[++cnt].ToString() + s[++cnt], System.Globalization.NumberStyles.HexNumber));
				else
					byteList.Add((byte)ch);
			}

			return enc.GetString(byteList.ToArray(), 0, byteList.Count);
		}
	}

    /// <summary>
    /// デバイスに対応したシート情報を記録するクラス
    /// </summary>
    public class DeviceData
	{
        public string CellName = string.Empty;
        public string DeviceSheetName = string.Empty;
        public string ParentSheetName = string.Empty;
        public Dictionary<string, string> BeforePortNetList = new Dictionary<string, string>();
        public Dictionary<string, string> AfterPortNetList = new Dictionary<string, string>();

        /// <summary>
        /// Seeds both maps with every port name from every view of the cell, each mapped to an
        /// empty string; a name shared by two views becomes one key.
        /// </summary>
        public DeviceData(CellData cell)
		{
            CellName = cell.Name.GetNameString();

            foreach(var view in cell.ViewList)
			{
                foreach(var keyString in view.GetPortNameList())
				{
                    BeforePortNetList[keyString] = string.Empty;
                    AfterPortNetList[keyString] = string.Empty;
                }
            }
		}

        /// <summary>
        /// Ignores an empty port or net, and any port the constructor did not seed, so the key set
        /// never grows; a later call for the same port overwrites the net.
        /// </summary>
        public void SetBeforePortNet(string port, string net)
        {
            if(string.IsNullOrEmpty(port) || string.IsNullOrEmpty(net))
            {
                return;
            }

            if(BeforePortNetList.ContainsKey(port))
            {
                BeforePortNetList[port] = net;
            }
        }

        public void SetAfterPortNet(string port, string net)
        {
            if (string.IsNullOrEmpty(port) || string.IsNullOrEmpty(net))
            {
                return;
            }

            if (AfterPortNetList.ContainsKey(port))
            {
                AfterPortNetList[port] = net;
            }
        }
    }
}
