/*
 * Describes one selectable data symbol type. Built from a key name, it looks up the
 * DataSymbolType, converts it to a bit type and fills in the category, a display name from
 * language resources and an icon key. All four values have private setters, so a header does not
 * change once it is constructed.
 */
using System;
using Renrano.Type;
using DSB = Renrano.Type.DataSymbolType.BitType;


namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// ヘッダー情報を格納するクラス
    /// </summary>
    public class DataSymbolHeader
    {
        //分類
        EnumCategory _Category;
        //部品タイプ情報
        DataSymbolType _Key;
        //部品名称
        string _Name;
        //アイコンキー
        string _IconKey;

        /// <summary>
        /// The key name has to exist in DataSymbolType.Dictionary; SetData then derives every other
        /// value from the key it finds.
        /// </summary>
        public DataSymbolHeader(string keyName)
        {
            // Keyの取得
            _Key = DataSymbolType.Dictionary[keyName];

            // 格納
            SetData(_Key);
        }

        /// <summary>
        /// 分類を取得、格納を行います
        /// </summary>
        public EnumCategory Category
        {
            // Private setter: only SetData writes the category.
            get { return _Category; }
            private set { _Category = value; }
        }

        /// <summary>
        /// Keyを取得、格納を行います
        /// </summary>
        public DataSymbolType Key
        {
            get { return _Key; }
            private set { _Key = value; }
        }

        /// <summary>
        /// 部品名称を取得、格納を行います
        /// </summary>
        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        /// <summary>
        /// アイコンキーを取得、格納を行います
        /// </summary>
        public string IconKey
        {
            get { return _IconKey; }
            private set { _IconKey = value; }
        }

        /// <summary>
        /// 分類と部品名称とアイコンキーを格納します
        /// </summary>
        private void SetData(DataSymbolType key)
        {
            //ビットタイプを取得
            DSB type = key.ToBitType();

            //分岐
            switch (type)
            {
                // None maps to the SMD category with the BGA resource name. Bit types that have no
                // case here fall out of the switch, leaving Category at its default value and Name
                // and IconKey null.
                case DSB.None:
                    Category = EnumCategory.SMD;
                    Name = LM.GetResource(LM.String.Str_DataSymbol_BGA);
                    IconKey = "WebDownload";
                    break;
                // Each listed case assigns all three values, and each uses the SMD category, which
                // is the only category that CreateData builds data for.
                case DSB.GenericLand:
                    Category = EnumCategory.SMD;
                    Name = LM.GetResource(LM.String.MenuDataSymbolLibraryLandPattern);
                    IconKey = "WebForum";
                    break;
                case DSB.SOP:
                    Category = EnumCategory.SMD;
                    Name = LM.GetResource(LM.String.Str_DataSymbol_SOP);
                    IconKey = "WebManual";
                    break;
                case DSB.QFP:
                    Category = EnumCategory.SMD;
                    Name = LM.GetResource(LM.String.Str_DataSymbol_QFP);
                    IconKey = "WebTwitter";
                    break;
            }
        }
    }
}
