using PanelModel = Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model;
using PcbModel = Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model;
using FootPrintModel = Renrano.Data.Web.FootPrint.Model;
using IPCFootPrintModel = Renrano.Data.Web.IPCFootPrint.Model;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Brings an environment read from an older file model up to the current one: each setting it
    /// holds that knows the model converts itself, as a panel, a board or a footprint environment.
    /// The layer stack goes first, since the net colours are converted against it.
    /// </summary>
    public partial class PCBEnvironment
    {
        public void Convert(PanelModel from_ver) => Convert(from_ver, Renrano.Type.EditType.Panel);

        public void Convert(PcbModel from_ver) => Convert(from_ver, Renrano.Type.EditType.PCB);

        public void Convert(FootPrintModel from_ver)
        {
            var type = Renrano.Type.EditType.FootPrint;
            LayerSetting?.Convert(from_ver);
            VisibleLayerSetting?.Convert(from_ver, type);
            PCBDesignSetting?.Convert(from_ver);
            GridSetting?.Convert(from_ver, type);
            Mode?.Convert(from_ver, type);
        }

        public void Convert(IPCFootPrintModel from_ver)
        {
            LayerSetting?.Convert(from_ver);
        }

        private void Convert(PanelModel from_ver, Renrano.Type.EditType type)
        {
            LayerSetting?.Convert(from_ver);
            VisibleLayerSetting?.Convert(from_ver, type);
            PCBExportSetting?.Convert(from_ver, type);
            GerberSetting?.Convert(from_ver, type);
            NCDrillSetting?.Convert(from_ver, type);
            NCDrillChartSetting?.Convert(from_ver, type);
            PartCoordinateSetting?.Convert(from_ver, type);
            OdbSetting?.Convert(from_ver, type);
            NetColorSettings?.Convert(from_ver, this, type);
            IPCSetting?.Convert(from_ver, type);
            DesignRule?.Convert(from_ver, type);
            ManufacturingRule?.Convert(from_ver, type);
            PCBDesignSetting?.Convert(from_ver);
            PCBRouteSetting?.Convert(from_ver);
            PCBCopperSetting?.Convert(from_ver);
            GridSetting?.Convert(from_ver, type);
            Mode?.Convert(from_ver, type);
        }

        private void Convert(PcbModel from_ver, Renrano.Type.EditType type)
        {
            LayerSetting?.Convert(from_ver);
            VisibleLayerSetting?.Convert(from_ver, type);
            PCBExportSetting?.Convert(from_ver, type);
            GerberSetting?.Convert(from_ver, type);
            NCDrillSetting?.Convert(from_ver, type);
            NCDrillChartSetting?.Convert(from_ver, type);
            PartCoordinateSetting?.Convert(from_ver, type);
            OdbSetting?.Convert(from_ver, type);
            NetColorSettings?.Convert(from_ver, this, type);
            IPCSetting?.Convert(from_ver, type);
            DesignRule?.Convert(from_ver, type);
            ManufacturingRule?.Convert(from_ver, type);
            PCBDesignSetting?.Convert(from_ver);
            PCBRouteSetting?.Convert(from_ver);
            PCBCopperSetting?.Convert(from_ver);
            GridSetting?.Convert(from_ver, type);
            Mode?.Convert(from_ver, type);
        }
    }

    public partial class PCBObjects
    {
        /// <summary>
        /// The container's own part of a model conversion. Its objects are converted one by one by
        /// the caller (AbstractData.Convert); the container itself holds nothing model-dependent.
        /// </summary>
        public void Convert(PanelModel from_ver, string type)
        {
        }

        /// <inheritdoc cref="Convert(PanelModel, string)"/>
        public void Convert(PcbModel from_ver, string type)
        {
        }
    }
}
