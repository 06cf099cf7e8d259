/*
 * Adds six dialog settings blocks to AbstractConfig, each following the same three-member pattern.
 * Each has a backing field, a serialized instance property that creates a default block on first
 * read, and a static shortcut that reads that property from Current.State. Because of the lazy
 * creation, a saved config lacking a block still yields defaults, and assigning null only resets
 * the block to defaults on the next read.
 */
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The dialog settings blocks of the align routes, pad numbering, footprint dimension, IDF export
    /// and import, and panel placement dialogs, in the same form as the other blocks.
    /// </summary>
    public partial class AbstractConfig
    {
        private AlignRoutesDialogConfig _alignRoutesDialogConfigField;
        /// <summary>
        /// The DataMember name is the key in the saved config, so renaming it would leave earlier
        /// saved settings for this dialog unread and back at defaults.
        /// </summary>
        [DataMember(Name = "AlignRoutesDialogConfig")]
        public AlignRoutesDialogConfig AlignRoutesDialogConfigField { get => _alignRoutesDialogConfigField ?? (_alignRoutesDialogConfigField = new AlignRoutesDialogConfig()); set => _alignRoutesDialogConfigField = value; }
        /// <summary>
        /// The expression body evaluates Current.State on every read, so after the current config
        /// is replaced, the shortcut returns the new config's block.
        /// </summary>
        public static AlignRoutesDialogConfig AlignRoutesDialogConfig => Current.State.AlignRoutesDialogConfigField;

        private AnnotatePadNumberDialogConfig _annotatePadNumberDialogConfigField;
        /// <summary>
        /// This key lacks the Config suffix the property name has; the key, not the property name,
        /// must match what is already saved.
        /// </summary>
        [DataMember(Name = "AnnotatePadNumberDialog")]
        public AnnotatePadNumberDialogConfig AnnotatePadNumberDialogConfigField { get => _annotatePadNumberDialogConfigField ?? (_annotatePadNumberDialogConfigField = new AnnotatePadNumberDialogConfig()); set => _annotatePadNumberDialogConfigField = value; }
        public static AnnotatePadNumberDialogConfig AnnotatePadNumberDialog => Current.State.AnnotatePadNumberDialogConfigField;

        private CreateDimensionAutomaticallyDialogConfig _createDimensionAutomaticallyDialogConfigField;
        [DataMember(Name = "CreateDimensionAutomaticallyDialogConfig")]
        public CreateDimensionAutomaticallyDialogConfig CreateDimensionAutomaticallyDialogConfigField { get => _createDimensionAutomaticallyDialogConfigField ?? (_createDimensionAutomaticallyDialogConfigField = new CreateDimensionAutomaticallyDialogConfig()); set => _createDimensionAutomaticallyDialogConfigField = value; }
        public static CreateDimensionAutomaticallyDialogConfig CreateDimensionAutomaticallyDialogConfig => Current.State.CreateDimensionAutomaticallyDialogConfigField;

        private ExportIdfDialogConfig _exportIdfDialogConfigField;
        [DataMember(Name = "ExportIdfDialogConfig")]
        public ExportIdfDialogConfig ExportIdfDialogConfigField { get => _exportIdfDialogConfigField ?? (_exportIdfDialogConfigField = new ExportIdfDialogConfig()); set => _exportIdfDialogConfigField = value; }
        public static ExportIdfDialogConfig ExportIdfDialogConfig => Current.State.ExportIdfDialogConfigField;

        private ImportIdfDialogConfig _importIdfDialogConfigField;
        [DataMember(Name = "ImportIdfDialogConfig")]
        public ImportIdfDialogConfig ImportIdfDialogConfigField { get => _importIdfDialogConfigField ?? (_importIdfDialogConfigField = new ImportIdfDialogConfig()); set => _importIdfDialogConfigField = value; }
        public static ImportIdfDialogConfig ImportIdfDialogConfig => Current.State.ImportIdfDialogConfigField;

        private PanelDialogConfig _panelDialogConfigField;
        [DataMember(Name = "PanelDialogConfig")]
        public PanelDialogConfig PanelDialogConfigField { get => _panelDialogConfigField ?? (_panelDialogConfigField = new PanelDialogConfig()); set => _panelDialogConfigField = value; }
        /// <summary>
        /// Like the other shortcuts, this returns a block even if none was ever assigned, because
        /// the instance getter creates one on demand.
        /// </summary>
        public static PanelDialogConfig PanelDialogConfig => Current.State.PanelDialogConfigField;
    }
}
