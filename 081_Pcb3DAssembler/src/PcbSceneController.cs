/*
 * Builds a 3D view of a printed circuit board and keeps the placed 3D bodies editable.
 * BuildSceneAsync creates an empty visualize context, generates layer polygons, places each
 * constructor-supplied body as a group positioned by its own offsets and by the Angle, X, Y and
 * IsTop properties, then builds the layer visuals. It then stores the context, the body-to-entity
 * map, the skipped bodies and the layers. Afterwards the first entry of that map is the "active"
 * body that ReplaceActiveOrAdd, RemoveActive and TransformActive edit, and ApplyPartVisibility
 * walks the same map.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.QualenixKernel.Shared;
using Renrano.QualenixKernel.Shared.Helpers;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixKernel.Shared.Visualize;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.QualenixVisualize.Shared;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

#nullable enable

/// <summary> READMEe参照 </summary>
internal sealed class PcbSceneController : PcbSceneControllerBase, IFootprintSceneController
{
    #region Properties

    /// <summary>
    /// Filled by BuildSceneAsync with the bodies AddBody skipped: empty file name, no matching file
    /// under the reference path, or no cached context. Empty until a build finishes.
    /// </summary>
    public Body3D[] MissingStepFile3dBodies { get; private set; } = Array.Empty<Body3D>();

    /// <summary>
    /// The first key the dictionary enumerates, or null when nothing is placed.
    /// </summary>
    public Body3D? Active3dBody => m_3d_svid.Keys.FirstOrDefault();

    /// <summary>
    /// Keys and Values of a Dictionary enumerate in matching order, so this is the entity of
    /// Active3dBody.
    /// </summary>
    public OdTvEntityId? ActiveEntityId => m_3d_svid.Values.FirstOrDefault();

    /// <summary>
    /// Board placement read by AddBody during a build: Angle in degrees about Z, X and Y as the
    /// translation, IsTop choosing the board side. Set these before BuildSceneAsync.
    /// </summary>
    public double Angle { get; set; }

    public double X { get; set; }

    public double Y { get; set; }

    public bool IsTop { get; set; } = true;

    #endregion

    #region Private Fields

    /// <summary>
    /// Maps each placed body to the group entity holding its imported model; BuildSceneAsync
    /// replaces the whole map.
    /// </summary>
    private Dictionary<Body3D, OdTvEntityId> m_3d_svid = new Dictionary<Body3D, OdTvEntityId>();

    /// <summary>
    /// Bodies placed on each build; never null, because a null argument becomes an empty array.
    /// </summary>
    private readonly Body3D[] m_3d_bodies;

    /// <summary>
    /// Read once here, so later configuration changes do not affect this controller.
    /// </summary>
    private string stepReferencePath;

    #endregion

    #region Constructor

    public PcbSceneController(PCBObjects pcbObjects, PCBEnvironment environment, Body3D[]? body_3ds, string name = "Model")
        : base(pcbObjects, environment, name)
    {
        stepReferencePath = AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;

        //Bodyが無いようであれば、空配列を指定する
        if (body_3ds is null)
            body_3ds = Array.Empty<Body3D>();

        // OfType drops null elements from the array.
        m_3d_bodies = body_3ds.OfType<Body3D>().ToArray();
    }

    #endregion

    #region Visibility

    protected override void ApplyPartVisibility(bool visible)
    {
        using var _s = new MemoryTransactionScope();

        foreach (var ent in m_3d_svid.Values)
        {
            // Visibility is set on both the group view and the plain object view of each entity; a
            // null open result skips that call.
            ent.openObjectAsGroup()?.setVisibility(new OdTvVisibilityDef(visible));
            ent.openObject()?.setVisibility(new OdTvVisibilityDef(visible));
        }
    }

    #endregion

    #region 3DModel
    /// <summary>
    /// Places each body as a named group under the model and returns the placed map together with
    /// the skipped bodies. Cancellation is checked before every body.
    /// </summary>
    private (Dictionary<Body3D, OdTvEntityId> Added, Body3D[] FileNotFoundBodies) AddBody(double layer_thickness, OdTvModelId modelId, IEnumerable<Body3D> body_3ds, CancellationToken cancellation_token = default)
    {
        using var _s = new MemoryTransactionScope();

        var model = modelId.openObject(OdTv_OpenMode.kForWrite);

        var dic = new Dictionary<Body3D, OdTvEntityId>();
        var not_found = new List<Body3D>();

        foreach (var body3d in body_3ds)
        {
            cancellation_token.ThrowIfCancellationRequested();

            //Fileが無い場合はコンティニュー
            if (string.IsNullOrEmpty(body3d.FileName))
            {
                not_found.Add(body3d);
                continue;
            }

            //Stepファイルが存在しない場合はコンティニュー
            var exsist_step_file_path = FileFinder.FindFile(stepReferencePath, body3d.FileName, true, false, "*").FirstOrDefault();
            if (string.IsNullOrEmpty(exsist_step_file_path))
            {
                not_found.Add(body3d);
                continue;
            }

            // The context is disposed at the end of each iteration by the using declaration.
            using var context = VisualizeContextFiles.FindCachedContext(body3d.FileName);

            if (context is null)
            {
                not_found.Add(body3d);
                continue;
            }

            var groupName = (PcbObjects?.BelongDataCore?.DoucmentName ?? string.Empty) + " - " + context.ModelName;
            var ent = model.appendGroup(groupName);
            var group = ent.openObjectAsGroup(OdTv_OpenMode.kForWrite);

            //Group配下にModelを追加する
            VisualizeImporter.ImportFromFile(group, body3d.FileName, cancellation_token);

            // Combines the body's own offsets and rotations with the current board angle, position
            // and side.
            var modelMatrix = MakeMatrix(layer_thickness, body3d, Angle, X, Y, IsTop);

            //位置補正
            group.setModelingMatrix(modelMatrix);

            dic[body3d] = ent;
        }

        return (dic, not_found.ToArray());
    }

    /// <summary> モデルを変更します　追加したBodyを返し、変更できなかった場合はnullを返す </summary>
    public Body3D? ReplaceActiveOrAdd(string file_path, double tx, double ty, double tz, double deg_x, double deg_y, double deg_z)
    {
        if (string.IsNullOrEmpty(file_path))
            return null;

        using var _s = new MemoryTransactionScope();

        // A failed import returns null before the model is touched.
        using var context = VisualizeContextFiles.ImportStepFile(file_path);
        if (context is null)
            return null;

        //Viewを更新する
        var model = QualenixVisualizeContext.ActiveModelId.openObject(OdTv_OpenMode.kForWrite);

        // Unlike AddBody, the group is named with the document name alone.
        var groupName = PcbObjects?.BelongDataCore?.DoucmentName ?? string.Empty;

        //Groupを作る
        var ent = model.appendGroup(groupName);
        var group = ent.openObjectAsGroup(OdTv_OpenMode.kForWrite);

        //Group配下にModelを追加する
        VisualizeImporter.ImportContext(group, context, default, 1d);

        // Only the file name, not the full path, is stored, together with the given offsets and
        // rotations.
        var body_3d = new Body3D();
        {
            body_3d.FileName = Path.GetFileName(file_path);
            body_3d.OffsetX = tx;
            body_3d.OffsetY = ty;
            body_3d.OffsetZ = tz;
            body_3d.RotationX = deg_x;
            body_3d.RotationY = deg_y;
            body_3d.RotationZ = deg_z;
        }

        // Body-only matrix: the board Angle, X, Y and IsTop are not applied here.
        var modelMatrix = MakeMatrix(body_3d);

        //位置補正
        group.setModelingMatrix(modelMatrix);

        //もし3DModelが在れば削除してからDictionaryに追加する
        if (Active3dBody is not null)
        {
            // The old group is removed from the model and the map before the new body is recorded.
            var active_ent = m_3d_svid[Active3dBody];

            model.removeEntity(active_ent);

            m_3d_svid.Remove(Active3dBody);
        }

        // The new body becomes a map entry and can be the next active body.
        m_3d_svid[body_3d] = ent;

        return body_3d;
    }

    /// <summary>
    /// Removes only the first mapped body; repeated calls remove the following entries one by one.
    /// </summary>
    public void RemoveActive()
    {
        if (Active3dBody is null)
            return;

        using var _s = new MemoryTransactionScope();

        //Viewを更新する
        var model = QualenixVisualizeContext.ActiveModelId.openObject(OdTv_OpenMode.kForWrite);

        //もし3DModelが在れば削除する
        var active_ent = m_3d_svid[Active3dBody];

        model.removeEntity(active_ent);

        m_3d_svid.Remove(Active3dBody);
    }

    public void TransformActive(double tx, double ty, double tz, double deg_x, double deg_y, double deg_z)
    {
        //モデルが無ければ何もしない
        if (Active3dBody is null)
            return;

        // Non-null here because Active3dBody is non-null and Keys and Values correspond.
        var ent = ActiveEntityId!;

        using var _s = new MemoryTransactionScope();

        //位置補正
        {
            // The Body3D is changed in place, so holders of this instance see the new offsets and
            // rotations.
            Active3dBody.OffsetX = tx;
            Active3dBody.OffsetY = ty;
            Active3dBody.OffsetZ = tz;
            Active3dBody.RotationX = deg_x;
            Active3dBody.RotationY = deg_y;
            Active3dBody.RotationZ = deg_z;
        }

        // Body-only matrix, as in ReplaceActiveOrAdd, so board placement is not part of the new
        // matrix.
        var modelMatrix = MakeMatrix(Active3dBody);

        //位置補正
        ent.openObjectAsGroup(OdTv_OpenMode.kForWrite).setModelingMatrix(modelMatrix);
    }

    private OdGeMatrix3d MakeMatrix(Body3D body_3d)
    {
        // Passes the body's offsets and rotations unchanged to TransformHelper.MakeM.
        return TransformHelper.MakeM(body_3d.OffsetX, body_3d.OffsetY, body_3d.OffsetZ, body_3d.RotationX, body_3d.RotationY, body_3d.RotationZ);
    }
    private OdGeMatrix3d MakeMatrix(double layer_thickness, Body3D body_3d, double deg, double center_x, double center_y, bool top)
    {
        OdGeMatrix3d m = MakeMatrix(body_3d);

        // Sign applied to the board angle; on the bottom side the spin direction is reversed.
        int front_back = (top) ? 1 : -1;

        //裏面の場合は反転させる
        OdGeMatrix3d m_r = new OdGeMatrix3d();
        if (!top)
        {
            // Bottom side: a half turn about Y flips the part upside down, negating its X and Z.
            m_r.setToRotation(Math.PI, new OdGeVector3d(0, 1, 0));
        }
        else
        {
            m_r.setToIdentity();
        }

        OdGeMatrix3d rotation = new OdGeMatrix3d();
        rotation.setToRotation(TransformHelper.D2R(deg * front_back), new OdGeVector3d(0, 0, 1));

        OdGeMatrix3d translation = new OdGeMatrix3d();

        // Example: top with Angle 90 gives identity flip, +90° about Z and translation (X, Y, 0);
        // bottom with Angle 90 gives the Y flip, -90° about Z and translation (X, Y,
        // -layer_thickness). The product applies the body matrix first, then the flip, the spin
        // and the move.
        var p2 = (top) ? 0 : -layer_thickness;

        translation.setToTranslation(new OdGeVector3d(center_x, center_y, p2));

        //逆順でかけること以降で、MemberFunctionを使うと固定小数点数0.1mmが0になる事態が発生する為
        //適応させた上で最適化する
        return translation * rotation * m_r * m;
    }

    /// <summary>
    /// All results are assigned only after BuildSceneAsyncAux succeeds; on an exception the
    /// previous scene state is left unchanged.
    /// </summary>
    public async override Task BuildSceneAsync(IProgress<double>? progress = null, CancellationToken cancellation_token = default)
    {
        cancellation_token.ThrowIfCancellationRequested();

        (QualenixVisualizeContext context, VisualLayer[] layerVisuals, var addedDic, var missing_body) = await BuildSceneAsyncAux(progress, cancellation_token);

        QualenixVisualizeContext = context;

        m_3d_svid = addedDic;

        MissingStepFile3dBodies = missing_body;

        LayerVisuals = layerVisuals;
    }

    private async Task<(QualenixVisualizeContext context, VisualLayer[] layerVisuals, Dictionary<Body3D, OdTvEntityId> addedDic, Body3D[] missing_bodies)> BuildSceneAsyncAux(IProgress<double>? progress, CancellationToken cancellation_token)
    {
        cancellation_token.ThrowIfCancellationRequested();

        // Progress runs 10, 30, 80 and 100 through the build steps.
        progress?.Report(10);

        //PCBLayerを作る
        var layerStack = LayerStackBuilder.Build(PcbEnvironment);
        var layerMap = CreateLayerVisualMap(layerStack.GetLayers());

        var geometryBuilder = new PcbGeometryBuilder(PcbObjects, PcbEnvironment, layerStack, layerMap);
        geometryBuilder.SetOutlineOffset(1);

        // The context is created before the try so the catch can dispose it before rethrowing any
        // failure.
        QualenixVisualizeContext context = await QualenixVisualizeContext.CreateEmtyContextAsync(ModelName, cancellation_token);

        try
        {
            var layers = await geometryBuilder.GetPolygonsAsync(cancellation_token);
            // This spacing is used as the layer thickness that sets the Z offset of bottom-side
            // bodies.
            var layer_thickness = geometryBuilder.GetDefaultSpacing();

            using var _s = new MemoryTransactionScope();

            progress?.Report(30);

            // 3Dファイルを配置
            var added_dic = AddBody(layer_thickness, context.ActiveModelId, this.m_3d_bodies, cancellation_token);

            progress?.Report(80);

            var layerBuilder = new LayerBuilder();
            // Layer visuals are built after the bodies are placed, in the same model of the new
            // context.
            VisualLayer[] ans = layerBuilder.BuildLayers(layers, context.ActiveModelId, cancellation_token);

            progress?.Report(100);
            return (context, ans, added_dic.Added, added_dic.FileNotFoundBodies);
        }
        catch
        {
            context?.Dispose();
            throw;
        }
    }
    /// <summary>
    /// Each stack layer becomes a Pcb3DLayer named by a design label when inherited or by a
    /// resource string otherwise. The fixed layers are then unioned in and the set is mapped
    /// against the current LayerVisuals.
    /// </summary>
    private LayerVisualMap CreateLayerVisualMap(StackLayerInfo[] stackLayers)
    {
        var l1 = new Pcb3DLayer(1, CsSerializeStaticValue.Setting.SerializeText.Layer_TOP);

        var l2 = new Pcb3DLayer(255, CsSerializeStaticValue.Setting.SerializeText.Layer_TOP);
        var l_all = new Pcb3DLayer(1, CsSerializeStaticValue.Setting.SerializeText.Layer_ALL);

        var l3 = new Pcb3DLayer(255, CsSerializeStaticValue.Setting.SerializeText.Layer_ALL);
        var l4 = new Pcb3DLayer(-1, CsSerializeStaticValue.Setting.SerializeText.Layer_Slead);

        var bl_table = new HashSet<Pcb3DLayer>();
        foreach (var layer_p in stackLayers)
        {
            // Inherited layers get the design label instead of the resource string.
            if (layer_p.IsInherited())
            {
                bl_table.Add(new Pcb3DLayer(layer_p.GetLayerNumber(), CsSerializeStaticValue.Setting.SerializeText.Layer_DESIGN));
                continue;
            }
            bl_table.Add(new Pcb3DLayer(layer_p.GetLayerNumber(), ResourceDecoder.LookupString(20431)));
        }

        // Union keeps the stack layers first and adds only fixed layers not already present, by
        // Pcb3DLayer equality.
        return LayerVisualMap.Create(bl_table.Union(new[] { l1, l2, l_all, l4, l3 }), LayerVisuals);
    }
    #endregion
}
