/*
 * Acts as the root of the element tree over an XCAF document read from a STEP file. ReadStepFile
 * loads and transfers the file, then records the main label's shape, colour, GD&T, layer and
 * material subtrees. The root's children are created lazily, in order: the first shape label
 * through the Factory, then a colour dictionary. ColorElements and ModelElements walk that tree.
 * WriteStepFile first pushes pending edits into the labels with UpdateEdit and then writes the
 * document with colours. Enumeration, update and writing rely on labels and a document that only a
 * successful read sets.
 */
namespace Renrano.OccConverter.Spatial.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TDF;
    using TDocStd;
    using XCAFDoc;
    using Occ = Renrano.OccConverter.Occ;
    using gp;
    using Geom = Renrano.OccConverter.Occ.Geom;
    using Core = Renrano.OccConverter.Occ.Core;

    /// <summary>
    /// Step文書
    /// </summary>
    public class STEP_Document : Core.BreathObject, Core.IMemorable, Core.IBuild, ISTEP_Document
    {
        private Geom.CodSys3d      _codsys = Geom.CodSys3d.Unit;
        private bool               _visible = false;
        private List<ISTEP_Element>  _elements = new List<ISTEP_Element>();
        /// <summary>
        /// BuildToReAssembly sets this request flag and Build clears it.
        /// </summary>
        private bool               bBuildToReAssembly = false ;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public STEP_Document(){}

        public bool IsOriginal { get; set; }

        /// <summary>
        /// STEP文書ファイルパスへのアクセス
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 文書指定
        /// </summary>
        public Document Document { get; set; }

        private Occ.Core.Memorable<Core.MementoByBackup<Backup>> _memorable ;
        void Core.IMemorable.AddRef() => _memorable.AddRef();
        void Core.IMemorable.Release() => _memorable.Release();
        class Backup : Core.Backup<STEP_Document>
        {
            private Geom.CodSys3d    _codsys;

            protected override void BackupFrom  (STEP_Document self    ) { _codsys = self._codsys             ; }
            protected override void RecoveryTo  (STEP_Document self    ) { self._codsys = _codsys                ; }
        }

        /// <summary>
        /// STEP文書の座標系
        /// </summary>
        public Geom.CodSys3d CodSys
        {
            get => _codsys ;
            set{ _memorable.StartEdit(this) ; _codsys = value ; Touch() ; } 
        } 

        /// <summary>
        /// STEP文書の表示非表示
        /// </summary>
        public bool Visible
        {
            get => _visible ;
            set => _visible = value ;
        }

        /// <summary>
        /// CAD文書
        /// </summary>
        public ISTEP_Document ParentDocument
        {
            // The root is its own document and has no parent; the ParentDocument chains of the
            // child elements end here.
            get => this ;
        }

        /// <summary>
        /// 親要素へのアクセス
        /// </summary>
        public ISTEP_Element Parent
        {
            get => null ;
        }

        /// <summary>
        /// CADドキュメントの標題取得
        /// </summary>
        /// <returns></returns>
        public string GetCaption() => FileName ;

        /// <summary>
        /// 下位要素の再取得指示
        /// </summary>
        void ISTEP_Element.ResetAssemblies() { _elements.Clear() ; }

        /// <summary>
        /// STEP文書の子要素へのアクセス
        /// </summary>
        /// <returns></returns>
        IEnumerable<ISTEP_Element> ISTEP_Element.ChildAssemblies()
        {
            // After the first enumeration the cache holds at least the colour dictionary, so the
            // labels are read only once until ResetAssemblies.
            if( 0 < _elements.Count )
            {
                foreach( var child in _elements )
                    yield return child ;
            }
            else
            {
                {
                    // Only the first child of the shapes label becomes an element. If there is
                    // none, the root has just the colour dictionary.
                    var label = this.ShapesLabel.GetChilds().FirstOrDefault() ;
                    if( null != label )
                    {
                        var element = Factory.CreateElement( label, this ) ;
                        _elements.Add( element ) ;
                        yield return element ;
                    }
                }
                {
                    var element = new STEP_Colors( this, this.ColorsLabel ) ;
                    _elements.Add( element ) ;
                    yield return element ;
                }
            }
        }

        /// <summary>
        /// 手続完了の通知
        /// </summary>
        /// <returns></returns>
        public bool UpdateEdit()
        {
            bool bUpdate = false ;
            foreach( var child in (this as ISTEP_Element).ChildAssemblies() ) bUpdate |= child.UpdateEdit() ;
            // The shapes label is refreshed after any change below, including a colour-only
            // change.
            if( bUpdate ) this.ShapesLabel.UpdateAssemblyEx() ;
            return bUpdate ;
        }

        /// <summary>
        /// 各"色"要素への参照
        /// </summary>
        public IEnumerable<ISTEP_Color> ColorElements
        {
            get
            {
                // Only the colour dictionaries among the root's children are expanded; their
                // children are cast one by one to ISTEP_Color.
                foreach( var colors in ( this as ISTEP_Element ).ChildAssemblies().OfType<ISTEP_Colors>() )
                    foreach( var element in ( colors as ISTEP_Element ).ChildAssemblies() )
                        yield return element as ISTEP_Color ;
            }
        }

        /// <summary>
        /// 各"Step部品"要素への参照
        /// </summary>
        public IEnumerable<ISTEP_Model> ModelElements
        {
            get
            {
                foreach( var element in GetAllElements( this ).OfType<ISTEP_Model>() ) yield return element ;
            }
        }

        /// <summary>
        /// GetAllElements is not an iterator, so calling it walks the whole tree at once and fills
        /// every element's cache. The order is pre-order: for a root with shape S containing A, and
        /// colours C containing K, it yields S, A, C, K.
        /// </summary>
        private static IEnumerable<ISTEP_Element> GetAllElements( ISTEP_Element element )
        {
            IEnumerable<ISTEP_Element> elements = new ISTEP_Element[0] ;
            foreach( var child in element.ChildAssemblies() )
                elements = elements.Concat( new ISTEP_Element[] { child } ).Concat( GetAllElements( child ) ) ;
            return elements ;
        }

        /// <summary>
        /// Stepファイルの読み取り
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool ReadStepFile( string filename )
        {
            STEPCAFControl.Reader reader = new STEPCAFControl.Reader() ;
            // The document is created only after the file reads with RetDone. If either step fails
            // the method returns false and FileName and Document keep their old values.
            if( IFSelect.ReturnStatus.RetDone == reader.ReadFile( filename ) )
            {
                var document = new Document( new TCollection.ExtendedString( filename ) ) ;
                if( reader.Transfer( ref document ) )
                {
                    Label root = document.Main() ;
                    // When there is no main label the subtree labels keep their previous values,
                    // but the file name and document are still recorded.
                    if( null != root )
                    {
                        ShapesLabel = DocumentTool.ShapesLabel( root ) ;
                        ColorsLabel = DocumentTool.ColorsLabel( root ) ;
                        DGTsLabel = DocumentTool.DGTsLabel( root ) ;
                        LayersLabel = DocumentTool.LayersLabel( root ) ;
                        MaterialsLabel = DocumentTool.MaterialsLabel( root ) ;
                    }
                    FileName = filename ;
                    Document = document ;
                    return true ;
                }
            }

            return false ;
        }
        public bool WriteStepFile( string filename )
        {
            // Pending edits are written into the labels first so the transfer sees them.
            UpdateEdit();

            STEPCAFControl.Writer writer = new STEPCAFControl.Writer();
            // Colour mode is on so that the colour attributes are written into the file.
            writer.SetColorMode(true);
            writer.Transfer(Document, STEPControl.StepModelType.STEPControl_AsIs);

            // Only a RetDone status from the writer counts as success.
            if (IFSelect.ReturnStatus.RetDone == writer.Write(filename))
                return true;

            return false;
        }


        /// <summary>
        /// STEP図面0次元図形の部品辞書
        /// </summary>
        public Label ShapesLabel { get; internal set; }

        /// <summary>
        /// STEP図面0次元図形の色辞書
        /// </summary>
        public Label ColorsLabel { get; internal set; }

        /// <summary>
        /// STEP図面0次元図形の寸法公差辞書
        /// </summary>
        public Label DGTsLabel { get; internal set; }

        /// <summary>
        /// STEP図面0次元図形の層辞書
        /// </summary>
        public Label LayersLabel { get; internal set; }

        /// <summary>
        /// STEP図面0次元図形の材料辞書
        /// </summary>
        public Label MaterialsLabel { get; internal set; }

        #region IBuild

        /// <summary>
        /// 再構築要求
        /// </summary>
        public void BuildToReAssembly() => bBuildToReAssembly = true ;

        /// <summary>
        /// 再構築実装
        /// </summary>
        void Core.IBuild.Build()
        {
            // Building only consumes the request; nothing is rebuilt here.
            if( bBuildToReAssembly )
            {
                bBuildToReAssembly = false ;
            }
        }

        /// <summary>
        /// 再構築の情報源
        /// </summary>
        IEnumerable<Core.IBreath> Core.IBuild.Sources { get { foreach( var ary in new Core.IBreath[] { } ) yield return ary ; } }

        /// <summary>
        /// These explicit interface members forward to the members inherited from BreathObject.
        /// </summary>
        void Core.IBreath.Touch() => Touch();
        int Core.IBreath.BreathCount { get => BreathCount ; }
        #endregion
    }
}
