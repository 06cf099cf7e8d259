/*
 * Reads two-column text files that map old values to new ones, checks them against the libraries
 * of the symbols placed on the project's sheets, and turns them into schematic command strings.
 * The command strings either set a new library reference or rebuild a library's pin list.
 * ReferenceAnotation and PinAnotation run the same pipeline: ReadAllLines, then
 * GetNameRecordsFromText to split each row, then GetReferenceFrom or GetPinRecordsFrom, then an
 * IsFailed check, then a command builder. A successful reference run stores its mapping, so a
 * later pin run sees references under their new names. The two Output methods write editable CSV
 * templates through a save dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Math = System.Math;

namespace Renrano.Command.Schematic.DetailCommand
{
	/// <summary>
	/// ファイルをもとにして、アノテーションを行う
	/// </summary>
	public class FileBackAnotation
	{
		/// <summary>
		/// 左側のファイル
		/// </summary>
		private const string LEFT_FILE_NAME = "old";

		/// <summary>
		/// 右側のファイル
		/// </summary>
		private const string RIGHT_FILE_NAME = "new";

		/// <summary>
		/// 左側のピン用ファイル
		/// </summary>
		private const string LEFT_PIN_FILE_NAME = "old.pin";

		/// <summary>
		/// 右側のピン用ファイル
		/// </summary>
		private const string RIGHT_PIN_FILE_NAME = "new.pin";

		/// <summary>
		/// 編集対象のデータコア
		/// </summary>
		private IDataCore editCore;

		/// <summary>
		/// ファイルから逆算した対応一覧
		/// </summary>
		private Dictionary<string, ReferenceRecord> referenceFileToLibrary;

		/// <summary>
		/// 参照名ごとのライブラリ情報
		/// </summary>
		private LibraryCatalog referenceLibraries;

		/// <summary>
		/// ファイルを基準にしたときのライブラリ情報
		/// </summary>
		private LibraryCatalog pinFileToLibrary;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param Name="core">データコア</param>
		public FileBackAnotation(IDataCore core)
		{
			// referenceLibraries is built once here, so it reflects the symbols placed when this
			// object is created; later edits to the sheets are not seen.
			editCore = core;
			// Null means no reference annotation has succeeded yet; PinAnotation uses this to
			// decide whether to rebuild the catalog under the new reference names.
			referenceFileToLibrary = null;
			referenceLibraries = new LibraryCatalog(core, null);
		}

		/// <summary>
		/// コンポーネント参照のファイルからのアノテーションを行う
		/// </summary>
		/// <param Name="path">ファイルのパス</param>
		/// <param Name="error_list">エラーリスト</param>
		/// <returns>コマンド（エラー発生時はnull）</returns>
		public List<string> ReferenceAnotation(string path, List<string> error_list)
		{
			// Each stage returns null on failure and this method then returns null, with the
			// reasons left in error_list; an exception also ends in null.
			List<string> commandStrings = null;

			try
			{
				List<string> allText = ReadAllLines(path, error_list);
				if (allText == null) return null;

				List<ParsedRow> nameList = this.GetNameRecordsFromText(allText, error_list);
				if (nameList == null) return null;

				Dictionary<string, ReferenceRecord> referenceToNameDictionary = GetReferenceFrom(nameList, error_list);
				if (referenceToNameDictionary == null) return null;

				// The check returns true whenever error_list holds anything, including messages
				// added by the parsing stages above with the same list.
				bool isError = this.IsFailedReferenceAnotation(referenceToNameDictionary, error_list);
				if (isError) return null;

				commandStrings = GetSetLibraryHasAttributeCommandString(referenceToNameDictionary);

				// The mapping is stored only after every check has passed, so a failed run keeps
				// the mapping from any earlier successful run.
				this.referenceFileToLibrary = referenceToNameDictionary;
			}
			catch (Exception)
			{
				return null;
			}

			return commandStrings;
		}

		/// <summary>
		/// Same pipeline as ReferenceAnotation. is_pinnumber_only reaches
		/// GetSetLibraryHasPinCommandString as is_gate_only: when true, only the pin numbers move
		/// and every other pin property stays at its original position.
		/// </summary>
		public List<string> PinAnotation(string path, bool is_pinnumber_only, List<string> error_list)
		{
			List<string> commandStrings = null;

			try
			{
				List<string> allText = ReadAllLines(path, error_list);
				if (allText == null) return null;

				List<ParsedRow> nameList = GetNameRecordsFromText(allText, error_list);
				if (nameList == null) return null;

				Dictionary<string, List<PinRecord>> pinNumberFileToNameDictionary = GetPinRecordsFrom(nameList, error_list);
				if (pinNumberFileToNameDictionary == null) return null;

				// With a stored reference mapping, the catalog is keyed by the new references, so
				// the pin file must use the new names. Otherwise pinFileToLibrary keeps its
				// current value, and later steps fall back to referenceLibraries only while it is
				// null.
				if (this.referenceFileToLibrary != null)
				{
					this.pinFileToLibrary = new LibraryCatalog(this.editCore, this.referenceFileToLibrary);
				}

				bool isError = this.IsFailedPinAnotaion(pinNumberFileToNameDictionary, error_list);
				if (isError) return null;

				commandStrings = GetSetLibraryHasPinCommandString(pinNumberFileToNameDictionary, is_pinnumber_only);
			}
			catch (Exception)
			{
				return null;
			}

			return commandStrings;
		}

		/// <summary>
		/// Writes one row per placed reference, in the catalog's sorted order, with the same value
		/// in both columns; the user edits the second column and reads the file back through
		/// ReferenceAnotation.
		/// </summary>
		public void OutputReferenceAnotationFile(string default_filename)
		{
			if (this.editCore == null) return;

			// Two header cells, matching the two columns that GetNameRecordsFromText requires.
			List<string> headerString = new List<string>()
			{
				StringTable.gby(36749),
				StringTable.gby(36745)
			};

			List<List<string>> records = new List<List<string>>();
			foreach (string reference in this.referenceLibraries.EnumerateReferences())
			{
				records.Add(new List<string> { reference, reference });
			}

			this.OutputFile(default_filename, headerString, records);
		}

		/// <summary>
		/// Writes one row per pin number of each placed reference, again repeating the same value
		/// in both columns as a template for PinAnotation.
		/// </summary>
		public void OutputPinAnotationFile(string default_filename, bool is_gate_only)
		{
			if (this.editCore == null) return;

			IProjectManager project = this.editCore.ParentProject;

			List<string> headerString = new List<string>()
			{
				StringTable.gby(36757),
				StringTable.gby(36765)
			};

			// Groups the catalog's symbols by their Reference, so that all units of one reference
			// are handled together below.
			Dictionary<string, List<Symbol>> referenceToSymbols = new Dictionary<string, List<Symbol>>();
			foreach (Symbol symbol in this.referenceLibraries.EnumerateSymbols())
			{
				if (referenceToSymbols.ContainsKey(symbol.Reference) == false)
				{
					referenceToSymbols.Add(symbol.Reference, new List<Symbol>());
				}

				referenceToSymbols[symbol.Reference].Add(symbol);
			}

			List<List<string>> records = new List<List<string>>();
			foreach (string reference in this.referenceLibraries.EnumerateReferences())
			{
				if (referenceToSymbols.ContainsKey(reference) == false) continue; //配置されていないので、記録の対象外

				List<Symbol> symbols = referenceToSymbols[reference];
				// The set merges pin numbers from all units of one reference, so a number shared
				// by several units is written once.
				HashSet<string> pinNumberMulies = new HashSet<string>();
				foreach (Symbol symbol in symbols)
				{
					if (is_gate_only && symbol.ReferenceWithGateFooter.Contains(StringTable.gby(36837)) == false) continue; //ユニットが単独なので、記録の対象外

					foreach (AbstractPin pin in symbol.GetPins())
					{
						pinNumberMulies.AddRange(pin.MultiPinNos);
					}
				}

				// Sort uses the default string comparer, so {"2","10","1"} becomes "1","10","2"
				// rather than numeric order.
				List<string> originalPinNumbers = pinNumberMulies.ToList();
				originalPinNumbers.Sort();

				foreach (string originalPinNumber in originalPinNumbers)
				{
					List<string> record = new List<string>();
					// Builds the cell from the reference and the pin number with a format string;
					// the same cell fills both columns.
					string pinName = StringTable.gby(36839).F(reference, originalPinNumber);
					record.Add(pinName);
					record.Add(pinName);
					records.Add(record);
				}
			}

			this.OutputFile(default_filename, headerString, records);
		}

		/// <summary>
		/// ファイルからすべての行を読んでリストにして返す
		/// </summary>
		/// <param Name="path">読み取り対象のファイルのパス</param>
		/// <param Name="error_list">エラーリスト（エンコードが解釈できなかった場合について記録する）</param>
		/// <returns>行を格納したリスト</returns>
		private List<string> ReadAllLines(string path, List<string> error_list)
		{
			// Returns null, after showing a dialog, when the file cannot be read. Returns null,
			// after adding a message to error_list, when the encoding is not accepted. Otherwise
			// returns the non-empty lines.
			byte[] buffer = null;
			try
			{
				// An empty path returns null without any dialog or message.
				if (path.IsEmpty()) return null;

				using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					// The whole file is read into memory in one buffer sized from the stream
					// length.
					buffer = new byte[fs.Length];
					fs.Read(buffer, 0, buffer.Length);
					// A zero-length file is turned into an exception so that it takes the same
					// catch path, and the same import error dialog, as an unreadable file.
					if (buffer.Length == 0)
					{
						throw new FileNotFoundException();
					}
				}
			}
			catch(Exception e)
			{
				ExceptionTool.Trap_ShowMessage(e);
				RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_ImportError), MessageDialog_CaptionType.Exclamation);
				return null;
			}

			// The encoding is detected before the byte order mark is removed, so the mark is still
			// available to the detection.
			Encoding encoding = BigTextHelper.get_encoding(buffer);

			// Strips the UTF-8 byte order mark so that it does not end up inside the first field.
			// Because of the strict comparison, a file of exactly those three bytes keeps them.
			if (3 < buffer.Count() && buffer[0] == 0xef && buffer[1] == 0xbb && buffer[2] == 0xbf)
			{
				buffer = buffer.Skip(3).ToArray();
			}

			// Only ASCII or UTF-8 are accepted; any other detected encoding is reported through
			// error_list rather than a dialog.
			if (encoding.EqualsAny(Encoding.ASCII, Encoding.UTF8) == false)
			{
				error_list.Add(string.Format(StringTable.gby(36847), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation)));
				return null;
			}

			string allText = encoding.GetString(buffer).Replace(StringTable.gby(36820), StringTable.gby(36817));
			// Both CR and LF become line breaks. "a\r\nb" therefore splits into "a", "", "b", and
			// the loop below drops the empty entry.
			List<string> allLines = new List<string>(allText.Replace('\r', '\n').Split('\n'));

			List<string> newAllLines = new List<string>();
			foreach(string line in allLines)
			{
				// Blank lines are dropped. The row numbers counted by later methods therefore
				// count only non-empty lines and can differ from the line numbers in the file.
				if(line.Length == 0)
				{
					continue;
				}

				newAllLines.Add(line);
			}
			return newAllLines;
		}

		/// <summary>
		/// ファイルの中身が適切であることを確認しながら、中身を読み取る
		/// </summary>
		/// <param Name="allLines">ファイルから読んだ全ての行</param>
		/// <param Name="error_list">エラーリスト</param>
		/// <returns>成功した場合はParsedRowのリスト、失敗した場合はnull</returns>
		private List<ParsedRow> GetNameRecordsFromText(List<string> allLines, List<string> error_list)
		{
			// A null error_list is replaced by a local list, so the messages are collected but
			// lost to the caller.
			if(error_list == null)
			{
				error_list = new List<string>();
			}

			List<ParsedRow> mapTable = new List<ParsedRow>();
			// An empty file yields null, which makes both annotation methods return null without a
			// message.
			if(allLines.Any() == false)
			{
				return null;
			}

			// The separator is chosen from the first line only: tab first, then space, then comma.
			// For example, a first line "A,B C" selects space.
			char separator = '\t';
			if(allLines.FirstOrDefault().IndexOf('\t') > -1)
			{
				separator = '\t';
			}
			else if(allLines.FirstOrDefault().IndexOf(' ') > -1)
			{
				separator = ' ';
			}
			else if(allLines.FirstOrDefault().IndexOf(',') > -1)
			{
				separator = ',';
			}
			else
			{
				// Parsing still continues with the tab default, so every later line without a tab
				// is reported by the separator check below.
				error_list.Add(string.Format(StringTable.gby(36824), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation)));
			}
			int lineCount = 0;
			foreach (string line in allLines)
			{
				++lineCount;

				ParsedRow nameRecord = new ParsedRow();

				// A line must match all four patterns. The first pattern that fails reports the
				// line, and the line is skipped.
				List<string> linePatterns = new List<string>
				{
					StringTable.gby(36408),
					StringTable.gby(36373),
					StringTable.gby(36454),
					StringTable.gby(36467)
				};

				bool isError = false;
				foreach (string linePattern in linePatterns)
				{
					if (Regex.IsMatch(line, linePattern) == false)
					{
						error_list.Add(string.Format(StringTable.gby(36428), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), lineCount));
						isError = true;
						break;
					}
				}

				if (isError) continue;

				// Up to 100 characters of the line are kept for error messages; longer lines are
				// wrapped by a format string to mark the cut.
				string firstOneHundredLettersRepl = line.Substring(0, Math.Min(100, line.Length));
				if (line.Length > 100)
				{
					firstOneHundredLettersRepl = StringTable.gby(36819).F(firstOneHundredLettersRepl); //省略
				}

				if (line.IndexOf(separator) <= -1)
				{
					error_list.Add(string.Format(StringTable.gby(36532), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), lineCount, firstOneHundredLettersRepl));
					continue;
				}

				var words = line.WordSplit(separator);
				int wordsCount = words.Count();
				// Exactly two fields are required. Fewer or more are reported and the line is
				// skipped, but parsing of the remaining lines goes on.
				if (wordsCount < 2)
				{
					error_list.Add(string.Format(StringTable.gby(36578), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), lineCount, firstOneHundredLettersRepl));
					continue;
				}

				if (wordsCount > 2)
				{
					error_list.Add(string.Format(StringTable.gby(36128), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), lineCount, firstOneHundredLettersRepl));
					continue;
				}

				nameRecord.Left = words.ElementAt(0);
				nameRecord.Right = words.ElementAt(1);
				nameRecord.SourceLine = firstOneHundredLettersRepl;

				mapTable.Add(nameRecord);
			}

			// Rejected lines are left out and the list is still returned, so it can be empty when
			// every line fails; GetReferenceFrom then returns null.
			return mapTable;
		}

		/// <summary>
		/// ファイルの中身をReferenceとして解釈する
		/// </summary>
		/// <param Name="nameList">ParsedRowのリスト</param>
		/// <param Name="error_list">エラーリスト</param>
		/// <returns>成功した場合は古い参照をキーとしたReferenceのディクショナリ、失敗した場合はnull</returns>
		private static Dictionary<string, ReferenceRecord> GetReferenceFrom(List<ParsedRow> nameList, List<string> error_list)
		{
			// The first row is a header checked with its own patterns. Every later row must match
			// the reference pattern in both columns, and a named group extracts the reference from
			// each column. The result is keyed by the old reference.
			Dictionary<string, ReferenceRecord> map = new Dictionary<string, ReferenceRecord>();
			if(error_list == null)
			{
				error_list = new List<string>();
			}

			if(nameList == null || nameList.Count <= 0)
			{
				return null;
			}

			string headerBeforeRegex = StringTable.gby(36117);
			string headerAfterRegex = StringTable.gby(36113);
			string referenceRegex = StringTable.gby(36125);
			// gateRegex holds the same pattern as referenceRegex, so both columns of a data row
			// are validated alike.
			string gateRegex = StringTable.gby(36125);

			bool isFirstLine = true;
			int lineCount = 0;
			foreach (ParsedRow nameRecord in nameList)
			{
				++lineCount;

				ReferenceRecord referenceRecord = new ReferenceRecord();
				// LineNumber is the 1-based position among the parsed rows, with the header as 1,
				// not the line number in the file.
				referenceRecord.LineNumber = lineCount;

				string beforeRegex = isFirstLine ? headerBeforeRegex : referenceRegex; //最初の行ならば参照あるいは名前であるが、それ以外なら参照であるだけ
				string afterRegex = isFirstLine ? headerAfterRegex : gateRegex; //最初の行ならば参照あるいは名前であるが、それ以外なら参照およびゲートであるだけ

				Match matchBefore = Regex.Match(nameRecord.Left, beforeRegex);
				Match matchAfter = Regex.Match(nameRecord.Right, afterRegex);
				if (isFirstLine)
				{
					// A header that does not match stops the whole parse with null. A data row
					// that does not match is only reported and skipped.
					if (matchBefore.Success == false || matchAfter.Success == false)
					{
						error_list.Add(string.Format(StringTable.gby(36213), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), referenceRecord.LineNumber, nameRecord.SourceLine));
						return null;
					}

					isFirstLine = false;
				}
				else if(matchBefore.Success == false)
				{
					error_list.Add(string.Format(StringTable.gby(36189), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), referenceRecord.LineNumber, nameRecord.SourceLine));
				}
				else if(matchAfter.Success == false)
				{
					error_list.Add(string.Format(StringTable.gby(36226), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), referenceRecord.LineNumber, nameRecord.SourceLine));
				}
				else
				{
					//正規表現で参照部分を抽出
					referenceRecord.Left = matchBefore.Groups[StringTable.gby(36339)].ToString();
					referenceRecord.Right = matchAfter.Groups[StringTable.gby(36339)].ToString();

					// A repeated old reference is reported, and the first row for it is kept.
					if(map.ContainsKey(referenceRecord.Left))
					{
						error_list.Add(string.Format(StringTable.gby(36349), System.Renrano_.Message(System.LM.Message.Mes_ReferenceOverlap),
							map[referenceRecord.Left].LineNumber,
							map[referenceRecord.Left].Left,
							referenceRecord.LineNumber,
							referenceRecord.Left));
						continue;
					}

					// The header row never reaches the map, because the first iteration only
					// validates it.
					map.Add(referenceRecord.Left, referenceRecord);
				}
			}

			return map;
		}

		/// <summary>
		/// Same row handling as GetReferenceFrom, but each column must yield a reference and a pin
		/// through two named groups. Rows are grouped into lists keyed by the left reference, in
		/// file order.
		/// </summary>
		private static Dictionary<string, List<PinRecord>> GetPinRecordsFrom(List<ParsedRow> nameList, List<string> error_list)
		{
			if (error_list == null)
			{
				error_list = new List<string>();
			}

			Dictionary<string, List<PinRecord>> map = new Dictionary<string, List<PinRecord>>();

			if (nameList == null || nameList.Count <= 0)
			{
				return null;
			}

			string headerBeforeRegex = StringTable.gby(35881);
			string headerAfterRegex = StringTable.gby(35889);
			string referenceRegex = StringTable.gby(35897);
			string gateRegex = StringTable.gby(35897);

			bool isFirstLine = true;
			int lineCount = 0;
			foreach (ParsedRow nameRecord in nameList)
			{
				++lineCount;

				PinRecord pinRecord = new PinRecord();
				pinRecord.LineNumber = lineCount;

				string beforeRegex = isFirstLine ? headerBeforeRegex : referenceRegex; //最初の行ならば参照あるいは名前であるが、それ以外なら参照であるだけ
				string afterRegex = isFirstLine ? headerAfterRegex : gateRegex; //最初の行ならば参照あるいは名前であるが、それ以外なら参照およびゲートであるだけ

				Match matchBefore = Regex.Match(nameRecord.Left, beforeRegex);
				Match matchAfter = Regex.Match(nameRecord.Right, afterRegex);
				if (isFirstLine)
				{
					if(matchBefore.Success == false || matchAfter.Success == false)
					{
						error_list.Add(string.Format(StringTable.gby(35953), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), pinRecord.LineNumber, nameRecord.SourceLine));
						return null;
					}

					isFirstLine = false;
				}
				else if (matchBefore.Success == false)
				{
					error_list.Add(string.Format(StringTable.gby(35929), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), pinRecord.LineNumber, nameRecord.SourceLine));
				}
				else if (matchAfter.Success == false)
				{
					error_list.Add(string.Format(StringTable.gby(35982), System.Renrano_.Message(System.LM.Menus.Menu_FileBackAnnotation), pinRecord.LineNumber, nameRecord.SourceLine));
				}
				else
				{
					//正規表現で"参照-ゲート部分"を抽出
					pinRecord.LeftReference = matchBefore.Groups[StringTable.gby(36095)].ToString();
					pinRecord.LeftPin = matchBefore.Groups[StringTable.gby(36089)].ToString();
					pinRecord.RightReference = matchAfter.Groups[StringTable.gby(36095)].ToString();
					pinRecord.RightPin = matchAfter.Groups[StringTable.gby(36089)].ToString();

					// A row may change only the pin, not the reference; a row that names different
					// references is reported and dropped.
					if(pinRecord.LeftReference != pinRecord.RightReference)
					{
						error_list.Add(string.Format(StringTable.gby(36091), System.Renrano_.Message(System.LM.Message.Mes_FileAnotationError_DifferentReference), pinRecord.LineNumber, pinRecord.LeftReference, pinRecord.RightReference));
						continue;
					}

					if(map.ContainsKey(pinRecord.LeftReference) == false)
					{
						map.Add(pinRecord.LeftReference, new List<PinRecord>());
					}

					map[pinRecord.LeftReference].Add(pinRecord);
				}
			}

			return map;
		}

		/// <summary>
		/// Referenceとして妥当か確認する
		/// </summary>
		/// <param Name="referenceToNameMap">Referenceをビルドしたもの</param>
		/// <param Name="error_list">エラーリスト</param>
		/// <returns>true:妥当ではない false:妥当である</returns>
		private bool IsFailedReferenceAnotation(Dictionary<string, ReferenceRecord> referenceToNameMap, List<string> error_list)
		{
			if (error_list == null)
			{
				error_list = new List<string>();
			}

			foreach (KeyValuePair<string, ReferenceRecord> pair in referenceToNameMap)
			{
				if (this.referenceLibraries.ContainsReference(pair.Key) == false)
				{
					error_list.Add(string.Format(StringTable.gby(36057), System.Renrano_.Message(System.LM.Message.Mes_NetDiff_NotFoundReference_2), pair.Value.LineNumber, pair.Key));
					continue;
				}
			}

			Dictionary<string, ReferenceRecord> anotherMap = new Dictionary<string, ReferenceRecord>();
			foreach (KeyValuePair<string, ReferenceRecord> pair in referenceToNameMap)
			{
				// Catches two old references renamed to the same new one, for example R1 to R3 and
				// R2 to R3; the later one met is reported.
				if (anotherMap.ContainsKey(pair.Value.Right))
				{
					error_list.Add(string.Format(StringTable.gby(35644), System.Renrano_.Message(System.LM.Message.Mes_ReferenceOverlap),
						anotherMap[pair.Value.Right].LineNumber,
						anotherMap[pair.Value.Right].Right,
						pair.Value.LineNumber,
						pair.Value.Right));
					continue;
				}

				anotherMap.Add(pair.Value.Right, pair.Value);
			}

			foreach(KeyValuePair<string, ReferenceRecord> pair in referenceToNameMap)
			{
				// Rows that keep their reference unchanged are not checked further.
				if(pair.Value.Left == pair.Value.Right) continue;

				if(this.referenceLibraries.ContainsReference(pair.Value.Right))
				{
					// Renaming onto a placed reference is allowed only when that reference is
					// itself renamed to something else. For example, R1 to R2 passes only with a
					// row R2 to X where X is not R2, so a swap R1 to R2 plus R2 to R1 passes.
					if (referenceToNameMap.ContainsKey(pair.Value.Right) == false || referenceToNameMap[pair.Value.Right].Right == pair.Value.Right) //新の参照が旧の参照として変更されないならば
					{
						error_list.Add(string.Format(StringTable.gby(35688), System.Renrano_.Message(System.LM.Message.Mes_FileAnotationError_ReferenceAnotationErrror),
							pair.Value.LineNumber,
							pair.Value.Right,
							DefinitionedAttribute.ComponentFileName.ViewName,
							this.referenceLibraries.GetLibrary(pair.Value.Right).Name));
						continue;
					}
				}
			}

			// The result counts every entry in the list, including those added before this method
			// was called.
			return error_list.Count > 0;
		}

		/// <summary>
		/// ピン名が妥当であるかを確認する
		/// </summary>
		/// <param Name="anotaionDefineMap">NameをReference/GateUnitで分けてまとめたもの</param>
		/// <param Name="error_list">エラーリスト</param>
		/// <returns>true:妥当ではない false:妥当である</returns>
		private bool IsFailedPinAnotaion(Dictionary<string, List<PinRecord>> anotaionDefineMap, List<string> error_list)
		{
			if (error_list == null)
			{
				error_list = new List<string>();
			}

			// The renamed catalog is used when a reference annotation has run, so references and
			// pins are checked under their new names.
			LibraryCatalog referenceOrFileMergedLibraryDataCollection = this.pinFileToLibrary;
			if(referenceOrFileMergedLibraryDataCollection == null)
			{
				referenceOrFileMergedLibraryDataCollection = this.referenceLibraries;
			}

			Dictionary<string, List<PinRecord>> noCrossReferenceDefine = new Dictionary<string, List<PinRecord>>();
			foreach (KeyValuePair<string, List<PinRecord>> pair in anotaionDefineMap)
			{
				if(referenceOrFileMergedLibraryDataCollection.ContainsReference(pair.Key) == false)
				{
					foreach (PinRecord pinRecord in pair.Value)
					{
						error_list.Add(string.Format(StringTable.gby(35671), System.Renrano_.Message(System.LM.Message.Mes_NetDiff_NotFoundReference_2), pinRecord.LineNumber, pair.Key));
					}
					continue;
				}
				noCrossReferenceDefine.Add(pair.Key, pair.Value);
			}

			//システム上にピン番号が存在するかどうか確認する
			anotaionDefineMap = noCrossReferenceDefine;
			noCrossReferenceDefine = new Dictionary<string, List<PinRecord>>();
			foreach (KeyValuePair<string, List<PinRecord>> pair in anotaionDefineMap)
			{
				noCrossReferenceDefine.Add(pair.Key, new List<PinRecord>());
				// Both pins must be among the pin numbers used by the placed symbols, because
				// PinsByNumber holds only those numbers.
				if(referenceOrFileMergedLibraryDataCollection.ContainsReference(pair.Key))
				{
					foreach(PinRecord pinRecord in pair.Value)
					{
						bool isError = false;

						if(referenceOrFileMergedLibraryDataCollection.ContainsPin(pair.Key, pinRecord.LeftPin) == false)
						{
							error_list.Add(string.Format(StringTable.gby(35754), System.Renrano_.Message(System.LM.Message.Mes_FailedToFindGateWithSamePinNos), pinRecord.LineNumber, pair.Key, pinRecord.LeftPin));
							isError = true;
						}
						if(referenceOrFileMergedLibraryDataCollection.ContainsPin(pair.Key, pinRecord.RightPin) == false)
						{
							error_list.Add(string.Format(StringTable.gby(35754), System.Renrano_.Message(System.LM.Message.Mes_FailedToFindGateWithSamePinNos), pinRecord.LineNumber, pair.Key, pinRecord.RightPin));
							isError = true;
						}

						if(isError == false)
						{
							noCrossReferenceDefine[pair.Key].Add(pinRecord);
						}
					}
				}
			}

			anotaionDefineMap = noCrossReferenceDefine;
			noCrossReferenceDefine = new Dictionary<string, List<PinRecord>>();
			foreach (KeyValuePair<string, List<PinRecord>> pair in anotaionDefineMap)
			{
				noCrossReferenceDefine.Add(pair.Key, new List<PinRecord>());

				if (referenceOrFileMergedLibraryDataCollection.ContainsReference(pair.Key))
				{
					foreach(PinRecord pinRecord in pair.Value)
					{
						//before after に違う指定がない場合は、そのままチェックを素通りできる。
						if (pinRecord.LeftPin != pinRecord.RightPin)
						{
							LibraryHasPin libraryHasPin = referenceOrFileMergedLibraryDataCollection.GetLibraryPin(pair.Key, pinRecord.RightPin);
							// A row that moves a pin onto a library pin that carries several pin
							// numbers in one unit is rejected; rows that keep their pin skip this
							// check.
							if (libraryHasPin != null && libraryHasPin.MultiPinNos.Count() > 1) //1ユニットにピン番号が複数ある場合は指定できない
							{
								error_list.Add(string.Format(StringTable.gby(35754), System.Renrano_.Message(System.LM.Message.Mes_NetlistImport_MultiPinNumberError), pinRecord.LineNumber, pair.Key, pinRecord.RightPin));
								continue;
							}
						}

						noCrossReferenceDefine[pair.Key].Add(pinRecord);
					}
				}
			}

			//変換先のピン番号が存在し、それが別のピン番号へ変更されない場合はエラー
			anotaionDefineMap = noCrossReferenceDefine;
			foreach (KeyValuePair<string, List<PinRecord>> pair in anotaionDefineMap)
			{
				// Dictionary.Add throws on a repeated left pin within one reference, and
				// PinAnotation's catch turns that into a null result.
				Dictionary<string, string> beforeToAfterPinNumberDictionary = new Dictionary<string, string>();
				foreach (PinRecord pinRecord in pair.Value)
				{
					beforeToAfterPinNumberDictionary.Add(pinRecord.LeftPin, pinRecord.RightPin);
				}

				foreach (PinRecord pinRecord in pair.Value)
				{
					if(pinRecord.LeftPin != pinRecord.RightPin)
					{
						if(referenceOrFileMergedLibraryDataCollection.ContainsPin(pair.Key, pinRecord.RightPin))
						{
							// Like the reference check: moving pin 1 to an existing pin 2 passes
							// only if pin 2 is itself moved elsewhere. A swap of 1 and 2 passes; a
							// row for 1 to 2 alone fails.
							if (beforeToAfterPinNumberDictionary.ContainsKey(pinRecord.RightPin) == false || beforeToAfterPinNumberDictionary[pinRecord.RightPin] == pinRecord.RightPin)
							{
								error_list.Add(string.Format(StringTable.gby(35743), System.Renrano_.Message(System.LM.Message.Mes_FileAnotationError_PinAnotationErrror), pinRecord.LineNumber, pinRecord.RightReference, pinRecord.RightPin, DefinitionedAttribute.ComponentFileName.ViewName, referenceOrFileMergedLibraryDataCollection.GetLibrary(pinRecord.RightReference).Name));
							}
						}
					}
				}
			}

			return error_list.Count > 0;
		}

		/// <summary>
		/// Emits one command per placed library whose reference is in the map, setting its
		/// Reference attribute to the new value. References in the map that are not placed produce
		/// nothing.
		/// </summary>
		private List<string> GetSetLibraryHasAttributeCommandString(Dictionary<string, ReferenceRecord> referenceMap)
		{
			if (this.editCore == null) return null;

			ISchematicCommands sch = this.editCore.CommandManager.Commands;

			List<string> commands = new List<string>();
			// Libraries are visited in catalog dictionary order, not in the sorted reference
			// order.
			foreach (Tuple<string, Library> tuple in this.referenceLibraries.EnumerateLibraries())
			{
				string reference = tuple.Item1;
				Library library = tuple.Item2;

				if (referenceMap.ContainsKey(reference))
				{
					ReferenceRecord referenceRecord = referenceMap[reference];
					commands.Add(sch.SetLibraryHasAttribute.GetCommandString(library.InstanceID, DefinitionedAttribute.Reference.ToString(), referenceRecord.Right));
				}
			}

			return commands;
		}

		/// <summary>
		/// For each library with pin rows, emits a command that removes all pins, then one add
		/// command per existing pin in library order, then the pin assignment commands of its
		/// symbol groups. Each library's commands stay together.
		/// </summary>
		private List<string> GetSetLibraryHasPinCommandString(Dictionary<string, List<PinRecord>> anotaionDefineMap, bool is_gate_only)
		{
			if (this.editCore == null) return null;

			ISchematicCommands sch = this.editCore.CommandManager.Commands;

			List<string> commands = new List<string>();

			LibraryCatalog referenceOrFileMergedLibraryDataCollection = this.pinFileToLibrary;
			if (referenceOrFileMergedLibraryDataCollection == null)
			{
				referenceOrFileMergedLibraryDataCollection = this.referenceLibraries;
			}

			foreach (Tuple<string, Library> tuple in referenceOrFileMergedLibraryDataCollection.EnumerateLibraries())
			{
				string reference = tuple.Item1;
				Library library = tuple.Item2;

				if (anotaionDefineMap.ContainsKey(reference))
				{
					List<PinRecord> pinRecords = anotaionDefineMap[reference];
					List<string> localCommands = new List<string>();

					Dictionary<string, LibraryHasPin> currentPinNumberToStateOfPins = new Dictionary<string, LibraryHasPin>();
					foreach (LibraryHasPin libraryHasPin in library.Pins)
					{
						// Only the first library pin with a given number is kept as the source of
						// pin data.
						if (currentPinNumberToStateOfPins.ContainsKey(libraryHasPin.PinNumber) == false)
						{
							currentPinNumberToStateOfPins.Add(libraryHasPin.PinNumber, libraryHasPin);
						}
					}

					var beforeToAfterGateUnitDictionary = new Dictionary<string, string>(); //before GateUnitは一意であるはず
					foreach (PinRecord pinRecord in pinRecords)
					{
						if(beforeToAfterGateUnitDictionary.ContainsKey(pinRecord.LeftPin) == false)
						{
							beforeToAfterGateUnitDictionary.Add(pinRecord.LeftPin, pinRecord.RightPin);
						}
					}

					var afterToBeforeGateUnitDictionary = new Dictionary<string, string>(); //after GateUnitは一意であるはず
					foreach (PinRecord pinRecord in pinRecords)
					{
						// A right pin that is not itself a left pin maps back to its left pin. A
						// one-way row such as 1 to 3 therefore acts as a swap of 1 and 3 here.
						if (beforeToAfterGateUnitDictionary.ContainsKey(pinRecord.RightPin) == false)
						{
							afterToBeforeGateUnitDictionary.Add(pinRecord.RightPin, pinRecord.LeftPin);
						}
					}

					// The remove command comes first, so the add commands that follow rebuild the
					// whole pin list instead of adding to it.
					localCommands.Add(sch.RemoveLibraryHasPin.GetCommandString(library.InstanceID));
					foreach (LibraryHasPin libraryHasPin in library.Pins)
					{
						string beforeGateUnit = libraryHasPin.PinNumber;

						LibraryHasPin pin = libraryHasPin;
						LibraryHasPin originalPin = libraryHasPin;

						string afterGateUnit = libraryHasPin.PinNumber;
						if (beforeToAfterGateUnitDictionary.ContainsKey(beforeGateUnit))
						{
							afterGateUnit = beforeToAfterGateUnitDictionary[beforeGateUnit];
						}
						else if (afterToBeforeGateUnitDictionary.ContainsKey(beforeGateUnit))
						{
							afterGateUnit = afterToBeforeGateUnitDictionary[beforeGateUnit];
						}

						// The slot of the old pin takes the full data of the target pin, including
						// its number. If the target number is not a pin of this library, the slot
						// keeps its own data.
						if (currentPinNumberToStateOfPins.ContainsKey(afterGateUnit))
						{
							pin = currentPinNumberToStateOfPins[afterGateUnit];
						}

						string pinNumber = pin.PinNumber;
						string pinName = pin.PinName;
						string pinVisibleType = pin.Visible;
						string pinElectricType = pin.ElectricType;
						string pinSwap = pin.Swap;
						bool pinConnect = pin.Connect;
						string pinManual = pin.Remarks;
						string pinAllowable = pin.AllowableVoltage;
						string pinSpiceOrder = pin.SpiceOrder.Value;

						// In gate-only mode, everything except the number comes back from the pin
						// originally in this slot, so only the numbers are exchanged.
						if (is_gate_only)
						{
							pinName = originalPin.PinName;
							pinVisibleType = originalPin.Visible;
							pinElectricType = originalPin.ElectricType;
							pinSwap = originalPin.Swap;
							pinConnect = originalPin.Connect;
							pinManual = originalPin.Remarks;
							pinAllowable = originalPin.AllowableVoltage;
							pinSpiceOrder = originalPin.SpiceOrder.Value;
						}

						string palatal = sch.AddLibraryHasPin.GetCommandString(library.InstanceID, pinNumber, pinName, pinVisibleType.ToPinVisibleType().Coalesce(PinVisibleType.VisibleAll), pinElectricType, pinSwap, pinConnect, pinManual, pinSpiceOrder, pinAllowable);
						localCommands.Add(palatal);
					}

					// Pin assignments are emitted after the pins, using the gate pin numbers
					// currently stored in each group.
					foreach(LibraryHasSymbolGroup group in library.SymbolGroups)
					{
						for (int pinCount = 0; pinCount < group.PinAssigns.Count; ++pinCount)
						{
							foreach (LibraryHasGateAssign gateAssign in group.PinAssigns[pinCount].GateAssigns)
							{
								localCommands.Add(sch.AddLibraryHasPinAssign.GetCommandString(library.InstanceID, group.InstanceID, pinCount, gateAssign.GateInstanceID, gateAssign.PinNumber));
							}
						}
					}

					// The library's local commands are appended as one block after the library has
					// been fully processed.
					foreach (string command in localCommands)
					{
						commands.Add(command);
					}
				}
			}

			return commands;
		}

		/// <summary>
		/// Nothing is written when the dialog is cancelled. Any exception is shown through
		/// ExceptionTool and goes no further.
		/// </summary>
		private void OutputFile(string default_filename, List<string> header, List<List<string>> records)
		{
			try
			{
				var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
				string filename = null;

				using (var dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
				{
					dialog.FileName = Renrano.Utility.IO.Path.SanitizeFileName(default_filename);
					if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						filename = dialog.FileName;
						// The separator and encoding chosen in the dialog replace the configured
						// defaults on the builder.
						builder.FS = dialog.FS;
						builder.Encoding = dialog.Encoding;
						using (var Navigator = ProgressNavigator.CreateNavigator(null))
						{
							const double step = 1.0;
							int stepCount = 0;
							// The header counts as one step. With 4 records there are 5 steps, so
							// progress reads 0.2 after the header and rises by 0.2 per record.
							double allStepCount = records.Count + 1;

							foreach (var title in header)
							{
								builder.Write(title);
							}

							builder.NewLine();
							stepCount = 1;
							Navigator.CurrentStep = step / allStepCount * (stepCount);

							foreach (var record in records)
							{
								foreach (var value in record)
								{
									builder.Write(value);
								}
								builder.NewLine();
								++stepCount;
								Navigator.CurrentStep = step / allStepCount * (stepCount);
							}

							builder.ExportCSVFile(filename);
							Navigator.CurrentStep = step;

							// The success message appears only if the file exists after the
							// export.
							if (File.Exists(filename))
							{
								RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_Export), MessageDialog_CaptionType.Information);
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				ExceptionTool.Trap_ShowMessage(e);
			}
		}

		/// <summary>
		/// 参照名ごとに整形したライブラリ情報
		/// </summary>
		private class LibraryCatalog
		{
			/// <summary>
			/// Keyed by reference; Dictionary.Add throws if two libraries end up with the same
			/// reference.
			/// </summary>
			private Dictionary<string, LibraryEntry> referenceToEntry;

			/// <summary>
			/// Sorted reference list; only EnumerateReferences uses this order.
			/// </summary>
			private List<string> referenceOrder;

			public LibraryCatalog(IDataCore core, Dictionary<string, ReferenceRecord> referenceMap = null)
			{
				this.referenceToEntry = new Dictionary<string, LibraryEntry>();
				this.referenceOrder = new List<string>();

				// A null core leaves the catalog empty, so every lookup in it fails.
				if(core == null)
				{
					return;
				}

				IProjectManager project = core.ParentProject;

				Dictionary<Library, List<Symbol>> libraryToSymbols = new Dictionary<Library, List<Symbol>>();
				HashSet<string> referencOrder = new HashSet<string>();
				foreach (IDataCore coreInterface in project.Sheets)
				{
					foreach (int symbolId in coreInterface.DataManager.Objects.SymbolIDs)
					{
						Symbol symbol = coreInterface.DataManager.Objects[symbolId] as Symbol;
						// Symbols without a parent library are not counted, so their references
						// never appear in the catalog.
						if(symbol == null || symbol.ParentLibrary == null) continue;
						if(libraryToSymbols.ContainsKey(symbol.ParentLibrary) == false)
						{
							libraryToSymbols.Add(symbol.ParentLibrary, new List<Symbol>());
						}
						libraryToSymbols[symbol.ParentLibrary].Add(symbol);
					}
				}

				foreach (var pair in libraryToSymbols)
				{
					LibraryEntry mergedLibraryData = new LibraryEntry()
					{
						Reference = pair.Key.Reference,
					};

					// With a mapping, the entry is stored under the new reference, for example R1
					// renamed to R5 is stored under R5.
					if (referenceMap != null && referenceMap.ContainsKey(pair.Key.Reference))
					{
						mergedLibraryData.Reference = referenceMap[pair.Key.Reference].Right;
					}

					mergedLibraryData.Library = pair.Key;
					mergedLibraryData.Symbols = new List<Symbol>();
					mergedLibraryData.PinsByNumber = new Dictionary<string, LibraryHasPin>();

					HashSet<string> jointPinNames = new HashSet<string>();
					foreach (Symbol symbol in pair.Value)
					{
						foreach (AbstractPin pinData in symbol.GetPins())
						{
							jointPinNames.AddRange(pinData.MultiPinNos);
						}
						mergedLibraryData.Symbols.Add(symbol);
					}

					foreach (LibraryHasPin pin in pair.Key.Pins)
					{
						foreach(string multiPinNo in pin.MultiPinNos)
						{
							// PinsByNumber keeps only numbers used by placed symbols. A library
							// pin with numbers 3 and 4 is listed under both keys, and the first
							// library pin listing a number wins.
							if(jointPinNames.Contains(multiPinNo) && mergedLibraryData.PinsByNumber.ContainsKey(multiPinNo) == false)
							{
								mergedLibraryData.PinsByNumber.Add(multiPinNo, pin);
							}
						}
					}

					this.referenceToEntry.Add(mergedLibraryData.Reference, mergedLibraryData);
					referencOrder.Add(mergedLibraryData.Reference);
				}

				this.referenceOrder = referencOrder.ToList();
				this.referenceOrder.Sort(ReferenceComparer.Instance);
			}

			/// <summary>
			/// Yields the entries in dictionary order, not in sorted reference order.
			/// </summary>
			public IEnumerable<Tuple<string, Library>> EnumerateLibraries()
			{
				foreach (var pair in this.referenceToEntry)
				{
					yield return new Tuple<string, Library>(pair.Key, pair.Value.Library);
				}
			}

			public IEnumerable<Symbol> EnumerateSymbols()
			{
				foreach (var pair in this.referenceToEntry)
				{
					foreach (Symbol symbol in pair.Value.Symbols)
					{
						yield return symbol;
					}
				}
			}

			/// <summary>
			/// Yields the references in the order sorted by ReferenceComparer in the constructor.
			/// </summary>
			public IEnumerable<string> EnumerateReferences()
			{
				foreach(string reference in this.referenceOrder)
				{
					yield return reference;
				}
			}

			/// <summary>
			/// 含まれているならtrue
			/// </summary>
			/// <param Name="reference"></param>
			/// <returns></returns>
			public bool ContainsReference(string reference)
			{
				return this.referenceToEntry.ContainsKey(reference);
			}

			/// <summary>
			/// 含まれているならtrue
			/// </summary>
			/// <param Name="reference"></param>
			/// <param Name="name"></param>
			/// <returns></returns>
			public bool ContainsPin(string reference, string name)
			{
				// False when the reference is missing as well as when the pin number is missing.
				return this.referenceToEntry.ContainsKey(reference) && this.referenceToEntry[reference].PinsByNumber.ContainsKey(name);
			}

			/// <summary>
			/// Returns null for an unknown reference.
			/// </summary>
			public Library GetLibrary(string reference)
			{
				if (this.referenceToEntry.ContainsKey(reference))
				{
					return this.referenceToEntry[reference].Library;
				}
				return null;
			}

			/// <summary>
			/// ライブラリピン
			/// </summary>
			/// <param Name="reference"></param>
			/// <param Name="name"></param>
			/// <returns></returns>
			public LibraryHasPin GetLibraryPin(string reference, string name)
			{
				if (this.referenceToEntry.ContainsKey(reference) == false)
				{
					return null;
				}

				if (this.referenceToEntry[reference].PinsByNumber.ContainsKey(name) == false)
				{
					return null;
				}

				return this.referenceToEntry[reference].PinsByNumber[name];
			}

			/// <summary>
			/// Value type whose fields point to the Library, pin dictionary and symbol list built
			/// in the constructor.
			/// </summary>
			public struct LibraryEntry
			{
				public string Reference;

				public Library Library;

				public Dictionary<string, LibraryHasPin> PinsByNumber;

				public List<Symbol> Symbols;
			}
		}

		/// <summary>
		/// One split row: Left and Right are the two fields, and SourceLine is the line cut to at
		/// most 100 characters for messages.
		/// </summary>
		private struct ParsedRow
		{
			public string Left;
			public string Right;
			public string SourceLine;
		}

		/// <summary>
		/// ファイルから行数とピンの対応を記録したもの
		/// </summary>
		private struct PinRecord
		{
			public string LeftReference;
			public string LeftPin;
			/// <summary>
			/// Always equal to LeftReference for stored rows, since GetPinRecordsFrom drops rows
			/// where they differ.
			/// </summary>
			public string RightReference;
			public string RightPin;
			/// <summary>
			/// 1-based position among the parsed rows, with the header counted as 1.
			/// </summary>
			public int LineNumber;
		}

		/// <summary>
		/// ファイルから行数と参照の対応を記録したもの
		/// </summary>
		private struct ReferenceRecord
		{
			/// <summary>
			/// Left is the old reference used as the map key; Right is the new reference written by
			/// the command.
			/// </summary>
			public string Left;
			public string Right;
			public int LineNumber;
		}
	}
}
