/*
 * Maps each 3D layer to the VisualInfo used to draw it, built by three factories: defaults only,
 * received settings over defaults, or received settings over an existing map. Each factory keeps
 * the first occurrence of a layer and ignores received entries for layers outside its key source.
 * Default entries come from LayerDefaultVisualizeInfo and start visible.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// <see cref="LayerVisualMap"/> クラスは、3D PCBモデルのレイヤー表示情報を集約するためのものです。
/// レイヤーごとの視覚情報を辞書形式で保持し、表示状態、透明度、色の設定、または取得を可能にします。
/// </summary>
internal sealed class LayerVisualMap
{
    // レイヤー毎の表示情報を保持する辞書
    private Dictionary<Pcb3DLayer, VisualInfo> _layerVisualInfo = new Dictionary<Pcb3DLayer, VisualInfo>();

    // プライベートコンストラクタ
    private LayerVisualMap() { }

    /// <summary>
    /// Returns the map's own dictionary rather than a copy; its VisualInfo values are mutable
    /// objects that may be shared with other holders.
    /// </summary>
    public IReadOnlyDictionary<Pcb3DLayer, VisualInfo> GetVisualInfos()
    {
        return _layerVisualInfo;
    }

    public static LayerVisualMap Create(IEnumerable<Pcb3DLayer> layers, VisualLayer[] assemblies)
    {
        if (layers == null)
            throw new ArgumentNullException(ResourceDecoder.LookupString(19468));

        LayerVisualMap instance = new LayerVisualMap();

        instance._layerVisualInfo = new Dictionary<Pcb3DLayer, VisualInfo>();


        //整理用
        Dictionary<Pcb3DLayer, VisualInfo> all = assemblies != null ? assemblies.ToDictionary(x => x.GetLayer(), x => x.GetVisualInfo()) : new Dictionary<Pcb3DLayer, VisualInfo>();
        //結果格納
        foreach (Pcb3DLayer layer in layers)
        {
            if (instance._layerVisualInfo.ContainsKey(layer)) continue;
            if (assemblies != null)
            {
                // Layer表示情報を受信していた場合
                if (all.TryGetValue(layer, out var value))
                {
                    instance._layerVisualInfo[layer] = value;
                    continue;
                }
            }

            //初期設定
            {
                // GetDefaultInfo throws ArgumentOutOfRangeException for a layer name it does not
                // know, so every layer without received settings needs one of its recognised
                // names.
                var (opacity, color) = LayerDefaultVisualizeInfo.Instance.GetDefaultInfo(layer.LayerName);
                instance._layerVisualInfo[layer] = new VisualInfo(true, opacity, color);
            }
        }

        return instance;
    }

    public static LayerVisualMap Create(IEnumerable<Pcb3DLayer> layers)
    {
        if (layers == null)
            throw new ArgumentNullException(ResourceDecoder.LookupString(19507));

        LayerVisualMap instance = new LayerVisualMap();

        instance._layerVisualInfo = new Dictionary<Pcb3DLayer, VisualInfo>();

        foreach (Pcb3DLayer layer in layers)
        {
            if (instance._layerVisualInfo.ContainsKey(layer)) continue;

            //初期設定
            var (opacity, color) = LayerDefaultVisualizeInfo.Instance.GetDefaultInfo(layer.LayerName);
            instance._layerVisualInfo.Add(layer, new VisualInfo(true, opacity, color));
        }

        return instance;
    }


    /// <summary>
    /// 表示オプションの更新
    /// </summary>
    /// <param name="current">現在の表示情報</param>
    /// <param name="assemblies">受信したレイヤー表示情報</param>
    public static LayerVisualMap Create(
        Dictionary<Pcb3DLayer, VisualInfo> current,
           VisualLayer[] assemblies)
    {
        //整理用
        Dictionary<Pcb3DLayer, VisualInfo> all = assemblies != null ? assemblies.ToDictionary(x => x.GetLayer(), x => x.GetVisualInfo()) : null;

        LayerVisualMap instance = new LayerVisualMap();
        instance._layerVisualInfo = new Dictionary<Pcb3DLayer, VisualInfo>();

        //結果格納
        foreach (Pcb3DLayer layer in current.Keys)
        {
            if (instance._layerVisualInfo.ContainsKey(layer)) continue;

            // Layer表示情報を受信していた場合
            if (all != null)
            {
                if (all.TryGetValue(layer, out var value))
                {
                    instance._layerVisualInfo[layer] = value;
                    continue;
                }
            }

            //今の情報保持
            instance._layerVisualInfo[layer] = current[layer];
        }

        return instance;
    }
}
