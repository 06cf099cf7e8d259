using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the Gerber export setting together with the general export options.
	/// </summary>
	[QMessagePackDtoMetadata(MPackExportSettingGerber)]
	public class ExportGerberOptionDto : IExportSettingDto
	{
		/// <summary>
		/// The general options start as a fresh object, so CopyFrom in the constructor always has a
		/// target.
		/// </summary>
		private ExportSettingOption _exportSettingOption = new ExportSettingOption();

		public GerberSetting GerberSetting { get; set; }

		public ExportGerberOptionDto(ExportPcbGerberSetting model)
		{
			this.GerberSetting = model.GerberSetting;
			// Fills the existing option object from the model in place.
			this.ExportSettingOption.CopyFrom(model);
		}

		public ExportGerberOptionDto()
		{
			// Do nothing.
		}

		public System.Type SourceModelType => typeof(ExportPcbGerberSetting);
		public SchemaType SchemaType => SchemaType.MPackExportSettingGerber;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public ExportSettingOption ExportSettingOption
		{
			get => _exportSettingOption;
			set => _exportSettingOption = value;
		}
	}
}
