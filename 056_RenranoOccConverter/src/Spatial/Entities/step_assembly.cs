/*
 * Represents one assembly node of an XCAF label tree that carries an editable placement. Child
 * elements are built lazily from the instanced label's children and cached until ResetAssemblies
 * clears the list. UpdateEdit works depth-first: it updates every child first, refreshes this
 * label when anything below changed, and then writes the position as a location attribute if it
 * differs from the saved baseline, preferring the linked label. The three-label constructor loads
 * the linked label's location into CodSys and takes it as the baseline, and the nested Backup lets
 * undo restore the position.
 */
namespace Renrano.OccConverter.Spatial.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using gp;
    using TDF;
    using Occ = Renrano.OccConverter.Occ;
    using XCAFDoc;
    using TopLoc;
    using Location = XCAFDoc.Location;
    using Geom = Renrano.OccConverter.Occ.Geom;
    using Core = Renrano.OccConverter.Occ.Core;

    /// <summary>
    /// Stepアセンブリ
    /// </summary>
    class STEP_Assembly : Core.BreathObject, Core.IMemorable, ISTEP_Assembly
    {
        /// <summary>
        /// _codsys is the current placement and _codsys_bk the placement last read from or written
        /// to the label; while the two differ, UpdateEdit treats the position as a pending
        /// write-back.
        /// </summary>
        private Geom.CodSys3d      _codsys    = Geom.CodSys3d.Unit;
        private Geom.CodSys3d      _codsys_bk = Geom.CodSys3d.Unit;
        private bool               _visible   = false;
        private List<ISTEP_Element>  _elements = new List<ISTEP_Element>();

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public STEP_Assembly() { }

        /// <summary>
        /// アセンブリの位置
        /// </summary>
        public Geom.CodSys3d CodSys
        {
            get => _codsys ;
            // StartEdit is called before the new value is stored, so any backup it takes still
            // sees the previous position.
            set{ _memorable.StartEdit(this) ; _codsys = value ; Touch() ;}
        }

        /// <summary>
        /// STEPアセンブリの表示・非表示
        /// </summary>
        public bool Visible
        {
            get => _visible ;
            set => _visible = value ;
        }

        /// <summary>
        /// STEPアセンブリが有るのラベル
        /// </summary>
        public Label LinkedLabel { get; internal set; }

        /// <summary>
        /// STEPアセンブリ自身のラベル
        /// </summary>
        public Label InstancedLabel { get; internal set; }

        /// <summary>
        /// STEP文書
        /// </summary>
        public ISTEP_Document ParentDocument { get => Parent.ParentDocument ; }

        /// <summary>
        /// 親要素へのアクセス
        /// </summary>
        public ISTEP_Element Parent { get; internal set; }

        /// <summary>
        /// STEPアセンブリの標題取得
        /// </summary>
        /// <returns></returns>
        public string GetCaption() => InstancedLabel.GetNameEx() ;

        /// <summary>
        /// 下位要素の再取得指示
        /// </summary>
        void ISTEP_Element.ResetAssemblies() => _elements.Clear() ;

        /// <summary>
        /// 下位要素へのアクセス
        /// </summary>
        /// <returns></returns>
        IEnumerable<ISTEP_Element> ISTEP_Element.ChildAssemblies()
        {
            // Once the cache holds elements it is replayed as is. If the label has no children,
            // the list stays empty and every enumeration reads the label again.
            if( 0 < _elements.Count )
            {
                foreach( var child in _elements )
                    yield return child ;
            }
            else
            {
                // Elements are created and cached one at a time as the caller enumerates, so the
                // Factory calls happen during iteration, not when the method is called.
                foreach( var label in InstancedLabel.GetChilds() )
                {
                    var element = Factory.CreateElement( label, this ) ;
                    _elements.Add( element ) ;
                    yield return element ;
                }
            }
        }

        /// <summary>
        /// 手続き参加を求める
        /// </summary>
        /// <returns></returns>
        public bool UpdateEdit()
        {
            bool bUpdate = false ;
            // With |= every child's UpdateEdit runs, even after an earlier child has reported a
            // change, so all pending edits below are written.
            foreach( var child in ( this as ISTEP_Element ).ChildAssemblies() )
            {
                bUpdate |= child.UpdateEdit() ;
            }

            // The label's assembly is refreshed only when a descendant actually wrote something.
            if( bUpdate )
            {
                _ = this.InstancedLabel.GetNameEx() ;
                this.InstancedLabel.UpdateAssemblyEx() ;
            }


            if( _codsys != _codsys_bk )
            {
                // An instance placed through a linked label gets its location on that label.
                // Without one the instanced label is used, and the attribute is created there if
                // missing.
                var seq = ( this.LinkedLabel ?? this.InstancedLabel ) ;
                var loc = seq.GetOrAddAttributeEx<Location>( Location.GetID() ) ;
                if( null != loc )
                {
                    _ = GetCaption() ;
                    var location = new TopLoc.Location(_codsys.ToTrsf());
                    loc.Set( location ) ;
                    // The baseline moves only after the location was set; if no attribute came
                    // back, the difference remains and the next UpdateEdit tries again.
                    _codsys_bk = _codsys ; // 最後に保存
                }
                seq.UpdateAssemblyEx() ;

                // A position write-back counts as a change even when no child changed.
                bUpdate = true ;
            }
            return bUpdate ;
        }

        internal STEP_Assembly( ISTEP_Element parent ) { Parent = parent ; }
        internal STEP_Assembly( ISTEP_Element parent, Label instancedLabel ) : this( parent ) { InstancedLabel = instancedLabel ; }
        internal STEP_Assembly
        ( 
            ISTEP_Element parent, 
            Label instancedLabel, 
            Label linkedLabel 
        ) : this( parent, instancedLabel ) 
        { 
            LinkedLabel = linkedLabel;
            // The location read from the linked label becomes the starting placement through Move.
            var loc = LinkedLabel.GetLocationEx() ;
            Move(loc);

            // Taking the baseline after Move means the loaded position is not seen as an edit, so
            // the first UpdateEdit writes nothing for it.
            _codsys_bk = _codsys ;
        }

        /// <summary>
        /// Its only caller is the constructor, when CodSys still holds Unit. A null location leaves
        /// CodSys unchanged.
        /// </summary>
        private void Move(TopLoc.Location loc)
        {
            if (loc != null)
            {
                var trsf = loc.Transformation();
                var translation = trsf.TranslationPart();
                // The transform is split into a translation vector and a rotation quaternion taken
                // from its vectorial part.
                var rotation = trsf.VectorialPart().ToQuaternion();

                var relativeTranslation = new Geom.Vector3d(translation.x, translation.y, translation.z);
                var codsys = CodSys;
                // The translation is localized to the current placement and added to its origin,
                // while the rotation replaces the old one rather than being combined with it.
                relativeTranslation = codsys.Localize(relativeTranslation);
                codsys.o += relativeTranslation;
                codsys.r = new Geom.Rotation3d(rotation);

                // Assigning through the property rather than the field goes through StartEdit and
                // Touch, as a user edit would.
                CodSys = codsys;
            }
        }

        private Occ.Core.Memorable<Core.MementoByBackup<Backup>> _memorable ;
        void Core.IMemorable.AddRef() => _memorable.AddRef();
        void Core.IMemorable.Release() => _memorable.Release();
        class Backup : Core.Backup<STEP_Assembly>
        {
            private Geom.CodSys3d    _codsys;
            private Geom.CodSys3d    _codsys_bk ;

            /// <summary>
            /// Only the position is restored; the saved baseline keeps the value last written to the
            /// label, so an undo after a write-back is seen as a change again and is written back.
            /// </summary>
            protected override void BackupFrom  ( STEP_Assembly self           ) { _codsys = self._codsys             ;  _codsys_bk = self._codsys_bk ; }
            protected override void RecoveryTo  ( STEP_Assembly self           ) { self._codsys = _codsys                ; }
        }
    }
}
