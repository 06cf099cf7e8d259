using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// The layer make-up of a board as a setting model: the custom layers on the top and bottom,
    /// the inner layers and the other layers. LayerStack.CreateLayerStack builds a stack from it and
    /// LayerStack.CreateLayerStackModel makes one from a stack; LayerStackDto stores it.
    /// </summary>
    public class LayerStackModel : IModel, ISettingModel, ICreateLayerStackArg
    {
        public ILayerSet[] TopCustomLayers { get; set; } = new ILayerSet[0];
        public ILayerSet[] BottomCustomLayers { get; set; } = new ILayerSet[0];
        public ILayerSet[] OtherCustomLayers { get; set; } = new ILayerSet[0];
        public IInnerLayerArg[] InnerLayers { get; set; } = new IInnerLayerArg[0];

        public LayerStackModel()
        {
        }

        public LayerStackModel(ICreateLayerStackArg arg)
        {
            if (arg == null)
                return;
            TopCustomLayers = arg.TopCustomLayers ?? TopCustomLayers;
            BottomCustomLayers = arg.BottomCustomLayers ?? BottomCustomLayers;
            OtherCustomLayers = arg.OtherCustomLayers ?? OtherCustomLayers;
            InnerLayers = arg.InnerLayers ?? InnerLayers;
        }

        public LayerStackModel(LayerStackDto dto)
        {
            if (dto == null)
                return;
            TopCustomLayers = dto.TopCustomLayers ?? TopCustomLayers;
            BottomCustomLayers = dto.BottomCustomLayers ?? BottomCustomLayers;
            OtherCustomLayers = dto.OtherCustomLayers ?? OtherCustomLayers;
            InnerLayers = dto.InnerLayers ?? InnerLayers;
        }

        public SettingModelKey GetSettingModelKey()
        {
            return SettingModelKey.SettingModelLayerStackModel;
        }
    }
}
