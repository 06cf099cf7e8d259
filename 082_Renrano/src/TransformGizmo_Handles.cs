/*
 * Nested handle types for the gizmo, each owning one named group in the gizmo model that holds a
 * visible solid part and a hidden helper. RotationHandle uses a cylinder with a circle;
 * PivotHandle uses a sphere with a ray. The constructor creates the entities and stores their ids.
 * Update rewrites the geometry data in place through those ids, SetVisible and SetHighlight toggle
 * the helper and switch the solid's color, and Erase removes the whole group. Handle sizes come
 * from the diagonal of the view's field and are recomputed on every Update. The group and its
 * children all carry the handle name, which TransformGizmo compares against when picking.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;

// <summary>
// QUALENIX.Visualize用の変換ギズモのハンドルクラスです
// </summary>
internal sealed partial class TransformGizmo
{

    /// <summary>
    /// 回転用の軸ハンドルクラス
    /// </summary>
    private class RotationHandle
    {
        /// <summary>
        /// Filled in by CreateEntity; Update, SetVisible and SetHighlight open these ids, so they
        /// depend on the constructor having run.
        /// </summary>
        private OdTvEntityId groupId;
        private OdTvEntityId innerCircleId;
        private OdTvEntityId outerCylinderId;

        private OdGePoint3d basePoint;
        private OdGeVector3d rotateNormal;
        private OdGeVector3d axisNormal;

        private readonly string _name;
        private readonly OdTvModelId modelId;
        private readonly OdTvGsViewId modelViewId;
        private readonly OdTvColorDef colorDef;

        public double GetScale()
        {
            return axisScale;
        }

        public void SetScale(double scale)
        {
            axisScale = scale;
        }

        /// <summary>
        /// Multiplier applied in ComputeRadius.
        /// </summary>
        private double axisScale = 1.0;

        // コンストラクタ
        public RotationHandle(string name, OdGePoint3d basePoint, OdGeVector3d rotateNormal, OdGeVector3d axisNormal, OdTvModelId vm, OdTvGsViewId modelView, OdTvColorDef cd, double axisScale = 1.0)
        {
            this._name = name;
            this.basePoint = basePoint;
            this.rotateNormal = rotateNormal;
            this.axisNormal = axisNormal;
            this.modelId = vm;
            this.modelViewId = modelView;
            this.colorDef = cd;
            // The scale is set before CreateEntity because ComputeRadius reads it.
            this.SetScale(axisScale);
            CreateEntity();
        }

        // 軸の長さ（内側の円の半径）を求める
        internal double ComputeRadius()
        {
            // Length is the field diagonal divided by 15, times the scale: a 30 × 40 field gives a
            // diagonal of 50 and a radius of about 3.33, and the cylinder thickness of radius/80
            // comes to about 0.042.
            var (height, width) =  OuterFieldInfo();
            var fieldLength = Math.Sqrt(height * height + width * width); // 斜辺の長さを求める
            //軸の太さを取得ベースにする
            return fieldLength / 15.0 * GetScale();
        }

        // ビューの視野の高さと幅を取得する
        private (double height , double width) OuterFieldInfo()
        {
            // With no view, the field is (0,0), so the radius and thickness become zero.
            if (modelViewId.IsNull()) return (0, 0);
            using var memoryTransaction = new MemoryTransactionScope();
            {
                var view = modelViewId.openObject();
                var height = view.fieldHeight();
                var width = view.fieldWidth();
                return (height, width);
            }
        }

        /// <summary>
        /// Affects only the circle; the cylinder stays visible.
        /// </summary>
        public void SetVisible(bool isSelected)
        {
            using var memoryTransaction = new MemoryTransactionScope();
            {
                innerCircleId.openObject(OdTv_OpenMode.kForWrite).setVisibility(
                    new OdTvVisibilityDef(isSelected));
            }
        }
        /// <summary>
        /// Selected handles turn orange, and unselected ones go back to their constructor color;
        /// the circle's visibility is set along with the color.
        /// </summary>
        public void SetHighlight(bool isSelected)
        {
            using var memoryTransaction = new MemoryTransactionScope();
            {
                OdTvColorDef odTvColorDef = null;
                if (isSelected)
                {
                    odTvColorDef = new OdTvColorDef(255, 128, 0);
                }
                else
                {
                    odTvColorDef = colorDef;
                }
                outerCylinderId.openObject(OdTv_OpenMode.kForWrite).setColor(odTvColorDef);
                this.innerCircleId.openAsSceneObject().setVisibility(
                    new OdTvVisibilityDef(isSelected));
            }
        }

        /// <summary>
        /// 円と押し出した円柱でそれぞれエンティティを作る
        /// </summary>
        private void CreateEntity()
        {
            var color = colorDef;
            var radius = ComputeRadius();
            var thickness = radius / 80.0;
            var start = new OdGePoint3d(basePoint);
            // When _name matches the decoded string, the cylinder follows rotateNormal and the
            // circle's normal is axisNormal; otherwise the two are swapped. With perpendicular
            // vectors, the cylinder runs from the circle's center to its rim.
            var normal = new OdGeVector3d(_name == StringDecoder.ko(12094) ? rotateNormal : axisNormal).normal() * radius;
            var end = start + normal;
            // エンティティを作成
            using (var memoryTransaction = new MemoryTransactionScope())
            {
                //表示される円柱
                var outerGroupId = modelId.openObject(OdTv_OpenMode.kForWrite).appendGroup(_name);
                var outerGroup = outerGroupId.openObjectAsGroup(OdTv_OpenMode.kForWrite);
                var next = userDefinedAxis(
                        outerGroup,
                        start,
                        end,
                        thickness,
                        color, _name);
                var inner = outerGroup.appendEntity(_name);
                OdTvEntity innerEntity =
                    inner.openObject(OdTv_OpenMode.kForWrite);
                innerEntity.appendCircle(
                    start,
                    radius,
                    _name == StringDecoder.ko(12094) ? axisNormal : rotateNormal);
                // The circle starts hidden and is shown only while the handle is selected.
                innerEntity.setVisibility(new OdTvVisibilityDef(false));
                innerEntity.setColor(color);

                // 表示状態を切り替えるさいに使うエンティティID
                innerCircleId = inner;
                outerCylinderId = next;
                groupId = outerGroupId;
            }
        }

        // 始点と終点を結ぶ円柱で軸の直線を作る
        private static OdTvEntityId userDefinedAxis(OdTvGroup owner, OdGePoint3d start, OdGePoint3d end, double radius, OdTvColorDef color, string linkName = "")
        {
            // 円柱を作成し、ラインを太く見せる
            var id = owner.appendEntity(linkName);
            var teids = id.openObject(OdTv_OpenMode.kForWrite);
            teids.appendCylinder(start, end, radius);
            teids.setColor(color);
            return id;
        }

        /// <summary>
        /// 基準点と方向ベクトルから軸を更新
        /// </summary>
        /// <param name="basePoint">基準点</param>
        /// <param name="rotateNormal">回転軸方向ベクトル</param>
        /// <param name="axisNormal">回転方向ベクトル</param>
        public void Update(OdGePoint3d basePoint, OdGeVector3d rotateNormal, OdGeVector3d axisNormal){

            this.basePoint = basePoint;
            this.rotateNormal = rotateNormal;
            this.axisNormal = axisNormal;
            // The radius is recomputed from the current view field, so the handle size follows any
            // zoom since creation.
            var radius = ComputeRadius();
            var thickness = radius / 80.0;

            var start = new OdGePoint3d(this.basePoint);
            var normal = _name == StringDecoder.ko(12080) ? this.rotateNormal : this.axisNormal;
            // 方向ベクトルをもとに長さを求めて円柱を描画する
            normal = new OdGeVector3d(normal).normal() * radius;
            var intA = start + normal;
            //外側
            SetOutnerCylinder(outerCylinderId, start, intA, thickness);
            using (var memoryTransaction = new MemoryTransactionScope())
            {
                //内側
                var circleData = innerCircleId.openObject(OdTv_OpenMode.kForWrite).getGeometryDataIterator().getGeometryData().openAsCircle();
                circleData.setCenter(start);
                circleData.setRadius(radius);
                circleData.setNormal(_name == StringDecoder.ko(12080) ? this.axisNormal : this.rotateNormal);
            }
        }

        // 円柱の端点と半径を更新する
        private void SetOutnerCylinder(OdTvEntityId entityId, OdGePoint3d start, OdGePoint3d end, double radius)
        {
            // Each guard returns silently, leaving the cylinder unchanged when its id, entity or
            // geometry is missing.
            using var memoryTransaction = new MemoryTransactionScope();
            {
                if (entityId.IsNull()) return;
                var entity = entityId.openObject(OdTv_OpenMode.kForWrite);
                if (entity == null) return;
                var geom = entity.getGeometryDataIterator().getGeometryData();
                if (geom.IsNullOrInvalid()) return;
                var pCyl = geom.openAsCylinder();

                // The two points are the cylinder's axis endpoints; the two equal radii give it a
                // uniform thickness.
                var pts = new OdGePoint3dVector();
                pts.Add(start);
                pts.Add(end);
                pCyl.setPoints(pts);

                var pRadii = new OdDoubleArray(false);
                pRadii.Add(radius);
                pRadii.Add(radius);
                pCyl.setRadii(pRadii);
            }
        }

        /// <summary>
        /// エンティティの削除
        /// </summary>
        public void Erase()
        {
            if (modelId.IsNull()) return;
            using var memoryTransaction = new MemoryTransactionScope();
            {
                var vmodel = modelId.openObject(OdTv_OpenMode.kForWrite);
                if (vmodel == null) return;
                // Removing the group also removes the solid and helper children inside it.
                vmodel.removeEntity(groupId);
            }
        }
    }

    /// <summary>
    /// 移動用の球と直線のハンドルクラス
    /// </summary>
    private class PivotHandle
    {
        private OdTvEntityId groupId;
        private OdTvEntityId lineId;
        /// <summary>
        /// Filled in by CreateEntity and used by Update and the highlight methods.
        /// </summary>
        private OdTvEntityId sphereId;

        private OdGePoint3d basePoint;
        private OdGeVector3d firstNormal;
        private OdGeVector3d secondNormal;

        private readonly string _name;
        private readonly OdTvModelId modelId;
        private readonly OdTvGsViewId modelViewId;
        private readonly OdTvColorDef colorDef;

        public double GetScale()
        {
            return axisScale;
        }

        public void SetScale(double scale)
        {
            axisScale = scale;
        }

        private double axisScale = 1.0;

        // コンストラクタ
        public PivotHandle(string name, OdGePoint3d basePoint, OdGeVector3d firstNormal, OdGeVector3d secondNormal, OdTvModelId vm, OdTvGsViewId modelView, OdTvColorDef cd, double axisScale = 1.0)
        {
            this._name = name;
            this.basePoint = basePoint;
            this.firstNormal = firstNormal;
            this.secondNormal = secondNormal;
            this.modelId = vm;
            this.modelViewId = modelView;
            this.colorDef = cd;
            this.SetScale(axisScale);
            CreateEntity();
        }

        // 球の半径を求める
        private double ComputeRadius()
        {
            var (height, width) = OuterFieldInfo();
            var fieldLength = Math.Sqrt(height * height + width * width); // 斜辺の長さを求める
            // Uses one tenth of RotationHandle's ratio: a field diagonal of 50 gives a sphere
            // radius of about 0.333 at scale 1.
            return fieldLength / 150.0 * GetScale();
        }

        // ビューの視野の高さと幅を取得する
        private (double height, double width) OuterFieldInfo()
        {
            if (modelViewId.IsNull()) return (0, 0);
            using var memoryTransaction = new MemoryTransactionScope();
            {
                var view = modelViewId.openObject();
                var height = view.fieldHeight();
                var width = view.fieldWidth();
                return (height, width);
            }
        }

        /// <summary>
        /// Affects only the ray; the sphere stays visible.
        /// </summary>
        public void SetVisible(bool isSelected)
        {
            using var memoryTransaction = new MemoryTransactionScope();
            {
                lineId.openObject(OdTv_OpenMode.kForWrite).setVisibility(
                    new OdTvVisibilityDef(isSelected));
            }
        }
        /// <summary>
        /// Only the sphere changes color; the ray's visibility is set along with the color.
        /// </summary>
        public void SetHighlight(bool isSelected)
        {
            using var memoryTransaction = new MemoryTransactionScope();
            {
                OdTvColorDef odTvColorDef = null;
                if (isSelected)
                {
                    odTvColorDef = new OdTvColorDef(255, 128, 0);
                }
                else
                {
                    odTvColorDef = colorDef;
                }
                sphereId.openObject(OdTv_OpenMode.kForWrite).setColor(odTvColorDef);
                this.lineId.openAsSceneObject().setVisibility(
                    new OdTvVisibilityDef(isSelected));
            }
        }

        /// <summary>
        /// 球と法線方向の直線でそれぞれエンティティを作る
        /// </summary>
        private void CreateEntity()
        {
            var color = colorDef;
            var radius = ComputeRadius();
            var center = new OdGePoint3d(basePoint);
            // The cross product is perpendicular to both vectors; its length is not normalized,
            // which does not matter for a ray that only needs a direction.
            var direction = firstNormal.crossProduct(secondNormal);
            // エンティティを作成
            using (var memoryTransaction = new MemoryTransactionScope())
            {
                var outerGroupId = modelId.openObject(OdTv_OpenMode.kForWrite).appendGroup(_name);
                var outerGroup = outerGroupId.openObjectAsGroup(OdTv_OpenMode.kForWrite);
                var sphere = CreateSphere(
                        outerGroup,
                        center,
                        radius,
                        color, _name);
                var line = outerGroup.appendEntity(_name);
                OdTvEntity lineEntity =
                    line.openObject(OdTv_OpenMode.kForWrite);
                // A ray starting at the center and passing through center + direction.
                lineEntity.appendInfiniteLine(
                    center,
                    center + direction,
                    OdTvInfiniteLineData_Type.kRay);
                // The ray starts hidden and is shown only while the handle is selected.
                lineEntity.setVisibility(new OdTvVisibilityDef(false));
                lineEntity.setColor(color);

                // 表示状態を切り替えるさいに使うエンティティID
                lineId = line;
                sphereId = sphere;
                groupId = outerGroupId;
            }
        }

        // 中心と半径を指定して球を作る
        private static OdTvEntityId CreateSphere(OdTvGroup owner, OdGePoint3d center, double radius, OdTvColorDef color, string linkName = "")
        {
            var id = owner.appendEntity(linkName);
            var entity = id.openObject(OdTv_OpenMode.kForWrite);
            // The sphere's orientation vectors are fixed to the world Y and X axes rather than
            // taken from the gizmo axes.
            entity.appendSphere(center, radius, OdGeVector3d.kYAxis(), OdGeVector3d.kXAxis());
            entity.setColor(color);
            return id;
        }

        /// <summary>
        /// 基準点と方向ベクトルから球と直線を更新
        /// </summary>
        /// <param name="basePoint">基準点</param>
        /// <param name="firstNormal">1つ目の方向ベクトル</param>
        /// <param name="secondNormal">2つ目の方向ベクトル</param>
        public void Update(OdGePoint3d basePoint, OdGeVector3d firstNormal, OdGeVector3d secondNormal)
        {
            this.basePoint = basePoint;
            this.firstNormal = firstNormal;
            this.secondNormal = secondNormal;
            var radius = ComputeRadius();
            var center = new OdGePoint3d(this.basePoint);
            // Recomputed from the new vectors, so a rotated axis pair also rotates the ray.
            var direction = this.firstNormal.crossProduct(this.secondNormal);
            SetSphere(sphereId, center, radius);
            using (var memoryTransaction = new MemoryTransactionScope())
            {
                // Assumes the first geometry item is the ray appended in CreateEntity.
                var lineData = lineId.openObject(OdTv_OpenMode.kForWrite).getGeometryDataIterator().getGeometryData().openAsInfiniteLine();
                lineData.setFirst(center);
                lineData.setSecond(center + direction);
            }
        }

        // 球の中心と半径を更新する
        private void SetSphere(OdTvEntityId entityId, OdGePoint3d center, double radius)
        {
            using var memoryTransaction = new MemoryTransactionScope();
            {
                if (entityId.IsNull()) return;
                var entity = entityId.openObject(OdTv_OpenMode.kForWrite);
                if (entity == null) return;
                var geom = entity.getGeometryDataIterator().getGeometryData();
                if (geom.IsNullOrInvalid()) return;
                // Each guard returns silently, leaving the sphere unchanged.
                var sphere = geom.openAsSphere();
                if (sphere == null) return;
                sphere.setCenter(center);
                sphere.setRadius(radius);
            }
        }

        /// <summary>
        /// エンティティの削除
        /// </summary>
        public void Erase()
        {
            if (modelId.IsNull()) return;
            using var memoryTransaction = new MemoryTransactionScope();
            {
                var vmodel = modelId.openObject(OdTv_OpenMode.kForWrite);
                if (vmodel == null) return;
                vmodel.removeEntity(groupId);
            }
        }
    }
}
