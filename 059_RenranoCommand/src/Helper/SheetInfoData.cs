/*
 * Expands a line of sheet-information commands into text for each sheet in a parameter set. The
 * constructor wraps each per-sheet parameter in a SheetModelForGetData and splits the following
 * line into Command tokens with a regex. It then asks every token for its replacement once per
 * sheet, and ToString returns the joined result followed by a newline. A Command settles its kind
 * once, from the key found by the width regex, and at output time calls the matching
 * SheetModelForGetData method. That method reads the sheet's frame, name and dates or the shared
 * project info, and falls back to fixed placeholder words when a value is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.Helper
{
    /// <summary>
    /// Holds only the finished replacement text. All parsing and lookup happen in the constructor,
    /// so ToString always returns the same string afterwards.
    /// </summary>
    public class SheetInfoData : CSiFormatEntity
    {
        /// <summary>
        /// Internal kinds of command a token can resolve to. ERROR marks a token the width regex
        /// did not match; such a token is echoed back unchanged.
        /// </summary>
        private enum CommandType
        {
            WISE = 0,
            WPRJ = 1,
            WABSOLUTEPATH = 2,
            WFULLPATH = 3,
            WFILENAME = 4,
            WBASEFILENAME = 5,
            WDWGTP = 6,
            WDRAW_DATE = 7,
            WDRAW_UDATE = 8,
            WDRAW_CDATE = 9,
            WDRAW_NDATE = 10,
            WDRAW_BDATE = 11,
            WDRAW_PDATE = 12,
            WDRAW_FDATE = 13,
            WSHEET = 14,
            WTOTSHTS = 15,
            WZONE = 16,
            WPRJCODE = 17,
            WDSIZE = 18,
            WDSCALE = 19,
            WATTMODE = 20,
            WMODELNAME = 21,
            WLAYOUTNAME = 22,
            WQBTN = 23,
            WQBTNF = 24, // F for width of field
            WUNKNOWN = 25,
            WRUNATTR = 26,

            ERROR = 27
        }

        /// <summary>
        /// Output for all sheets, built once in the constructor and returned by ToString.
        /// </summary>
        private string _changedData;


        /// <summary>
        /// read_data goes only to the base class, while next_line carries the commands to expand.
        /// With two sheets and tokens T1 and T2, the result is "T1d1 T2d1 T1d2 T2d2", where dN is
        /// the data for sheet N. With no sheets it is empty, so ToString yields only the newline.
        /// </summary>
        public SheetInfoData(string read_data, string next_line, ReadcfgFileCommand.SheetInfoParameter sheet_info_parameter) : base(read_data)
        {
            // ToArray evaluates the models once, so each command sees the same instances for every
            // sheet.
            var sheetModels = sheet_info_parameter.SheetParameters
                .Select(p => new SheetModelForGetData(p, sheet_info_parameter.ProjectName, sheet_info_parameter.LoginUserName)).ToArray();

            // command
            var commands = GetCommands(next_line).ToArray();

            // Each sheet's tokens are joined by single spaces, and the per-sheet strings are then
            // joined by spaces as well. Output order is therefore sheet-major, and commands keep
            // their order in the line. If no token matched, each sheet contributes an empty
            // string, so two sheets produce one space.
            var changedDataEachModel = sheetModels.Select(
                model => string.Join(" ", commands.Select(cmd => cmd.GetChangedData(model)))).ToArray();

            _changedData = string.Join(" ", changedDataEachModel);
        }

        /// <summary>
        /// Lazily yields one Command per non-overlapping match of the sheet-info regex, from left
        /// to right. Text between the matches is dropped and never reaches the output.
        /// </summary>
        private IEnumerable<Command> GetCommands(string s)
        {
            var reg = new Regex(Word.SheetInfo_Regex);
            foreach (Match match in reg.Matches(s))
            {
                yield return new Command(match.Value);
            } 
        }

        /// <summary>
        /// Appends Environment.NewLine, so the text ends with that platform's line break.
        /// </summary>
        public override string ToString()
        {
            return _changedData + System.Environment.NewLine;
        }

        /// <summary>
        /// A single token from the command line. It splits the token into literal text, which is
        /// kept in the output, and a key, which selects what data is appended after that text.
        /// </summary>
        private class Command
        {
            /// <summary>
            /// Set only in the constructor. It stays ERROR unless the width regex matches the
            /// token.
            /// </summary>
            private CommandType _type;
            /// <summary>
            /// Key text taken from the matched part of the token. For RUNATTR tokens it is also the
            /// attribute name looked up in the frame.
            /// </summary>
            private string _width;
            /// <summary>
            /// The token with its matched key part and right bracket removed. It is the literal
            /// prefix of the output, or the whole token when the type is ERROR.
            /// </summary>
            private string _command;

            public CommandType Type => _type;
            public string CommandText => _command;

            public Command(string c)
            {
                // These defaults stand when the width regex does not match, so such a token is
                // later output verbatim.
                _type = CommandType.ERROR;
                _width = string.Empty;
                _command = c;

                // Only the first match in the token is used; Match returns the leftmost one.
                var reg = new Regex(Word.Width_RegexForMultiple_Format);
                if(reg.IsMatch(c))
                {
                    string match = reg.Match(c).Value;
                    // Strips the prefix and left bracket so that only the bare key remains to be
                    // matched in ToCommandType.
                    _width = match.Replace(Word.SheetInfo_Prefix, string.Empty)
                                    .Replace(Word.DelimiterKakko_LeftBrase, string.Empty);
                    // Replace removes every occurrence of the matched text and of the right
                    // bracket, not just the first, so repeats elsewhere in the token also
                    // disappear.
                    _command = c.Replace(match, string.Empty)
                                    .Replace(Word.DelimiterKakko_RightBrase, string.Empty);

                    // The key is classified once here rather than on each sheet, so GetChangedData
                    // only has to switch.
                    _type = ToCommandType(_width);
                }
            }


            /// <summary>
            /// Returns the literal part of the token followed by the data for one sheet. Apart from
            /// RUNATTR, which uses the key, the data depends only on the model. The mapping goes by
            /// the switch below, not by the enum names. For example, WABSOLUTEPATH yields
            /// "sheet-max" numbers, and WDSIZE yields the project path.
            /// </summary>
            public string GetChangedData(SheetModelForGetData model)
            {
                string  data = string.Empty;

                switch(_type)
                {
                    case CommandType.WISE:  data = model.ISE();         break;
                    case CommandType.WPRJ:  data = model.PRJ();         break;
                    case CommandType.WABSOLUTEPATH: data = model.ABSOLUTEPATH();         break;
                    case CommandType.WFULLPATH: data = model.FULLPATH();         break;
                    case CommandType.WFILENAME: data = model.FILENAME();         break;
                    case CommandType.WBASEFILENAME: data = model.BASEFILENAME();         break;
                    case CommandType.WDWGTP: data = model.DWGTP();         break;
                    case CommandType.WDRAW_DATE: data = model.DRAW_DATE();         break;
                    case CommandType.WDRAW_UDATE: data = model.DRAW_UDATE();         break;
                    case CommandType.WDRAW_CDATE: data = model.DRAW_CDATE();         break;
                    case CommandType.WDRAW_NDATE: data = model.DRAW_NDATE();         break;
                    case CommandType.WDRAW_BDATE: data = model.DRAW_BDATE();         break;
                    case CommandType.WDRAW_PDATE: data = model.DRAW_PDATE();         break;
                    case CommandType.WDRAW_FDATE: data = model.DRAW_FDATE();         break;
                    case CommandType.WSHEET: data = model.SHEET();         break;
                    case CommandType.WTOTSHTS: data = model.TOTSHTS();         break;
                    case CommandType.WZONE: data = model.ZONE();         break;
                    case CommandType.WPRJCODE: data = model.PRJCODE();         break;
                    case CommandType.WDSIZE: data = model.DSIZE();         break;
                    case CommandType.WDSCALE: data = model.DSCALE();         break;
                    case CommandType.WATTMODE: data = model.ATTMODE();         break;
                    case CommandType.WMODELNAME: data = model.MODELNAME();         break;
                    case CommandType.WLAYOUTNAME: data = model.LAYOUTNAME();         break;
                    case CommandType.WQBTN: data = model.QBTN();     break;
                    case CommandType.WQBTNF: data = model.QBTNF();    break;
                    case CommandType.WUNKNOWN: data = model.UNKNOWN();     break;
                    case CommandType.WRUNATTR: data = model.RUNATTR(_width);     break;
                    // The ERROR case skips the concatenation and returns the original token text
                    // unchanged.
                    case CommandType.ERROR: 
                    default:
                        return _command;
                }

                // No separator is placed between the literal text and the data; spacing between
                // tokens comes only from the Join calls in the constructor.
                return _command + data;
            }


            /// <summary>
            /// Maps a bare key to a kind. Most kinds accept three spellings (None, 0 and 1), and
            /// WQBTNF accepts two. C# rejects duplicate case constants, so every key listed here is
            /// distinct.
            /// </summary>
            private CommandType ToCommandType(string s)
            {
                switch (s)
                {
                    case Word.ISE_None:         return CommandType.WISE;
                    case Word.ISE_0:            return CommandType.WISE;
                    case Word.ISE_1:            return CommandType.WISE;

                    case Word.PRJ_None:         return CommandType.WPRJ;
                    case Word.PRJ_0:            return CommandType.WPRJ;
                    case Word.PRJ_1:            return CommandType.WPRJ;

                    case Word.ABSOLUTEPATH_None:return CommandType.WABSOLUTEPATH;
                    case Word.ABSOLUTEPATH_0:   return CommandType.WABSOLUTEPATH;
                    case Word.ABSOLUTEPATH_1:   return CommandType.WABSOLUTEPATH;

                    case Word.FULLPATH_None:    return CommandType.WFULLPATH;
                    case Word.FULLPATH_0:       return CommandType.WFULLPATH;
                    case Word.FULLPATH_1:       return CommandType.WFULLPATH;

                    case Word.FILENAME_None:    return CommandType.WFILENAME;
                    case Word.FILENAME_0:       return CommandType.WFILENAME;
                    case Word.FILENAME_1:       return CommandType.WFILENAME;

                    case Word.BASEFILENAME_None:    return CommandType.WBASEFILENAME;
                    case Word.BASEFILENAME_0:       return CommandType.WBASEFILENAME;
                    case Word.BASEFILENAME_1:       return CommandType.WBASEFILENAME;

                    case Word.DWGTP_None:       return CommandType.WDWGTP;
                    case Word.DWGTP_0:          return CommandType.WDWGTP;
                    case Word.DWGTP_1:          return CommandType.WDWGTP;

                    case Word.DWGDATE_None:     return CommandType.WDRAW_DATE;
                    case Word.DRAW_DATE_0:      return CommandType.WDRAW_DATE;
                    case Word.DRAW_DATE_1:      return CommandType.WDRAW_DATE;

                    case Word.DRAW_UDATE_None:  return CommandType.WDRAW_UDATE;
                    case Word.DRAW_UDATE_0:     return CommandType.WDRAW_UDATE;
                    case Word.DRAW_UDATE_1:     return CommandType.WDRAW_UDATE;

                    case Word.DRAW_CDATE_None:  return CommandType.WDRAW_CDATE;
                    case Word.DRAW_CDATE_0:     return CommandType.WDRAW_CDATE;
                    case Word.DRAW_CDATE_1:     return CommandType.WDRAW_CDATE;

                    case Word.DRAW_NDATE_None:  return CommandType.WDRAW_NDATE;
                    case Word.DRAW_NDATE_0:     return CommandType.WDRAW_NDATE;
                    case Word.DRAW_NDATE_1:     return CommandType.WDRAW_NDATE;

                    case Word.DRAW_BDATE_None:  return CommandType.WDRAW_BDATE;
                    case Word.DRAW_BDATE_0:     return CommandType.WDRAW_BDATE;
                    case Word.DRAW_BDATE_1:     return CommandType.WDRAW_BDATE;

                    case Word.DRAW_PDATE_None:  return CommandType.WDRAW_PDATE;
                    case Word.DRAW_PDATE_0:     return CommandType.WDRAW_PDATE;
                    case Word.DRAW_PDATE_1:     return CommandType.WDRAW_PDATE;

                    case Word.DRAW_FDATE_None:  return CommandType.WDRAW_FDATE;
                    case Word.DRAW_FDATE_0:     return CommandType.WDRAW_FDATE;
                    case Word.DRAW_FDATE_1:     return CommandType.WDRAW_FDATE;

                    case Word.SHEET_None:        return CommandType.WSHEET;
                    case Word.SHEET_0:           return CommandType.WSHEET;
                    case Word.SHEET_1:           return CommandType.WSHEET;

                    case Word.TOTSHTS_None:     return CommandType.WTOTSHTS;
                    case Word.TOTSHTS_0:        return CommandType.WTOTSHTS;
                    case Word.TOTSHTS_1:        return CommandType.WTOTSHTS;

                    case Word.ZONE_None:        return CommandType.WZONE;
                    case Word.ZONE_0:           return CommandType.WZONE;
                    case Word.ZONE_1:           return CommandType.WZONE;

                    case Word.PRJCODE_None:     return CommandType.WPRJCODE;
                    case Word.PRJCODE_0:        return CommandType.WPRJCODE;
                    case Word.PRJCODE_1:        return CommandType.WPRJCODE;

                    case Word.DSIZE_None:       return CommandType.WDSIZE;
                    case Word.DSIZE_0:          return CommandType.WDSIZE;
                    case Word.DSIZE_1:          return CommandType.WDSIZE;

                    case Word.DSCALE_None:      return CommandType.WDSCALE;
                    case Word.DSCALE_0:         return CommandType.WDSCALE;
                    case Word.DSCALE_1:         return CommandType.WDSCALE;

                    case Word.WATTMODE_None:    return CommandType.WATTMODE;
                    case Word.WATTMODE_0:       return CommandType.WATTMODE;
                    case Word.WATTMODE_1:       return CommandType.WATTMODE;

                    case Word.WMODELNAME_None:  return CommandType.WMODELNAME;
                    case Word.WMODELNAME_0:     return CommandType.WMODELNAME;
                    case Word.WMODELNAME_1:     return CommandType.WMODELNAME;

                    case Word.WLAYOUTNAME_None: return CommandType.WLAYOUTNAME;
                    case Word.WLAYOUTNAME_0:    return CommandType.WLAYOUTNAME;
                    case Word.WLAYOUTNAME_1:    return CommandType.WLAYOUTNAME;

                    case Word.WQBTN:   return CommandType.WQBTN;
                    case Word.WQBTNF_1: return CommandType.WQBTNF;
                    case Word.WQBTNF_2: return CommandType.WQBTNF;

                    case Word.WUNKNOWN:         return CommandType.WUNKNOWN;
                    case Word.WRUNATTR:         return CommandType.WRUNATTR;
                    // Any unrecognised key becomes WRUNATTR. GetChangedData then treats the key
                    // itself as a frame user-attribute name, so a typo in a known key turns into
                    // an attribute lookup.
                    default:                    return CommandType.WRUNATTR;
                }
            }
        }

        /// <summary>
        /// Answers every data request for one sheet. Each getter tolerates null parameters, frames,
        /// names, dates and project info, and returns a fixed placeholder word instead of throwing
        /// or returning null.
        /// </summary>
        private class SheetModelForGetData
        {
            /// <summary>
            /// Joins a pair of values, such as "3-10" for sheet 3 of 10.
            /// </summary>
            private const string _delimiter = "-";

            /// <summary>
            /// Per-sheet source of the frame, the sheet name and the dates. It can be null, and
            /// then every sheet-level getter falls back.
            /// </summary>
            private ReadcfgFileCommand.SheetInfoParameterForEachSheet _sheetInfoParameter;
            /// <summary>
            /// Project info shared by every sheet model built from the same parameter object.
            /// </summary>
            private IGetableProjectName _projectInfo;
            private string _username;


            public SheetModelForGetData(ReadcfgFileCommand.SheetInfoParameterForEachSheet info, IGetableProjectName projectInfo, string username)
            {
                _sheetInfoParameter = info;
                _projectInfo = projectInfo;
                _username = username;
            }

            public string ISE()
            {
                return SheetNumber();
            }

            public string PRJ()
            {
                return MaxSheetNumber();
            }    

            public string ABSOLUTEPATH()
            {
                return SheetNumber() + _delimiter + MaxSheetNumber();
            }

            public string FULLPATH()
            {
                return SheetNumber() + _delimiter + MaxSheetNumber();
            }

            public string FILENAME()
            {
                return SheetNumber() + _delimiter + MaxSheetNumber();
            }

            /// <summary>
            /// Formats the sheet's updated-at date. Both a missing date and DateTime.MinValue count
            /// as unknown, so an unset date is never printed as year 1.
            /// </summary>
            public string BASEFILENAME()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetUpdatedAt();
                // The date is a nullable DateTime, so the default check catches a present but
                // unset value as well as a missing one.
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_def);
            }

            public string DWGTP()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetUpdatedAt();
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_ByU);
            }

            public string DRAW_DATE()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetUpdatedAt();
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_ByY);
            }

            /// <summary>
            /// Unlike the methods above it, this method and the next two read the created-at date;
            /// they differ only in the format string.
            /// </summary>
            public string DRAW_UDATE()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetCreatedAt();
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_ByU);
            }

            public string DRAW_CDATE()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetCreatedAt();
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_ByM);
            }

            public string DRAW_NDATE()
            {
                var date = _sheetInfoParameter?.SheetDate?.GetCreatedAt();
                if(date == null || date == default(DateTime))
                {
                    return WordComplement._unknown;
                }

                return date.Value.ToString(Word.DateFormat_ByD);
            }

            public string DRAW_BDATE()
            {
                return ProjectName();
            }

            public string DRAW_PDATE()
            {
                return SheetName();
            }

            public string DRAW_FDATE()
            {
                return ProjectPath();
            }

            /// <summary>
            /// The sheet name comes first, then the project name, with no trimming; an underscore
            /// in the project name is kept as is.
            /// </summary>
            public string SHEET()
            {
                return SheetName() + _delimiter + ProjectName();
            }

            /// <summary>
            /// Returns only the last path segment of the project path; for example, a path ending
            /// in "\\dir\\proj.x" yields "proj.x". The result is the same as DSCALE.
            /// </summary>
            public string TOTSHTS()
            {
                return Path.GetFileName(ProjectPath()) ?? WordComplement._unknown;
            }    

            public string ZONE()
            {
                return ProjectName();
            }

            public string PRJCODE()
            {
                return SheetName();
            }

            public string DSIZE()
            {
                return ProjectPath();
            }

            public string DSCALE()
            {
                return FileName();
            }

            /// <summary>
            /// Removes only the last extension from the file name, so "a.b.x" becomes "a.b".
            /// </summary>
            public string ATTMODE()
            {
                return Path.GetFileNameWithoutExtension(FileName());
            }

            public string MODELNAME()
            {
                // Falls back to a fixed word only when the user name is null; an empty user name
                // is returned as is.
                return _username ?? Word.TitleSheetoflsheort_initial;
            }

            public string LAYOUTNAME()
            {
                return 用紙サイズ();
            }

            public string QBTN()
            {
                return SheetStack();
            }

            public string QBTNF()
            {
                return 用紙サイズ(true);
            }

            public string UNKNOWN()
            {
                return SheetStack(true);
            }


            /// <summary>
            /// Looks up a user attribute by the key from the token. A missing frame, a null value
            /// and an empty value all become the same fallback word, so callers cannot tell these
            /// cases apart.
            /// </summary>
            public string RUNATTR(string attrName)
            {
                string ret = null;
                ret = _sheetInfoParameter?.Frame?.GetUserAttribute(attrName) ?? WordComplement._emptyInFrameAttr;
                // The null-coalescing above does not catch an empty string, so this second check
                // applies the same fallback to empty values.
                if(ret.IsEmpty())
                {
                    ret = WordComplement._emptyInFrameAttr;
                }
                return ret;
            }

            /// <summary>
            /// A null frame or a null number gives _initial1, so a sheet without frame data reads
            /// as number one. MaxSheetNumber below does the same.
            /// </summary>
            private string SheetNumber()
            {
                var str = _sheetInfoParameter?.Frame?.GetSheetNumber();
                return str ?? WordComplement._initial1;
            }


            private string MaxSheetNumber()
            {
                var str = _sheetInfoParameter?.Frame?.GetMaxSheetNumber();
                return str ?? WordComplement._initial1;
            }

            /// <summary>
            /// The fallbacks here and in ProjectName guarantee a non-null string, which the Split
            /// calls further down rely on.
            /// </summary>
            private string SheetName()
            {
                var str = _sheetInfoParameter?.SheetName?.GetSheetName();
                return str ?? WordComplement._none;
            }


            private string ProjectName()
            {
                var str = _projectInfo?.GetProjectName();
                return str ?? WordComplement._none;
            }

            /// <summary>
            /// Shared by DSCALE and ATTMODE. It always works on the fallback path, since
            /// ProjectPath never returns null.
            /// </summary>
            private string FileName()
            {
                return Path.GetFileName(ProjectPath()) ?? WordComplement._unknown;
            }

            private string ProjectPath()
            {
                var str = _projectInfo?.GetProjectPath();
                return str ?? WordComplement._notSet;
            }

            /// <summary>
            /// Returns the part of the project name before the first underscore, so "ABC_12" yields
            /// "ABC". When isFix100 is true, that part is passed through
            /// StringConverter.GetWidthString.
            /// </summary>
            private string 用紙サイズ(bool isFix100 = false)
            {
                // For a non-null string, Split always yields at least one element, so element 0 is
                // the whole name when it has no underscore.
                var str = ProjectName().Split('_').At(0);
                if(str != null && isFix100)
                {
                    str = StringConverter.GetWidthString(str);
                }
                // If At yields null, the whole project name is returned rather than a placeholder
                // word.
                return str ?? ProjectName();
            }

            /// <summary>
            /// Returns the part of the project name between the first and second underscores, so
            /// "ABC_12" yields "12", with the same optional width conversion.
            /// </summary>
            private string SheetStack(bool isFix100 = false)
            {
                // A name without an underscore has no element 1. If At then yields null, the
                // result is _notSet rather than the project name.
                var str = ProjectName().Split('_').At(1);
                if(str != null && isFix100)
                {
                    str = StringConverter.GetWidthString(str);
                }
                return str ?? WordComplement._notSet;
            }    
        }
    }
}
