using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the PCB print export setting, the printer data and the general export options.
	/// </summary>
	[QMessagePackDtoMetadata(MPackExportSettingPcbPrint)]
	public class ExportPcbPrintOptionDto : IExportSettingDto
	{
		/// <summary>
		/// The general options start as a fresh object, so CopyFrom in the constructor always has a
		/// target.
		/// </summary>
		private ExportSettingOption _exportSettingOption = new ExportSettingOption();

		public PCBExportSetting PcbExportSetting { get; set; }

		public ExportPcbPrinterSettingData PrinterSettingData { get; set; }

		public ExportPcbPrintOptionDto(ExportPcbPrintSetting model)
		{
			this.PcbExportSetting = model.PCBExportSetting;
			// The printer data is shared with the model, not copied.
			this.PrinterSettingData = model.ExportPcbPrinterSettingData;
			this.ExportSettingOption.CopyFrom(model);
		}

		public ExportPcbPrintOptionDto()
		{
			// Do nothing.
		}

		public System.Type SourceModelType => typeof(ExportPcbPrintSetting);
		public SchemaType SchemaType => SchemaType.MPackExportSettingPcbPrint;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public ExportSettingOption ExportSettingOption
		{
			get => _exportSettingOption;
			set => _exportSettingOption = value;
		}
	}
}
