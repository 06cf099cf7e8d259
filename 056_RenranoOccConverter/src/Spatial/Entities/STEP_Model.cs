/*
 * Holds a STEP part as a triangle store tied to its document labels: construction reads the colour
 * and tessellated triangles of the instanced label and, when a linked label is given, places the
 * part at that label's location. The coordinate system is changed through CodSys, which opens an
 * undoable edit first, and UpdateEdit later writes it into a label's location attribute only when
 * it differs from the last written value. The bounding box is built lazily from the stored
 * triangles, and Globalize or Localize rewrite every triangle's vertices through a
 * coordinate-system mapping.
 */
using Renrano.OccConverter.Occ;
using Renrano.OccConverter.Occ.Core;
using Renrano.OccConverter.Occ.Geom;
using Renrano.OccConverter.Occ.Spatial;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;


namespace Renrano.OccConverter.Spatial.Entities
{
    /// <summary>
    /// 				ISTEP_Model ADT
    /// </summary>
    class STEP_Model : Storage<Triangle>, ISTEP_Model, IMemorable
    {
        #region Properties
        [Category("Boundary")]
        public Box3d BoundingBox
        {
            get
            {
                // The using block resumes progress reporting even if building the box throws.
                using (Progress.Suspend())
                    Builder.Build(_boundary);
                return _boundary.Value;
            }
        }
        [Category("Boundary")]
        public Sphere3d BoundingSphere
        {
            get
            {
                using (Progress.Suspend())
                    Builder.Build(_boundary);
                // The sphere comes from the same cached box, so both boundary properties agree.
                return _boundary.Value.BoundingSphere;
            }
        }
        public CodSys3d CodSys
        {
            get { return _codsys; }
            set
            {
                // StartEdit runs before the field changes, so what it records sees the previous
                // coordinate system.
                _memorable.StartEdit(this);
                _codsys = value;
                Touch();
            }
        }
        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
        public TDF.Label LinkedLabel { get; internal set; }
        public TDF.Label InstancedLabel { get; internal set; }
        public TDF.Label ColoredLabel { get; internal set; }
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }
        public ISTEP_Document ParentDocument { get { return Parent.ParentDocument; } }
        public ISTEP_Element Parent { get; internal set; }
        #endregion
        #region Implements
        public void Globalize(CodSys3d codsys)
        {
            // Each stored triangle is replaced by one whose three vertices went through
            // codsys.Globalize; CodSys itself is left unchanged.
            this.Modify(testModel => Transform(testModel, codsys.Globalize));
        }
        public void Localize(CodSys3d codsys)
        {
            this.Modify(testModel => Transform(testModel, codsys.Localize));
        }
        public int Put(Point3d p1, Point3d p2, Point3d p3)
        {
            return Put(new Triangle(p1, p2, p3));
        }
        #endregion
        #region Implemention
        /// <summary>
        /// Vertex order is kept, so the winding of the new triangle matches the old one.
        /// </summary>
        private static Triangle Transform(Triangle tri ,Func<Point3d, Point3d> transform)
        {
            return new Triangle(transform(tri.Vertex1), transform(tri.Vertex2), transform(tri.Vertex3));
        }
        CodSys3d _codsys = CodSys3d.Unit;
        /// <summary>
        /// Last coordinate system written to the label; UpdateEdit compares against it to decide
        /// whether anything must be written.
        /// </summary>
        CodSys3d _codsys_bk = CodSys3d.Unit;
        readonly IBuild<Box3d> _boundary;
        Memorable<MementoByBackup<Backup>> _memorable;
        Color _color;
        Color _color_bk;
        bool _visible;
        #endregion
        #region Methods
        public string GetCaption()
        {
            return InstancedLabel.GetNameEx();
        }
        void ISTEP_Element.ResetAssemblies()
        {
        }
        IEnumerable<ISTEP_Element> ISTEP_Element.ChildAssemblies()
        {
            yield break;
        }
        public bool UpdateEdit()
        {
            var ret = false;
            if (_codsys != _codsys_bk)
            {
                // A model built without a linked label writes its location to the instanced label
                // instead.
                var lbl = LinkedLabel ?? InstancedLabel;
                var loc = lbl.GetOrAddAttributeEx<XCAFDoc.Location>(XCAFDoc.Location.GetID());
                if (loc != null)
                {
                    var name = GetCaption();
                    var tloc = new TopLoc.Location(CodSys.ToTrsf());
                    loc.Set(tloc);
                    // The mark advances only when the attribute exists; if it is null the
                    // difference stays and the next call tries again, though the assembly is still
                    // updated and true returned.
                    _codsys_bk = _codsys;
                }
                lbl.UpdateAssemblyEx();
                ret = true;
            }
            return ret;
        }
        public STEP_Model() : base()
        {
            // The box is the union of every triangle's own box, recomputed through Buildable
            // rather than on each Put.
            _boundary = CoreUT.Buildable(() => Values.Select(t => t.BoundingBox).GetBoundingBox(), this);
        }
        internal STEP_Model(ISTEP_Element parent) : this()
        {
            Parent = parent;
        }
        internal STEP_Model(ISTEP_Element parent, TDF.Label instancedLabel) : this(parent)
        {
            InstancedLabel = instancedLabel;
            // Colour is taken from the surface colour the instanced label refers to, and the
            // backup colour starts equal to it.
            ColoredLabel = instancedLabel.GetReferredColorEx(XCAFDoc.ColorType.ColorType_Surface);
            _color = ColoredLabel.GetColorEx().ToDrawingColor();
            _color_bk = _color;
            var shp = InstancedLabel.GetShapeEx();
            if (shp != null)
            {
                foreach (var tri in shp.GetTriangles())
                    Put(tri);
                // The shape is released once its triangles are copied, so the model keeps only its
                // own triangle store.
                shp.Nullify();
                shp = null;
            }
        }
        internal STEP_Model(ISTEP_Element parent, TDF.Label instancedLabel, TDF.Label linkedLabel) : this(parent, instancedLabel)
        {
            LinkedLabel = linkedLabel;
            var bI_Location = LinkedLabel.GetLocationEx();
            Move(bI_Location);
            // Setting the mark after Move keeps the placement read from the label from counting as
            // an edit in UpdateEdit.
            _codsys_bk = _codsys;
        }
        /// <summary>
        /// Takes the label's translation into the current frame and adds it to the origin; for
        /// example a Unit system and a translation of (10,0,0) give origin (10,0,0). A null
        /// location leaves CodSys as it is.
        /// </summary>
        void Move(TopLoc.Location loc)
        {
            if (loc != null)
            {
                var translate = CodSys;
                var trsf = loc.Transformation();
                var pnt = trsf.TranslationPart();
                var q = trsf.VectorialPart().ToQuaternion();
                var v = new Vector3d(pnt.x, pnt.y, pnt.z);
                v = translate.Localize(v);
                translate.o = translate.o + v;
                // The rotation is replaced by the label's rotation, not composed with the current
                // one.
                translate.r = new Rotation3d(q);
                // Assigning through the property, not the field, makes the move an undoable edit.
                CodSys = translate;
            }
        }
        /// <summary>
        /// Undo restores position and colour; the position's written mark keeps the value last
        /// written, so an undone move is seen as a change in UpdateEdit and is written back;
        /// visibility and triangles are not part of the backup.
        /// </summary>
        class Backup : OccConverter.Occ.Core.Backup<STEP_Model>
        {
            protected override void BackupFrom(STEP_Model self)
            {
                _codsys         = self._codsys;
                _codsys_bk      = self._codsys_bk;
                _color          = self._color;
                _color_bk       = self._color_bk;
            }
            protected override void RecoveryTo(STEP_Model self)
            {
                self._codsys    = _codsys;
                self._color     = _color;
                self._color_bk  = _color_bk;
            }
            CodSys3d _codsys;
            CodSys3d _codsys_bk = CodSys3d.Unit;
            System.Drawing.Color _color;
            System.Drawing.Color _color_bk;
        }
        
        void IMemorable.AddRef()
        {
            // Reference counting is passed straight to the memento holder.
            _memorable.AddRef();
        }

        void IMemorable.Release()
        {
            _memorable.Release();
        }
        #endregion
    }

}
