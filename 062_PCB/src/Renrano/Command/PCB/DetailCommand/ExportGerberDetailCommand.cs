/*
 * Exports the board to Gerber files, one file per enabled export layer setting, plus an optional
 * report file. Paths, errors, warnings and a success flag are collected in an ExportGerberResult.
 * ExportGerber runs PrepareExport first: it asks about overwriting, validates the aperture table,
 * collects the panel data cores and checks them for fatal errors. It then runs WriteGerberFiles
 * and WriteReport. For each layer setting, objects from every data core are filtered by layer and
 * split into path shapes and aperture groups. Each aperture group gets a D-code that skips the
 * codes the aperture table reserves. The per-file aperture lists and layer settings gathered along
 * the way are handed to the report writer and released afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using static Renrano.Command.PCB.DetailCommand.GerberObjects;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Path = Renrano.Utility.IO.Path;
using Directory = System.IO.Directory;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// Holds the inputs and the state of one export run. ExportGerber is the entry point, and the
	/// fields below fill up as it runs.
	/// </summary>
	public class ExportGerberDetailCommand
	{
		/// <summary>
		/// Wraps a message row as an export error by copying its four row fields, so the result can
		/// hold it under the IExportFileError interface.
		/// </summary>
		public class ExportGerberError : MessageListDialog.RowArgs, IExportFileError
		{
			public ExportGerberError(MessageListDialog.RowArgs message)
			{
				base.SelectAction = message.SelectAction;
				base.DoubleClickAction = message.DoubleClickAction;
				base.CaptionType = message.CaptionType;
				base.Messages = message.Messages;
			}
		}

		/// <summary>
		/// Same copy as ExportGerberError, but typed as an IExportFileWarning for non-fatal
		/// findings.
		/// </summary>
		public class ExportGerberWarning : MessageListDialog.RowArgs, IExportFileWarning
		{
			public ExportGerberWarning(MessageListDialog.RowArgs message)
			{
				base.SelectAction = message.SelectAction;
				base.DoubleClickAction = message.DoubleClickAction;
				base.CaptionType = message.CaptionType;
				base.Messages = message.Messages;
			}
		}

		public class ExportGerberErrors : List<ExportGerberError>
		{
		}

		public class ExportGerberWarnings : List<ExportGerberWarning>
		{
		}

		/// <summary>
		/// Gathers everything one run produces. Output paths are kept in write order (layer files,
		/// then the report), along with errors, warnings and the aperture table message. IsSuccess
		/// starts false and is set true only by WriteReport, so any early stop in PrepareExport
		/// leaves it false.
		/// </summary>
		public class ExportGerberResult
		{
			private List<string> _filePaths;

			private ExportGerberErrors _errors;

			private ExportGerberWarnings _warnings;

			/// <summary>
			/// Set only by HasApertureError, when an aperture table row fails validation; it stays
			/// null otherwise.
			/// </summary>
			public string DCodeErrorMessage { get; private set; }

			public bool IsSuccess { get; private set; }

			public ExportGerberResult()
			{
				this._errors = new ExportGerberErrors();
				this._warnings = new ExportGerberWarnings();
				this._filePaths = new List<string>();
				IsSuccess = false;
			}

			public void AddFilePath(string path)
			{
				this._filePaths.Add(path);
			}

			public void AddErrorMessage(MessageListDialog.RowArgs message)
			{
				this._errors.Add(new ExportGerberError(message));
			}

			public void AddWarningMessage(MessageListDialog.RowArgs message)
			{
				this._warnings.Add(new ExportGerberWarning(message));
			}

			/// <summary>
			/// Returns the internal list itself rather than a snapshot, so a caller holding it sees
			/// paths added later.
			/// </summary>
			public IEnumerable<string> GetFilePaths()
			{
				return this._filePaths;
			}

			public ExportGerberErrors GetErrorMessages()
			{
				return this._errors;
			}

			public ExportGerberWarnings GetWarningMessages()
			{
				return this._warnings;
			}

			public void SetDCodeErrorMessage(string message)
			{
				DCodeErrorMessage = message;
			}

			public void SetSuccess(bool success)
			{
				IsSuccess = success;
			}
		}

		/// <summary>
		/// Computes every Gerber file path once, in the constructor, from the directory, the
		/// prefix, the document name and each export layer's name. GetFilePath then only looks
		/// results up. WriteGerberFiles builds one from the run's setting; ExistsOutputFiles builds
		/// its own from the environment's Gerber setting.
		/// </summary>
		internal class FilePathResolver
		{
			internal class FileNameBuilder
			{
				private string fileName;

				internal string GetFileName()
				{
					return fileName;
				}

				private void SetFileName(string name)
				{
					fileName = name;
				}

				/// <summary>
				/// Builds the base name from the directory with an end separator, the prefix
				/// (followed by the separator string when not empty), the document name, the
				/// separator string and the layer name. If that base is already in the shared set,
				/// it formats indexed variants from 1 upward until one is new. Example: two layers
				/// with the same layer name give the first layer the plain base and the second the
				/// variant with index 1. The extension string is appended only after uniqueness is
				/// settled.
				/// </summary>
				internal FileNameBuilder(string directory, SanitizedNameHolder prefix, string documentName, IExportLayer layer, HashSet<string> usedFileNames)
				{
					ExportLayerName layerName = new ExportLayerName(layer);
					string directoryPath = Path.AddEndsSeparator(directory);
					// When the prefix is empty, no separator is added, so the name starts directly
					// with the document name.
					string prefixText = (!String_.IsEmpty(prefix.GetName())) ? (prefix.GetName() + StringTable.GetString(74889)) : prefix.GetName();
					string baseName = directoryPath + prefixText + documentName + StringTable.GetString(74889) + layerName.GetLayerName();
					int index = 1;
					string name = baseName;
					// HashSet.Add returns false for a name already taken, so the loop ends only
					// when it has reserved a name no earlier layer of this resolver used.
					while (!usedFileNames.Add(name))
					{
						name = string.Format(StringTable.GetString(74999), baseName, index++);
					}
					SetFileName(name + StringTable.GetString(75006));
				}
			}

			private Dictionary<string, FileNameBuilder> fileNames;

			private Dictionary<IExportLayer, FileNameBuilder> layerFileNames;

			/// <summary>
			/// Null directory and document name are treated as empty strings. The one usedFileNames
			/// set shared by all builders is what keeps names distinct across layers.
			/// </summary>
			public FilePathResolver(string directory, SanitizedNameHolder prefix, string documentName, IExportLayerCollection layers)
			{
				// Materialized once, so enumeration order is fixed. An earlier layer keeps the
				// plain name and later duplicates get indexed variants.
				IExportLayer[] exportLayers = layers.GetExportLayers().ToArray();
				HashSet<string> usedFileNames = new HashSet<string>();
				// Every layer gets its own builder, so two layer settings with the same name
				// resolve to distinct file paths; the name lookup keeps the last layer of each name.
				layerFileNames = new Dictionary<IExportLayer, FileNameBuilder>();
				foreach (IExportLayer exportLayer in exportLayers)
				{
					layerFileNames[exportLayer] = new FileNameBuilder(directory ?? string.Empty, prefix, documentName ?? string.Empty, exportLayer, usedFileNames);
				}
				// The name table serves only as a fallback in GetFilePath, for a layer object that
				// was not among the layers handed to this constructor. A null name is grouped
				// under the empty string.
				fileNames = exportLayers.GroupBy((IExportLayer layer) => layer.GetName() ?? string.Empty).ToDictionary((IGrouping<string, IExportLayer> group) => group.Key, (IGrouping<string, IExportLayer> group) => layerFileNames[group.Last()]);
			}

			/// <summary>
			/// 入力されたレイヤーセッティングから作られるガーバーファイル名を返します。
			/// </summary>
			/// <param name="layer">レイヤーセッティング</param>
			/// <returns>ファイル名</returns>
			internal string GetFilePath(IExportLayer layer)
			{
				FileNameBuilder builder;
				// Looks the layer up by instance first and by name only as a fallback. When no
				// builder is found, the null-conditional yields null and an empty string is
				// returned.
				string value = (layerFileNames.TryGetValue(layer, out builder) ? builder : IDictionary_.At(fileNames, layer.GetName() ?? string.Empty))?.GetFileName();
				if (value == null)
				{
					return string.Empty;
				}
				return value;
			}
		}

		/// <summary>
		/// Collects output paths and messages for this run and is returned by ExportGerber.
		/// </summary>
		private ExportGerberResult result;

		private string directory;

		private IPCBDataCore pcbDataCore;

		/// <summary>
		/// Keyed by written file path. Each entry lists a pair of D-code name and aperture key for
		/// every aperture used in that file, and the report writer consumes it.
		/// </summary>
		private Dictionary<string, List<Pair<string, ApertureKey>>> apertureLists;

		/// <summary>
		/// Keyed by written file path, holding the layer setting that produced that file, for the
		/// report.
		/// </summary>
		private Dictionary<string, ExportLayerSetting> layerSettings;

		private GerberSetting gerberSetting;

		/// <summary>
		/// When true, existing output files are overwritten without the confirmation dialog.
		/// </summary>
		private bool isSilent;

		/// <summary>
		/// Only stores its arguments and creates empty per-run collections; no file or dialog work
		/// happens until ExportGerber.
		/// </summary>
		public ExportGerberDetailCommand(IPCBDataCore window, string dir, GerberSetting seting, bool is_silent = false)
		{
			pcbDataCore = window;
			directory = dir;
			result = new ExportGerberResult();
			apertureLists = new Dictionary<string, List<Pair<string, ApertureKey>>>();
			layerSettings = new Dictionary<string, ExportLayerSetting>();
			gerberSetting = seting;
			isSilent = is_silent;
		}

		/// <summary>
		/// A declined overwrite, an invalid aperture table and fatal errors are not return values.
		/// They show up in the returned result: IsSuccess false, DCodeErrorMessage, or error rows.
		/// </summary>
		public ExportGerberResult ExportGerber()
		{
			ExecuteExport();
			return result;
		}

		private void ExecuteExport()
		{
			// Null means the run stops with nothing written: the user declined overwriting, the
			// aperture table was invalid, or fatal errors were found.
			IPCBDataCoreInfo[] dataCores = PrepareExport(gerberSetting);
			if (dataCores == null)
			{
				return;
			}
			WriteGerberFiles(gerberSetting, dataCores);
			WriteReport(gerberSetting);
		}

		/// <summary>
		/// The overwrite prompt comes first, so declining it skips validation and data collection
		/// entirely. Aperture table validation runs before the data cores are gathered, and the
		/// fatal error check runs last over those cores.
		/// </summary>
		private IPCBDataCoreInfo[] PrepareExport(GerberSetting setting)
		{
			if (!isSilent && ExistsOutputFiles())
			{
				MessageBoxResult messageBoxResult = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.ConfirmOverwrite), MessageDialog_CaptionType.Confirm, MessageBoxButton.YesNo);
				if (messageBoxResult != MessageBoxResult.Yes)
				{
					return null;
				}
			}
			if (!ValidateApertureTable(setting))
			{
				return null;
			}
			IPCBDataCoreInfo[] dataCores = GetPanelDataCores(setting).ToArray();
			IEnumerable<MessageListDialog.RowArgs> fatalErrorMessages = ManufacturingDataCommand.Instance.GetFatalErrorMessages(pcbDataCore, dataCores, 1);
			// A single fatal error aborts the whole export. Every fatal message is copied into the
			// result and no file is written.
			if (fatalErrorMessages.Any())
			{
				foreach (MessageListDialog.RowArgs message in fatalErrorMessages)
				{
					result.AddErrorMessage(message);
				}
				return null;
			}
			return dataCores;
		}

		private void WriteGerberFiles(GerberSetting setting, IPCBDataCoreInfo[] dataCores)
		{
			using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator())
			{
				// The sub-step count equals all layer settings, enabled or not. IncStep runs
				// before the enabled check, so disabled settings still advance the progress.
				using (ProgressNavigator.ISubClient subNavigator = navigator.CreateSubNavigator(1.0, setting.ExportLayerSettings.Count))
				{
					bool coordinateOmit = setting.CoordinateOmit;
					bool useMacroAperture = setting.UseMacroAperture;
					// Built once per run from the whole setting, so every layer's path is fixed
					// before the first file is written.
					FilePathResolver filePathResolver = new FilePathResolver(directory, new SanitizedNameHolder(setting.Prefix), pcbDataCore.DoucmentName, setting);
					foreach (ExportLayerSetting layerSetting in setting.ExportLayerSettings)
					{
						subNavigator.IncStep();
						if (!layerSetting.IsEnable)
						{
							continue;
						}
						int digitOfInt = setting.DigitOfInt;
						int digitOfFloat = setting.DigitOfFloat;
						Dictionary<ApertureKey, GerberLayer> apertures = new Dictionary<ApertureKey, GerberLayer>();
						// A unit not found in UnitType.Dictionary falls back to inch for the
						// header, the formatter and all size conversions.
						string unit = (!UnitType.Dictionary.ContainsKey(setting.Unit)) ? UnitType.inch.ToString() : setting.Unit;
						ZeroSuppressionType zeroSuppression = setting.ZeroSuppressionType.ToZeroSuppressionType();
						// Carries the unit, digit counts, zero suppression, and this layer
						// setting's offset and flips into every coordinate the object writer
						// prints.
						CoordinateFormatter formatter = new CoordinateFormatter(unit, digitOfInt, digitOfFloat, zeroSuppression, layerSetting.OffsetX, layerSetting.OffsetY, layerSetting.GetFlipX(), layerSetting.GetFlipY());
						string unitHeader = string.Empty;
						// unitHeader stays empty for a unit that is neither inch nor mm.
						if (unit.Equals(UnitType.inch.ToString()))
						{
							unitHeader = StringTable.GetString(80632);
						}
						else if (unit.Equals(UnitType.mm.ToString()))
						{
							unitHeader = StringTable.GetString(80612);
						}
						// Aperture table rows are preloaded with their fixed D-codes, and those
						// codes are reserved so automatic numbering skips them. Add cannot meet a
						// duplicate key here, because ValidateApertureTable rejects a table with
						// two rows of equal keys.
						HashSet<int> reservedDCodes = new HashSet<int>();
						foreach (GerberSettingApertureTable apertureTable in setting.ApertureTable)
						{
							ApertureKey tableKey = apertureTable.ToKey();
							apertures.Add(tableKey, new GerberLayer(StringTable.GetString(80608) + apertureTable.DCode));
							reservedDCodes.Add(apertureTable.DCode);
						}
						// Maps layer number to layer type to the inner layer types this setting
						// exports. Entries are created through the indexer without a ContainsKey
						// check.
						SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>> layerTypes = new SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>>();
						foreach (LayerSet exportLayer in layerSetting.ExportLayers)
						{
							if (layerSetting.IsExportLayer(exportLayer.LayerNo, exportLayer.LayerType, exportLayer.InnerLayerType))
							{
								layerTypes[exportLayer.LayerNo][exportLayer.LayerType].Add(exportLayer.InnerLayerType);
							}
						}
						// Automatic D-codes start at 10. HasApertureError also rejects table codes
						// below 10, so both kinds share the range from 10 upward.
						int nextDCode = 10;
						// objects, voids and texts are refilled for each data core and cleared at
						// its end. paths is never cleared inside the loop, so it collects region
						// shapes from all cores for this file.
						List<AbstractData> objects = new List<AbstractData>();
						List<AbstractData> voids = new List<AbstractData>();
						List<AbstractData> paths = new List<AbstractData>();
						List<AbstractData> texts = new List<AbstractData>();
						foreach (IPCBDataCoreInfo dataCore in dataCores)
						{
							// Advances past reserved codes before this core assigns any. Example:
							// with 10 and 11 reserved and nextDCode at 10, the first new aperture
							// gets 12.
							while (reservedDCodes.Contains(nextDCode))
							{
								nextDCode++;
							}
							foreach (AbstractData data in dataCore.DataManager.Objects.AllObjects.Where((AbstractData candidate) => IsExportObject(layerTypes, candidate)))
							{
								// Passing whether more than one data core is exported lets the
								// warnings account for panel exports. Warnings are collected per
								// object but do not stop the export.
								foreach (MessageListDialog.RowArgs warning in ManufacturingDataCommand.Instance.GetFatalWarningMessages(pcbDataCore, data, dataCores.Length > 1))
								{
									result.AddWarningMessage(warning);
								}
								// Plain shapes go straight to objects, and texts are held for the
								// text pass below. Dynamic copper is expanded into fill pieces and
								// dimensions are split into their drawn parts. Item types not
								// listed are not taken by this switch; pad and via stacks come
								// from the stack ID pass further down.
								switch (data.ItemType.ToBitType())
								{
								case PCBItemType.BitType.Line:
								case PCBItemType.BitType.Rectangle:
								case PCBItemType.BitType.Circle:
								case PCBItemType.BitType.Arc:
								case PCBItemType.BitType.Polygon:
								case PCBItemType.BitType.StaticCopper:
								case PCBItemType.BitType.Route:
								case PCBItemType.BitType.ArcRoute:
								case PCBItemType.BitType.Membrane:
								case PCBItemType.BitType.Drawing:
								case PCBItemType.BitType.StandardCopper:
								case PCBItemType.BitType.ShieldCopper:
								case PCBItemType.BitType.FillingShape:
								case PCBItemType.BitType.PolyRoute:
								case PCBItemType.BitType.FilledCircle:
								case PCBItemType.BitType.ShieldCopperObject:
								case PCBItemType.BitType.PourObject:
									objects.Add(data);
									break;
								case PCBItemType.BitType.Text:
								case PCBItemType.BitType.AttributeText:
									texts.Add(data);
									break;
								case PCBItemType.BitType.DynamicCopper:
									// Pattern-filled copper with the mesh flag contributes its
									// merged filling shapes plus its inner static coppers. Any
									// other dynamic copper is cut into fill objects by
									// CopperFillSplitter, at the coordinate precision given by
									// digitOfFloat.
									if (data.SharedUseMesh && data.SharedPlaneFilledType == PlaneFilledType.Pattern)
									{
										List<FillingShape> fillingShapes = FillingShape.ToCopperMergedFillingShapes(data as DynamicCopper);
										if (fillingShapes.Any())
										{
											foreach (FillingShape fillingShape in fillingShapes)
											{
												objects.Add(fillingShape);
											}
										}
										foreach (AbstractData staticCopper in data.SharedInnerObjects.StaticCoppers)
										{
											objects.Add(staticCopper);
										}
									}
									else
									{
										objects.AddRange(new CopperFillSplitter().CollectFillObjects(data as DynamicCopper, digitOfFloat));
									}
									break;
								case PCBItemType.BitType.LinearDimension:
								case PCBItemType.BitType.RadialDimension:
								case PCBItemType.BitType.LeaderLine:
								case PCBItemType.BitType.AngularDimension:
								case PCBItemType.BitType.DiameterDimension:
								case PCBItemType.BitType.ArcDimension:
								case PCBItemType.BitType.OrdinateDimension:
								case PCBItemType.BitType.BaselineDimension:
								case PCBItemType.BitType.ChainDimension:
								case PCBItemType.BitType.CoordinateDimension:
									// Text parts of a dimension are routed through the text pass,
									// so they are converted like free texts; every other part is
									// drawn as an ordinary object.
									foreach (AbstractData drawObject in (data as AbstractDimension).GetDrawObjects())
									{
										if (drawObject is Text)
										{
											texts.Add(drawObject);
										}
										else
										{
											objects.Add(drawObject);
										}
									}
									break;
								}
							}
							// Tapers are filtered by IsExportTarget, which checks only the layer
							// and the inner layer type, without the visibility checks of
							// IsExportObject. Each one contributes its two edge objects and all
							// its fill objects.
							foreach (AbstractData taper in dataCore.DataManager.TaperObjects.Values.Where((AbstractData taperCandidate) => IsExportTarget(layerTypes, taperCandidate)))
							{
								TearDrop tearDrop = taper as TearDrop;
								objects.Add(tearDrop.EdgeObject1);
								objects.Add(tearDrop.EdgeObject2);
								foreach (AbstractData fillObject in tearDrop.FillObjects)
								{
									objects.Add(fillObject);
								}
							}
							foreach (AbstractData textData in texts)
							{
								Text textObject = textData as Text;
								// A vector font text is stroked. When reversed, only the void
								// segments of its reversal outline are kept. Otherwise each stroke
								// becomes a solid Line with the text's line thickness, on the
								// text's own layer and layer type.
								if (textData.SharedUseVectorFont)
								{
									if (textObject.IsReversal)
									{
										AbstractData[] reversalLineSegments = textObject.GetReversalLineSegments();
										foreach (AbstractData segment in reversalLineSegments)
										{
											if (segment is AbstractVoid)
											{
												voids.Add(segment);
											}
										}
									}
									else
									{
										DrawingObjectBuilder.LineSegment[] lineSegments = textObject.GetLineSegments();
										foreach (DrawingObjectBuilder.LineSegment lineSegment in lineSegments)
										{
											objects.Add(new Line(lineSegment.P1.X, lineSegment.P1.Y, lineSegment.P2.X, lineSegment.P2.Y, LineType.Solid, textData.SharedTextLineThickness, textData.SharedLayer, textData.SharedLayerType));
										}
									}
									continue;
								}
								// A non-vector text contributes only its AbstractVoid parts, taken
								// from the reversal segments when reversed; its other parts are
								// not exported here.
								AbstractData[] textParts = (!textObject.IsReversal) ? textObject.GetDrawObjects() : textObject.GetReversalObjectsSegments();
								foreach (AbstractData textPart in textParts)
								{
									if (textPart is AbstractVoid)
									{
										voids.Add(textPart);
									}
								}
							}
							foreach (AbstractData target in objects)
							{
								// Anything with path vertexes, and every filling shape, poly route
								// or filled circle, goes to paths, which are written as shapes
								// without an aperture. The rest is grouped by ApertureKey so equal
								// shapes share one D-code.
								if ((target.SharedPathVertexes != null && target.SharedPathVertexes.Any()) || target.ItemType.EqualsAny(PCBItemType.FillingShape, PCBItemType.PolyRoute, PCBItemType.FilledCircle))
								{
									paths.Add(target);
									continue;
								}
								ApertureKey objectKey = new ApertureKey(target);
								if (!apertures.ContainsKey(objectKey))
								{
									// A key seen for the first time takes the next code, and the
									// counter then skips reserved codes. Example: reserved {12}
									// and nextDCode 11 gives this key 11 and leaves the counter at
									// 13.
									apertures.Add(objectKey, new GerberLayer(StringTable.GetString(80608) + nextDCode++));
									while (reservedDCodes.Contains(nextDCode))
									{
										nextDCode++;
									}
								}
								apertures[objectKey].GetObjects().Add(target);
							}
							IEnumerable<int> allPadStackIDs = dataCore.DataManager.Objects.AllPadStackIDs;
							IEnumerable<int> allViaStackIDs = dataCore.DataManager.Objects.AllViaStackIDs;
							// Pads come from the pad and via stack IDs, not from the object filter
							// above. Each stack is tried against every exported layer number and
							// layer type.
							foreach (int stackId in allPadStackIDs.Concat(allViaStackIDs))
							{
								PadStack padStack = dataCore.DataManager.Objects[stackId] as PadStack;
								string innerLayerType = padStack.ItemType.ToInnerLayerType().ToString();
								foreach (int layerNo in layerTypes.Keys)
								{
									foreach (string layerType in layerTypes[layerNo].Keys)
									{
										// For this layer type, a stack is skipped unless its own
										// inner layer type is among those selected for the layer.
										if (layerType == StringTable.GetString(80622) && !layerTypes[layerNo][layerType].Contains(innerLayerType))
										{
											continue;
										}
										AbstractData pad = null;
										// For this layer type the stack's drill object is exported
										// instead of a pad, provided drilling is enabled and a
										// drill exists. A drill skips the size, connection and
										// shape checks in the other branch.
										if (layerType == StringTable.GetString(80597))
										{
											if (!padStack.IsEnableDrill)
											{
												continue;
											}
											pad = padStack.SharedDrill;
											if (pad == null)
											{
												continue;
											}
										}
										else
										{
											pad = padStack.GetPad(layerNo, layerType);
											if (pad == null)
											{
												continue;
											}
											// An imitation pad is rebuilt in the shape of the
											// stack's pad under the other layer type, grown by
											// twice its additional size, keeping its own offset,
											// layer and parent. Example: a round top pad of
											// diameter 1000 with additional size 50 gives a round
											// pad of 1100. When the top pad has a corner radius,
											// the imitation pad is kept as is and later goes to
											// voids.
											if (pad.ItemType == PCBItemType.ImitationPad)
											{
												AbstractPad topPad = padStack.GetPad(layerNo, StringTable.GetString(80622));
												if (topPad == null)
												{
													continue;
												}
												if (topPad.SharedRectRadius == 0L)
												{
													long additionalSize = pad.SharedAdditionalSize * 2;
													switch (topPad.ItemType.ToBitType())
													{
													case PCBItemType.BitType.RoundPad:
														pad = new RoundPad(topPad.SharedDiameter + additionalSize, pad.SharedOffsetX, pad.SharedOffsetY, pad.SharedLayer, pad.SharedLayerType)
														{
															ParentData = pad.ParentData
														};
														break;
													case PCBItemType.BitType.SquarePad:
														pad = new SquarePad(topPad.SharedDiameter + additionalSize, pad.SharedOffsetX, pad.SharedOffsetY, topPad.SharedRectRadius, pad.SharedLayer, pad.SharedLayerType)
														{
															ParentData = pad.ParentData
														};
														break;
													case PCBItemType.BitType.OblongPad:
														pad = new OblongPad(topPad.SharedWidth + additionalSize, topPad.SharedHeight + additionalSize, pad.SharedOffsetX, pad.SharedOffsetY, pad.SharedLayer, pad.SharedLayerType)
														{
															ParentData = pad.ParentData
														};
														break;
													case PCBItemType.BitType.RectanglePad:
														pad = new RectanglePad(topPad.SharedWidth + additionalSize, topPad.SharedHeight + additionalSize, pad.SharedOffsetX, pad.SharedOffsetY, topPad.SharedRectRadius, pad.SharedLayer, pad.SharedLayerType)
														{
															ParentData = pad.ParentData
														};
														break;
													}
												}
											}
											// Round pads of zero radius and rectangular-family
											// pads with zero width or height are skipped, so no
											// zero-size aperture is defined.
											switch (pad.ItemType.ToBitType())
											{
											case PCBItemType.BitType.RoundPad:
												if (pad.SharedRadius == 0)
												{
													continue;
												}
												break;
											case PCBItemType.BitType.SquarePad:
											case PCBItemType.BitType.OblongPad:
											case PCBItemType.BitType.RectanglePad:
												if (pad.SharedWidth == 0 || pad.SharedHeight == 0)
												{
													continue;
												}
												break;
											}
											if (pad is AbstractPad)
											{
												// A pad not connected on this layer is dropped,
												// except on layers 1 and 255 and on the two end
												// layers of a via stack's layer span.
												if (!(pad as AbstractPad).IsConnected(layerNo))
												{
													bool isViaEndLayer = false;
													if (pad.ParentData is ViaStack)
													{
														LayerLength layerLength = pad.ParentData.GetLayerLength();
														if (layerNo == layerLength.Type1 || layerNo == layerLength.Type2)
														{
															isViaEndLayer = true;
														}
													}
													if (!isViaEndLayer && layerNo != 1 && layerNo != 255)
													{
														continue;
													}
												}
												// With macro apertures off, square, oblong and
												// rectangle pads whose angle is not a multiple of
												// 90000000000 are sent to voids and drawn as shapes.
												// Example: an angle of 45000000000 leaves a
												// remainder, so the pad is not flashed.
												if (!useMacroAperture && pad.ItemType.EqualsAny(PCBItemType.OblongPad, PCBItemType.SquarePad, PCBItemType.RectanglePad) && pad.SharedAngle % 90000000000L > 0)
												{
													voids.Add(pad);
													continue;
												}
												// Custom pads, imitation pads still left
												// unconverted, and pads with a corner radius are
												// also sent to voids instead of getting an aperture.
												if (pad.ItemType == PCBItemType.CustomPad || pad.ItemType == PCBItemType.ImitationPad || pad.SharedRectRadius > 0)
												{
													voids.Add(pad);
													continue;
												}
											}
										}
										// Remaining pads and drills are grouped by ApertureKey and
										// numbered exactly like the objects above.
										ApertureKey padKey = new ApertureKey(pad);
										if (!apertures.ContainsKey(padKey))
										{
											apertures.Add(padKey, new GerberLayer(StringTable.GetString(80608) + nextDCode++));
											while (reservedDCodes.Contains(nextDCode))
											{
												nextDCode++;
											}
										}
										apertures[padKey].GetObjects().Add(pad);
									}
								}
							}
							// A void that is itself an IPaths goes whole to paths. Otherwise its
							// inner objects are handled one by one: an IPaths inner object adds
							// the void object to paths, and any other inner object joins the
							// aperture group of its own key.
							foreach (AbstractData voidObject in voids)
							{
								if (voidObject is IPaths)
								{
									paths.Add(voidObject);
									continue;
								}
								foreach (AbstractData innerObject in voidObject.SharedInnerObjects.Objects)
								{
									if (innerObject is IPaths)
									{
										paths.Add(voidObject);
										continue;
									}
									ApertureKey innerKey = new ApertureKey(innerObject);
									if (!apertures.ContainsKey(innerKey))
									{
										apertures.Add(innerKey, new GerberLayer(StringTable.GetString(80608) + nextDCode++));
										while (reservedDCodes.Contains(nextDCode))
										{
											nextDCode++;
										}
									}
									apertures[innerKey].GetObjects().Add(innerObject);
								}
							}
							// paths is deliberately left uncleared, so it keeps accumulating
							// across data cores for the current file.
							objects.Clear();
							voids.Clear();
							texts.Clear();
						}
						// Preloaded table apertures that collected no object are dropped here, so
						// they are neither defined in the file nor listed in the report.
						Dictionary<ApertureKey, GerberLayer> usedApertures = apertures.Where((KeyValuePair<ApertureKey, GerberLayer> pair) => pair.Value.GetObjects().Any()).ToDictionary((KeyValuePair<ApertureKey, GerberLayer> pair) => pair.Key, (KeyValuePair<ApertureKey, GerberLayer> pair) => pair.Value);
						List<ApertureKey> apertureKeys = usedApertures.Keys.ToList();
						// The path is added to the result before the file is opened, so it appears
						// in the result in layer order.
						string filePath = filePathResolver.GetFilePath(layerSetting);
						result.AddFilePath(filePath);
						// Opened with append false, so an existing file is replaced. The content
						// is written as ASCII.
						using (StreamWriter streamWriter = new StreamWriter(filePath, append: false, Encoding.ASCII))
						{
							using (GerberObjectWriter objectWriter = new GerberObjectWriter())
							{
								objectWriter.HeaderWritten = false;
								// Only Gerber X output gets the header lines and the aperture
								// definitions, and only there are D-codes renumbered. Other output
								// starts with the draws, using the names assigned during
								// collection.
								bool isGerberX = setting.GerberType.Equals(GerberType.X.ToString());
								if (isGerberX)
								{
									streamWriter.WriteLine(unitHeader + StringTable.GetString(80607));
									streamWriter.WriteLine(StringTable.GetString(80605));
									streamWriter.WriteLine(StringTable.GetString(80600));
									if (unit.Equals(UnitType.mm.ToString()))
									{
										streamWriter.WriteLine(StringTable.GetString(80435));
									}
									else
									{
										streamWriter.WriteLine(StringTable.GetString(80443));
									}
									switch (zeroSuppression.ToBitType())
									{
									case ZeroSuppressionType.BitType.Trailing:
										// The format line is chosen by zero suppression, and the
										// integer and fraction digit counts are passed twice to
										// fill both coordinate slots.
										streamWriter.WriteLine(string.Format(StringTable.GetString(80419), digitOfInt, digitOfFloat, digitOfInt, digitOfFloat));
										break;
									case ZeroSuppressionType.BitType.Leading:
										streamWriter.WriteLine(string.Format(StringTable.GetString(80414), digitOfInt, digitOfFloat, digitOfInt, digitOfFloat));
										break;
									case ZeroSuppressionType.BitType.None:
										streamWriter.WriteLine(string.Format(StringTable.GetString(80392), digitOfInt, digitOfFloat, digitOfInt, digitOfFloat));
										break;
									}
								}
								if (isGerberX)
								{
									// Table rows that are still in use keep their fixed codes and
									// come first. The remaining used keys are sorted with
									// GerberSettingApertureTable.Compere and renumbered from 10,
									// skipping reserved codes. Example: with 10 reserved and
									// sorted keys A and B, A becomes 11 and B becomes 12.
									Dictionary<ApertureKey, string> dCodes = new Dictionary<ApertureKey, string>();
									foreach (GerberSettingApertureTable tableRow in setting.ApertureTable)
									{
										ApertureKey rowKey = tableRow.ToKey();
										if (usedApertures.ContainsKey(rowKey) && !dCodes.ContainsKey(rowKey))
										{
											dCodes.Add(rowKey, StringTable.GetString(80608) + tableRow.DCode);
										}
									}
									apertureKeys.Sort(GerberSettingApertureTable.Compere);
									int dCode = 10;
									while (reservedDCodes.Contains(dCode))
									{
										dCode++;
									}
									foreach (ApertureKey apertureKey in apertureKeys)
									{
										if (!dCodes.ContainsKey(apertureKey))
										{
											if (!usedApertures[apertureKey].GetObjects().Any())
											{
												dCodes.Add(apertureKey, "");
												continue;
											}
											dCodes.Add(apertureKey, StringTable.GetString(80608) + dCode++);
											while (reservedDCodes.Contains(dCode))
											{
												dCode++;
											}
										}
									}
									// Writes the final names back into the GerberLayer objects, so
									// the selection lines and the report list use the renumbered
									// codes.
									foreach (ApertureKey dCodeKey in dCodes.Keys)
									{
										if (usedApertures.ContainsKey(dCodeKey))
										{
											usedApertures[dCodeKey].SetName(dCodes[dCodeKey]);
										}
									}
									// From here the order is the dCodes insertion order: table
									// rows in table order, then the sorted rest. This one order
									// drives the definitions, the draws and the report list.
									apertureKeys = dCodes.Keys.ToList();
									foreach (ApertureKey aperture in apertureKeys)
									{
										if (!usedApertures[aperture].GetObjects().Any())
										{
											continue;
										}
										ApertureType.BitType bitType = aperture.Type.ToBitType();
										switch (bitType)
										{
										case ApertureType.BitType.Round:
											streamWriter.WriteLine(string.Format(StringTable.GetString(80482), usedApertures[aperture].GetName(), aperture.Type, UnitConverterD.Du2SomeUnit(unit, aperture.Diameter)));
											break;
										case ApertureType.BitType.Rectangle:
										case ApertureType.BitType.Long_Oval:
											streamWriter.WriteLine(string.Format(StringTable.GetString(80466), usedApertures[aperture].GetName(), aperture.Type, UnitConverterD.Du2SomeUnit(unit, aperture.Diameter), UnitConverterD.Du2SomeUnit(unit, aperture.Height)));
											break;
										case ApertureType.BitType.Macro:
											// Macro-type definitions use the number without the
											// prefix string for the macro line. A second line then
											// references that same number.
											streamWriter.WriteLine(string.Format(StringTable.GetString(80462), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), ""), UnitConverterD.Du2Degree(aperture.Angle), UnitConverterD.Du2SomeUnit(unit, aperture.Diameter), UnitConverterD.Du2SomeUnit(unit, aperture.Height)));
											streamWriter.WriteLine(string.Format(StringTable.GetString(75167), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), "")));
											break;
										case ApertureType.BitType.OMacro:
										{
											// An obround is built from two circles and a rectangle
											// between them. length is Height minus Diameter, and
											// the circles sit at plus and minus length/2 along the
											// angle. Example: Diameter 100 and Height 300 give
											// length 200, offsets ±100, and a circle and rectangle
											// width of 100.
											long length = aperture.Height - aperture.Diameter;
											long offset1 = length / 2;
											long offset2 = (0 - length) / 2;
											long angle = aperture.Angle;
											// When the shape is taller than wide, the angle is
											// turned by 90000000000. It is turned the other way
											// once it reaches 270000000000.
											if (aperture.Height > aperture.Diameter)
											{
												if (angle < 270000000000L)
												{
													angle += 90000000000L;
												}
												else
												{
													angle -= 90000000000L;
												}
											}
											streamWriter.WriteLine(string.Format(StringTable.GetString(75137), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), ""), UnitConverterD.Du2Degree(angle), UnitConverterD.Du2SomeUnit(unit, aperture.Diameter), UnitConverterD.Du2SomeUnit(unit, aperture.Height)));
											double width = UnitConverterD.Du2SomeUnit(unit, System.Math.Min(aperture.Height, aperture.Diameter));
											double cos = System.Math.Cos(UnitConverterD.Du2Radian(angle));
											double sin = System.Math.Sin(UnitConverterD.Du2Radian(angle));
											string format = StringTable.GetString(75258);
											double x1 = UnitConverterD.Du2SomeUnit(unit, cos * offset1);
											double y1 = UnitConverterD.Du2SomeUnit(unit, sin * offset1);
											streamWriter.WriteLine(string.Format(StringTable.GetString(75247), width.ToString(format), x1.ToString(format), y1.ToString(format)));
											string rectFormat = StringTable.GetString(75230);
											object[] args = new object[4];
											double rectLength = UnitConverterD.Du2SomeUnit(unit, System.Math.Abs(length));
											args[0] = rectLength.ToString(format);
											double rectWidth = System.Math.Abs(width);
											args[1] = rectWidth.ToString(format);
											args[2] = 0;
											double rectAngle = UnitConverterD.Du2Degree(angle);
											args[3] = rectAngle.ToString(format);
											streamWriter.WriteLine(string.Format(rectFormat, args));
											double x2 = UnitConverterD.Du2SomeUnit(unit, cos * offset2);
											double y2 = UnitConverterD.Du2SomeUnit(unit, sin * offset2);
											streamWriter.WriteLine(string.Format(StringTable.GetString(75247), width.ToString(format), x2.ToString(format), y2.ToString(format)));
											streamWriter.WriteLine(StringTable.GetString(75060));
											streamWriter.WriteLine(string.Format(StringTable.GetString(75167), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), "")));
											break;
										}
										case ApertureType.BitType.Polygon:
										{
											// An octagon is built as a Diameter × Height rectangle
											// with each corner cut by ChamferLength, listed
											// counterclockwise from the left side. Example: 1000 ×
											// 600 with chamfer 100 starts at (-500, -200) and then
											// (-400, -300).
											long halfHeight = aperture.Height / 2;
											long halfWidth = aperture.Diameter / 2;
											List<PointL> corners = new List<PointL>
											{
												new PointL(-halfWidth, -halfHeight + aperture.ChamferLength),
												new PointL(-halfWidth + aperture.ChamferLength, -halfHeight),
												new PointL(halfWidth - aperture.ChamferLength, -halfHeight),
												new PointL(halfWidth, -halfHeight + aperture.ChamferLength),
												new PointL(halfWidth, halfHeight - aperture.ChamferLength),
												new PointL(halfWidth - aperture.ChamferLength, halfHeight),
												new PointL(-halfWidth + aperture.ChamferLength, halfHeight),
												new PointL(-halfWidth, halfHeight - aperture.ChamferLength)
											};
											streamWriter.WriteLine(string.Format(StringTable.GetString(75058), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), ""), UnitConverterD.Du2SomeUnit(unit, corners[0].X), UnitConverterD.Du2SomeUnit(unit, corners[0].Y), UnitConverterD.Du2SomeUnit(unit, corners[1].X), UnitConverterD.Du2SomeUnit(unit, corners[1].Y), UnitConverterD.Du2SomeUnit(unit, corners[2].X), UnitConverterD.Du2SomeUnit(unit, corners[2].Y), UnitConverterD.Du2SomeUnit(unit, corners[3].X), UnitConverterD.Du2SomeUnit(unit, corners[3].Y), UnitConverterD.Du2SomeUnit(unit, corners[4].X), UnitConverterD.Du2SomeUnit(unit, corners[4].Y), UnitConverterD.Du2SomeUnit(unit, corners[5].X), UnitConverterD.Du2SomeUnit(unit, corners[5].Y), UnitConverterD.Du2SomeUnit(unit, corners[6].X), UnitConverterD.Du2SomeUnit(unit, corners[6].Y), UnitConverterD.Du2SomeUnit(unit, corners[7].X), UnitConverterD.Du2SomeUnit(unit, corners[7].Y), UnitConverterD.Du2Degree(aperture.Angle)));
											streamWriter.WriteLine(string.Format(StringTable.GetString(75167), usedApertures[aperture].GetName().Replace(StringTable.GetString(80608), "")));
											break;
										}
										}
									}
								}
								objectWriter.ResetLastPoint();
								// All path shapes are written before any aperture is selected. The
								// last argument is true only when macro apertures are off.
								foreach (AbstractData pathObject in paths)
								{
									objectWriter.WriteShape(streamWriter, 0L, formatter, pathObject, coordinateOmit, !useMacroAperture);
								}
								foreach (ApertureKey drawKey in apertureKeys)
								{
									// The selection line is written only for a non-empty name. The
									// writer's remembered point and coordinate are reset per
									// aperture.
									if (!string.IsNullOrEmpty(usedApertures[drawKey].GetName()))
									{
										streamWriter.WriteLine(string.Format(StringTable.GetString(74933), usedApertures[drawKey].GetName()));
									}
									GerberLayer layer = usedApertures[drawKey];
									objectWriter.ResetLastPoint();
									objectWriter.ResetLastCoordinate();
									// Flashable round pads are split off and written after the
									// aperture's other objects, sorted by position.
									List<AbstractData> flashes = layer.GetObjects().Where((AbstractData shape) => objectWriter.IsFlashableRoundPad(shape, false)).ToList();
									flashes.Sort(CompareObjects);
									foreach (AbstractData other in layer.GetObjects().Except(flashes))
									{
										objectWriter.WriteShape(streamWriter, drawKey.Angle, formatter, other, coordinateOmit, false);
									}
									foreach (AbstractData flash in flashes)
									{
										objectWriter.WriteShape(streamWriter, drawKey.Angle, formatter, flash, coordinateOmit, false);
									}
								}
								// Written once after every aperture's draws, closing the file.
								streamWriter.WriteLine(StringTable.GetString(74941));
							}
						}
						// Records for the report which name each used key ended with in this file,
						// in draw order. layerSettings maps the same path back to its layer
						// setting.
						apertureLists.Add(filePath, new List<Pair<string, ApertureKey>>());
						foreach (ApertureKey resultKey in apertureKeys)
						{
							apertureLists[filePath].Add(new Pair<string, ApertureKey>(usedApertures[resultKey].GetName(), resultKey));
						}
						layerSettings[filePath] = layerSetting;
						// Releases this layer's aperture dictionaries before the next layer
						// setting builds fresh ones.
						usedApertures.Clear();
						usedApertures = null;
						apertures.Clear();
						apertures = null;
					}
				}
			}
		}

		/// <summary>
		/// The report path is composed here rather than by FilePathResolver, with its own separator
		/// and suffix strings, and ExistsOutputFiles does not check it. apertureLists and
		/// layerSettings are released and success is set whether or not a report is written.
		/// </summary>
		private void WriteReport(GerberSetting setting)
		{
			if (setting.IsExportReport)
			{
				using (GerberHeaderWriter headerWriter = new GerberHeaderWriter())
				{
					string prefix = new SanitizedNameHolder(setting.Prefix).GetName();
					string prefixText = ((!String_.IsEmpty(prefix)) ? (prefix + StringTable.GetString(74936)) : string.Empty);
					string reportPath = Path.AddEndsSeparator(directory) + prefixText + pcbDataCore.DoucmentName + StringTable.GetString(74918) + setting.ReportExtension;
					headerWriter.WriteGerberHeader(pcbDataCore, gerberSetting, reportPath, apertureLists, layerSettings);
					result.AddFilePath(reportPath);
				}
			}
			apertureLists.Clear();
			apertureLists = null;
			layerSettings = null;
			result.SetSuccess(success: true);
		}

		/// <summary>
		/// Compares the entries of Directory.GetFiles with the resolver's paths by exact string
		/// equality. It checks only enabled layer files, as named by the environment's Gerber
		/// setting rather than the setting passed to the constructor.
		/// </summary>
		private bool ExistsOutputFiles()
		{
			string[] files = Directory.GetFiles(directory);
			FilePathResolver resolver = new FilePathResolver(directory, new SanitizedNameHolder(pcbDataCore.Environment.GerberSetting.Prefix), pcbDataCore.DoucmentName, pcbDataCore.Environment.GerberSetting);
			foreach (ExportLayerSetting layerSetting in pcbDataCore.Environment.GerberSetting.ExportLayerSettings.Where((ExportLayerSetting candidate) => candidate.IsEnable))
			{
				if (files.Contains(resolver.GetFilePath(layerSetting)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks rows in table order, each against the rows before it. It stops at the first
		/// failing row, leaving that row's message in the result.
		/// </summary>
		private bool ValidateApertureTable(GerberSetting setting)
		{
			Dictionary<int, ApertureKey> usedKeys = new Dictionary<int, ApertureKey>();
			foreach (GerberSettingApertureTable apertureTable in setting.ApertureTable)
			{
				ApertureKey key = apertureTable.ToKey();
				if (HasApertureError(usedKeys, apertureTable, key))
				{
					return false;
				}
				usedKeys[apertureTable.DCode] = key;
			}
			return true;
		}

		/// <summary>
		/// Gathers, for every enabled layer setting, the layer types exported on each layer number.
		/// It asks the data core for the panel objects on those layers and yields only the data
		/// core of each pair. The iterator is lazy, and PrepareExport materializes it with ToArray.
		/// </summary>
		private IEnumerable<IPCBDataCoreInfo> GetPanelDataCores(GerberSetting setting)
		{
			Dictionary<int, HashSet<string>> layerTypes = new Dictionary<int, HashSet<string>>();
			foreach (ExportLayerSetting layerSetting in setting.ExportLayerSettings.Where((ExportLayerSetting candidate) => candidate.IsEnable))
			{
				foreach (LayerSet exportLayer in layerSetting.ExportLayers)
				{
					if (layerSetting.IsExportLayer(exportLayer.LayerNo, exportLayer.LayerType, exportLayer.InnerLayerType))
					{
						if (!layerTypes.ContainsKey(exportLayer.LayerNo))
						{
							layerTypes[exportLayer.LayerNo] = new HashSet<string>();
						}
						layerTypes[exportLayer.LayerNo].Add(exportLayer.LayerType);
					}
				}
			}
			foreach (Pair<string, IPCBDataCoreInfo> panelIncludeObject in pcbDataCore.GetPanelIncludeObjects(layerTypes))
			{
				yield return panelIncludeObject.Type2;
			}
		}

		/// <summary>
		/// An object passes when its layer and layer type are exported. For one layer type, its
		/// item type's inner layer type must also be among those selected.
		/// </summary>
		private bool IsExportTarget(SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>> layerTypes, AbstractData data)
		{
			if (!layerTypes.ContainsKey(data.SharedLayer))
			{
				return false;
			}
			if (!layerTypes[data.SharedLayer].ContainsKey(data.SharedLayerType))
			{
				return false;
			}
			if (data.SharedLayerType == StringTable.GetString(74925) && !layerTypes[data.SharedLayer][data.SharedLayerType].Contains(data.ItemType.ToInnerLayerType().ToString()))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applies the same layer and inner layer type test as IsExportTarget, using its own layer
		/// type string. It also drops attribute texts that are not visible and, on one layer type,
		/// children whose parent has SharedVisibleSilk off.
		/// </summary>
		private bool IsExportObject(SafetyNewDictionary<int, SafetyNewDictionary<string, List<string>>> layerTypes, AbstractData data)
		{
			if (!layerTypes.ContainsKey(data.SharedLayer))
			{
				return false;
			}
			if (!layerTypes[data.SharedLayer].ContainsKey(data.SharedLayerType))
			{
				return false;
			}
			if (data.SharedLayerType == StringTable.GetString(74900) && !layerTypes[data.SharedLayer][data.SharedLayerType].Contains(data.ItemType.ToInnerLayerType().ToString()))
			{
				return false;
			}
			if (data.ItemType.Equals(PCBItemType.AttributeText))
			{
				if (!data.GetAttributeVisible())
				{
					return false;
				}
			}
			else if (data.SharedLayerType == StringTable.GetString(74907) && data.ParentData != null && !data.ParentData.SharedVisibleSilk)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Orders by Y ascending, then X ascending, and returns 0 only for equal points. Example:
		/// (5, 3) sorts before (1, 4) because 3 &lt; 4.
		/// </summary>
		private int ComparePosition(AbstractData first, AbstractData second)
		{
			if (first.SharedPointY >= second.SharedPointY)
			{
				if (first.SharedPointY <= second.SharedPointY)
				{
					if (first.SharedPointX < second.SharedPointX)
					{
						return -1;
					}
					if (first.SharedPointX > second.SharedPointX)
					{
						return 1;
					}
					return 0;
				}
				return 1;
			}
			return -1;
		}

		private int CompareObjects(AbstractData first, AbstractData second)
		{
			return ComparePosition(first, second);
		}

		/// <summary>
		/// A row fails when its key equals an earlier row's key, when its D-code repeats, when the
		/// code is below 10, when the diameter is 0, or when a Macro or OMacro key has height 0.
		/// Example: two rows with D-code 12 and different keys fail on the second row's repeated
		/// code.
		/// </summary>
		private bool HasApertureError(Dictionary<int, ApertureKey> usedKeys, GerberSettingApertureTable apertureTable, ApertureKey key)
		{
			if (usedKeys.ContainsValue(key))
			{
				result.SetDCodeErrorMessage(String_.F(Renrano_.Message(LanguageMessages.Message.DuplicateDCode), apertureTable.DCode));
				return true;
			}
			if (usedKeys.ContainsKey(apertureTable.DCode))
			{
				result.SetDCodeErrorMessage(String_.F(Renrano_.Message(LanguageMessages.Message.DuplicateDCode), apertureTable.DCode));
				return true;
			}
			if (apertureTable.DCode < 10)
			{
				result.SetDCodeErrorMessage(String_.F(Renrano_.Message(LanguageMessages.Message.InvalidDCodeNumber), apertureTable.DCode));
				return true;
			}
			if (key.Diameter == 0)
			{
				result.SetDCodeErrorMessage(String_.F(Renrano_.Message(LanguageMessages.Message.InvalidApertureSize), apertureTable.DCode));
				return true;
			}
			if (key.Type.Equals(ApertureType.Macro) || key.Type.Equals(ApertureType.OMacro))
			{
				if (key.Height == 0L)
				{
					result.SetDCodeErrorMessage(String_.F(Renrano_.Message(LanguageMessages.Message.InvalidApertureSize), apertureTable.DCode));
					return true;
				}
			}
			return false;
		}
	}
}
