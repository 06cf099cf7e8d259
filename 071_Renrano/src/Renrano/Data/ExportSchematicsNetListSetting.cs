/*
 * Defines the project-scoped schematic netlist export setting and the NetListOption it carries,
 * which picks a netlist output format from a string. The setting holds only that option and a
 * shared export option, and its SettingScope and CreateDefaultSetting are virtual so a subclass
 * can change the scope and the defaults. NetListOption turns CadType into a private CadFormat
 * through GetCadType, and both CreateNetList and GetFileExtensionName go through that mapping, so
 * they accept the same format names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Renrano.Data
{
    public class ExportSchematicsNetListSetting : Interface.IExportSetting, Interface.IModel
    {
        private NetListOption _netListOption;

        public virtual Interface.SettingScope SettingScope => Interface.SettingScope.Project;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public NetListOption NetListOption { get => _netListOption; set => _netListOption = value; }

        public ExportSchematicsNetListSetting(NetListOption netlist_option)
        {
            this.NetListOption = netlist_option;
        }
        public ExportSchematicsNetListSetting(ExportSchematicsNetListOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            this.NetListOption = dto.NetListOption;
        }
        public ExportSchematicsNetListSetting()
        {
            
        }

        public Interface.IValidationReport Validate()
            => EmptyValidationReport.CreateEmpty();

        public virtual void CreateDefaultSetting()
        {
            this.NetListOption = new NetListOption();
            this.NetListOption.CreateDefaultSetting();
        }
    }

    public class NetListOption
    {
        /// <summary>
        /// Invalid stands for any CadType string that GetCadType does not recognise.
        /// </summary>
        private enum CadFormat
        {
            /// <summary>CR-5000SXⅡ</summary>
            CR5000,
            Pads,
            Eagle,
            Telesis,
            NETCHANGER,
            Invalid,
        }

        private string _cadType;
        private string _partName;
        private string _valueName;
        private int _encodingCodePage;

        /// <summary>出力形式</summary>
        public string CadType { get => _cadType; set => _cadType = value; }

        /// <summary>部品名</summary>
        public string PartName { get => _partName; set => _partName = value; }

        /// <summary>値アトリビュート</summary>
        public string ValueName { get => _valueName; set => _valueName = value; }

        /// <summary>
        /// Holds a code page number; CreateDefaultSetting sets it to the UTF-8 code page, 65001.
        /// </summary>
        public int EncodingCodePage { get => _encodingCodePage; set => _encodingCodePage = value; }

        /// <summary>NetList登録順</summary>
        /// <param name="nets">ネットリスト</param>
        /// <returns>NetListのPartPinリスト</returns>
        public List<string> CreateNetList(Netlist nets)
        {
            // Returns null for an unrecognised CadType, and also for NETCHANGER when the netlist
            // has no components; the other formats return whatever their conversion gives. Pads,
            // Telesis and NETCHANGER also receive ValueName, and NETCHANGER receives the suffix
            // parsed from CadType as well.
            var (cadType, option) = GetCadType();

            switch (cadType)
            {
                case CadFormat.CR5000:
                    return nets.ToCR5000Netlist();
                case CadFormat.Pads:
                    return nets.ToPadsNetlist(ValueName);
                case CadFormat.Eagle:
                    return nets.ToEagleNetlist();
                case CadFormat.Telesis:
                    return nets.ToTelesisNetlist(ValueName);
                case CadFormat.NETCHANGER:
                    // An empty component list falls through to the null return and skips the
                    // NETCHANGER conversion.
                    if (nets.Components.Count > 0)
                        return nets.ToNetchangerNetlist(option, ValueName);
                    break;
                default:
                    break;
            }

            return null;
        }

        public NetListOption()
        {
        }

        public virtual void CreateDefaultSetting()
        {
            // Telesis is the default format, so GetFileExtensionName returns ".net" for a
            // defaulted option.
            CadType = "Telesis";
            PartName = Type.DefinitionedAttribute.ComponentFileName.ToString();
            ValueName = Type.DefinitionedAttribute.Value.ToString();
            EncodingCodePage = System.Text.Encoding.UTF8.CodePage;
        }

        /// <summary>
        /// Only CR5000 gets ".ccf"; every other format, an unrecognised CadType included, gets
        /// ".net".
        /// </summary>
        public string GetFileExtensionName()
        {
            var (cadType, _) = GetCadType();
            switch (cadType)
            {
                case CadFormat.CR5000:
                    return ".ccf";
                default:
                    return ".net";
            }
        }

        /// <summary>
        /// The four fixed names must match exactly and with the same case. Any other text is read
        /// as the text of Type.CadType.NETCHANGER plus a dot, followed by a suffix: for that prefix
        /// followed by "X", splitting leaves the single piece "X", giving (NETCHANGER, "X").
        /// CadType must not be null, because the default branch calls CadType.Contains on it.
        /// </summary>
        private (CadFormat cadtype, string option) GetCadType()
        {
            switch (CadType)
            {
                case "CR5000":
                    return (CadFormat.CR5000, string.Empty);
                case "Pads":
                    return (CadFormat.Pads, string.Empty);
                case "Eagle":
                    return (CadFormat.Eagle, string.Empty);
                case "Telesis":
                    return (CadFormat.Telesis, string.Empty);
                default:
                    {
                        var netchanger = Type.CadType.NETCHANGER.ToString() + ".";
                        if (CadType.Contains(netchanger))
                        {
                            var split = CadType.Split(new string[] { netchanger }, StringSplitOptions.RemoveEmptyEntries);
                            // Empty pieces are removed, so exactly one piece must remain: the
                            // prefix with nothing after it leaves no pieces and gives Invalid.
                            if (split.Length == 1)
                                return (CadFormat.NETCHANGER, split[0]);
                        }
                    }
                    break;
            }

            return (CadFormat.Invalid, string.Empty);
        }
    }

}
