using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.IO;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Poll CAD取り込みダイアログインターフェイス
    /// </summary>
    public interface IImportPollExDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 銅箔作成か
        /// </summary>
        bool CreateCopper { get; set; }

        /// <summary>
        /// TD作成か
        /// </summary>
        bool CreateTearDrop { get; set; }
        
        /// <summary>
        /// ファイルパス
        /// </summary>
        string FilePath { get; set; }
        
        /// <summary>
        /// レイヤーリスト
        /// </summary>
        Dictionary<int, Pair<int, string>> layerslist { get; set; }

        /// <summary>
        /// ルート要素
        /// </summary>
        SexpsParserNode root_node { get; set; }

        /// <summary>
        /// 2バイトフォント名
        /// </summary>
        string TwoBytesFontName { get; set; }

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// すべてのアトリビュートの名称を付ける
        /// </summary>
        /// <param name="root">ルート要素</param>
        /// <param name="format">ファイルフォーマット</param>
        void NameAllAttributes(SexpsParserNode root, SexpsParserNode format);

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        void ReadFile();
    }
}
