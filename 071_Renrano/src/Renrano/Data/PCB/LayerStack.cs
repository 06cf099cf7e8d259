namespace Renrano.Data.PCB{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using Renrano.Utility;
    using Renrano.Utility.Converter;
    using Renrano.Data.Interface;
    using System.Collections.Generic;
    using Renrano.Type;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Wpf;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbvendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LayerStack", Namespace="http://schemas.pcbvendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider
    {
        public static LayerStackModel CreateLayerStackModel(LayerStack layer_stack)
        {
            var conLayers = layer_stack.ElectricalPhysicalLayers.SelectMany(p => GetSharedLayerSets(p).Select(q => (p.SharedName, q))).ToArray();
            var otherLayers = GetSharedLayerSets(layer_stack.OtherLayer);
            var topLayers = conLayers.Where(p => p.Item2.LayerNo == 1).ToArray();
            var bottomLayers = conLayers.Where(p => p.Item2.LayerNo == 255).ToArray();
            var innerLayers = conLayers.Where(p => p.Item2.LayerNo != 1 && p.Item2.LayerNo != 255).GroupBy(p => p.Item2.LayerNo).Select(p => p.ToArray()).ToArray();

            var arg = new CreateLayerStackArg(){  TopCustomLayers = topLayers.Select(p => p.Item2).ToArray(),
                                                  BottomCustomLayers = bottomLayers.Select(p => p.Item2).ToArray(),
                                                  InnerLayers = innerLayers.Select(p => new InnerLayerArg(p)).ToArray(),
                                                  OtherCustomLayers = otherLayers,
                                               };
            var m = new LayerStackModel(arg);
            return m;
        }
        private static ILayerSet[] GetSharedLayerSets(AbstractPhysicalLayer physicalLayer)
        {
            List<ILayerSet> layerSets = new List<ILayerSet>();
            foreach(var sharedLayer in physicalLayer.SharedLayers)
            {
                layerSets.Add(new LayerSet() { LayerNo = physicalLayer.SharedNo, LayerType = sharedLayer.SharedName});
            }
            return layerSets.ToArray();
        }
        public static LayerStack CreateLayerStack(ICreateLayerStackArg arg)
        {
            var layerStack = new LayerStack();
            layerStack.InitializeLayers(arg);
            return layerStack;
        }
        private void InitializeLayers(ICreateLayerStackArg arg)
        {
            PhysicalLayers.Clear();

            this.AddTopLayer(LayerStack.LayerKind.ExportLayer, arg.TopCustomLayers);

            PhysicalLayers.Add(new InsulatingPhysicalLayer() {  MaterialName = "FR4", SharedThickness =  UnitConverterD.Mm2Du(0.2)});

            this.AddInnerLayers(LayerStack.LayerKind.ExportLayer, arg.InnerLayers.Length + 2, arg.InnerLayers);
            this.BuildCopperLayerSet(LayerStack.LayerKind.ExportLayer, arg.BottomCustomLayers);
            this.BuildOtherLayers(LayerStack.LayerKind.ExportLayer, arg.OtherCustomLayers);

            ApplyLayerColors();
            ApplySharedNames();
            AddDefaultMaterials();

            GetCurrentLayer().IsCurrent = true;
            DrillLayer.FilledType = FilledType.Fill.ToString();
        }

        public IEnumerable<LayerStackLayer> GetLayerView(GetLayerViewArg arg)
        {
            return new LayerViewBuilder(arg, this).GetSortedLayers();
		}

        public List<Pair<int, string, string>> GetPadLayerView(bool isAllayer = false)
        {
            var layers = this.GetLayerView(new GetLayerViewArg() {IsAllLayer = isAllayer, IsContainsDrill = true, IsPadLayer = true, IsContainsOther = false });
            return layers.Select(p => new Pair<int, string, string>(p.LayerNumber, p.LayerType, p.ViewName)).ToList();
        }

        public List<LayerStackLayer> GetDimensionLayerView()
        {
            var layers = GetLayerView(new GetLayerViewArg() {IsAllLayer = true, IsContainsDrill = false, IsPadLayer = false, IsContainsOther = true }).ToList();
            var anyLayer = new LayerStackLayer(-1, string.Empty, global::System.Renrano_.Message(global::System.LM.String.Any)); 
            layers.Insert(0, anyLayer);
            return layers;
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
            if (propertyName == nameof(CurrentLayerNo) || propertyName == nameof(CurrentLayerType))
            {
                var prev_layer = GetCurrentLayer();
                if (prev_layer != null)
                    prev_layer.IsCurrent = false;
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            if (propertyName == nameof(CurrentLayerNo) || propertyName == nameof(CurrentLayerType))
            {
                var current_layer = GetCurrentLayer();
                if (current_layer != null)
                    current_layer.IsCurrent = true;
            }
            if (propertyName == nameof(CurrentLayerNo))
            {
                if (IsVisibleCurrentLayer)
                    UpdateLayerVisibility(propertyName);
                return;
            }

            if (propertyName == nameof(IsVisibleCurrentLayer))
            {
                if (IsVisibleCurrentLayer)
                    UpdateLayerVisibility(propertyName);
                return;
            }
        }

        private void UpdateLayerVisibility(string propertyName)
        {
            foreach(var physicalLayer in this.PhysicalLayers)
            {
                if (physicalLayer.SharedNo == CurrentLayerNo)
                    physicalLayer.IsVisible = true;
                else
                    physicalLayer.IsVisible = false;
            }
			Renrano.Utility.Wpf.Messenger.Default.Send<LayerStack.LayerStackVisibleChangedMessage>(new LayerStack.LayerStackVisibleChangedMessage(this, this));
        }

        [OnDeserialized]
        private void RestoreCurrentLayer(StreamingContext context)
        {
            //レイヤースタックのCurrentNoが間違っているのを設定しなおす
            var current_layer = this.GetCurrentLayer();
            if (current_layer != null)
                current_layer.IsCurrent = true;

            this.ApplySharedNames();
        }

        public void SetDefaultLayers(int layerCount = 2)
        {
            PhysicalLayers.Clear();

            this.AddTopLayer(LayerStack.LayerKind.Nomal, null);
            PhysicalLayers.Add(new InsulatingPhysicalLayer() { MaterialName = "FR4", SharedThickness = UnitConverterD.Mm2Du(0.2) });
            this.AddInnerLayers(LayerStack.LayerKind.Nomal, layerCount, null);
            this.BuildCopperLayerSet(LayerStack.LayerKind.Nomal, null);
            this.BuildOtherLayers(LayerStack.LayerKind.Nomal, null);
            ApplyLayerColors();
            ApplySharedNames();
            this.MountPointLayer.IsVisible = false;
            AddDefaultMaterials();

            GetCurrentLayer().IsCurrent = true;

            Renrano.Utility.Wpf.Messenger.Default.Send<LayerStack.LayerStackVisibleChangedMessage>(new LayerStack.LayerStackVisibleChangedMessage(this, this));
        }

        public void SetDefaultLayersForFootPrint(int layerCount = 2)
        {
            PhysicalLayers.Clear();

            this.AddTopLayer(LayerStack.LayerKind.FootPrint, null);
            PhysicalLayers.Add(new InsulatingPhysicalLayer() { MaterialName = "FR4", SharedThickness = UnitConverterD.Mm2Du(0.2) });
            this.AddInnerLayers(LayerStack.LayerKind.FootPrint, layerCount, null);
            this.BuildCopperLayerSet(LayerStack.LayerKind.FootPrint, null);
            this.BuildOtherLayers(LayerStack.LayerKind.FootPrint, null);
            ApplyLayerColors();
            ApplySharedNames();
            this.MountPointLayer.IsVisible = true;
            AddDefaultMaterials();

            GetCurrentLayer().IsCurrent = true;

             Renrano.Utility.Wpf.Messenger.Default.Send<LayerStack.LayerStackVisibleChangedMessage>(new LayerStack.LayerStackVisibleChangedMessage(this, this));
        }

        public void SetDefaultLayersForDataSymbol()
        {
            PhysicalLayers.Clear();

            this.AddTopLayer(LayerStack.LayerKind.DataSymbol, null);
            this.AddInnerLayers(LayerStack.LayerKind.DataSymbol, 2, null);
            this.BuildCopperLayerSet(LayerStack.LayerKind.DataSymbol, null);

            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "Component", Color = uint.MaxValue });
            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "ComponentDimension", Color = 0xFFFF00FF });
            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "SignalDimension", Color = 0xFFFF00FF });
            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "SilkDimension", Color = 0xFFFF00FF });
            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "CourtyardDimension", Color = 0xFFFF00FF });
            this.OtherLayer.Layers.Add(new CustomLayer() { Name = "CourtYard", Color = 0xFF33FF00 });
            this.BuildOtherLayers(LayerStack.LayerKind.DataSymbol, null);

            ApplyLayerColors();
            ApplySharedNames();

            this.MountPointLayer.IsVisible = false;

            Renrano.Utility.Wpf.Messenger.Default.Send<LayerStack.LayerStackVisibleChangedMessage>(new LayerStack.LayerStackVisibleChangedMessage(this, this));
        }

        public bool ExsitLayer(int layer_number, string layer_name)
        {
            return GetLayer(layer_number, layer_name) != null; 
        }

        #region -> Private Method <-
        private void AddTopLayer(LayerKind kind, IEnumerable<ILayerSet> customLayers = null)
        {
            var topLayer = new ConductivePhysicalLayer(true)
            {
                No = 1,
                Name = "Top",
                MaterialName = "Copper",
                CopperLayerName = CopperLayerType.Route.ToString(),
            };

            var layer = topLayer;
            var thickness = UnitConverterD.Micron2Du(43.0);

            if (kind != LayerStack.LayerKind.DataSymbol)
                layer.SharedThickness = thickness;
            var electricLayer = layer.GetElectricLayer();
            var silk = new CustomLayer() { Name = "Silk", Color = 0xFFF7B9DB };
            if (kind == LayerStack.LayerKind.ExportLayer)
                silk.FilledType = FilledType.Fill.ToString();
            var paste = new CustomLayer() { Name = "Paste", Color = 0xFFE4D5CD };
            if (kind == LayerStack.LayerKind.ExportLayer)
                paste.FilledType = FilledType.Fill.ToString();
            var solder = new CustomLayer() { Name = "Solder", Color = 0xFF026E20 };
            var assembly = new CustomLayer() { Name = "Assembly", Color = 0xFFFFFFFF };
            assembly.FilledType = FilledType.Null.ToString();
            var routeRestriction = new RouteRestrictionLayer() { Color = 0xFF0000FF };
            routeRestriction.FilledType = FilledType.Bdiagonal.ToString();
            var drillRestriction = new DrillRestrictionLayer() { Color = 0xFF0000FF };
            drillRestriction.FilledType = FilledType.Bdiagonal.ToString();
            var componentRestriction = new ComponentRestrictionLayer() { Color = 0xFF0000FF };
            componentRestriction.FilledType = FilledType.Bdiagonal.ToString();
            var heightLimit = new HeightLimitLayer() { Color = 0xFF0000FF };
            heightLimit.FilledType = FilledType.Bdiagonal.ToString();
            var designRule = new DesignRuleLayer() { Color = 0xFFFF0000 };
            designRule.FilledType = FilledType.Null.ToString();
            var dimension = new CustomLayer() { Name = "Dimension", Color = 0xFFFABE00 };
            if (kind == LayerStack.LayerKind.ExportLayer)
                dimension.FilledType = FilledType.Fill.ToString();
            electricLayer.Color = 0xFF2BB0EC;
            if (kind == LayerStack.LayerKind.Nomal || kind == LayerStack.LayerKind.ExportLayer)
                electricLayer.FilledType = FilledType.Bdiagonal.ToString();

            layer.Layers.Insert(0, silk);
            layer.Layers.Add(paste);

            if (kind == LayerStack.LayerKind.Nomal || kind == LayerStack.LayerKind.ExportLayer)
                solder.FilledType = FilledType.Bdiagonal.ToString();
            layer.Layers.Add(solder);
            layer.Layers.Add(assembly);
            layer.Layers.Add(routeRestriction);
            layer.Layers.Add(drillRestriction);
            layer.Layers.Add(componentRestriction);
            layer.Layers.Add(heightLimit);

            if (kind != LayerStack.LayerKind.DataSymbol)
            {
                layer.Layers.Add(designRule);
                layer.Layers.Add(dimension);
            }

            if (kind == LayerStack.LayerKind.ExportLayer)
            {
                foreach (var customLayer in customLayers.Where(p => string.IsNullOrEmpty(p.LayerType) == false))
                    layer.Layers.Add(new CustomLayer() { Name = customLayer.LayerType, Color = 0xFF7E86C1, FilledType = FilledType.Fill.ToString() });
            }

            PhysicalLayers.Add(layer);
        }
        private void AddInnerLayers(LayerKind kind, int layerCount = 2, IInnerLayerArg[] innerLayerArgs = null)
        {
            if (kind == LayerStack.LayerKind.DataSymbol)
            {
                var defaultInner = new ConductivePhysicalLayer(true)
                {
                    No = 2,
                    Name = $"Default Inner",
                    MaterialName = "Copper",
                    CopperLayerName = CopperLayerType.Copper.ToString()
                };

                var electricLayer = defaultInner.GetElectricLayer();
                electricLayer.Color = uint.MaxValue;
                defaultInner.Layers.Add(new RouteRestrictionLayer() { Color = 0xFFCCCCCC, FilledType = FilledType.Bdiagonal.ToString() });
                defaultInner.Layers.Add(new DrillRestrictionLayer() { Color = 0xFFCCCCCC, FilledType = FilledType.Bdiagonal.ToString() });
                PhysicalLayers.Add(defaultInner);
                return;
            }

            for (int layerNo = 2; layerNo < layerCount; layerNo++)
            {
                var innerLayer = new ConductivePhysicalLayer(true)
                {
                    No = layerNo,
                    Name = $"Layer{layerNo}",
                    MaterialName = "Copper",
                    SharedThickness = UnitConverterD.Micron2Du(35.0),
                    CopperLayerName = CopperLayerType.Copper.ToString()
                };

                innerLayer.GetElectricLayer().Color = 0xFFFFFFFF;
                if (kind == LayerStack.LayerKind.ExportLayer)
                {
                    innerLayer.GetElectricLayer().FilledType = FilledType.Fill.ToString();
                }
                innerLayer.Layers.Add(new RouteRestrictionLayer() { Color = 0xFFCCCCCC, FilledType = FilledType.Bdiagonal.ToString() });
                innerLayer.Layers.Add(new DrillRestrictionLayer() { Color = 0xFFCCCCCC, FilledType = FilledType.Bdiagonal.ToString() });
                innerLayer.Layers.Add(new DesignRuleLayer() { Color = 0xFFFF0000, FilledType = FilledType.Null.ToString() });
                if (kind == LayerStack.LayerKind.ExportLayer)
                {
                    var arg = innerLayerArgs[layerNo - 2];
                    foreach (var customLayer in arg.CustomLayers.Where(p => string.IsNullOrEmpty(p.LayerType) == false))
                        innerLayer.Layers.Add(new CustomLayer() { Name = customLayer.LayerType, Color = 0xFF7E86C1, FilledType = FilledType.Fill.ToString() });
                    innerLayer.Name = arg.LayerName;
                    innerLayer.CopperLayerName = CopperLayerType.Route.ToString();
                }
                PhysicalLayers.Add(innerLayer);
                InsulatingPhysicalLayer insulating = new InsulatingPhysicalLayer()
                {
                    MaterialName = "FR4",
                    SharedThickness = UnitConverterD.Mm2Du(0.2)
                };

                PhysicalLayers.Add(insulating);
            }
        }
        #endregion
    }

}
