/*
 * Two LayerAssignItem subclasses, one suffixed Ftf and one Pcf, pass their three public
 * constructors straight to the base class. Each offers a factory that builds an item with layer
 * number -1 from fixed name and path strings. Each also turns LayerNo into a localized label in
 * GetLayerNo_CSVName. The Pcf class also overrides _set_default_assign_layer. When the layer name
 * matches a fixed string, it adds a default assigned layer whose name comes from the layer number
 * and the PCB layer count held in EnvDatas.
 */
namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    public class BDLayerAssignItemForFtf : Renrano.Data.LayerAssignItem
    {
        public static BDLayerAssignItemForFtf CreateInnerElectricLayerAssignItem()
        {
            // GetLayerNo_CSVName maps -1 to the Layer_ElecDim resource, so items built by this
            // factory show that label.
            int layerNo = -1;
            string layerName = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u119e' });
            string layerPath = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u1199' });
            return new BDLayerAssignItemForFtf(layerNo, layerName, layerPath);
        }

        public BDLayerAssignItemForFtf(Renrano.Data.PCB.AbstractPhysicalLayer physical_layer, Renrano.Data.PCB.AbstractLayer editable_layer) : base(physical_layer, editable_layer) { }

        public BDLayerAssignItemForFtf(Renrano.Data.PCB.AbstractPhysicalLayer physical_layer, string layer_type) : base(physical_layer, layer_type) { }

        public BDLayerAssignItemForFtf(Renrano.Data.LayerAssignRecord record, int layer_number) : base(record, layer_number) { }

        /// <summary>
        /// Private, so the number, name and path form can only be reached through the static
        /// factory.
        /// </summary>
        private BDLayerAssignItemForFtf(int layerNo, string layerName, string layerPath) : base(layerNo, layerName, layerPath) { }

        public override string GetLayerNo_CSVName()
        {
            // Any number other than -1, 0, 1 and 255 falls to the default branch. For example,
            // LayerNo 3 yields the Layer_Inner resource followed by "3".
            switch (this.LayerNo)
            {
                case -1:
                    return Renrano.Resources.Language.Dialog.Layer_ElecDim;
                case 0:
                    return Renrano.Resources.Language.Dialog.Layer_EtchDim;
                case 1:
                    return Renrano.Resources.Language.Dialog.Layer_Construct;
                case 255:
                    return Renrano.Resources.Language.Dialog.Layer_All;
                default:
                    return Renrano.Resources.Language.Dialog.Layer_Inner + this.LayerNo.ToString();
            }
        }
    }

    public class BDLayerAssignItemForPcf : Renrano.Data.LayerAssignItem
    {
        /// <summary>
        /// プラス内層（電界）専用の生成関数
        /// </summary>
        public static BDLayerAssignItemForPcf CreateInnerElectricLayerAssignItem()
        {
            int layerNo = -1;
            string layerName = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u0669' });
            string layerPath = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u0663' });
            return new BDLayerAssignItemForPcf(layerNo, layerName, layerPath);
        }

        public BDLayerAssignItemForPcf(Renrano.Data.PCB.AbstractPhysicalLayer physical_layer, Renrano.Data.PCB.AbstractLayer editable_layer) : base(physical_layer, editable_layer) { }

        public BDLayerAssignItemForPcf(Renrano.Data.PCB.AbstractPhysicalLayer physical_layer, string layer_type) : base(physical_layer, layer_type) { }

        public BDLayerAssignItemForPcf(Renrano.Data.LayerAssignRecord record, int layer_number) : base(record, layer_number) { }

        /// <summary>
        /// Private for the same reason as in the Ftf class: only the factory above calls it.
        /// </summary>
        private BDLayerAssignItemForPcf(int layerNo, string layerName, string layerPath) : base(layerNo, layerName, layerPath) { }

        protected override bool _set_default_assign_layer()
        {
            // Only items whose LayerName equals this fixed string get a default. Other items keep
            // whatever assign layers they already hold.
            if (this.LayerName == new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u16dc' }))
            {
                string assignLayerName = string.Empty;
                // Both bounds are exclusive. With LayerCount 6, numbers 1 to 5 qualify, and
                // LayerNo 2 gives the fixed prefix plus "2". Zero, negative numbers and numbers at
                // or above the count get nothing here unless the number is 255.
                if (this.LayerNo > 0 && this.LayerNo < Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.LayerList.PCBLayer.LayerCount)
                {
                    assignLayerName = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u16da' }) + this.LayerNo.ToString();
                }
                else if (this.LayerNo == 255)
                {
                    // 255 takes the layer count itself as its suffix. With LayerCount 6, the name
                    // ends in "6".
                    assignLayerName = new string(new char[] { '\u1246', '\u001e', '\u134a', '\u0044', '\u16da' }) + Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.LayerList.PCBLayer.LayerCount.ToString();
                }
                // The name is still empty only when neither branch matched, and in that case
                // nothing is added.
                if (Renrano.Utility.Extension.String_.IsEmpty(assignLayerName) == false)
                {
                    this.AddAssignLayer(new ConvertAssignLayerSample(assignLayerName));
                }
            }
            // The result says whether any assign layer exists afterwards, including ones added
            // before this call, not whether this call added one.
            if (this._assign_layers.Count > 0)
            {
                return true;
            }
            return false;
        }

        public override string GetLayerNo_CSVName()
        {
            // Mirrors the Ftf mapping case for case, so a label change made in one switch is not
            // picked up by the other.
            switch (this.LayerNo)
            {
                case -1:
                    return Renrano.Resources.Language.Dialog.Layer_ElecDim;
                case 0:
                    return Renrano.Resources.Language.Dialog.Layer_EtchDim;
                case 1:
                    return Renrano.Resources.Language.Dialog.Layer_Construct;
                case 255:
                    return Renrano.Resources.Language.Dialog.Layer_All;
                default:
                    return Renrano.Resources.Language.Dialog.Layer_Inner + this.LayerNo.ToString();
            }
        }
    }
}
