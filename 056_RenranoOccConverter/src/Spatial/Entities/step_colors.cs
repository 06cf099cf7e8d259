/*
 * Lists the colour table label's children as STEP_Color elements, creating them lazily on first
 * enumeration and caching them until ResetAssemblies. UpdateEdit forwards to each colour and
 * reports whether any of them wrote to its label. The dictionary has no state of its own to write.
 */
namespace Renrano.OccConverter.Spatial.Entities
{
    using System.Collections.Generic;
    using TCollection;
    using TDF;

    /// <summary>
    /// Stepファイルの色辞書
    /// </summary>
    class STEP_Colors : ISTEP_Colors
    {
        private List<ISTEP_Element>  _elements = new List<ISTEP_Element>();

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public STEP_Colors(){}

        /// <summary>
        /// STEP文書へのアクセス
        /// </summary>
        public ISTEP_Document ParentDocument { get => Parent.ParentDocument ; }

        /// <summary>
        /// 親要素へのアクセス
        /// </summary>
        public ISTEP_Element Parent { get; internal set; }

        /// <summary>
        /// 色辞書の標題取得
        /// </summary>
        /// <returns></returns>
        public string GetCaption() { return this.ColorsLabel.GetNameEx() ; }

        /// <summary>
        /// 子要素へのアクセス
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ISTEP_Element> ChildAssemblies()
        {
            // A cached list is replayed. An empty colour table leaves it empty, so the label is
            // read again on each enumeration.
            if( 0 < _elements.Count )
            {
                foreach( var child in _elements )
                    yield return child ;
            }
            else
            {
                foreach( var label in this.ColorsLabel.GetChilds() )
                {
                    // Every child label is treated as a colour entry and wrapped directly, without
                    // going through the Factory.
                    var element = new STEP_Color( this, label ) ;
                    _elements.Add( element ) ;
                    yield return element ;
                }
            }
        }

        /// <summary>
        /// 下位要素再取得項目
        /// </summary>
        public void ResetAssemblies() { _elements.Clear() ; }

        /// <summary>
        /// 編集完了通達
        /// </summary>
        /// <returns></returns>
        public bool UpdateEdit()
        {
            bool bUpdate = false ;
            // |= keeps going after a true result, so every colour gets its write-back.
            foreach( var child in ChildAssemblies() ) bUpdate |= child.UpdateEdit() ;
            return bUpdate ;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent"></param>
        internal STEP_Colors( ISTEP_Element parent ) : this() { Parent = parent ; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="label"></param>
        internal STEP_Colors( ISTEP_Element parent, Label label ) : this( parent ) { this.ColorsLabel = label ; }

        /// <summary>
        /// 色辞書のラベル取得
        /// </summary>
        public Label ColorsLabel { get; internal set; }
    }
}
