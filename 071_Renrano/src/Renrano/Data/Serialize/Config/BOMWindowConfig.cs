/*
 * Stores the BOM editor's screen state as plain properties, each backed by its own field, under
 * the config name "BOMWindowConfig". The setters do no checking, so whatever values the editor
 * writes are kept exactly as given.
 */
using System.Collections.Generic;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// ユーザーにより編集されたBOMエディタの状態を保存する
    /// </summary>
    public class BOMWindowConfig : ConfigSupport
    {
        /// <summary>
        /// The fixed string goes to the ConfigSupport constructor as this config's name, and it is
        /// the only thing the constructor does.
        /// </summary>
        public BOMWindowConfig()
            : base("BOMWindowConfig")
        {
            
        }

        /// <summary>
        /// 選択されているALTIUMファイル形式のリスト番号
        /// </summary>
        public int SelectedDestinationIndex
        {
            // The getter returns the stored number unchanged, and the setter accepts any int,
            // including negative or out-of-range list positions.
            get { return _SelectedDestinationIndex; }
            set { _SelectedDestinationIndex = value; }
        }
        int _SelectedDestinationIndex;

        /// <summary>
        /// 選択されているALTIUMリストのリスト番号
        /// </summary>
        public int SelectedListIndex
        {
            get { return _SelectedListIndex; }
            set { _SelectedListIndex = value; }
        }
        int _SelectedListIndex;

        /// <summary>
        /// BOM作成の際にボードに配置されていないパーツを表示するかの状態が保存されている
        /// trueなら表示する
        /// </summary>
        public bool IsBring
        {
            get { return _IsBring; }
            set { _IsBring = value; }
        }
        bool _IsBring;

        /// <summary>
        /// BOM作成の際にユーザーが表記名として使いたい属性を取得し, BOM内でのパーツの表記に、その属性を使うための番号が保存されている
        /// </summary>
        public int BringAttributeIndex
        {
            get { return _BringAttributeIndex; }
            set { _BringAttributeIndex = value; }
        }
        int _BringAttributeIndex;

        /// <summary>
        /// 部品表に表示されない部品がBOM作製の時に表示されるかが保存されている
        /// trueなら表示する
        /// </summary>
        public bool DisplayOutofBOM
        {
            get { return _DisplayOutofBOM; }
            set { _DisplayOutofBOM = value; }
        }
        bool _DisplayOutofBOM;

        /// <summary>
        /// BOM作成の際に、単体のパーツごとに表示するかが保存されている
        /// trueなら単体で表示する
        /// </summary>
        public List<bool> IsOutputs
        {
            get { return _IsOutputs; }
            set { _IsOutputs = value; }
        }
        /// <summary>
        /// The field starts as null and nothing here creates a default list, so callers that read
        /// IsOutputs must handle null.
        /// </summary>
        List<bool> _IsOutputs;

    }
}
