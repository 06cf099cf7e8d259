/*
 * Helpers shared by the IDF import and export code: a line tokenizer, conversions between IDF
 * units and internal Du values, and file-path helpers. IdfFilesplit turns one text line into
 * tokens, and the importer takes the first token as a section keyword. The conversions pick
 * millimetres, thousandths of an inch or degrees from a unit string or flag, and fall back to
 * millimetres for any other unit. The path helpers derive the library file name from a board file
 * name, either by swapping the extension or by probing for an existing file.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Utility.Const.LineConst.Text;

namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// IDFインポート、エクスポートユーティリティ
    /// </summary>
    public static class IDFUtility
    {
        /// <summary>
        /// 引数分割(IDF拡張)
        /// </summary>
        /// <param name="instr"></param>
        /// <returns></returns>
        public static List<string> IdfFilesplit(string instr)
        {
            // Splits a line on spaces and on the commas the export writes, while keeping them inside
            // double quotes, for example a,b "c d" gives a, b and c d.
            var outstrings = new List<string>();
            // True while inside double quotes, where spaces and commas are kept as text.
            var quartationflag = false;
            // Holds the token being built.
            var s = "";

            // Trimming first means surrounding whitespace adds no empty tokens; "  A B  " gives A
            // and B.
            instr = instr.Trim();

            for (int i = 0, charCount = instr.Count(); i < charCount; i++)
            {
                // Quote characters are never copied into a token; they only switch quoting on and
                // off.
                if (instr[i] is '\"')
                {
                    if (quartationflag)
                    {
                        quartationflag = false;

                        // A closing quote on empty text adds an explicit empty token, so a b "" c
                        // gives a, b, an empty token and c. Quoted text that is not empty stays in
                        // s until the next unquoted separator.
                        if (s.IsEmpty())
                        {
                            outstrings.Add("");
                        }
                    }
                    else
                    {
                        quartationflag = true;
                    }
                }
                else if (instr[i] is '\x20' or ',')
                {
                    if (quartationflag)
                    {
                        // Inside quotes a separator is part of the token, so "c d" stays one
                        // token.
                        s += instr[i].ToString();
                    }
                    else
                    {
                        // Runs of unquoted separators are collapsed; a token is added only when text
                        // has built up.
                        if (s.IsEmpty() is false)
                        {
                            outstrings.Add(s.ToString());

                            s = "";
                        }
                    }
                }
                else
                {
                    // Every other character, including a tab, is part of the current token.
                    s += instr[i].ToString();
                }

            }

            // The last token is always added, even when it is empty. An empty line gives one empty
            // token and "a," gives a and an empty token, so callers can index [0].
            outstrings.Add(s.ToString());
            return outstrings;
        }

        /// <summary>
        /// IDF単位変換(文字列返却)
        /// </summary>
        /// <param name="convparam"></param>
        /// <param name="angle"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static long IdfUnitConvToDu(string convparam, bool angle, string data)
        {
            // Text that is not a number makes double.Parse throw, and parsing follows the current
            // culture.
            var d = double.Parse(data).CorrectError();

            // The angle flag takes precedence, so angles convert from degrees whatever convparam
            // says. Otherwise only MIL selects mils, and every other unit string converts as
            // millimetres.
            return angle switch
            {
                true => UnitConverterD.Degree2Du(d),
                _ => convparam switch
                {
                    MIL => UnitConverterD.Mil2Du(d),
                    _ => UnitConverterD.Mm2Du(d),
                }
            };
        }

        /// <summary>
        /// IDF単位変換
        /// </summary>
        /// <param name="convparam"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static long IdfUnitConvToDu(string convparam, double data)
        {
            var d = data.CorrectError();

            // Matches the IDF unit names; any other string, null included, converts as
            // millimetres, the same as IDF_UNIT_MM.
            return convparam switch
            {
                _ when convparam is IDF_UNIT_MM => UnitConverterD.Mm2Du(d),
                _ when convparam is IDF_UNIT_THOU => UnitConverterD.Mil2Du(d),
                _ => UnitConverterD.Mm2Du(d),
            };
        }

        /// <summary>
        /// Radius作成
        /// </summary>
        /// <param name="convparam"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static double IdfUnitConv(string convparam, long data)
        {
            // Reverse direction, Du back to mm or mil, with the same fallback to millimetres.
            return convparam switch
            {
                _ when convparam is IDF_UNIT_MM => UnitConverterD.Du2Mm(data),
                _ when convparam is IDF_UNIT_THOU => UnitConverterD.Du2Mil(data),
                _ => UnitConverterD.Du2Mm(data),
            };
        }

        /// <summary>
        /// Libファイルパスを作成
        /// </summary>
        /// <param name="path"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string MakeLibFilePath(string path, IDFExtensionType type)
        {
            // An empty path gives an empty result. Otherwise the extension is cut off and the
            // type's description appended; for example "board.emn" becomes "board" plus that
            // description, and a name without an extension keeps all of its text.
            return path switch
            {
                "" => string.Empty,
                _ when path.IsEmpty() is true => string.Empty,
                _ => $"{path.Substring(0, path.Length - System.IO.Path.GetExtension(path).Length)}{type.ToDescription()}",
            };
        }

        /// <summary>
        /// REFKEY作成
        /// </summary>
        /// <param name="pname"></param>
        /// <param name="pnumber"></param>
        /// <returns></returns>
        public static string GetKey(string pname, string pnumber)
        {
            // Part name and number are joined by MOJI_NAMBER_SPLITER; a null part acts as empty
            // text in the concatenation.
            return pname + MOJI_NAMBER_SPLITER + pnumber;
        }

        /// <summary>
        /// Libファイルパス探索
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string SearchLibFilePath(string path)
        {
            // Exactly four characters are cut from the end, which matches a dot and three letters;
            // "board.emn" gives the base "board".
            var tempstencilname = path.Substring(0, path.Length - 4);

            // Candidates are tried in a fixed order: IDF_EMP, IDF_LIB, IDF_PRO, IDF_IDF and then
            // IDF_IDL. The first existing file wins, so when both the IDF_LIB and IDF_IDL files
            // exist, the IDF_LIB one is returned.
            if (System.IO.File.Exists(tempstencilname + IDFExtensionType.IDF_EMP.ToDescription()))
            {
                return (tempstencilname + IDFExtensionType.IDF_EMP.ToDescription());
            }
            else if (System.IO.File.Exists(tempstencilname + IDFExtensionType.IDF_LIB.ToDescription()))
            {
                return (tempstencilname + IDFExtensionType.IDF_LIB.ToDescription());
            }
            else if (System.IO.File.Exists(tempstencilname + IDFExtensionType.IDF_PRO.ToDescription()))
            {
                return (tempstencilname + IDFExtensionType.IDF_PRO.ToDescription());
            }
            else if (System.IO.File.Exists(tempstencilname + IDFExtensionType.IDF_IDF.ToDescription()))
            {
                return (tempstencilname + IDFExtensionType.IDF_IDF.ToDescription());
            }
            else if (System.IO.File.Exists(tempstencilname + IDFExtensionType.IDF_IDL.ToDescription()))
            {
                return (tempstencilname + IDFExtensionType.IDF_IDL.ToDescription());
            }
            else
            {
                // When no candidate exists, the IDF_IDL path is still returned, so callers get a
                // non-empty path that may not exist.
                return (tempstencilname + IDFExtensionType.IDF_IDL.ToDescription());
            }
        }
    }
}
