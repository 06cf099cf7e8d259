/*
 * Builds a separate view and model on top of a source UI view, fills the model with two rotation
 * handles and one pivot handle placed at an editing-plane origin, and turns mouse drags into
 * transformation matrices. The call order it needs is SetSourceView, then Initialize, then
 * SelectAt to pick a handle, then SetLastPointFromScreen at mouse down, then ComputeDragTransform
 * for each move. ComputeDragTransform computes each step from LastPoint, then updates the shared
 * Origin, AxisX and AxisY and repositions the handles. ClearScene detaches the view and empties
 * the model so Initialize can run again; RemoveVisuals also deletes the model and the view.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System;

// <summary>
// QUALENIX.Visualize用の変換ギズモクラスです
// </summary>
internal sealed partial class TransformGizmo
{
    /// <summary>
    /// モデルオーダク
    /// </summary>
    protected OdTvModelId ModelId;
    /// <summary>
    /// モデルのビューオーダク
    /// </summary>
    protected OdTvGsViewId ViewId;
    /// <summary>
    /// UIのビューオーダク
    /// </summary>
    protected OdTvGsViewId SourceView;
    /// <summary>
    /// Editing Plane の原点
    /// </summary>
    protected OdGePoint3d Origin;

    /// <summary>
    /// Editing Plane の X軸方向ベクトル
    /// </summary>
    protected OdGeVector3d AxisX;

    /// <summary>
    /// Editing Plane の Y軸方向ベクトル
    /// </summary>
    protected OdGeVector3d AxisY;
    /// <summary>
    /// Read only when Initialize builds the handles; each handle keeps its own copy, so calling
    /// SetScale afterwards does not resize existing handles until Initialize runs again.
    /// </summary>
    private double axisScale = 1.0;

    public double GetScale()
    {
        return axisScale;
    }

    public void SetScale(double scale)
    {
        axisScale = scale;
    }

    /// <summary>
    /// 直前のマウス位置（ワールド座標）
    /// </summary>
    protected OdGePoint3d LastPoint = new OdGePoint3d(OdGePoint3d.kOrigin());

    /// <summary>
    /// 直前のドラッグで求めた変換行列
    /// </summary>
    protected OdGeMatrix3d Transform = OdGeMatrix3d.kIdentity();

    /// <summary>
    /// 軸が展開されているか
    /// </summary>
    private bool isAxisInitialized;

    public bool GetEnabled()
    {
        return isAxisInitialized;
    }

    public void SetEnabled(bool enabled)
    {
        isAxisInitialized = enabled;
    }

    /// <summary>
    /// Null until Initialize succeeds; UpdateHandles and HighlightEntity call into them, so Redraw,
    /// SetOrigin and selection depend on a prior successful Initialize.
    /// </summary>
    private PivotHandle zAxis;
    private RotationHandle yAxis;
    private RotationHandle xAxis;
    /// <summary>
    /// Group id of the picked handle; null or a null id both mean nothing is selected, and
    /// HasSelection and ComputeDragTransform test for both.
    /// </summary>
    protected OdTvEntityId SelectedEntityId;

    public TransformGizmo()
    {
        SetEnabled(false);
    }

    /// <summary>
    /// ギズモ用のモデルとビューを削除する
    /// </summary>
    public void RemoveVisuals()
    {
        // ClearScene runs first so the view is detached from the device and the model's entities
        // are cleared before the model itself is removed.
        if (GetEnabled())
        {
            ClearScene();
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            // The database is reached through the model object; if the model can't be opened,
            // databaseId stays null and no model is removed.
            if (ModelId != null && !ModelId.isNull())
            {
                OdTvDatabaseId databaseId = null;
                var vmodelObject = ModelId.openObject();
                if (vmodelObject != null)
                {
                    databaseId = vmodelObject.getDatabase();
                }
                if(databaseId != null && !databaseId.isNull())
                {
                    var database = databaseId.openObject(OdTv_OpenMode.kForWrite);
                    database.removeModel(ModelId);
                }
            }

            if (ViewId != null && !ViewId.isNull())
            {
                OdTvGsDeviceId gsDeviceId = null;
                // The device is found through the view object; if the view can't be opened, the
                // erase below is skipped.
                if(ViewId.openObject() != null)
                {
                    gsDeviceId = ViewId.openObject().device();
                }
                if(gsDeviceId != null && !gsDeviceId.isNull())

                {
                    var modelViewDevice = gsDeviceId.openObject(OdTv_OpenMode.kForWrite);
                    modelViewDevice.eraseView(ViewId);
                }
            }
        }
    }

    /// <summary>
    /// UIのビューをセットする
    /// </summary>
    /// <param name="view">UIのビュー</param>
    public void SetSourceView(OdTvGsViewId view)
    {
        this.SourceView = view;
    }

    /// <summary>
    /// 軸を初期化する
    /// </summary>
    /// <param name="position">軸の原点</param>
    /// <param name="xAxis">x 軸のベクトル</param>
    /// <param name="yAxis">y 軸のベクトル</param>
    /// <returns>成功か失敗か</returns>
    public bool Initialize(OdGePoint3d position, OdGeVector3d xAxis, OdGeVector3d yAxis)
    {
        // Origin and axes are stored before any check, so a failed Initialize still leaves them
        // replaced.
        this.Origin = position;
        this.AxisX = xAxis;
        this.AxisY = yAxis;
        if (SourceView.isNull())
        {
            return false;
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            var modelViewObject = SourceView.openObject(OdTv_OpenMode.kForWrite);
            var gsDeviceId = modelViewObject.device();
            if (gsDeviceId.isNull())
            {
                return false;
            }
            var modelViewDevice = gsDeviceId.openObject(OdTv_OpenMode.kForWrite);
            // The view is created only on the first call; after ClearScene has removed it from the
            // device, the else branch adds the same view back.
            if (ViewId == null || ViewId.isNull())
            {
                // A fresh GUID prefix keeps the view name unique even when several gizmos share
                // one source view.
                this.ViewId = modelViewDevice.createView(
                    Guid.NewGuid().ToString() + StringDecoder.ko(12280) + modelViewObject.getName() + StringDecoder.ko(12282),
                    false);
                if (this.ViewId.isNull())
                {
                    return false;
                }
                modelViewDevice.addView(this.ViewId);
                var modelViewModel = this.ViewId.openObject(OdTv_OpenMode.kForWrite);

                modelViewModel.setMode(OdTvGsView_RenderMode.kGouraudShaded);
                // The camera is copied from the source view only when the view is created, and the
                // projection follows the source's perspective flag, so the handles line up with
                // the scene at that moment.
                modelViewModel.setView(
                    modelViewObject.position(),
                    modelViewObject.target(),
                    modelViewObject.upVector(),
                    modelViewObject.fieldWidth(),
                    modelViewObject.fieldHeight(),
                    modelViewObject.isPerspective() ? OdTvGsView_Projection.kPerspective : OdTvGsView_Projection.kParallel);

                modelViewObject.addSibling(this.ViewId);
            }
            else
            {
                modelViewDevice.addView(this.ViewId);
            }
            // 軸用のモデルを作ってビューに繋ぐ
            if (ModelId == null || ModelId.isNull())
            {
                // The model lives in the database of the source view's device and is reused on
                // later calls, as long as ModelId is still non-null.
                var db = modelViewDevice.getDatabase().openObject(OdTv_OpenMode.kForWrite);
                ModelId = db.createModel(
                    Guid.NewGuid().ToString() + StringDecoder.ko(12280) + modelViewObject.getName() + StringDecoder.ko(12269),
                    OdTvModel_Type.kMain,
                    false);
                if (ModelId.isNull())
                {
                    return false;
                }
            }
            // The model is attached again on every call, which also covers re-initializing after
            // ClearScene.
            this.ViewId.openObject(OdTv_OpenMode.kForWrite).addModel(this.ModelId);
            // Each call builds new handles; nothing here erases earlier handle groups, so
            // ClearScene's clearEntities is what empties the model before re-initializing. This
            // handle takes xAxis as rotateNormal and yAxis as axisNormal.
            this.xAxis = new RotationHandle(
                StringDecoder.ko(12063),
                this.Origin,
                xAxis,
                yAxis,
                ModelId,
                this.ViewId,
                new OdTvColorDef(40, 240, 50),
                GetScale());
            this.yAxis = new RotationHandle(
                StringDecoder.ko(12049),
                this.Origin,
                xAxis,
                yAxis,
                ModelId,
                this.ViewId,
                new OdTvColorDef(35, 72, 245),
                GetScale());
            // The two vectors are swapped here, so the pivot's ray direction at creation is yAxis
            // × xAxis.
            this.zAxis = new PivotHandle(
                StringDecoder.ko(12051),
                this.Origin,
                yAxis,
                xAxis,
                ModelId,
                this.ViewId,
                new OdTvColorDef(234, 47, 47),
                GetScale());
            // Enabled only after all three handles exist.
            SetEnabled(true);
            return true;
        }
    }

    /// <summary>
    /// 軸の表示状態を初期化する
    /// </summary>
    /// <remarks>
    /// 現在の描画先のModelオーダクのOdTvEntityイテレータから全てを削除
    /// 先ほどAppend追加した円や円柱も削除して更新完了
    /// </remarks>
    public void ClearScene()
    {
        using var memoryTransaction = new MemoryTransactionScope();
        {
            // Disabled before any check, so even an early return leaves the gizmo disabled.
            SetEnabled(false);
            // Any exception thrown inside this block is swallowed.
            try
            {
                if (ViewId == null || ModelId == null || SourceView == null ||
                    ViewId.isNull() || ModelId.isNull() || SourceView.isNull())
                {
                    return;
                }
                var gsViewObject = SourceView.openObject(OdTv_OpenMode.kForWrite);
                if (gsViewObject == null)
                {
                    return;
                }
                var gsDeviceId = gsViewObject.device();
                if (gsDeviceId.isNull())
                {
                    return;
                }
                var gsDevice = gsDeviceId.openObject(OdTv_OpenMode.kForWrite);
                // Detaches the view from the device without erasing it; ViewId stays valid, so
                // Initialize can add it again.
                gsDevice.removeView(ViewId);

                var vmodelObject = ModelId.openObject(OdTv_OpenMode.kForWrite);
                if(vmodelObject != null)
                {
                    vmodelObject.clearEntities(); // Entityをクリア（axis軸の円や円柱も削除）
                }
                // Drops the selection so HasSelection returns false.
                SelectedEntityId = null;
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Besides reapplying Origin and the axes, this recomputes every handle's size from the current
    /// view field, so it resizes the handles after a zoom.
    /// </summary>
    public void Redraw()
    {
        UpdateHandles();
    }

    public void SetOrigin(OdGePoint3d basePoint)
    {
        this.Origin = basePoint;
        UpdateHandles();
    }

    /// <summary>
    /// 現在の原点と軸ベクトルで各ハンドルを更新する
    /// </summary>
    protected void UpdateHandles()
    {
        // All three handles receive the same (Origin, AxisX, AxisY), in that order.
        xAxis.Update(Origin, AxisX, AxisY);
        yAxis.Update(Origin, AxisX, AxisY);
        zAxis.Update(Origin, AxisX, AxisY);
    }

    /// <summary>
    /// ユーザーがクリックした座標でSelection操作を行う関数
    /// </summary>
    /// <param name="x">screen x</param>
    /// <param name="y">screen y</param>
    /// <returns>選択状態が変わったか</returns>
    public bool SelectAt(int x, int y)
    {
        // The pick runs in the separate view and is limited to ModelId, so only handle geometry
        // can be hit.
        if (ViewId.isNull())
        {
            return false;
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            var gsViewObject = this.ViewId.openObject(OdTv_OpenMode.kForWrite);
            var pointArray = new OdTvDCPoint[1]{
                        new OdTvDCPoint(x, y)};
            var selectionOptions = new OdTvSelectionOptions();
            selectionOptions.setMode(OdTvSelectionOptions_Mode.kCPoly);
            var selectionSet = gsViewObject.select(
                pointArray,
                selectionOptions,
                this.ModelId);
            // Only exactly one hit counts as a pick; zero hits or several hits fall through to the
            // deselect path.
            if (selectionSet != null && selectionSet.numItems() == 1)
            {
                var entity = selectionSet.getIterator().getEntity();
                // Picking the handle that is already selected changes nothing and reports no
                // change.
                if (entity == SelectedEntityId)
                {
                    return false;
                }
                // Unhighlights the old handle first; HighlightEntity ignores a null id, so the
                // first pick also works.
                HighlightEntity(SelectedEntityId, false);
                HighlightEntity(entity, true);
                SelectedEntityId = entity;
                return true;
            }
            // エンティティが一つも無い場合は未選択
            if (SelectedEntityId == null || SelectedEntityId.isNull())
            {
                return false;
            }
            // A miss while a handle is selected clears the highlight and the id, and returns true
            // because the selection changed.
            HighlightEntity(SelectedEntityId, false);
            SelectedEntityId.setNull();
            return true;
        }
    }

    /// <summary>
    /// Opens the id as a group and compares its name with three decoded strings; each matching
    /// handle shows or hides its helper geometry and switches its color.
    /// </summary>
    protected void HighlightEntity(OdTvEntityId pickEntity, bool selected)
    {
        if (pickEntity == null)
        {
            return;
        }
        if (pickEntity.isNull())
        {
            return;
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            var name = pickEntity.openObjectAsGroup(OdTv_OpenMode.kForWrite).getName();
            if (name.Equals(StringDecoder.ko(12040)))
            {
                xAxis.SetVisible(selected);
                xAxis.SetHighlight(selected);
            }
            if (name.Equals(StringDecoder.ko(12042)))
            {
                yAxis.SetVisible(selected);
                yAxis.SetHighlight(selected);
            }
            if (name.Equals(StringDecoder.ko(12044)))
            {
                zAxis.SetVisible(selected);
                zAxis.SetHighlight(selected);
            }
        }
    }

    /// <summary>
    /// ピック範囲内にAxisEntityがあるかどうか
    /// </summary>
    /// <returns>選択中かどうか</returns>
    public bool HasSelection()
    {
        return SelectedEntityId != null && !SelectedEntityId.isNull();
    }
    /// <summary>
    /// Mouse DownのUIでの(x,y)座標をワールド座標で記録する
    /// </summary>
    /// <param name="x">x座標</param>
    /// <param name="y">y座標</param>
    public void SetLastPointFromScreen(int x, int y)
    {
        // Without a source view, the drag start falls back to the world origin.
        if (SourceView.isNull())
        {
            LastPoint = new OdGePoint3d(OdGePoint3d.kOrigin());
            return;
        }
        LastPoint = ScreenToWorld(x, y);
    }

    /// <summary>
    /// スクリーン座標をワールド座標に変換する
    /// </summary>
    /// <param name="x">x座標</param>
    /// <param name="y">y座標</param>
    /// <returns>ワールド座標</returns>
    protected OdGePoint3d ScreenToWorld(int x, int y)
    {
        // Starts from the device point (x, y, 0); for a perspective view, z is first taken from
        // projection element [2,3]. The inverse of screen × projection maps the point into eye
        // space, z is then zeroed to drop depth, and the eye-to-world matrix places the point in
        // the world.
        var point3d = new OdGePoint3d(x, y, 0);
        if (SourceView.isNull())
        {
            return point3d;
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            var view = SourceView.openObject(OdTv_OpenMode.kForWrite);
            if (view.isPerspective())
            {
                point3d.z = view.projectionMatrix()[2, 3];
            }
            point3d = point3d.transformBy(
                (view.screenMatrix() * view.projectionMatrix()).inverse());
            point3d.z = 0;
            point3d = point3d.transformBy(view.eyeToWorldMatrix());
            return point3d;
        }
    }

    /// <summary>
    /// Mouse Downの情報をクリアする
    /// </summary>
    public void ResetLastPoint()
    {
        // After this, the next drag step is measured from the world origin unless
        // SetLastPointFromScreen is called first.
        LastPoint = OdGePoint3d.kOrigin();
    }

    /// <summary>
    /// 変換行列を取得する
    /// </summary>
    /// <param name="x">x</param>
    /// <param name="y">y</param>
    /// <param name="result">結果のenum</param>
    /// <returns>4x4行列</returns>
    public OdGeMatrix3d ComputeDragTransform(int x, int y, out OdTvResult result)
    {
        // A default-constructed matrix is what callers get back together with tvWrongArgument.
        var geMatrix3d = new OdGeMatrix3d();
        if (SelectedEntityId == null || SelectedEntityId.isNull())
        {
            result = OdTvResult.tvWrongArgument;
            return geMatrix3d;
        }
        using var memoryTransaction = new MemoryTransactionScope();
        {
            // The selected group's name decides which kind of motion this drag produces.
            var name = SelectedEntityId.openObjectAsGroup().getName();
            var point3d = ScreenToWorld(x, y);
            // LastPoint advances right away, so successive calls return step increments: LastPoint
            // (0,0,0) with the cursor at (2,1,0) gives (2,1,0), and a next call at (3,1,0) gives
            // (1,0,0).
            var geVector3d1 = point3d - LastPoint;
            this.LastPoint = point3d;
            var planarEnt = new OdGePlane(
                Origin,
                AxisX,
                AxisY);
            // Normal of the editing plane spanned by AxisX and AxisY; both the translation and the
            // rotations measure the drag along it.
            var geVector3d2 = ((OdGePlanarEnt)planarEnt).normal();
            var identity = new OdGeMatrix3d();
            identity = identity.setToIdentity();
            var gsViewObject = this.ViewId.openObject(OdTv_OpenMode.kForWrite);
            if (name.Equals(StringDecoder.ko(12037)))
            {
                // The translation keeps only the drag component along the normal: with normal
                // (0,0,1) and delta (2,1,0.5), the move is (0,0,0.5).
                var length = geVector3d1.dotProduct(geVector3d2);
                identity = OdGeMatrix3d.translation(
                    geVector3d2 * length);
            }
            else if (name.Equals(StringDecoder.ko(12090)))
            {
                // 軸の法線とベクトルの内積を取って軸方向のベクトルを求めて軸中心に回転
                identity = OdGeMatrix3d.rotation(
                    -geVector3d1.orthoProject(
                        (gsViewObject.position() - gsViewObject.target()).normal()).dotProduct(
                            geVector3d2) /
                    this.xAxis.ComputeRadius(),
                    AxisY, // 軸
                    Origin);
            }
            else if (name.Equals(StringDecoder.ko(12092)))
            {
                // The drag is projected onto the screen plane, its component along the plane
                // normal acts as an arc length, and dividing by the handle radius turns it into
                // radians: a component of 0.5 with radius 10 rotates 0.05 rad about AxisX through
                // Origin. The previous branch does the same about AxisY with the sign negated.
                identity = OdGeMatrix3d.rotation(
                    geVector3d1.orthoProject(
                        (gsViewObject.position() - gsViewObject.target()).normal()).dotProduct(
                            geVector3d2) /
                    this.yAxis.ComputeRadius(),
                    AxisX, // 軸
                    Origin);
            }
            else
            {
                // LastPoint has already advanced at this point, so an unrecognized handle still
                // consumes the mouse delta.
                result = OdTvResult.tvWrongArgument;
                return geMatrix3d;
            }
            // A rotation about Origin leaves Origin where it is; only the translation moves it.
            Origin = Origin.transformBy(identity);
            this.Transform = identity;
            // Vectors are unaffected by the translation part of a matrix, so a translation step
            // leaves the axes unchanged while a rotation turns them.
            SetTransform();
            UpdateHandles();
            result = OdTvResult.tvOk;
            // Returns only this step's increment, not the total since the drag began.
            return identity;
        }
    }

    // 軸ベクトルに変換行列を適用する
    private void SetTransform()
    {
        AxisX = AxisX.transformBy(this.Transform);
        AxisY = AxisY.transformBy(this.Transform);
    }
}
