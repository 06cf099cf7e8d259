/*
 * Replaces each "KeepOut" layer in an export list with RouteKeepout, DrillKeepout,
 * ComponentKeepout and HeightLimit layers on the same layer number. The KeepOut entries are first
 * gathered into a separate list. Each new type is added only if Contains finds no matching entry,
 * and the gathered KeepOut entries are removed last.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Data.Commands;

using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;

using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.Data.Commands.MigrationCommamds{
    public class ExportLayersConverter{
        /// <summary>
        /// CAM350バージョン11から13にした時に発生したレイヤーの変化が起こるとき、
        /// 既存層に追加する層の形式でやる
        /// KeepOutレイヤにRouteKeepout等を追加するそんな感じのやつ
        /// </summary>
        /// <param name="export_layers">出力レイヤ群</param>
        public static void SpritRestricedLayer(RaiseEventList<LayerSet> export_layers) {

            // The KeepOut layers are gathered here first so that export_layers is not changed
            // while it is being enumerated.
            List<LayerSet> restricted_layers = new List<LayerSet>();

            foreach (LayerSet export_layer in export_layers)
            {
                if (export_layer.LayerType != "KeepOut")
                {
                    continue;
                }
                restricted_layers.Add(export_layer);
            }

            foreach (LayerSet layer in restricted_layers)
            {
                // Example: a KeepOut on layer 2, with no other layer-2 entries, ends up as
                // RouteKeepout, DrillKeepout, ComponentKeepout and HeightLimit on layer 2,
                // appended at the end of the list, while the KeepOut itself is removed below.
                if (!export_layers.Contains(
                    new LayerSet() { 
                        LayerNo = layer.LayerNo,
                        LayerType = "RouteKeepout"
                    }
                    ))
                {
                    export_layers.Add(new LayerSet() { 
                    LayerNo = layer.LayerNo
                    , LayerType = "RouteKeepout"});
                }
                if (!export_layers.Contains(

                    new LayerSet()
                    {
                        LayerNo = layer.LayerNo,
                        LayerType = "DrillKeepout"
                    }
                    ))
                {
                    export_layers.Add(new LayerSet() {
                    LayerNo = layer.LayerNo
                        , LayerType = "DrillKeepout"});
                }
                if (!export_layers.Contains(

                    new LayerSet()
                    {
                        LayerNo = layer.LayerNo,
                        LayerType = "ComponentKeepout"
                    }
                    ))
                {
                    export_layers.Add(new LayerSet() { 
                    LayerNo = layer.LayerNo
                    , LayerType = "ComponentKeepout" });
                }
                if (!export_layers.Contains(

                    new LayerSet()
                    {
                        LayerNo = layer.LayerNo,
                        LayerType = "HeightLimit"
                    }
                    ))
                {
                    export_layers.Add(new LayerSet() {
                    LayerNo = layer.LayerNo
                        , LayerType = "HeightLimit"});
                }
            }

            // Removal happens only after every addition is done; layers of other types are left
            // untouched.
            foreach (LayerSet layer in restricted_layers)
            {
                export_layers.Remove(layer);
            }
        }

    }

}
