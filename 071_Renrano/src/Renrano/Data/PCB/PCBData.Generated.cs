/*
 * Holds the placement and bounding-box logic for a footprint, which acts as a container of inner
 * objects. The footprint keeps eight cached rectangles, one for each area state, that are rebuilt
 * lazily from the inner-object collection whenever _doRecalcArea is set. Move, Rotate and Mirror
 * first adjust those caches in place through the Cached* helpers, then move the footprint's own
 * reference point and pass the same edit on to each inner object. Passing the edit on is skipped
 * when _section_invalid_innner_action is set with State true. Attribute list changes are watched
 * so that each attached attribute's ParentSymbol points back at its owning footprint.
 */
namespace Renrano.Data.PCB {
    public partial class FootPrint : AbstractData, Renrano.Data.Interface.IFootprintAssignInfo, Renrano.Data.Interface.IDefinitiondAttributeHolder, Renrano.Data.Interface.IDefinitiondAttributeReader, Renrano.Data.Interface.IDefinitiondAttributeWriter, Renrano.Data.Interface.ILibrary, Renrano.Data.Interface.ILibraryReference, Renrano.Data.Interface.ILibraryAttributeHolder, Renrano.Data.Interface.ILibraryAttributeReader, Renrano.Data.Interface.ILibraryAttributeWriter, Renrano.Data.Interface.IPcbLibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeHolder, Renrano.Data.Interface.ILibrarySystemAttributeReader, Renrano.Data.Interface.ILibrarySystemAttributeWriter, Renrano.Data.Interface.IPcbLibrarySystemAttributeReader, Renrano.Data.Interface.IPcbLibrarySystemAttributeWriter, Renrano.Data.Interface.IBomAttributeReader, Renrano.Data.Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, Renrano.Data.Interface.ISearchableLibrary, Renrano.Data.Interface.ISearchable, Renrano.Data.Interface.IProvidableSearchObject, Renrano.Data.Interface.IForceObject, Renrano.Utility.Collection.IGetArea {
        
        /// <summary>
        /// Returns the cached rectangle for the requested state and rebuilds every cache first when
        /// a rebuild is pending. An unset cache yields a fresh empty rectangle instead of null, and
        /// any state not listed falls back to the Shape cache.
        /// </summary>
        public override System.Drawing.RectangleLClass GetArea(AbstractData.AreaStates state) {
            // The flag is cleared before RecalcArea runs, so each pending rebuild happens once no
            // matter how many states are read afterwards.
            if (_doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            switch (state)
            {
                case AbstractData.AreaStates.Coordinate:
                    return this._cachedGetArea_Coordinate ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.Shape:
                    return this._cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludePin:
                    return this._cached_area_shape_exclude_pin ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludeAttribute:
                    return this._cached_area_shape_exclude_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludePinAndAttribute:
                    return this._cached_area_shape_exclude_pin_and_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludePin:
                    return this._cached_area_coordinate_exclude_pin ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludeAttribute:
                    return this._cached_area_coordinate_exclude_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludePinAndAttribute:
                    return this._cached_area_coordinate_exclude_pin_and_attribute ?? new System.Drawing.RectangleLClass();
                default:
                    return this._cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
            }
        }
        
        /// <summary>
        /// Uses the same lazy rebuild and state lookup as the single-argument overload, and returns
        /// the same cached rectangles for the same state.
        /// </summary>
        public override System.Drawing.RectangleLClass GetArea(AbstractData.AreaStates state, double scale) {
            if (_doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            switch (state)
            {
                case AbstractData.AreaStates.Coordinate:
                    return this._cachedGetArea_Coordinate ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.Shape:
                    return this._cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludePin:
                    return this._cached_area_shape_exclude_pin ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludeAttribute:
                    return this._cached_area_shape_exclude_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.ShapeExcludePinAndAttribute:
                    return this._cached_area_shape_exclude_pin_and_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludePin:
                    return this._cached_area_coordinate_exclude_pin ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludeAttribute:
                    return this._cached_area_coordinate_exclude_attribute ?? new System.Drawing.RectangleLClass();
                case AbstractData.AreaStates.CoordinateExcludePinAndAttribute:
                    return this._cached_area_coordinate_exclude_pin_and_attribute ?? new System.Drawing.RectangleLClass();
                default:
                    return this._cachedGetArea_Shape ?? new System.Drawing.RectangleLClass();
            }
        }

        /// <summary>
        /// Builds one polygon per assembly area from its clearance outline on that area's own
        /// layer, grown by offset. With no assembly areas the result is an empty list, not null.
        /// </summary>
        public System.Collections.Generic.IList<System.Drawing.PointL[]> GetPriciseArea(long offset = 0)
        {
            var list = new System.Collections.Generic.List<System.Drawing.PointL[]>();
            foreach (AbstractData assemblyArea in this.SharedInnerObjects.AssemblyAreas)
                list.Add(assemblyArea.GetClearanceVectors(assemblyArea.SharedLayer, offset).ToPoints().ToArray());
            return (System.Collections.Generic.IList<System.Drawing.PointL[]>)list;
        }
        
        /// <summary>
        /// Reflects every cached rectangle across origin so the caches follow a horizontal mirror
        /// without a full rebuild. When a rebuild is already pending the caches will be replaced
        /// anyway, so they are left alone.
        /// </summary>
        public override void CachedMirror(System.Drawing.PointL origin) {
            if (_doRecalcArea)
                return;

            // Each cache is passed through the same helper in turn. Leaving one out would make
            // GetArea return an unmirrored box for that state until the next rebuild.
            _cachedGetArea_Coordinate = MirrorRectangleHorizontal(origin, _cachedGetArea_Coordinate);
            _cachedGetArea_Shape = MirrorRectangleHorizontal(origin, _cachedGetArea_Shape);
            _cached_area_coordinate_exclude_pin = MirrorRectangleHorizontal(origin, _cached_area_coordinate_exclude_pin);
            _cached_area_coordinate_exclude_attribute = MirrorRectangleHorizontal(origin, _cached_area_coordinate_exclude_attribute);
            _cached_area_coordinate_exclude_pin_and_attribute = MirrorRectangleHorizontal(origin, _cached_area_coordinate_exclude_pin_and_attribute);
            _cached_area_shape_exclude_pin = MirrorRectangleHorizontal(origin, _cached_area_shape_exclude_pin);
            _cached_area_shape_exclude_attribute = MirrorRectangleHorizontal(origin, _cached_area_shape_exclude_attribute);
            _cached_area_shape_exclude_pin_and_attribute = MirrorRectangleHorizontal(origin, _cached_area_shape_exclude_pin_and_attribute);
        }
        
        /// <summary>
        /// Vertical counterpart of CachedMirror, with the same early exit while a rebuild is
        /// pending.
        /// </summary>
        public override void CachedMirrorVertical(System.Drawing.PointL origin) {
            if (_doRecalcArea)
                return;

            _cachedGetArea_Coordinate = MirrorRectangleVertical(origin, _cachedGetArea_Coordinate);
            _cachedGetArea_Shape = MirrorRectangleVertical(origin, _cachedGetArea_Shape);
            _cached_area_coordinate_exclude_pin = MirrorRectangleVertical(origin, _cached_area_coordinate_exclude_pin);
            _cached_area_coordinate_exclude_attribute = MirrorRectangleVertical(origin, _cached_area_coordinate_exclude_attribute);
            _cached_area_coordinate_exclude_pin_and_attribute = MirrorRectangleVertical(origin, _cached_area_coordinate_exclude_pin_and_attribute);
            _cached_area_shape_exclude_pin = MirrorRectangleVertical(origin, _cached_area_shape_exclude_pin);
            _cached_area_shape_exclude_attribute = MirrorRectangleVertical(origin, _cached_area_shape_exclude_attribute);
            _cached_area_shape_exclude_pin_and_attribute = MirrorRectangleVertical(origin, _cached_area_shape_exclude_pin_and_attribute);
        }
        
        /// <summary>
        /// Shifts each cached rectangle by the move delta, keeping its size. When a rebuild is
        /// pending the shift is skipped, because RecalcArea will measure the moved inner objects
        /// directly.
        /// </summary>
        public override void CachedMove(long move_x, long move_y) {
            if (_doRecalcArea)
                return;

            _cachedGetArea_Coordinate = MoveRectangle(move_x, move_y, _cachedGetArea_Coordinate);
            _cachedGetArea_Shape = MoveRectangle(move_x, move_y, _cachedGetArea_Shape);
            _cached_area_coordinate_exclude_pin = MoveRectangle(move_x, move_y, _cached_area_coordinate_exclude_pin);
            _cached_area_coordinate_exclude_attribute = MoveRectangle(move_x, move_y, _cached_area_coordinate_exclude_attribute);
            _cached_area_coordinate_exclude_pin_and_attribute = MoveRectangle(move_x, move_y, _cached_area_coordinate_exclude_pin_and_attribute);
            _cached_area_shape_exclude_pin = MoveRectangle(move_x, move_y, _cached_area_shape_exclude_pin);
            _cached_area_shape_exclude_attribute = MoveRectangle(move_x, move_y, _cached_area_shape_exclude_attribute);
            _cached_area_shape_exclude_pin_and_attribute = MoveRectangle(move_x, move_y, _cached_area_shape_exclude_pin_and_attribute);
        }
        
        /// <summary>
        /// Applies the one-argument rotation to each cached rectangle, using the corner mapping in
        /// RotateRectangle. It is skipped while a rebuild is pending.
        /// </summary>
        public override void CachedRotate(System.Drawing.PointL origin) {
            if (_doRecalcArea)
                return;

            _cachedGetArea_Coordinate = RotateRectangle(origin, _cachedGetArea_Coordinate);
            _cachedGetArea_Shape = RotateRectangle(origin, _cachedGetArea_Shape);
            _cached_area_coordinate_exclude_pin = RotateRectangle(origin, _cached_area_coordinate_exclude_pin);
            _cached_area_coordinate_exclude_attribute = RotateRectangle(origin, _cached_area_coordinate_exclude_attribute);
            _cached_area_coordinate_exclude_pin_and_attribute = RotateRectangle(origin, _cached_area_coordinate_exclude_pin_and_attribute);
            _cached_area_shape_exclude_pin = RotateRectangle(origin, _cached_area_shape_exclude_pin);
            _cached_area_shape_exclude_attribute = RotateRectangle(origin, _cached_area_shape_exclude_attribute);
            _cached_area_shape_exclude_pin_and_attribute = RotateRectangle(origin, _cached_area_shape_exclude_pin_and_attribute);
        }
        
        /// <summary>
        /// Rotates the footprint about origin using the rotation that GetRotatedPoint applies when
        /// no angle is given. CachedRotate runs first, while the caches still describe the
        /// unrotated footprint.
        /// </summary>
        public override void Rotate(System.Drawing.PointL origin, bool exclude_inner_objects = false)
        {
            this.CachedRotate(origin);
            System.Drawing.PointL rotatedPoint = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, this.SharedPointX, this.SharedPointY);
            this.PointX = rotatedPoint.X;
            this.PointY = rotatedPoint.Y;
            // RotateObject is limited to the Angle target, so only the footprint's angle changes
            // here; its point was already set from rotatedPoint just above.
            AbstractData.RotateObject((AbstractData)this, origin, new AbstractData.EditTargets[1]
              {
                AbstractData.EditTargets.Angle
              });
            if (exclude_inner_objects)
                return;
            Renrano.Utility.CSharp.StateCondition<bool> invalidInnnerAction = this._section_invalid_innner_action;
            // num is 1 when no invalid-inner-action condition exists or its State is false, and
            // only then are the inner objects rotated. When State is true the rotation stops at
            // the footprint itself.
            int num = invalidInnnerAction == null ? 1 : (!invalidInnnerAction.State ? 1 : 0);
            if (num == 0)
                return;
            foreach (AbstractData inner_object in this.SharedInnerObjects.Objects)
                inner_object.Rotate(origin, false);
        }
        
        /// <summary>
        /// Rotates by an explicit angle. A zero angle returns at once, so neither the caches nor
        /// the inner objects are touched and no area rebuild happens.
        /// </summary>
        public override void Rotate(System.Drawing.PointL origin, long angle, bool exclude_inner_objects = false) {
            if (angle == 0)
                return;
            this.CachedRotate(origin, angle);
            System.Drawing.PointL rotatedPoint = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, this.SharedPointX, this.SharedPointY, angle);
            // A top-level footprint takes the rotated point as it is. A footprint with a parent
            // passes each coordinate through Long_.CorrectError together with the matching
            // coordinate of the parent's center point.
            if (this.ParentData == null)
            {
                this.PointX = rotatedPoint.X;
                this.PointY = rotatedPoint.Y;
            }
            else
            {
                System.Drawing.PointL point = this.ParentData.CenterPoint();
                this.PointX = Renrano.Utility.Extension.Long_.CorrectError(rotatedPoint.X, (long)point.X);
                this.PointY = Renrano.Utility.Extension.Long_.CorrectError(rotatedPoint.Y, (long)point.Y);
            }
            AbstractData.RotateObject((AbstractData)this, origin, new AbstractData.EditTargets[1]
              {
                AbstractData.EditTargets.Angle
              }, angle);
            Renrano.Utility.CSharp.StateCondition<bool> invalidInnnerAction = this._section_invalid_innner_action;
            int num = invalidInnnerAction == null ? 1 : (!invalidInnnerAction.State ? 1 : 0);
            // Inner objects rotate by the same angle about the same origin, not about the
            // footprint's own center. Rotating them about another point would shift them relative
            // to the footprint.
            if (num != 0)
            {
                foreach (AbstractData inner_object in this.SharedInnerObjects.Objects)
                    inner_object.Rotate(origin, angle, false);
            }
            // Rebuilds all eight caches from the inner objects as they stand after the loop,
            // replacing whatever CachedRotate produced.
            this.RecalcArea();
        }
        
        /// <summary>
        /// Flips the footprint between layer 1 and layer 255. The target layer comes from
        /// SharedMirror, and the whole mirror is skipped when the current layer is already on the
        /// target side.
        /// </summary>
        public override void Mirror(System.Drawing.PointL origin, bool exclude_inner_objects = false,
            bool dont_mirror_inner_layers = false)
        {
            bool sharedMirror = this.SharedMirror;
            // num1 is the target layer: 1 when SharedMirror is true, 255 otherwise. num2 and num3
            // record whether the current layer and the target layer are 255.
            int num1 = sharedMirror ? 1 : (int) byte.MaxValue;
            int num2 = this.layerField == byte.MaxValue ? 1 : 0;
            int num3 = num1 == (int) byte.MaxValue ? 1 : 0;
            // With dont_mirror_inner_layers set, layerField keeps its old value, but the side
            // comparison below still uses the value read before this point.
            if (!dont_mirror_inner_layers)
                this.layerField = (byte) num1;
            // Example: SharedMirror false gives target 255. A new footprint on layer 1 has num2 =
            // 0 and num3 = 1, so the mirror proceeds. If the layer were already 255, both would be
            // 1 and the method would return without changing anything.
            if (num2 == num3)
                return;
            // The caches are mirrored before MirrorObject moves the point, while they still match
            // the pre-mirror position.
            this.CachedMirror(origin);
            AbstractData.MirrorObject((AbstractData) this, origin, new AbstractData.EditTargets[2]
            {
              AbstractData.EditTargets.Point,
              AbstractData.EditTargets.Align
            }, false);
            if (exclude_inner_objects)
                return;
            Renrano.Utility.CSharp.StateCondition<bool> invalidInnnerAction = this._section_invalid_innner_action;
            int num4 = invalidInnnerAction == null ? 1 : (!invalidInnnerAction.State ? 1 : 0);
            if (num4 == 0)
                return;
            // Inner objects are mirrored about the footprint's center after the footprint itself
            // has been mirrored, not about the caller's origin. exclude_inner_objects is always
            // false when passed on here, because a true value returned earlier.
            System.Drawing.PointL origin1 = this.CenterPoint();
            foreach (AbstractData innerObject in this.SharedInnerObjects.Objects)
            {
                innerObject.Mirror(origin1, exclude_inner_objects, dont_mirror_inner_layers);
                if (dont_mirror_inner_layers)
                {
                    innerObject.RefreshDrawData();
                }
                else
                {
                    // Only objects on layer 1 or 255 are swapped to the opposite side. Objects on
                    // any other layer keep their layer and are only mirrored geometrically.
                    switch (innerObject.SharedLayer)
                    {
                        case 1:
                            this.SharedInnerObjects.ResetLayer(innerObject, innerObject.SharedLayer, byte.MaxValue);
                            break;
                        case 255:
                            this.SharedInnerObjects.ResetLayer(innerObject, innerObject.SharedLayer, (byte) 1);
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same side test and layer swap as Mirror, but layerField is always updated and inner
        /// objects are always processed unless the invalid-inner-action condition blocks them.
        /// </summary>
        public override void MirrorVertical(System.Drawing.PointL origin, bool exclude_inner_objects = false) {
            bool sharedMirror = this.SharedMirror;
            int num1 = sharedMirror ? 1 : (int) byte.MaxValue;
            int num2 = this.layerField == byte.MaxValue ? 1 : 0;
            int num3 = num1 == (int) byte.MaxValue ? 1 : 0;
            this.layerField = (byte) num1;
            if (num2 == num3)
                return;
            this.CachedMirrorVertical(origin);
            AbstractData.MirrorObject((AbstractData) this, origin, new AbstractData.EditTargets[2]
            {
              AbstractData.EditTargets.Point,
              AbstractData.EditTargets.Align
            }, true);
            // The center is taken after the footprint's own vertical mirror, so inner objects are
            // reflected about the footprint's new center.
            System.Drawing.PointL origin1 = this.CenterPoint();
            Renrano.Utility.CSharp.StateCondition<bool> invalidInnnerAction = this._section_invalid_innner_action;
            int num4 = invalidInnnerAction == null ? 1 : (!invalidInnnerAction.State ? 1 : 0);
            if (num4 == 0)
                return;
            foreach (AbstractData innerObject in this.SharedInnerObjects.Objects)
            {
                innerObject.MirrorVertical(origin1, false);
                switch (innerObject.SharedLayer)
                {
                    case 1:
                        this.SharedInnerObjects.ResetLayer(innerObject, innerObject.SharedLayer, byte.MaxValue);
                        break;
                    case 255:
                        this.SharedInnerObjects.ResetLayer(innerObject, innerObject.SharedLayer, (byte) 1);
                        break;
                }
            }
        }
        
        /// <summary>
        /// Translates the footprint and its inner objects by the same delta. The cached rectangles
        /// are shifted by the same amount, so no rebuild is needed afterwards.
        /// </summary>
        public override void Move(long move_x, long move_y) {
            // The flag is captured before any inner object moves. Restoring it at the end discards
            // any rebuild request raised while the inner objects were moving, and the translated
            // caches stay in use.
            bool doRecalcArea = this._doRecalcArea;
            this.CachedMove(move_x, move_y);
            // Writes the backing fields rather than going through PointX and PointY.
            this.pointXField += move_x;
            this.pointYField += move_y;
            Renrano.Utility.CSharp.StateCondition<bool> invalidInnnerAction = this._section_invalid_innner_action;
            int num = invalidInnnerAction == null ? 1 : (!invalidInnnerAction.State ? 1 : 0);
            // Unlike Rotate and Mirror, this path checks SharedInnerObjects for null before
            // walking it.
            if (num != 0 && this.SharedInnerObjects != null)
            {
                foreach (AbstractData inner_object in this.SharedInnerObjects.Objects)
                    inner_object.Move(move_x, move_y);
            }
            this._doRecalcArea = doRecalcArea;
        }
        
        #region Ex_Method
        /// <summary>
        /// Turns an absolute angle into a relative rotation about the footprint's center. Example:
        /// SharedAngle 90 and angle 180 rotate by NormalizeAngle(90) when not mirrored, and by
        /// NormalizeAngle(-90) when mirrored, because a mirrored footprint turns the opposite way.
        /// </summary>
        public void SetAngle(long angle)
        {
            if (!this.SharedMirror)
                this.Rotate(this.CenterPoint(), Renrano.Utility.Math.Instance.NormalizeAngle(angle - this.SharedAngle), false);
            else
                this.Rotate(this.CenterPoint(), Renrano.Utility.Math.Instance.NormalizeAngle(this.SharedAngle - angle), false);
        }

        /// <summary>
        /// Asks the inner-object collection for its bounding box in each of the eight area states.
        /// The footprint's area is therefore exactly the union its contents report, not a box of
        /// its own.
        /// </summary>
        protected override void RecalcArea()
        {
            this._cachedGetArea_Shape = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.Shape);
            this._cachedGetArea_Coordinate = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.Coordinate);
            this._cached_area_shape_exclude_attribute = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.ShapeExcludeAttribute);
            this._cached_area_shape_exclude_pin = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.ShapeExcludePin);
            this._cached_area_shape_exclude_pin_and_attribute = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.ShapeExcludePinAndAttribute);
            this._cached_area_coordinate_exclude_attribute = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.CoordinateExcludeAttribute);
            this._cached_area_coordinate_exclude_pin = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.CoordinateExcludePin);
            this._cached_area_coordinate_exclude_pin_and_attribute = this.SharedInnerObjects.GetArea(AbstractData.AreaStates.CoordinateExcludePinAndAttribute);
        }
        
        /// <summary>
        /// Passes the rectangle's right-edge point (X + Width, Y) to GetMirroredPoint and uses the
        /// result as the new location, keeping width and height. The reflected right edge becomes
        /// the new left edge.
        /// </summary>
        private System.Drawing.RectangleL MirrorRectangleHorizontal(System.Drawing.PointL origin, System.Drawing.RectangleL rect) {
            System.Drawing.PointL mirroredPoint = Renrano.Utility.Math.Instance.GetMirroredPoint(origin, rect.X + rect.Width, rect.Y);
            rect.Location = mirroredPoint;
            return rect;
        }
        
        /// <summary>
        /// Passes the bottom-edge point (X, Y + Height) to GetMirroredPointVertical so the
        /// reflected bottom edge becomes the new top edge. The size is unchanged.
        /// </summary>
        private System.Drawing.RectangleL MirrorRectangleVertical(System.Drawing.PointL origin, System.Drawing.RectangleL rect) {
            System.Drawing.PointL mirroredPointVertical = Renrano.Utility.Math.Instance.GetMirroredPointVertical(origin, rect.X, rect.Y + rect.Height);
            rect.Location = mirroredPointVertical;
            return rect;
        }
        
        /// <summary>
        /// Shifts only the location by (moveX, moveY); width and height stay the same.
        /// </summary>
        private System.Drawing.RectangleL MoveRectangle(long moveX, long moveY, System.Drawing.RectangleL rect) {
            System.Drawing.PointL location = rect.Location;
            location.X += moveX;
            location.Y += moveY;
            rect.Location = location;
            return rect;
        }
        
        /// <summary>
        /// Rotates the top-left and bottom-right corners, then builds the result from them. Its
        /// left comes from the rotated bottom-right X, its top from the rotated top-left Y, its
        /// width is first.X minus second.X and its height is second.Y minus first.Y.
        /// </summary>
        private System.Drawing.RectangleL RotateRectangle(System.Drawing.PointL origin, System.Drawing.RectangleL rect) {
            System.Drawing.PointL rotatedPoint1 = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, rect.X, rect.Y);
            System.Drawing.PointL rotatedPoint2 = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, rect.Right, rect.Bottom);
            return new System.Drawing.RectangleL(rotatedPoint2.X, rotatedPoint1.Y, rotatedPoint1.X - rotatedPoint2.X, rotatedPoint2.Y - rotatedPoint1.Y);
        }

        /// <summary>
        /// Before the Attributes list is replaced, the handlers are detached from the old list so
        /// that later changes to it no longer set or clear ParentSymbol on this footprint.
        /// </summary>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
            if (propertyName == "Attributes")
            {
                this.Attributes.AddValue -= new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeAdded);
                this.Attributes.RemoveValue -= new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeRemoved);
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            // Removing before adding keeps exactly one subscription per handler, even when this
            // runs several times for the same list. Both the property name and the backing-field
            // name trigger the rewiring.
            if (propertyName == "Attributes" || propertyName == "attributesField")
            {
                this.Attributes.AddValue -= new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeAdded);
                this.Attributes.RemoveValue -= new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeRemoved);
                this.Attributes.AddValue += new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeAdded);
                this.Attributes.RemoveValue += new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCB.FootPrintHasAttribute>.CollectionEventDelegate(this.OnAttributeRemoved);
            }
            // The base notification runs only after the handlers are attached, so anything
            // reacting to it sees a list that already keeps ParentSymbol in sync.
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        /// <summary>
        /// Keeps each added attribute's ParentSymbol pointing at this footprint.
        /// </summary>
        private void OnAttributeAdded(int index,  FootPrintHasAttribute item) {
            item.ParentSymbol = (FootPrint)this;
        }
        
        /// <summary>
        /// Clears the back reference so a removed attribute no longer points at this footprint.
        /// </summary>
        private void OnAttributeRemoved(int index,  FootPrintHasAttribute item) {
            item.ParentSymbol = (FootPrint)null;
        }
        #endregion
        
        /// <summary>
        /// New footprints start with silk visible and on layer 1, which Mirror and MirrorVertical
        /// treat as the non-255 side.
        /// </summary>
        public FootPrint() {
            this.visibleSilkField = true;
            this.layerField = (byte)1;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LibraryInstanceID {
            get {
                return this.libraryInstanceIDField;
            }
            set {
                // The change notifications fire unless the current value is non-null and equal to
                // the new one. While the field is null they always fire, even when null is
                // assigned again.
                if (this.libraryInstanceIDField == null || !this.libraryInstanceIDField.Equals(value)) {
                    this.OnBeforePropertyChanged("LibraryInstanceID", this);
                    this.libraryInstanceIDField = value;
                    this.OnAfterPropertyChanged("LibraryInstanceID", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LibraryPath {
            get {
                return this.libraryPathField;
            }
            set {
                // Same equality guard as LibraryInstanceID: the notifications are skipped only for
                // an equal, non-null current value.
                if (this.libraryPathField == null || !this.libraryPathField.Equals(value)) {
                    this.OnBeforePropertyChanged("LibraryPath", this);
                    this.libraryPathField = value;
                    this.OnAfterPropertyChanged("LibraryPath", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.pathField;
            }
            set {
                // Same equality guard as LibraryInstanceID. Assigning null while the field is
                // already null still raises both notifications.
                if (this.pathField == null || !this.pathField.Equals(value)) {
                    this.OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    this.OnAfterPropertyChanged("Path", this);
                }
            }
        }
    }
}
