/*
 * Converts printer settings between the in-memory PrinterSettingData and its MessagePack schema
 * object by copying each field one-to-one, with null passing through as null in both directions.
 * The writing direction stamps the schema Version as 1. The reading direction makes one
 * correction: a stored record marked as a project but with no sheet-type flags comes back as a
 * non-project record with flags 7. The class has no fields, so the shared Instance can serve every
 * caller.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	public class PrinterSettingDataConverter 
    {
        /// <summary>
        /// One shared instance; the converter keeps no state between calls, so callers can use it
        /// concurrently without setup.
        /// </summary>
        public static PrinterSettingDataConverter Instance { get; } = new PrinterSettingDataConverter();
        /// <summary>
        /// Writing direction: a null setting yields null, so callers must handle a null schema
        /// object; otherwise every property, including the raw print ticket and device mode values,
        /// is copied unchanged.
        /// </summary>
        public MessagePackSerializeSchemaPrinterSettingData Convert(PrinterSettingData item)
        {
            if (item != null)
            {
				// Version is fixed at 1 here; the reading overload below never looks at it.
				return new MessagePackSerializeSchemaPrinterSettingData()
				{
					Version = 1,
					PaperOffsetX = item.PaperOffsetX,
					PaperOffsetY = item.PaperOffsetY,
					SelectScale = item.SelectScale,
					SelectedPrintQueue_FullName = item.SelectedPrintQueue_FullName,
					RowPrintTicket = item.RowPrintTicket,
					RowDevMode = item.RowDevMode,
					PaperOffsetXIsCenter = item.PaperOffsetXIsCenter,
					PaperOffsetYIsCenter = item.PaperOffsetYIsCenter,
					IsMargeOutline = item.IsMargeOutline,
					IsDrawPad = item.IsDrawPad,
					IsDrawDrill = item.IsDrawDrill,
					IsProject = item.IsProject,
					IsViewMode = item.IsViewMode,
					IsHideGateNo = item.IsHideGateNo,
					IsDrawReference = item.IsDrawReference,
					ReferenceFontName = item.ReferenceFontName,
					ReferenceSize = item.ReferenceSize,
					ReferenceColor = item.ReferenceColor,
					IsDrawPadNo = item.IsDrawPadNo,
					PadNoFontName = item.PadNoFontName,
					PadNoSize = item.PadNoSize,
					PadNoColor = item.PadNoColor,
					IsDrawTitle = item.IsDrawTitle,
					TitleFontName = item.TitleFontName,
					TitleSize = item.TitleSize,
					TitleColor = item.TitleColor,
					IsDrawRats = item.IsDrawRats,
					IsDrawNoMountFootprint = item.IsDrawNoMountFootprint,
					IsDrawNoMountMark = item.IsDrawNoMountMark,
					IsDrawVariationMark = item.IsDrawVariationMark,
					VariationName = item.VariationName,
					SchPrintTargetSheetTypeFlags = item.SchPrintTargetSheetTypeFlags,
					SchPrintExcludeSheetTagFlags = item.SchPrintExcludeSheetTagFlags,
					PageOrientation = item.PageOrientation,
					FitType = item.FitType,
					SelectType = item.SelectType,
					SelectedPrintQueue_IsEnableDevice = item.SelectedPrintQueue_IsEnableDevice,
					OutputColor = item.OutputColor,
					ReferenceAngle = item.ReferenceAngle,
					OptionAngle = item.OptionAngle,
				};
            }
            return null;
        }

		/// <summary>
		/// Reading direction: a null schema object yields null, otherwise a new PrinterSettingData
		/// built from the copied fields plus the correction below.
		/// </summary>
		public PrinterSettingData Convert(MessagePackSerializeSchemaPrinterSettingData item)
        {
			if (item == null)
            {
				return null;
            }
			// IsProject and the sheet-type flags are read into locals so they can be adjusted
			// together before the object is built.
			bool isProject = item.IsProject;
			int schPrintTargetSheetTypeFlags = item.SchPrintTargetSheetTypeFlags;
			// Only the pair IsProject true with flags 0 is rewritten: for example true/0 becomes
			// false/7, while true/3 and false/0 pass through unchanged.
			if (isProject && schPrintTargetSheetTypeFlags == 0)
            {
				schPrintTargetSheetTypeFlags = 7;
				isProject = false;
            }

			// All fields except IsProject and SchPrintTargetSheetTypeFlags are copied as stored,
			// so saving a loaded setting writes the corrected pair, not the original one.
			return new PrinterSettingData()
			{
				PaperOffsetX = item.PaperOffsetX,
				PaperOffsetY = item.PaperOffsetY,
				SelectScale = item.SelectScale,
				SelectedPrintQueue_FullName = item.SelectedPrintQueue_FullName,
				RowPrintTicket = item.RowPrintTicket,
				RowDevMode = item.RowDevMode,
				PaperOffsetXIsCenter = item.PaperOffsetXIsCenter,
				PaperOffsetYIsCenter = item.PaperOffsetYIsCenter,
				IsMargeOutline = item.IsMargeOutline,
				IsDrawPad = item.IsDrawPad,
				IsDrawDrill = item.IsDrawDrill,
				IsProject = isProject,
				IsViewMode = item.IsViewMode,
				IsHideGateNo = item.IsHideGateNo,
				IsDrawReference = item.IsDrawReference,
				ReferenceFontName = item.ReferenceFontName,
				ReferenceSize = item.ReferenceSize,
				ReferenceColor = item.ReferenceColor,
				IsDrawPadNo = item.IsDrawPadNo,
				PadNoFontName = item.PadNoFontName,
				PadNoSize = item.PadNoSize,
				PadNoColor = item.PadNoColor,
				IsDrawTitle = item.IsDrawTitle,
				TitleFontName = item.TitleFontName,
				TitleSize = item.TitleSize,
				TitleColor = item.TitleColor,
				IsDrawRats = item.IsDrawRats,
				IsDrawNoMountFootprint = item.IsDrawNoMountFootprint,
				IsDrawNoMountMark = item.IsDrawNoMountMark,
				IsDrawVariationMark = item.IsDrawVariationMark,
				VariationName = item.VariationName,
				SchPrintTargetSheetTypeFlags = schPrintTargetSheetTypeFlags,
				SchPrintExcludeSheetTagFlags = item.SchPrintExcludeSheetTagFlags,
				PageOrientation = item.PageOrientation,
				FitType = item.FitType,
				SelectType = item.SelectType,
				SelectedPrintQueue_IsEnableDevice = item.SelectedPrintQueue_IsEnableDevice,
				OutputColor = item.OutputColor,
				ReferenceAngle = item.ReferenceAngle,
				OptionAngle = item.OptionAngle,
			};
		}
	}
}
