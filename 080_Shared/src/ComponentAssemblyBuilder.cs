/*
 * Turns component part descriptions into assembly products inside a target model. The constructor
 * keeps the model and context ids and sorts the parts. Parts with at least one readable 3D body
 * file become placed components, the rest become area entries, and each readable body takes one
 * reference in a file cache. CreateComponentProducts first emits area surface products. Then, for
 * each body, it places a copy of that file's product tree with a matrix from MakeComponentMatrix,
 * releases the cache reference and disposes the file after its last use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using Renrano.QualenixKernel.Shared.Geometries;
using Renrano.QualenixKernel.Shared.Helpers;
using Renrano.QualenixKernel.Shared.Records.Step;
using Renrano.CalleNix.Shared.Merge;
using Renrano.CalleNix.Shared.Products;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using static QUALENIX.Kernel.TD_RootIntegrated.OdRxValueHelper;

/// <summary>
/// コンポーネント板部品のアセンブリ階層の構築を担当
/// </summary>
internal sealed class ComponentAssemblyBuilder
{
    // 内部クラス
    private class PlacedComponent
    {
        private readonly string _name;
        private readonly double _x;
        private readonly double _y;
        private readonly double _z;
        private readonly bool _isTop;
        private readonly double _angle;
        private readonly uint _color = 0xFF2D2D30;
        private readonly Component3dBodyRecord[] _component3dBody = [];

        public PlacedComponent(string name, double x, double y, double z, bool isTop, double angle, Component3dBodyRecord[] component3DBody)
        {
            _name = name;
            _x = x;
            _y = y;
            _z = z;
            _isTop = isTop;
            _angle = angle;
            _component3dBody = component3DBody ?? Array.Empty<Component3dBodyRecord>();
        }

        public string GetName() => _name;
        public double GetX() => _x;
        public double GetY() => _y;
        public double GetBoardThickness() => _z;
        public bool IsTop() => _isTop;
        public double GetAngle() => _angle;
        public uint GetColor() => _color;
        public Component3dBodyRecord[] GetBodies() => _component3dBody;
    }

    private class AreaComponent
    {
        private readonly string _name;
        private readonly uint _color = 0xFF2D2D30;
        private readonly AssemblyAreaRecord[] _assemblyArea = [];

        public AreaComponent(string name, uint color, AssemblyAreaRecord[] assemblyArea)
        {
            _name = name;
            _color = color;
            _assemblyArea = assemblyArea ?? Array.Empty<AssemblyAreaRecord>();
        }

        public string GetName() => _name;
        public uint GetColor() => _color;
        public AssemblyAreaRecord[] GetAreas() => _assemblyArea;
    }

    /// <summary>
    /// Holds one reference per body record accepted in SetupParts; CreateComponentProducts releases
    /// them one at a time.
    /// </summary>
    private readonly CalleNixFileCache _file_cache = new();
    private readonly OdDAI_Model _model;
    private PlacedComponent[] _boardParts;
    private AreaComponent[] _boardPartHoles;
    private OdDAIObjectId _topDesignProductId, _shaodowRepresentationId, _shaodowContextId;
    private OdDAIObjectId _traceDefaultColor;

    // ファイルごとの複製結果のキャッシュ
    private readonly ConcurrentDictionary<string, (OdDAIObjectId, OdDAIObjectId)[]> _file_clone_cache = new();

    public ComponentAssemblyBuilder(
        OdDAI_Model model,
        ComponentPartSolidProduct[] component_part_solid_products,
        OdDAIObjectId app_context,
        OdDAIObjectId representation_context,
        OdDAIObjectId shape_return_context,
        OdDAIObjectId default_top_color)
    {
        _model = model;
        _topDesignProductId = app_context;
        _shaodowRepresentationId = representation_context;
        _shaodowContextId = shape_return_context;
        _traceDefaultColor = default_top_color;
        SetupParts(component_part_solid_products);
    }
    /// <summary>
    /// Returns null for a blank path, a missing file or a failed read. Every non-null return,
    /// whether cached or freshly read, adds one reference, which is what lets the later Release
    /// calls balance out.
    /// </summary>
    private CalleNixFile? GetFile(string path)
    {
        if (string.IsNullOrWhiteSpace(path))
            return null;

        if (!File.Exists(path))
            return null;

        // キャッシュ内部を見る
        if (_file_cache.TryGetFile(path, out var file))
        {
            // Re-adding a cached key only raises its count; the stored instance is returned
            // unchanged.
            _file_cache.Add(path, file);
            return file;
        }

        // ファイルの読み込み
        var loaded = CalleNixFile.Read(path);
        if (loaded is null)
            return null;

        // キャッシュに追加
        _file_cache.Add(path, loaded);
        return loaded;
    }

    /// <summary>
    /// それぞれに割り当てられた部品を整理
    /// </summary>
    /// <param name="parts"></param>
    private void SetupParts(ComponentPartSolidProduct[] parts)
    {
        var datas = new List<PlacedComponent>();
        var holes = new List<AreaComponent>();
        foreach (var board_part in parts)
        {
            if (board_part is null)
                continue;

            // 無効な3Dデータを除外
            var componentPath = new List<Component3dBodyRecord>();
            // Each record whose file opens is kept and has taken a cache reference, so a part with
            // two records pointing at one file takes two references to it.
            foreach (var item in board_part.Component3dBodyRecord)
            {
                if (GetFile(item.FilePath) != null)
                    componentPath.Add(item);
            }

            // 部品
            if (componentPath.Count > 0)
            {
                var data = new PlacedComponent(board_part.Name, board_part.X, board_part.Y, board_part.BoardThickness, board_part.IsTop, board_part.Angle, [.. componentPath]);
                datas.Add(data);
                continue;
            }

            // 穴
            var hole = new AreaComponent(board_part.Name, board_part.Color, board_part.AssemblyAreaData);
            holes.Add(hole);
        }
        _boardParts = datas.ToArray();
        _boardPartHoles = holes.ToArray();
    }

    /// <summary>
    /// コンポーネントの生成
    /// </summary>
    /// <param name="color_cache"></param>
    public IEnumerable<OdDAIObjectId> CreateComponentProducts(Dictionary<uint, OdDAIObjectId> color_cache)
    {
        var ids = new List<OdDAIObjectId>();
        // 穴の領域の生成
        foreach (var part in _boardPartHoles)
        {
            var temp_ids = new List<OdDAIObjectId>();
            foreach (var asmArea in part.GetAreas())
            {
                // Each area becomes one surface built from its outline and Height, with both hole
                // lists empty.
                var shape = SurfaceBuilder.BuildSurface(_model, asmArea.Outline, asmArea.Height, [], []);
                if (!color_cache.TryGetValue(part.GetColor(), out var color_component))
                {
                    color_component = StepEntityExtensions.CreateColorEntity(_model, part.GetColor(), "");
                    color_cache[part.GetColor()] = color_component;
                }
                // The colour is attached to the shape through the entity passed in as
                // default_top_color.
                StepEntityExtensions.AddReferenceToAttribute(_model, _traceDefaultColor, shape, color_component);
                temp_ids.Add(shape);
                
            }
            var holeProduct = ModelBuilderExtensions.CreateProductStructure(_model, part.GetName(), _shaodowRepresentationId, _shaodowContextId, _topDesignProductId, [.. temp_ids]);
            ids.Add(holeProduct);
        }
        // コンポーネントの生成
        foreach (var part in _boardParts)
        {
            var componentIds = new List<(OdDAIObjectId, OdDAIObjectId)>();
            foreach (var component3dBody in part.GetBodies())
            {
                // コピー情報の取得
                if (!_file_cache.Release(component3dBody.FilePath, out var file, out var dispose))
                    continue;

                ValueTuple<OdDAIObjectId, OdDAIObjectId>[] cloned;
                // Each path is copied into the model at most once; later bodies using the same
                // file reuse the same cloned ids and differ only in their transform.
                if (_file_clone_cache.TryGetValue(component3dBody.FilePath, out var copy_data))
                {
                    cloned = copy_data;
                }
                else
                {
                    var cloner = new ProductCopyAssistant(file, _model);
                    cloned = [.. cloner.CopyAndReturnTopProductDefinitionAndShapeRepresentation()];
                    _file_clone_cache[component3dBody.FilePath] = cloned;
                }

                // If cloning produced nothing, no placed assembly is added, but the group below is
                // still created.
                if (cloned.Length > 0)
                {
                    var transform = MakeComponentMatrix(component3dBody, part);
                    // file.ModelName names the assembly, which is why the file is disposed only
                    // after this point.
                    var assembly = StepModelExtensions.CreateAnnotatedShapeGroup(_model, cloned, file.ModelName, _shaodowRepresentationId, _shaodowContextId, _topDesignProductId, transform);
                    ids.Add(assembly.Item1);
                    componentIds.Add((assembly.Item2, assembly.Item3));
                }
                // A group named after the part is built from the pairs gathered so far for that
                // part, with no transform.
                var componentProduct = StepModelExtensions.CreateAnnotatedShapeGroup(_model, componentIds, part.GetName(), _shaodowRepresentationId, _shaodowContextId, _topDesignProductId, null);
                ids.Add(componentProduct.Item1);
                // ファイルは使い終わったらファイルをクローズ
                if (dispose && file != null)
                    file.Dispose();
            }
        }

        return ids;
    }

    /// <summary>
    /// 行列生成
    /// </summary>
    /// <param name="component3dBody"></param>
    /// <param name="part"></param>
    /// <returns></returns>
    private OdGeMatrix3d MakeComponentMatrix(Component3dBodyRecord component3dBody, PlacedComponent part)
    {
        // 行列処理の方向
        // 裏面については変換前に行列に対して反転を加える
        var angle = part.IsTop() ? 1 : -1;
        var transform = TransformHelper.MakeM(component3dBody.OffsetX, component3dBody.OffsetY, component3dBody.OffsetZ,
        component3dBody.RotationX,
        component3dBody.RotationY,
        component3dBody.RotationZ);

        // Bottom parts are turned by π about the Y axis, which negates x and z; top parts keep the
        // identity.
        OdGeMatrix3d UpsideDown = new();
        if (!part.IsTop())
        {
            UpsideDown.setToRotation(Math.PI, new OdGeVector3d(0, 1, 0));
        }
        else
        {
            UpsideDown.setToIdentity();
        }

        OdGeMatrix3d angleMatrixEx = new();
        // The sign works together with the flip above. R_z(-θ)·R_y(π) equals R_y(π)·R_z(θ), so a
        // bottom part at 30° ends up as if rotated 30° in its own frame and then flipped.
        angleMatrixEx.setToRotation(TransformHelper.D2R(part.GetAngle()) * angle, new OdGeVector3d(0, 0, 1));

        var AssemblyToBoard = new OdGeMatrix3d();
        // Top parts sit at z 0; a bottom part with thickness 1.6 moves to z -1.6.
        var height = part.IsTop() ? 0.0 : -part.GetBoardThickness();
        AssemblyToBoard.setToTranslation(new OdGeVector3d(part.GetX(), part.GetY(), height));

        // Read right to left on a point, the steps are: body transform, flip, rotation by the part
        // angle about Z, then the move to X, Y and the height.
        return AssemblyToBoard * angleMatrixEx * UpsideDown * transform;
    }
}
