/*
 * Writes a plain-text summary of Gerber export settings to logPath, replacing any existing file.
 * It prints the project and document names, the file name of every renderingSetting key and the
 * global format settings from value. A section then follows for each output file, with its offset
 * and flip settings when gerberSettings has that key, followed by its aperture list. The method
 * returns true; failures opening or writing the file escape as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class GerberHeaderWriter : IDisposable
{
	internal bool WriteGerberHeader(IPCBDataCore dataCore, GerberSetting value, string logPath, Dictionary<string, List<Renrano.Utility.Pair<string, ApertureKey>>> renderingSetting, Dictionary<string, ExportLayerSetting> gerberSettings)
	{
		using (StreamWriter streamWriter = new StreamWriter(logPath, false))
		{
			streamWriter.WriteLine(StringTable.GetString(74981));
			streamWriter.WriteLine(StringTable.GetString(74955));
			streamWriter.WriteLine(StringTable.GetString(74981));
			streamWriter.WriteLine("");
			streamWriter.WriteLine(string.Format(StringTable.GetString(74799), dataCore.ProjectName, dataCore.DoucmentName));
			streamWriter.WriteLine(StringTable.GetString(74981));
			foreach (var key2 in renderingSetting.Keys)
			{
				streamWriter.WriteLine(string.Format(StringTable.GetString(74766), Path.GetFileName(key2)));
			}
			streamWriter.WriteLine(StringTable.GetString(74981));
			streamWriter.WriteLine("");
			streamWriter.WriteLine(StringTable.GetString(74762));
			streamWriter.WriteLine(string.Format(StringTable.GetString(74873), value.Unit));
			streamWriter.WriteLine(StringTable.GetString(74862));
			streamWriter.WriteLine(string.Format(StringTable.GetString(74840), value.DigitOfInt));
			streamWriter.WriteLine(string.Format(StringTable.GetString(75703), value.DigitOfFloat));
			streamWriter.WriteLine(string.Format(StringTable.GetString(75684), value.ZeroSuppressionType));
			streamWriter.WriteLine(string.Format(StringTable.GetString(75678), value.Prefix));
			// The boolean picks one of two table strings; the same pair serves both CoordinateOmit
			// and UseMacroAperture.
			streamWriter.WriteLine(string.Format(StringTable.GetString(75649), value.CoordinateOmit ? StringTable.GetString(75748) : StringTable.GetString(75768)));
			streamWriter.WriteLine(string.Format(StringTable.GetString(75745), value.UseMacroAperture ? StringTable.GetString(75748) : StringTable.GetString(75768)));
			streamWriter.WriteLine("");
			streamWriter.WriteLine(StringTable.GetString(74981));
			streamWriter.WriteLine("");
			foreach (var pair in renderingSetting)
			{
				string text = pair.Key;
				List<Renrano.Utility.Pair<string, ApertureKey>> list = pair.Value;
				streamWriter.WriteLine(StringTable.GetString(74981));
				streamWriter.WriteLine("");
				streamWriter.WriteLine(string.Format(StringTable.GetString(74766), Path.GetFileName(text)));
				streamWriter.WriteLine("");
				if (gerberSettings.ContainsKey(text))
				{
					ExportLayerSetting value2 = gerberSettings[text];
					// The X and Y flip strings are concatenated, so both appear when both flips
					// are set. With neither set, a third table string is printed instead.
					string text2 = "";
					if (value2.GetFlipX())
					{
						text2 += StringTable.GetString(75740);
					}
					if (value2.GetFlipY())
					{
						text2 += StringTable.GetString(75738);
					}
					if (text2.IsEmpty())
					{
						text2 = StringTable.GetString(75736);
					}
					// Offsets are converted to the export unit through Conversion. Aperture sizes
					// below use UnitConverterD.Du2SomeUnit, and angles use Du2Degree.
					streamWriter.WriteLine(string.Format(StringTable.GetString(75715), value2.OffsetX.Conversion(value.Unit), value2.OffsetY.Conversion(value.Unit)));
					streamWriter.WriteLine(string.Format(StringTable.GetString(75568), text2));
					streamWriter.WriteLine("");
				}
				if (list.Count > 0)
				{
					foreach (Renrano.Utility.Pair<string, ApertureKey> pair2 in list)
					{
						// Apertures with a null or empty name are skipped, and bit types other
						// than the four handled cases print nothing.
						if (!string.IsNullOrEmpty(pair2.Type1))
						{
							switch (pair2.Type2.Type.ToBitType())
							{
								case ApertureType.BitType.Circle:
									streamWriter.WriteLine(string.Format(StringTable.GetString(75555), pair2.Type1, UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Diameter)));
									break;
								case ApertureType.BitType.Oval:
									streamWriter.WriteLine(string.Format(StringTable.GetString(75544), pair2.Type1, UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Diameter), UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Height)));
									break;
								case ApertureType.BitType.Rectangle:
									streamWriter.WriteLine(string.Format(StringTable.GetString(75624), new object[] { pair2.Type1, UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Diameter), UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Height), UnitConverterD.Du2Degree(pair2.Type2.Angle) }));
									break;
								case ApertureType.BitType.Triangle:
									{
										var num = pair2.Type2.Angle;
										// When Height exceeds Diameter, the printed angle is
										// shifted by 90000000000: added below 270000000000 and
										// subtracted from there up. For example, 300000000000
										// prints as 210000000000 and 100000000000 as 190000000000.
										// Only the local copy changes.
										if (pair2.Type2.Height > pair2.Type2.Diameter)
										{
											if (num < 270000000000L)
											{
												num += 90000000000L;
											}
											else
											{
												num -= 90000000000L;
											}
										}
										streamWriter.WriteLine(string.Format(StringTable.GetString(75412), new object[] { pair2.Type1, UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Diameter), UnitConverterD.Du2SomeUnit(value.Unit, pair2.Type2.Height), UnitConverterD.Du2Degree(num) }));
										break;
									}
							}
						}
					}
				}
				else
				{
					// An empty aperture list prints a single table string in place of aperture
					// lines.
					streamWriter.WriteLine(StringTable.GetString(75474));
				}
				streamWriter.WriteLine("");
			}
		}
		return true;
	}

	/// <summary>
	/// Empty; the only resource, the StreamWriter, is closed by the using block inside
	/// WriteGerberHeader.
	/// </summary>
	void IDisposable.Dispose()
	{
	}
}
