/*
 * A composite export setting that holds child settings keyed by ExportSettingType and forwards
 * model checks and updates to each of them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Data.Force
{
    [DataContract(Name = "CpmExportSetting", Namespace = "http://schema.circuitdesign.example/2011")]
    public class CpmExportSetting : BaseCpmExportSetting
    {
        [DataMember]
        public Dictionary<ExportSettingType, BaseCpmExportSetting> Settings { get; set; }


        public CpmExportSetting()
        {
            this.Settings = new Dictionary<ExportSettingType, BaseCpmExportSetting>();
        }

        /// <summary>
        /// Each child converts itself only if its own model is out of date; the composite's own
        /// _convert_model is never called here.
        /// </summary>
        public override void CheckModel()
        {
            foreach (BaseCpmExportSetting data in this.Settings.Values) data.CheckModel();
        }
        /// <summary>
        /// True when no child is outdated, so an empty dictionary counts as current.
        /// </summary>
        public override bool IsCurrentModel()
        {
            return !this.Settings.Values.Where(a => !a.IsCurrentModel()).Any();
        }
        public override void UpdateModel()
        {
            foreach (BaseCpmExportSetting data in this.Settings.Values) data.UpdateModel();
        }

        /// <summary>
        /// Empty, so the base constructor records a null model for the composite itself.
        /// </summary>
        protected override string[] _known_models()
        {
            return new string[] { };
        }
    }
}
