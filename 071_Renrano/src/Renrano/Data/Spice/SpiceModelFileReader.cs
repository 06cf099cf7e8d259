/*
 * Reads SPICE model files into ModelInfo records through a process-wide cache keyed by read type
 * and file path. GetModelInfos sniffs each file's format: binary files go to a binary reader, and
 * only when everything is requested. Text files are either treated as encrypted and described from
 * cached symbol data, or scanned for .subckt blocks and .model statements. Each SubcktInfo walks
 * its own body, classifying lines by first character with CommandAlanyze and joining '+'
 * continuation lines. From those device lines it collects the model names it depends on.
 * AnalyzeAsyFiles fills the symbol cache that the encrypted path reads from.
 */
#pragma warning disable

using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Renrano.Data.Spice
{
    /// <summary>
    /// SPICEモデルのファイルを解析するクラス
    /// </summary>
    public partial class SpiceModelFileReader
    {
        /// <summary>
        /// Model name compared case-insensitively: the text is upper-cased once at construction, so
        /// "d1n4148" and "D1N4148" are equal and share a hash. That lets HashSet collect them once.
        /// </summary>
        public class SpiceModelName
        {
            private string _value;
            public string Value => _value;
            public SpiceModelName(string model_name)
            {
                // A null name throws here; upper-casing uses the current culture.
                _value = model_name.ToUpper();
            }

            public override string ToString()
            {
                return _value;
            }

            /// <summary>
            /// Hashes the upper-cased text so equal names always give equal hashes, which Equals
            /// relies on.
            /// </summary>
            public override int GetHashCode()
            {
                return _value.GetHashCode();
            }

            /// <summary>
            /// Equal only to another SpiceModelName whose upper-cased text matches exactly; any
            /// other type, including a plain string, is unequal.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is SpiceModelName other)) { return false; }
                if (other._value != _value) { return false; }
                return true;
            }
        }

        /// <summary>
        /// モデル情報を格納するクラス
        /// </summary>
        public class ModelInfo
        {
            /// <summary>
            /// True only when the five-argument constructor is given true; in this file that
            /// happens for .model lines read out of .lib/.sub files.
            /// </summary>
            public bool IsEx { get; protected set; }
            /// <summary>
            /// モデル名
            /// </summary>
            public SpiceModelName ModelName { get; protected set; }
            /// <summary>
            /// モデルの記載行
            /// </summary>
            public string ModelLine { get; protected set; }
            /// <summary>
            /// モデルを格納しているファイル名
            /// </summary>
            public string ModelFileName { get; protected set; }
            /// <summary>
            /// モデルを格納しているファイルパス
            /// </summary>
            public string ModelFilePath { get; protected set; }
            /// <summary>
            /// モデルのパラメータリスト
            /// </summary>
            public List<string> Parameters { get; protected set; }
            /// <summary>
            /// Set only by the constructor used for encrypted model files.
            /// </summary>
            public bool IsEncrypted { get; protected set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public ModelInfo()
            {

            }

            /// <summary>
            /// Copies the parameters into a fresh list, so later changes to the caller's sequence
            /// do not affect this record.
            /// </summary>
            public ModelInfo(string name, IEnumerable<string> parameters, string line, string model_file_name, bool is_ex)
            {
                ModelName = new SpiceModelName(name);
                Parameters = new List<string>();
                ModelLine = line;
                ModelFileName = model_file_name;
                foreach (var p in parameters)
                {
                    Parameters.Add(p);
                }
                IsEx = is_ex;
            }

            /// <summary>
            /// Same as the constructor above except IsEx stays false; used for plain .model
            /// statements.
            /// </summary>
            public ModelInfo(string name, IEnumerable<string> parameters, string line, string model_file_name)
            {
                ModelName = new SpiceModelName(name);
                Parameters = new List<string>();
                ModelLine = line;
                ModelFileName = model_file_name;
                foreach (var p in parameters)
                {
                    Parameters.Add(p);
                }
            }

            /// <summary>
            /// Describes a model whose body is not readable. Parameters starts empty and the file
            /// path is kept alongside the name.
            /// </summary>
            public ModelInfo(string name, string model_file_name, string model_file_path, string line, bool is_encrypted)
            {
                ModelName = new SpiceModelName(name);
                Parameters = new List<string>();
                ModelLine = line;
                ModelFileName = model_file_name;
                ModelFilePath = model_file_path;
                IsEncrypted = is_encrypted;
            }

            /// <summary>
            /// Returns the tokens after the first two space-separated words, stopping at "params:".
            /// For ".subckt AMP in out gnd params: g=1" this yields in, out, gnd. Splitting is on
            /// single spaces, so doubled spaces yield empty tokens.
            /// </summary>
            public IEnumerable<string> GetSpiceOrder()
            {
                // A null ModelLine (a record made with the parameterless constructor and never
                // parsed) throws here.
                var split = ModelLine.Split(' ').Skip(2);
                foreach (var l in split)
                {
                    if (l.StartsWith("params:", StringComparison.CurrentCultureIgnoreCase))
                    {
                        break;
                    }
                    yield return l;
                }
            }

            /// <summary>
            /// Base records have no binary form; returning 0 is the failure value that callers of
            /// Parse test for.
            /// </summary>
            public virtual int Parse(byte[] bs, int read_pos)
            {
                return 0;
            }

            /// <summary>
            /// モデルの記述を返します
            /// </summary>
            public virtual string GetModelData()
            {
                return ModelLine;
            }

            /// <summary>
            /// このモデルが参照するモデル名を返します
            /// </summary>
            public virtual IEnumerable<SpiceModelName> GetChildModelNames()
            {
                yield break;
            }

            /// <summary>
            /// Reads one length-prefixed string and returns the position just past it, or 0 when
            /// the bytes run out. A leading FF FE marks UTF-16LE and FE FF marks UTF-16BE;
            /// otherwise one length byte is followed by ASCII bytes. In the UTF-16 cases the fourth
            /// byte holds the length in characters. For example, FF FE ?? 03 followed by six bytes
            /// gives a 3-character string and returns read_pos + 10.
            /// </summary>
            protected int _parse_string(byte[] bs, int read_pos, out string result)
            {
                // No byte left at read_pos, so nothing can be read.
                if (bs.Length < read_pos + 1) { result = string.Empty; return 0; }
                bool flag1 = false;
                bool flag2 = false;
                if (bs.Length >= read_pos + 2)
                {
                    if (bs[read_pos] == 255 && bs[read_pos + 1] == 254)
                    {
                        flag1 = true;
                    }

                    if (bs[read_pos] == 254 && bs[read_pos + 1] == 255)
                    {
                        flag2 = true;
                    }
                }

                if (flag1)
                {
                    // Needs the two marker bytes, the skipped byte and the length byte.
                    if (bs.Length < read_pos + 4) { result = ""; return 0; }
                    read_pos += 3;
                    // Character count times 2 gives the byte count of the UTF-16 text.
                    var int32 = (int)bs[read_pos++] * 2;
                    if (bs.Length < read_pos + (int32)) { result = ""; return 0; }
                    var numArray1 = new byte[int32];
                    Array.Copy(bs, read_pos, numArray1, 0, int32);
                    result = Encoding.Unicode.GetString(numArray1);
                    return read_pos + int32;
                }

                if (flag2)
                {
                    if (bs.Length < read_pos + 4) { result = ""; return 0; }
                    read_pos += 3;
                    var int32 = (int)bs[read_pos++] * 2;
                    if (bs.Length < read_pos + int32) { result = ""; return 0; }
                    var numArray1 = new byte[int32];
                    Array.Copy(bs, read_pos, numArray1, 0, int32);
                    result = Encoding.BigEndianUnicode.GetString(numArray1);
                    return read_pos + int32;
                }


                // Plain form: the single length byte allows 0 to 255 ASCII bytes.
                var byte1 = bs[read_pos++];
                if (bs.Length < read_pos + (int)byte1) { result = ""; return 0; }
                var numArray = new byte[(int)byte1];
                Array.Copy(bs, read_pos, numArray, 0, (int)byte1);
                result = Encoding.ASCII.GetString(numArray);
                return read_pos + (int)byte1;
            }

            /// <summary>
            /// Reads four bytes as a float in the machine's byte order. It returns the next
            /// position, or 0 with result 0 when fewer than four bytes remain.
            /// </summary>
            protected int _parse_float(byte[] bs, int read_pos, out float result)
            {
                result = 0.0f;
                if (bs.Length < read_pos + 4) { return 0; }
                var numArray = new byte[4];
                Array.Copy(bs, read_pos, numArray, 0, 4);
                result = BitConverter.ToSingle(numArray, 0);
                return read_pos + 4;
            }
        }

        /// <summary>
        /// SPICEの記載行の種類を判別するクラス
        /// </summary>
        public class CommandAlanyze
        {
            /// <summary>
            /// Line categories keyed on the first character. Several device letters share
            /// CommandTypeDeviceType because no model name is looked up for them.
            /// </summary>
            public enum CommandType
            {
                CommandTypeComment,
                CommandTypeDeviceType,
                CommandTypeDeviceTypeR,
                CommandTypeDeviceTypeVCS,
                CommandTypeDeviceTypeCCS,
                CommandTypeDeviceTypeJD,
                CommandTypeDeviceTypeBJT,
                CommandTypeDeviceTypeJFET,
                CommandTypeDeviceTypeMOSFETS,
                CommandTypeDeviceTypeMESFETS,
                CommandTypeDeviceTypeA,
                CommandTypeDeviceTypeX,
                CommandTypeCommnad,
                CommandTypeAdd,
                CommandTypeNormal,
                CommandTypeUnknown,
            }

            private string _line;
            private CommandType _type;

            public CommandType GetCommandType()
            {
                return _type;
            }

            /// <summary>
            /// Classifies by the upper-cased first character, so lower-case device lines match too.
            /// An empty line is Unknown. A line starting with whitespace or an unlisted letter is
            /// Normal.
            /// </summary>
            public CommandAlanyze(string line)
            {
                _line = line;
                if (line.IsEmpty())
                {
                    _type = CommandType.CommandTypeUnknown;
                    return;
                }

                switch (line.Substring(0, 1).ToUpper())
                {
                    case "*":
                        _type = CommandType.CommandTypeComment;
                        break;
                    case "A":
                        _type = CommandType.CommandTypeDeviceTypeA;
                        break;
                    case "B":
                    case "C":
                        _type = CommandType.CommandTypeDeviceType;
                        break;
                    case "D":
                        _type = CommandType.CommandTypeDeviceTypeJD;
                        break;
                    case "E":
                    case "F":
                    case "G":
                    case "H":
                    case "I":
                        _type = CommandType.CommandTypeDeviceType;
                        break;
                    case "J":
                        _type = CommandType.CommandTypeDeviceTypeJFET;
                        break;
                    case "K":
                    case "L":
                        _type = CommandType.CommandTypeDeviceType;
                        break;
                    case "M":
                        _type = CommandType.CommandTypeDeviceTypeMOSFETS;
                        break;
                    case "O":
                        _type = CommandType.CommandTypeDeviceType;
                        break;
                    case "Q":
                        _type = CommandType.CommandTypeDeviceTypeBJT;
                        break;
                    case "R":
                        _type = CommandType.CommandTypeDeviceTypeR;
                        break;
                    case "S":
                        _type = CommandType.CommandTypeDeviceTypeVCS;
                        break;
                    case "T":
                    case "U":
                    case "V":
                        _type = CommandType.CommandTypeDeviceType;
                        break;
                    case "W":
                        _type = CommandType.CommandTypeDeviceTypeCCS;
                        break;
                    case "X":
                        _type = CommandType.CommandTypeDeviceTypeX;
                        break;
                    case "Z":
                        _type = CommandType.CommandTypeDeviceTypeMESFETS;
                        break;
                    case ".":
                        _type = CommandType.CommandTypeCommnad;
                        break;
                    case "+":
                        _type = CommandType.CommandTypeAdd;
                        break;
                    default:
                        _type = CommandType.CommandTypeNormal;
                        break;
                }
            }
        }

        /// <summary>
        /// 特定の機種のSPICEモデルを格納するクラス
        /// </summary>
        public class SubcktInfo : ModelInfo
        {
            /// <summary>
            /// The full text of the subcircuit block, returned by GetModelData in place of the
            /// header line.
            /// </summary>
            public string SubcktData { get; protected set; }
            /// <summary>
            /// Distinct model names referenced by the block's device lines, computed once in the
            /// constructor.
            /// </summary>
            private SpiceModelName[] _child_model_names;


            public SubcktInfo(string name, IEnumerable<string> parameters, string line, string subckt_data, string model_file_name)
                : base(name, parameters, line, model_file_name)
            {
                SubcktData = subckt_data;
                // Child names are resolved eagerly, so SubcktData must be set before this call.
                _load_sql_subckt_spice_directives();
            }

            public override string GetModelData()
            {
                return SubcktData;
            }

            public override IEnumerable<SpiceModelName> GetChildModelNames()
            {
                return _child_model_names;
            }

            /// <summary>
            /// Walks the block a line at a time, holding the latest device line (with its '+'
            /// continuations appended) until another line ends it. Then the model name is extracted
            /// by device type. A HashSet keeps each name once. The default branch does not clear
            /// the held line, so it can be re-evaluated on later lines, and the set absorbs the
            /// repeats.
            /// </summary>
            private void _load_sql_subckt_spice_directives()
            {
                HashSet<SpiceModelName> list = new HashSet<SpiceModelName>();
                // Normalises CRLF to LF so the split leaves no trailing '\r' on tokens.
                var line = SubcktData.Replace("\r\n", "\n").Split('\n');

                CommandAlanyze.CommandType previous_command_type = CommandAlanyze.CommandType.CommandTypeUnknown;
                string previous_line = string.Empty;
                foreach (var l in line)
                {
                    var ca = new CommandAlanyze(l);
                    var type = ca.GetCommandType();
                    switch (type)
                    {
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeR:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeVCS:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeCCS:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeJD:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeMOSFETS:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeMESFETS:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeBJT:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeJFET:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeA:
                        case CommandAlanyze.CommandType.CommandTypeDeviceTypeX:
                            // A new device line ends the previous one, so the previous line is
                            // resolved before it is replaced.
                            if (previous_command_type != CommandAlanyze.CommandType.CommandTypeUnknown)
                            {
                                var name = _get_model_name(previous_line, previous_command_type);
                                if (!name.IsEmpty()) { list.Add(new SpiceModelName(name)); }
                            }
                            previous_line = l;
                            previous_command_type = type;
                            break;
                        case CommandAlanyze.CommandType.CommandTypeAdd:
                            // Drops the '+' and appends the rest with no separator. "+ QMOD"
                            // therefore contributes " QMOD" and keeps the space that separates
                            // tokens.
                            previous_line += l.Substring(1);
                            break;
                        default:
                            // Comments, dot-commands and other lines also end a pending device
                            // line.
                            if (previous_command_type != CommandAlanyze.CommandType.CommandTypeUnknown)
                            {
                                var name = _get_model_name(previous_line, previous_command_type);
                                if (!name.IsEmpty()) { list.Add(new SpiceModelName(name)); }
                            }
                            break;
                    }
                }
                //最後の行
                if (previous_command_type != CommandAlanyze.CommandType.CommandTypeUnknown)
                {
                    var name = _get_model_name(previous_line, previous_command_type);
                    if (!name.IsEmpty()) { list.Add(new SpiceModelName(name)); }
                }
                _child_model_names = list.ToArray();
            }

            /// <summary>
            /// Splits on spaces, drops empty tokens and picks the model-name position for the
            /// device type. Types without a rule yield an empty string, which the caller skips.
            /// </summary>
            private string _get_model_name(string device_line, CommandAlanyze.CommandType device_type)
            {
                var line = device_line.Split(' ').Where(x => !x.IsEmpty()).ToArray();
                switch (device_type)
                {
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeR:
                        return _get_model_name(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeVCS:
                        return _get_model_name_VCS(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeCCS:
                        return _get_model_name_CCS(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeJD:
                        return _get_model_name_JD(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeBJT:
                        return _get_model_name_BJT(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeJFET:
                        return _get_model_name_JFET(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeMOSFETS:
                        return _get_model_name_MOSFETS(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeMESFETS:
                        return _get_model_name_MESFETS(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeA:
                        return _get_model_name_A(line);
                    case CommandAlanyze.CommandType.CommandTypeDeviceTypeX:
                        return _get_model_name_X(line);
                    default:
                        return string.Empty;
                }
            }

            /// <summary>
            /// Used for R lines: needs at least five tokens and takes the fourth, e.g. "R1 a b RMOD
            /// 10k" gives RMOD. "R1 a b 10k" has only four tokens and gives nothing.
            /// </summary>
            private string _get_model_name(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 5) { return string.Empty; }
                else { return list[3]; }
            }

            /// <summary>
            /// S lines: needs six tokens and takes the sixth, e.g. "S1 a b c d SMOD" gives SMOD.
            /// </summary>
            private string _get_model_name_VCS(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 6) { return string.Empty; }
                else { return list[5]; }
            }

            /// <summary>
            /// W lines: needs five tokens and takes the fifth.
            /// </summary>
            private string _get_model_name_CCS(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 5) { return string.Empty; }
                else { return list[4]; }
            }

            /// <summary>
            /// D lines: needs four tokens and takes the fourth, e.g. "D1 a k DMOD" gives DMOD.
            /// </summary>
            private string _get_model_name_JD(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 4) { return string.Empty; }
                else { return list[3]; }
            }

            /// <summary>
            /// Q lines: with exactly five tokens the fifth is the model ("Q1 c b e QMOD"). With six
            /// or more the sixth is taken, allowing a fourth node ("Q1 c b e s QMOD").
            /// </summary>
            private string _get_model_name_BJT(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 5) { return string.Empty; }
                else
                {
                    if (list.Length == 5) { return list[4]; }
                    else { return list[5]; }
                }
            }

            /// <summary>
            /// J lines: needs five tokens and takes the fifth, e.g. "J1 d g s JMOD".
            /// </summary>
            private string _get_model_name_JFET(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 5) { return string.Empty; }
                else { return list[4]; }
            }

            /// <summary>
            /// M lines: needs six tokens and takes the sixth, e.g. "M1 d g s b NMOS".
            /// </summary>
            private string _get_model_name_MOSFETS(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 6) { return string.Empty; }
                else { return list[5]; }
            }

            /// <summary>
            /// Z lines: needs five tokens and takes the fifth.
            /// </summary>
            private string _get_model_name_MESFETS(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 5) { return string.Empty; }
                else { return list[4]; }
            }

            /// <summary>
            /// A lines: needs ten tokens and takes the tenth.
            /// </summary>
            private string _get_model_name_A(IEnumerable<string> line)
            {
                var list = line.ToArray();
                if (list.Length < 10) { return string.Empty; }
                else { return list[9]; }
            }

            /// <summary>
            /// Takes the last token before the first one containing '=' or starting with "params:".
            /// "X1 a b SUB params: r=1" gives SUB, and "X1 a b SUB" also gives SUB. A line whose
            /// first token already contains '=' gives an empty string.
            /// </summary>
            private string _get_model_name_X(IEnumerable<string> line)
            {
                //サブサーキットの接続時の情報を用いる
                string model_name = string.Empty;
                foreach (var part in line)
                {
                    if (part.Contains('=')) { break; }
                    if (part.StartsWith("params:", StringComparison.CurrentCultureIgnoreCase)) { break; }
                    model_name = part;
                }
                return model_name;
            }
        }

        /// <summary>
        /// インダクタのSPICEモデルを格納するクラス
        /// </summary>
        public class BSInductorModelInfo : ModelInfo
        {
            /// <summary>
            /// モデルの記載行からモデルに必要な情報を読み取ります
            /// </summary>
            public override int Parse(byte[] bs, int read_pos)
            {
                string model_name;
                // The first field decides success: failure returns 0 before any state is changed.
                int next_read_pos = _parse_string(bs, read_pos, out model_name);
                if (next_read_pos == 0) { return 0; }
                read_pos = next_read_pos;

                string link_name;
                read_pos = _parse_string(bs, read_pos, out link_name);
                if (read_pos == 0) { return 0; }

                float float_inductance;
                read_pos = _parse_float(bs, read_pos, out float_inductance);
                if (read_pos == 0) { return 0; }

                float float_ic;
                read_pos = _parse_float(bs, read_pos, out float_ic);
                if (read_pos == 0) { return 0; }

                float float_rpara;
                read_pos = _parse_float(bs, read_pos, out float_rpara);
                if (read_pos == 0) { return 0; }

                float float_omega;
                read_pos = _parse_float(bs, read_pos, out float_omega);
                if (read_pos == 0) { return 0; }

                float float_esr;
                read_pos = _parse_float(bs, read_pos, out float_esr);
                if (read_pos == 0) { return 0; }
                // Skips two trailing bytes after the last float so the returned position starts
                // the next record.
                read_pos += 2;

                // Inductance is scaled by 1,000,000 and ESR by 1,000,000,000 before being shown in
                // the name, line and parameters.
                float_inductance *= 1000000.0f;
                float_esr *= 1000000000.0f;

                // The name joins all seven values, so records differing in any value stay distinct
                // under SpiceModelName equality.
                ModelName = new SpiceModelName("{0} - {1} - {2} - {3} - {4} - {5} - {6}".F(model_name, link_name, float_inductance, float_ic, float_rpara, float_omega, float_esr));
                ModelLine = "{0},{1},{2},{3},{4},{5},{6}".F(model_name, link_name, float_inductance, float_ic, float_rpara, float_omega, float_esr);

                // Parameter order is name, link, inductance, initial condition, parallel value,
                // omega, ESR; these are the scaled values, formatted with the current culture.
                Parameters = new List<string>()
                {
                    model_name,
                    link_name,
                    float_inductance.ToString(),
                    float_ic.ToString(),
                    float_rpara.ToString(),
                    float_omega.ToString(),
                    float_esr.ToString(),
                };

                // Returns the position after this record; the fields above are only set when every
                // read succeeded.
                return read_pos;
            }
        }

        /// <summary>
        /// キャパシタのSPICEモデルを格納するクラス
        /// </summary>
        public class BSCapacitorModelInfo : ModelInfo
        {
            /// <summary>
            /// モデルの記載行からモデルに必要な情報を読み取ります
            /// </summary>
            public override int Parse(byte[] bs, int read_pos)
            {
                string model_name;
                // Reads three strings and then seven floats in a fixed order. Any short read
                // returns 0 and leaves the record unchanged.
                int next_read_pos = _parse_string(bs, read_pos, out model_name);
                if (next_read_pos == 0) { return 0; }
                read_pos = next_read_pos;

                string link_name;
                read_pos = _parse_string(bs, read_pos, out link_name);
                if (read_pos == 0) { return 0; }

                string link_name2;
                read_pos = _parse_string(bs, read_pos, out link_name2);
                if (read_pos == 0) { return 0; }

                float float_capacitance;
                read_pos = _parse_float(bs, read_pos, out float_capacitance);
                if (read_pos == 0) { return 0; }

                float float_initial_voltage;
                read_pos = _parse_float(bs, read_pos, out float_initial_voltage);
                if (read_pos == 0) { return 0; }

                float float_omega_res;
                read_pos = _parse_float(bs, read_pos, out float_omega_res);
                if (read_pos == 0) { return 0; }

                float float_fara;
                read_pos = _parse_float(bs, read_pos, out float_fara);
                if (read_pos == 0) { return 0; }

                float float_fq;
                read_pos = _parse_float(bs, read_pos, out float_fq);
                if (read_pos == 0) { return 0; }

                float float_omega_disch;
                read_pos = _parse_float(bs, read_pos, out float_omega_disch);
                if (read_pos == 0) { return 0; }

                read_pos = _parse_float(bs, read_pos, out float_fq);
                if (read_pos == 0) { return 0; }
                // Two trailing bytes are skipped, as in the other binary records.
                read_pos += 2;

                // Capacitance is scaled by 1,000,000 and the discharge omega by 1,000,000,000
                // before formatting.
                float_capacitance *= 1000000.0f;
                float_omega_disch *= 1000000000.0f;

                ModelName = new SpiceModelName("{0} - {1} - {3} - {4} - {5} - {6}".F(model_name, link_name, link_name2, float_capacitance, float_initial_voltage, float_omega_res, float_fara, float_omega_disch));
                ModelLine = "{0},{1},{2},{3},{4},{5},{6}".F(model_name, link_name, link_name2, float_capacitance, float_initial_voltage, float_omega_res, float_fara, float_omega_disch);

                // Holds the three strings and five of the floats, in the order shown, as
                // current-culture text.
                Parameters = new List<string>()
                {
                    model_name,
                    link_name,
                    link_name2,
                    float_capacitance.ToString(),
                    float_initial_voltage.ToString(),
                    float_omega_res.ToString(),
                    float_fara.ToString(),
                    float_omega_disch.ToString(),
                };

                return read_pos;
            }
        }

        /// <summary>
        /// 抵抗のSPICEモデルを格納するクラス
        /// </summary>
        public class BSResistorModelInfo : ModelInfo
        {
            /// <summary>
            /// モデルの記載行からモデルに必要な情報を読み取ります
            /// </summary>
            public override int Parse(byte[] bs, int read_pos)
            {
                // Reads two strings and three floats: resistance, power and temperature
                // coefficient.
                string model_name;
                int next_read_pos = _parse_string(bs, read_pos, out model_name);
                if (next_read_pos == 0) { return 0; }
                read_pos = next_read_pos;

                string link_name;
                read_pos = _parse_string(bs, read_pos, out link_name);
                if (read_pos == 0) { return 0; }

                float float_resistance;
                read_pos = _parse_float(bs, read_pos, out float_resistance);
                if (read_pos == 0) { return 0; }

                float float_pow;
                read_pos = _parse_float(bs, read_pos, out float_pow);
                if (read_pos == 0) { return 0; }

                float float_temp_coef;
                read_pos = _parse_float(bs, read_pos, out float_temp_coef);
                if (read_pos == 0) { return 0; }
                // The temperature coefficient is multiplied by 100 before being stored and shown.
                float_temp_coef *= 100;
                // Two trailing bytes are skipped so the result points at the next record.
                read_pos += 2;

                ModelName = new SpiceModelName("{0} - {1} - {2} - {3} - {4}".F(model_name, link_name, float_resistance, float_pow, float_temp_coef));
                ModelLine = "{0},{1},{2},{3},{4}".F(model_name, link_name, float_resistance, float_pow, float_temp_coef);

                Parameters = new List<string>()
                {
                    model_name,
                    link_name,
                    float_resistance.ToString(),
                    float_pow.ToString(),
                    float_temp_coef.ToString(),
                };

                return read_pos;
            }
        }

        /// <summary>
        /// ReadTypeSubCircuit skips binary files and standalone .model scanning; ReadTypeAll reads
        /// everything. The name is also part of the cache key.
        /// </summary>
        public enum ReadType
        {
            ReadTypeSubCircuit,
            ReadTypeAll,
        }

        /// <summary>
        /// Outcome of sniffing a file's first bytes; Unknown files produce no models.
        /// </summary>
        private enum ModelFileType
        {
            ModelFileTypeBinary,
            ModelFileTypeAscii,
            ModelFileTypeUnknown,
        }

        /// <summary>
        /// Path passed to the cache and to the loader; not checked until the loader runs.
        /// </summary>
        private string _model_file_path;
        private ReadType _read_type;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model_file_path">モデルファイルパス</param>
        public SpiceModelFileReader(string model_file_path, ReadType read_type = ReadType.ReadTypeAll)
        {
            _model_file_path = model_file_path;
            _read_type = read_type;
        }

        /// <summary>
        /// Static, so one lock is shared by every reader; it only guards the first call to the
        /// cache singleton.
        /// </summary>
        private static object _lock_cache = new object();
        /// <summary>
        /// モデルファイルを解析します
        /// </summary>
        public IEnumerable<ModelInfo> GetModelInfos()
        {
            // Creates the cache singleton under the lock before it is used unguarded on the next
            // line.
            lock (_lock_cache) { SpiceModelFileCache.Instance(); }
            // The cache gets the read type name and path as its key and the local function as the
            // loader for a miss.
            return SpiceModelFileCache.Instance().GetModelInfos(_read_type.ToString(), _model_file_path, _get_model_infos);

            // As an iterator, this body runs only when its result is enumerated. A missing file
            // and an Unknown file both give an empty sequence.
            IEnumerable<ModelInfo> _get_model_infos(string model_file_path)
            {
                if (!File.Exists(model_file_path)) { yield break; }

                var result = _get_model_file_type(model_file_path);
                if (result == ModelFileType.ModelFileTypeBinary)
                {
                    if (_read_type == ReadType.ReadTypeAll)
                    {
                        foreach (var model_info in _get_model_infos_from_binary_file(model_file_path))
                        {
                            yield return model_info;
                        }
                    }
                }
                else if (result == ModelFileType.ModelFileTypeAscii)
                {
                    foreach (var model_info in _get_model_infos_from_ascii_model_files(model_file_path))
                    {
                        yield return model_info;
                    }
                }
            }
        }

        /// <summary>
        /// Clears both the model-file cache and the symbol cache, so later reads parse files again.
        /// </summary>
        public void RefreshModelInfos()
        {
            SpiceModelFileCache.Instance().RefreshCache();
            SpiceAsyFileCache.Instance().RefreshCache();
        }

        /// <summary>
        /// モデルファイルの型を判別します
        /// </summary>
        private ModelFileType _get_model_file_type(string model_file_path)
        {
            var default_value = ModelFileType.ModelFileTypeUnknown;
            if (model_file_path.IsEmpty()) { return default_value; }
            try
            {
                using (var stream = new FileStream(model_file_path, FileMode.Open, FileAccess.Read))
                {
                    //4バイト未満しか取得できなかったら判別不能
                    if (stream.Length < 4) { return ModelFileType.ModelFileTypeUnknown; }

                    var bs = new byte[stream.Length];
                    // Read may return fewer bytes than requested; at least four are needed for the
                    // signature test.
                    if (stream.Read(bs, 0, bs.Length) < 4)
                    {
                        return ModelFileType.ModelFileTypeUnknown;
                    }

                    //バイナリファイルに記載されているマジックNo.で判定
                    if ((bs[1] * 256 + bs[0]) > 0 && (bs[2] == 255) && (bs[3] == 255))
                    { return ModelFileType.ModelFileTypeBinary; }

                    //テキスト形式なら読み取るエンコーディングを指定
                    var encode = Renrano.Utility.IO.BigTextHelper.get_encoding(bs);

                    //BOMが設定されているときは削る
                    if ((3 < bs.Count()) && (bs[0] == 0xEF && bs[1] == 0xBB && bs[2] == 0xBF))
                    {
                        bs = bs.Skip(3).ToArray();
                    }

                    // Only ASCII, UTF-8, UTF-16LE or code page 932 count as text; any other
                    // detected encoding falls through to Unknown.
                    if (encode.EqualsAny(Encoding.ASCII, Encoding.UTF8, Encoding.Unicode, Encoding.GetEncoding(932)))
                    { return ModelFileType.ModelFileTypeAscii; }
                }
            }
            catch { return default_value; }
            return default_value;
        }



        /// <summary>
        /// モデルファイルに記載されている情報を解析します
        /// </summary>
        private IEnumerable<ModelInfo> _get_model_infos_from_ascii_model_files(string file_path)
        {
            //暗号化されたモデルファイルならシンボルファイルの情報から取得する
            if (_get_device_list_file_type(file_path))
            {
                // The symbol cache is keyed by the trimmed path, not the raw one; a cache miss
                // yields nothing for this file.
                var asy_info = SpiceAsyFileCache.Instance().GetAsyInfo(new SpiceFilePath().GetTrimSpiceFilePath(file_path));
                if (asy_info != null)
                {
                    // The line becomes "encrypted model" followed by the pin order from the symbol
                    // file, which GetSpiceOrder later reads back after skipping those two words.
                    yield return new ModelInfo(asy_info.ModelName, asy_info.ModelFileName, file_path, "encrypted model " + string.Join(" ", asy_info.SpiceOrder.Select(x => x)), true);
                }
            }
            else if (Path.GetExtension(file_path.ToLower()).EqualsAny(".lib", ".sub"))
            {
                foreach (var model_info in _get_model_infos_from_ascii_file(file_path))
                {
                    yield return model_info;
                }
            }

            if (_read_type == ReadType.ReadTypeAll)
            {
                foreach (var model_info in _get_model_infos_from_model_lines(file_path))
                {
                    yield return model_info;
                }
            }
        }

        /// <summary>
        /// .model の記述からモデル情報を取得します
        /// </summary>
        private IEnumerable<ModelInfo> _get_model_infos_from_model_lines(string file_path)
        {
            var lines = _get_model_lines_from_model_file(file_path, ".model ");
            var regex = new Regex(@"\s+");
            foreach (var line in lines)
            {
                var split = regex.Split(line);
                if (split.Length > 1)
                {
                    yield return new ModelInfo(split.At(1), split.Skip(2), line, Path.GetFileName(file_path));
                }
            }
        }

        /// <summary>
        /// バイナリ形式のレコード名に対応するモデル情報を生成します
        /// </summary>
        private ModelInfo _get_bs_model_info(string record_name)
        {
            // Maps a binary record name to an empty record whose Parse reads that record's layout;
            // unknown names give null.
            switch (record_name)
            {
                case "CInductorRec":
                    return new BSInductorModelInfo();
                case "CCapacitorRec":
                    return new BSCapacitorModelInfo();
                case "CResistorRec":
                    return new BSResistorModelInfo();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 暗号化されたモデルファイルかどうか調べる
        /// </summary>
        private bool _get_device_list_file_type(string file_path)
        {
            AsciiFlieReader reader = new AsciiFlieReader(file_path, true);
            var lines = reader.ReadLines();
            if (lines.IsEmpty()) { return false; }

            Regex regex = new Regex(@"^(\s[0-9A-Za-z][0-9A-Za-z]){16}$");
            if (regex.IsMatch(lines.FirstOrDefault())) { return true; }

            return false;
        }

        /// <summary>
        /// Collects the lines starting with first_string (case-insensitive, current culture) and
        /// appends following '+' lines without the '+'. Each statement is complete once another
        /// line ends it. ".model A D" then "+ (Is=1)" then "R1 x y 1" gives ".model A D (Is=1)".
        /// '+' lines after an unmatched line are discarded.
        /// </summary>
        private List<string> _get_model_lines_from_model_file(string model_file_path, string first_string)
        {
            List<string> lines = new List<string>();
            AsciiFlieReader reader = new AsciiFlieReader(model_file_path, true);

            bool previous_match = false;
            string previous_line = "";
            foreach (var line in reader.ReadLines())
            {
                if (line.StartsWith(first_string, true, null))
                {
                    // A match right after another match ends the earlier statement, so it is saved
                    // first.
                    if (previous_match)
                    {
                        lines.Add(previous_line);
                    }
                    previous_match = true;
                    previous_line = line;
                    continue;
                }

                if (line.StartsWith("+"))
                {
                    previous_line += line.Substring(1);
                    continue;
                }

                //前行が読込対象
                if (previous_match)
                {
                    previous_match = false;
                    lines.Add(previous_line);
                    continue;
                }
            }

            //最終行が読込対象なら追加
            if (previous_match)
            {
                lines.Add(previous_line);
            }

            return lines;
        }

        /// <summary>
        /// Groups lines from each outermost .subckt through its matching .ends, counting nesting so
        /// inner blocks stay inside the outer one. Each complete group goes to AnalyzeSubCkt, which
        /// returns the command and details pairs. Lines outside a block and unmatched .ends are
        /// ignored, and a block still open at end of file is dropped.
        /// </summary>
        private List<(string command, string details)> _divided_subckt(IEnumerable<string> commands)
        {
            var subckt_depth = 0;

            var subckt_store = new List<string>();

            var result = new List<(string command, string details)>();

            foreach (var command in commands)
            {
                if (command.StartsWith(".subckt", true, null))
                {
                    subckt_depth += 1;
                    subckt_store.Add(command);
                    continue;
                }

                if (command.StartsWith(".ends", true, null))
                {
                    if (subckt_depth > 0)
                    {
                        subckt_depth -= 1;
                        subckt_store.Add(command);
                        if (subckt_depth == 0)
                        {
                            result.AddRange(new AnalyzeSubCkt(subckt_store).GetSubckt());
                            // A new list per block, so the list already passed to AnalyzeSubCkt is
                            // not modified afterwards.
                            subckt_store = new List<string>();
                        }
                    }
                    continue;
                }

                if (subckt_depth > 0)
                {
                    subckt_store.Add(command);
                    continue;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads every line of the file and splits it into subcircuit blocks.
        /// </summary>
        private List<(string command, string details)> _get_commands_from_model_file(string model_file_path)
        {
            AsciiFlieReader reader = new AsciiFlieReader(model_file_path, true);
            var lines = reader.ReadLines();
            return _divided_subckt(lines);
        }

        /// <summary>
        /// サブサーキットとモデルの記述を読み取ります
        /// </summary>
        private IEnumerable<ModelInfo> _get_model_infos_from_ascii_file(string file_path)
        {
            {
                var regex = new Regex(@"\s+");
                var commands = _get_commands_from_model_file(file_path);
                foreach (var (line, subckt_data) in commands)
                {
                    var split = regex.Split(line);
                    if (split.Length > 1)
                    {
                        // Tokens after the name become parameters; building SubcktInfo also
                        // resolves its child model names.
                        yield return new SubcktInfo(split.At(1), split.Skip(2), line, subckt_data, Path.GetFileName(file_path));
                    }
                }
            }
            {
                var lines = _get_model_lines_from_model_file(file_path, ".model ");
                var regex = new Regex(@"\s+");
                foreach (var line in lines)
                {
                    var split = regex.Split(line);
                    if (split.Length > 1)
                    {
                        yield return new ModelInfo(split.At(1), split.Skip(2), line, Path.GetFileName(file_path), true);
                    }
                }
            }
        }

        /// <summary>
        /// キャッシュ保存しているSPICEモデルファイルを初期化します
        /// </summary>
        public void CleaningModelFileCache()
        {
            SpiceModelFileCache.Instance().CleaningCache();
        }

        /// <summary>
        /// Clears the symbol cache and then parses every .asy file found, in parallel. Non-empty
        /// results are passed to the model cache, so both caches are called from several threads at
        /// once.
        /// </summary>
        public void AnalyzeAsyFiles()
        {
            var paths = new SpiceFilePath().GetSpiceFilePaths("*.asy");
            List<string> asys = paths.ToList();
            SpiceAsyFileCache.Instance().CleaningCache();
            Parallel.ForEach(asys, file_path =>
            {
                var aa = SpiceAsyFileCache.Instance().AnalyzeAsyFile(file_path, _get_asy_file_info);
                if (!aa.IsEmpty()) { SpiceModelFileCache.Instance().ChangeAsyFile(aa); }

            });
        }


        /// <summary>
        /// Loader given to the symbol cache: reads all lines of one .asy file and builds its info
        /// from them.
        /// </summary>
        private SpiceAsyFileReader.AsyFileInfo _get_asy_file_info(string file_path)
        {
            AsciiFlieReader reader = new AsciiFlieReader(file_path, true);
            return new SpiceAsyFileReader.AsyFileInfo(reader.ReadLines());
        }
    }

}
