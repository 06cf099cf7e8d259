/*
 * Prepares environments for the diff capture preview. For a PCB, it builds a new environment that
 * holds only the layer settings of a clone of the source. It then makes every layer visible and
 * filled in one shared color, and ensures that physical layer 1 has a diff-mark layer with the
 * name and color given to the constructor. Finally it selects layer 1, "Top", as the current and
 * front layer. For a schematic, it returns a plain clone. Both public Create overloads reject null
 * before any copying.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;

/// <summary>
/// DiffCaptureDialog のプレビューオブジェクトを用意するためのクラス
/// </summary>
internal sealed class DiffPreviewFactory
{
    /// <summary>
    /// 差分マークレイヤの名前
    /// </summary>
    private string m_diff_layer_type;

    /// <summary>
    /// 差分マークの色
    /// </summary>
    private uint m_difference_color;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="diff_layer_type">差分マークレイヤの名前</param>
    /// <param name="difference_color">差分マークの色</param>
    internal DiffPreviewFactory(
        string diff_layer_type,
        uint difference_color)
    {
        // These two values are used only on the PCB path: the name of the layer that is looked up
        // or created, and the color given to it.
        m_diff_layer_type = diff_layer_type;
        m_difference_color = difference_color;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public DiffPreviewFactory()
    {
    }

    /// <summary>
    /// PCBエンバイロメントをコピーしてプレビューエンバイロメントを作成します。
    /// </summary>
    /// <param name="pcb_environment">コピー元</param>
    /// <returns>プレビュー用のエンバイロメント</returns>
    internal PCBEnvironment Create(PCBEnvironment pcb_environment)
    {
        if (pcb_environment == null)
        {
            throw new ArgumentNullException();
        }

        return _create_preview_environment(pcb_environment);
    }

    /// <summary>
    /// スキマティックエンバイロメントをコピーしてプレビューエンバイロメントを作成します。
    /// </summary>
    /// <param name="schematic_environment">コピー元</param>
    /// <returns>プレビュー用のエンバイロメント</returns>
    internal SchematicEnvironment Create(SchematicEnvironment schematic_environment)
    {
        if (schematic_environment == null)
        {
            throw new ArgumentNullException();
        }

        return _create_preview_environment(schematic_environment);
    }

    private PCBEnvironment _create_preview_environment(PCBEnvironment pcb_environment)
    {
        // 作成するエンバイロメント
        var preview_environment = new PCBEnvironment();

        // The edits below act on the clone's LayerSetting object, which the new environment takes
        // over; nothing else from the clone is carried across.
        var copied_environment =
            pcb_environment.Clone() as PCBEnvironment;

        preview_environment.LayerSetting = copied_environment.LayerSetting;

        // This physical layer receives the diff-mark layer and is also the layer made current and
        // front at the end.
        var target_physical_layer = preview_environment.LayerSetting.GetPhysicalLayer(1);

        // 物理レイヤとその所属レイヤを全て表示・塗りつぶし
        foreach (var physical_layer in preview_environment.LayerSetting.PhysicalLayers)
        {
            physical_layer.IsVisible = true;
        }

        // Every sub-layer of the physical layers, every system layer and the sub-layers of the
        // other layer get the same fill type and color. The diff layer's color is assigned after
        // these loops, so it is the only layer that stands out.
        foreach (var layer in preview_environment.LayerSetting.PhysicalLayers
            .SelectMany(l => l.GetAllLayers))
        {
            layer.FilledType = FilledType.Fill.ToString();
            layer.SetForceVisibleWithInner();
            layer.Color = 0xff2bb0ec;
        }

        foreach (var layer in preview_environment.LayerSetting.SystemLayers)
        {
            layer.FilledType = FilledType.Fill.ToString();
            layer.SharedIsVisible = true;
            layer.Color = 0xff2bb0ec;
        }

        // その他レイヤとその所属レイヤを全て表示・塗りつぶし
        preview_environment.LayerSetting.OtherLayer.IsVisible = true;

        foreach (var layer in preview_environment.LayerSetting.OtherLayer.GetAllLayers)
        {
            layer.FilledType = FilledType.Fill.ToString();
            layer.SetForceVisibleWithInner();
            layer.Color = 0xff2bb0ec;
        }

        // 差分マークレイヤ
        var target_diff_layer = target_physical_layer.GetLayer(m_diff_layer_type) as CustomLayer;
        // An existing layer with this name is reused; either way the layer gets
        // m_difference_color.
        if (target_diff_layer == null)
        {
            target_diff_layer = new CustomLayer() { Name = m_diff_layer_type, Color = m_difference_color };

            // If the physical layer has no SharedLayers collection, the new layer is created and
            // colored but is not attached to anything.
            target_physical_layer.SharedLayers?.Add(target_diff_layer);
        }

        target_diff_layer.Color = m_difference_color;

        preview_environment.LayerSetting.CurrentLayerNo = 1;
        preview_environment.LayerSetting.CurrentLayerType = "Top";
        preview_environment.LayerSetting.FrontLayerNo = 1;
        preview_environment.LayerSetting.FrontLayerType = "Top";

        return preview_environment;
    }

    private SchematicEnvironment _create_preview_environment(SchematicEnvironment schematic_environment)
    {
        // The schematic preview is an unmodified clone; no layers or colors are changed.
        var preview_environment = schematic_environment.Clone<SchematicEnvironment>();

        return preview_environment;
    }
}
