/*
 * Wraps one entry of the XCAF colour table as an editable System.Drawing.Color. Setting a new
 * colour copies it to every model element in the document whose coloured label equals this entry.
 * UpdateEdit writes the colour back into the label's XCAFDoc.Color attribute and takes it as the
 * new baseline. The element is a leaf and has no children.
 */
namespace Renrano.OccConverter.Spatial.Entities
{
    using System.Collections.Generic;
    using System.Drawing;
    using Color = System.Drawing.Color;
    using Core = Renrano.OccConverter.Occ.Core;
    using Occ = Renrano.OccConverter.Occ ;
    using TDF;
    using XCAFDoc;
	using gp;

	/// <summary>
	/// STEP部品の色
	/// </summary>
	class STEP_Color : Core.BreathObject, Core.IMemorable, ISTEP_Color
    {
        /// <summary>
        /// _color is the current value and _color_bk the value last loaded from or written to the
        /// label; a difference means a write-back is pending.
        /// </summary>
        private Color _color;
        private Color _color_bk ;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public STEP_Color(){}

        /// <summary>
        /// 色の指定
        /// </summary>
        public Color Color
        {
            get => _color;
            set 
            { 
                // Assigning the current value does nothing, so no propagation takes place.
                if( _color != value )
                {
                    _color = value;
                    // ModelElements walks the whole document tree, so each change visits every
                    // model element once.
                    foreach( var element in this.ParentDocument.ModelElements )
                        if( this.ColoredLabel.IsEqual( element.ColoredLabel ) )
                            element.Color = _color ;
                }
            }
        }

        /// <summary>
        /// STEP部品の色ラベル
        /// </summary>
        public Label ColoredLabel { get; internal set; }

        /// <summary>
        /// CAD文書
        /// </summary>
        public ISTEP_Document ParentDocument { get => Parent.ParentDocument ; }

        /// <summary>
        /// 親要素へのアクセス
        /// </summary>
        public ISTEP_Element Parent { get; internal set; }

        /// <summary>
        /// 標題取得
        /// </summary>
        /// <returns></returns>
        public string GetCaption() => ColoredLabel.GetNameEx() ;

        /// <summary>
        /// この色を持つ部品の子要素へのアクセス
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ISTEP_Element> ChildAssemblies()
        {
            // A colour entry is a leaf, so the sequence is empty.
            yield break ;
        }

        /// <summary>
        /// 下位要素の再取得通達
        /// </summary>
        public void ResetAssemblies() { }

        /// <summary>
        /// 手続き完了通達
        /// </summary>
        /// <returns></returns>
        public bool UpdateEdit()
        {
            if( _color != _color_bk )
            {
                _ = GetCaption() ;
                var c1 = ColoredLabel.GetAttributeEx<XCAFDoc.Color>( XCAFDoc.Color.GetID() ) ;
                // Channels are scaled from 0–255 to 0–1; for example R=255, G=128, B=0 gives 1.0,
                // about 0.502, and 0.0. Alpha is not written.
                c1.Set( _color.R/255.0, _color.G/255.0, _color.B/255.0) ;
                ColoredLabel.UpdateAssemblyEx() ;
                
                _color_bk = _color ;
                return true ;
            }
            return false ;
        }

        internal STEP_Color( ISTEP_Element parent ) : this() { Parent = parent ; }
        internal STEP_Color( ISTEP_Element parent, Label label ) : this( parent )
        {
            ColoredLabel = label ;
            // The baseline equals the loaded colour, so nothing is written until the colour
            // changes.
            _color = ColoredLabel.GetColorEx().ToDrawingColor() ;
            _color_bk = _color ;
        }

        private Occ.Core.Memorable<Core.MementoByBackup<Backup>> _memorable ;
        void Core.IMemorable.AddRef() => _memorable.AddRef();
        void Core.IMemorable.Release() => _memorable.Release();
        class Backup : Core.Backup<STEP_Color>
        {
            private Color  _color;

            protected override void BackupFrom  (STEP_Color self    ) { _color = self.Color             ; }
            /// <summary>
            /// Restoring through the Color property rather than the field also pushes the undone
            /// colour to the matching model elements.
            /// </summary>
            protected override void RecoveryTo  (STEP_Color self    ) { self.Color = _color                ; }
        }
    }
}
