/*
 * Defines the MessagePack layout of the parts list template export option: three boolean flags and
 * a setting file path at Keys 1 to 4, on top of ExportSettingDetailBase.
 */
using System.Xml.Serialization;
using MessagePack;

namespace Renrano.Data
{
    // 部品表テンプレート出力オプション
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1 : ExportSettingDetailBase
    {
        /// <summary>
        /// Keys start at 1, so none of these may move to Key(0) or to any key that
        /// ExportSettingDetailBase uses. SettingPath is stored as given, with no path check in this
        /// type.
        /// </summary>
        private bool isCountNoMountParts;
        private bool isExportNoMountLibrary;
        private bool isGroupingSameAttribute;
        private string settingPath;

        /// <summary>
        /// 未実装部品をカウントする
        /// </summary>
        [Key(1)]
        public bool IsCountNoMountParts
        {
            get => isCountNoMountParts;
            set => isCountNoMountParts = value;
        }

        /// <summary>
        /// 未実装部品のライブラリをエクスポートする
        /// </summary>
        [Key(2)]
        public bool IsExportNoMountLibrary
        {
            get => isExportNoMountLibrary;
            set => isExportNoMountLibrary = value;
        }

        /// <summary>
        /// 同属性でグループ化する
        /// </summary>
        [Key(3)]
        public bool IsGroupingSameAttribute
        {
            get => isGroupingSameAttribute;
            set => isGroupingSameAttribute = value;
        }

        /// <summary>
        /// 出力設定ファイルパス
        /// </summary>
        [Key(4)]
        public string SettingPath
        {
            get => settingPath;
            set => settingPath = value;
        }
    }
}
