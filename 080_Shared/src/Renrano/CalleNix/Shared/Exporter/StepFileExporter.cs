/*
 * Builds a STEP model in memory and writes it to one output file. Export opens a repository in a
 * new session, creates a model for the chosen schema, fills the header and makes the model
 * writable. It then creates the shared contexts and default colour, which later steps read from
 * fields. Board products, component products from ComponentAssemblyBuilder and placements from
 * ProductPlacementCollector are added in that order to one product set, with a colour cache shared
 * by boards and components. Export reports success as a bool and tries to close the repository on
 * every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.QualenixKernel.Shared.Records.Step;
using System.Collections.Concurrent;
using Renrano.QualenixKernel.Shared.Scopes;
using System.Runtime.CompilerServices;
using Renrano.CalleNix.Shared.Enums;
using Renrano.CalleNix.Shared.Merge;
using Renrano.CalleNix.Shared.Products;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using static QUALENIX.Kernel.TD_RootIntegrated.OdRxValueHelper;

namespace Renrano.CalleNix.Shared.Exporter;

public class StepFileExporter
{
    public string[] Authors { get; set; } = [];
    public string OriginalName { get; set; } = "";
    public string Description { get; set; } = "";
    public string Organizations { get; set; } = "";
    public string OriginatingSystem { get; set; } = "7DAI Step Exporter";
    public string Authorization { get; set; } = "";

    public Pcb3dBodyPartSolidProduct[] Pcb3dBodyPartSolidProducts { get; } = [];
    public ComponentPartSolidProduct[] ComponentPartSolidProducts { get; } = [];
    public BoardSolidProduct[] BoardSolidProducts { get; } = [];
    private readonly SupportedStepSchemaType _schema_type;
    private readonly string _output_file_path = "";
    private OdDAIObjectId _appContext, _representationContext, _componentShapeContext, _defaultTopColor;

    public StepFileExporter(SupportedStepSchemaType schema_type, string output_file_path, BoardSolidProduct[] board_solid_products, ComponentPartSolidProduct[] component_part_solid_products, Pcb3dBodyPartSolidProduct[] pcb_3d_body_part_solid_products)
    {
        // 出力にStEPスキーマタイプを指定する
        _schema_type = schema_type;

        // A null or empty path throws ArgumentException; null product arrays become empty so
        // Export can loop without checks.
        if (string.IsNullOrEmpty(output_file_path))
            throw new ArgumentException("path is empty.");
        else
            _output_file_path = output_file_path;

        BoardSolidProducts = board_solid_products ?? [];
        ComponentPartSolidProducts = component_part_solid_products ?? [];
        Pcb3dBodyPartSolidProducts = pcb_3d_body_part_solid_products ?? [];
    }

    /// <summary>
    /// ファイルを出力する
    /// </summary>
    /// <returns></returns>
    public bool Export()
    {
        // Declared with using var, the scope is disposed when Export returns, after the finally
        // block has closed the repository.
        using var memoryTrans = new MemoryTransactionScope(Environment.CurrentManagedThreadId);
        var schema = SchemaLoader.GetSchema(_schema_type);
        var originalName = OriginalName;

        var session = OdDAI_Session.createObject();
        var repo = session.createRepo(originalName);

        try
        {
            session.openRepo(ref repo);

            var targetModel = repo.createModel(originalName, schema);

            ModelBuilderExtensions.SetFileHeader(repo, Authors, originalName, Description, Organizations, OriginatingSystem, Authorization);

            // モデルの書き込みを許可する Readオンリィの令にするとエントリを増やせない
            targetModel.promoteModelToReadWrite();

            (_appContext, _representationContext, _componentShapeContext, _defaultTopColor) =
                ModelBuilderExtensions.CreateRepresentationContexts(schema, targetModel);

            // Holds one colour entity per colour value, shared by board and component shapes
            // through the builder.
            var color_cache = new Dictionary<uint, OdDAIObjectId>();
            // The product set is the "automotive_design" attribute of the document entity;
            // createEmpty is called on it before any product is added.
            var productTable = OdRxValueHelper.rxvalue_cast<OdDAI_SetOfOdDAIObjectId>(((OdDAI_OdDAIObjectSDAI)ModelBuilderExtensions.CreateDocumentEntities(targetModel).openObject()).getAttr("automotive_design"));

            productTable.createEmpty();
            foreach (var cadData in BoardSolidProducts)
            {
                var boardProduct = CreateBoardSolidProduct(targetModel, cadData, color_cache);
                productTable.Add(OdRxValueHelper.rxvalue_create(boardProduct));
            }

            // コンポーネントの生成
            var componentPartCreator = new ComponentAssemblyBuilder(targetModel, ComponentPartSolidProducts, _appContext, _representationContext, _componentShapeContext, _defaultTopColor);
            var componentProducts = componentPartCreator.CreateComponentProducts(color_cache);

            foreach (var product in componentProducts)
                productTable.Add(OdRxValueHelper.rxvalue_create(product));

            // Placements get the contexts but neither the colour cache nor the default colour.
            var pcbTraceCreator = new ProductPlacementCollector(targetModel, Pcb3dBodyPartSolidProducts, _appContext, _representationContext, _componentShapeContext);
            var pcbTraces = pcbTraceCreator.CreatePlacements();

            foreach (var trace in pcbTraces)
                productTable.Add(OdRxValueHelper.rxvalue_create(trace));


            // ファイルの生成
            var write_file_ret = repo.writeFile(_output_file_path);
            // Returns true only when writeFile reports eOk; a write error gives false without an
            // exception.
            return write_file_ret == OdResult.eOk;
        }
        catch (Exception ex)
        {
            // Every exception is swallowed here, so callers see only false, and the finally block
            // still closes the repository.
            return false;
        }
        finally
        {
            try
            {
                // Closing runs on success and failure alike.
                if (repo != null)
                    session.closeRepo(ref repo);
            }
            catch (Exception ex)
            {
                // 終了処理でのエラーは無視する
            }
        }
    }
    /// <summary>
    /// 個体生成
    /// </summary>
    /// <param name="model"></param>
    /// <param name="board_solid_product"></param>
    /// <param name="color_cache"></param>
    /// <returns></returns>
    public OdDAIObjectId CreateBoardSolidProduct(OdDAI_Model model, BoardSolidProduct board_solid_product, Dictionary<uint, OdDAIObjectId> color_cache)
    {
        // Reads _defaultTopColor and the three context fields, which Export assigns after creating
        // the model, so this must run after that assignment.
        var shapesInHole = CreateMechanicalDesignGeometricPresentationRepresentation(model, board_solid_product);
        // 板部品に色を割り当て
        // 分解と面要素への色の割り当て
        foreach (var id in shapesInHole)
        {
            // The board has one colour, so only the first surface can create the colour entity;
            // later surfaces reuse it, and a board with no surfaces creates none.
            if (!color_cache.TryGetValue(board_solid_product.Color, out var color_component))
            {
                color_component = StepEntityExtensions.CreateColorEntity(model, board_solid_product.Color, "");
                color_cache[board_solid_product.Color] = color_component;
            }
            StepEntityExtensions.AddReferenceToAttribute(model, _defaultTopColor, id, color_component);
        }
        // The coloured surfaces become one product named after the board, with the same context
        // order as the area products in ComponentAssemblyBuilder.
        var product = ModelBuilderExtensions.CreateProductStructure(model, board_solid_product.Name, _representationContext, _componentShapeContext, _appContext, [.. shapesInHole]);
        return product;
    }

    /// <summary>
    /// 穴を含む板形状の生成
    /// </summary>
    /// <param name="model"></param>
    /// <param name="board_solid_product"></param>
    /// <returns></returns>
    private OdDAIObjectId[] CreateMechanicalDesignGeometricPresentationRepresentation(OdDAI_Model model, BoardSolidProduct board_solid_product)
    {
        // 意味合いでAssemblyするデータ
        return [.. board_solid_product.HoleSolidShapes.Select(data => SurfaceBuilder.BuildSurface(model, data.Outline, board_solid_product.Height, data.PolygonHoleOutlines, data.CircularHoleOutlines))];
    }
}
