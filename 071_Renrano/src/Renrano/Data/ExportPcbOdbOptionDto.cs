using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the ODB export setting together with the general export options.
	/// </summary>
	[QMessagePackDtoMetadata(MPackExportSettingPcbOdb)]
	public class ExportPcbOdbOptionDto : IExportSettingDto
	{
		/// <summary>
		/// The general options start as a fresh object, so CopyFrom in the constructor always has a
		/// target.
		/// </summary>
		private ExportSettingOption _exportSettingOption = new ExportSettingOption();

		public OdbSetting OdbSetting { get; set; }

		public ExportPcbOdbOptionDto(ExportPcbOdbSetting model)
		{
			this.OdbSetting = model.OdbSetting;
			// Fills the already created option object from the model instead of replacing it.
			this.ExportSettingOption.CopyFrom(model);
		}

		public ExportPcbOdbOptionDto()
		{
			// Do nothing.
		}

		public System.Type SourceModelType => typeof(ExportPcbOdbSetting);
		public SchemaType SchemaType => SchemaType.MPackExportSettingPcbOdb;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public ExportSettingOption ExportSettingOption
		{
			get => _exportSettingOption;
			set => _exportSettingOption = value;
		}
	}
}
