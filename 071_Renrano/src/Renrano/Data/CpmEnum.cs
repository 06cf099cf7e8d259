namespace Renrano.Data
{
	public enum CpmFileType : int
	{
		CpmFileTypeProjectFile = 0,
		CpmFileTypeSettingsFile = 1,
		CpmFileTypeSchematicsFile = 2,
		CpmFileTypePcbFile = 3,
		CpmFileTypePanelFile = 4,
		CpmFileTypeInvalid = 5,
	}
	public enum CreatingMode
	{
		NoneCreate,
		FirstClick,
		SecondClick,
		MultiClick
	}
	public enum ErrorDataDictionaryType
	{
		DRC,
		SOLDAFEN,
		FRC
	}
	public enum ExportDXFDialog_DwgVersion : int
	{
		vAC025 = 9,
		vAC026 = 10,
		vAC09 = 11,
		vAC10 = 13,
		vAC12 = 16,
		vAC13 = 19,
		vAC14 = 21,
		vAC15 = 23,
		vAC18 = 25,
		vAC21 = 27,
		vAC24 = 29,
		vAC27 = 31,
		vAC32 = 33
	}
	public enum ExportDXFDialog_MeasurementValue
	{
		kEnglish,
		kMetric
	}
	public enum ExportDXFDialog_RouteType
	{
		Width,
		Center,
		Outline,
		// Route modes the DXF export (078) asks for; no dialog of this version sets them.
		OnePath,
		RoutePath,
		RouteMode2
	}
	public enum ExportDXFDialog_SaveType
	{
		kDwg,
		kDxf,
		kDxb
	}
	public enum ExportSettingType
	{
		SchNetList,
		SchLtspiceNetList,
		SchBom,
		SchTemplateBom,
		SchDxfAscii,
		SchDxfBinary,
		SchDwg,
		SchPdf,
		PcbNetlist,
		PcbReverseNetList,
		PcbOdb,
		PcbIpc2581b,
		PcbGerber,
		PcbNcDrill,
		PcbRenranoDesign,
		PcbPartCoordinate,
		PcbPartPlace,
		PcbBom,
		PcbTemplateBom,
		PcbDxfAscii,
		PcbDxfBinary,
		PcbDwg,
		PcbIdf,
		PcbStep,
		PcbPaf
	}
	public enum RestrictedColumnsType
	{
		RestrictedColumnsMaxTextLengthLimit,
		RestrictedColumnsRegexLimit
	}
	public enum SnapMode
	{
		Free,
		Snap,
		SignalSnap,
	}
	public enum ViewDirection
	{
		Top,
		Bottom,
		Front,
		Back,
		Left,
		Right
	}
}
