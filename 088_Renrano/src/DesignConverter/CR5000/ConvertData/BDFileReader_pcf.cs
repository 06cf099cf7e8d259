/*
 * Reader for a pcf-type BD file. The constructor only stores the path and encoding, so Setup must
 * be called before UseLayers or ParsecData hold results. Setup first collects layer names by
 * seeking to token positions in the raw file. It then parses the whole file through the base class
 * and keeps the first parsed item if it is PcfData.
 */
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.Utility.CSharp;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Renrano.DesignConverter.CR5000.ConvertData
{
	public class BDFileReader_pcf : BDFileReader
	{
		private HashSet<string> useLayers;

		/// <summary>
		/// Stays null until Setup runs, and also when the parsed list is empty or its first item is
		/// not PcfData.
		/// </summary>
		public PcfData ParsecData { get; private set; }
		public HashSet<string> UseLayers { get => useLayers; }

		public BDFileReader_pcf(string path, System.Text.Encoding encode = null)
		{
			useLayers = new HashSet<string>();
			Path = path;
			Encoding = encode ?? BigTextHelper.get_encoding(path);
		}

		public void Setup()
		{
			// Replaces the empty set created by the constructor, and the set collapses names
			// repeated across the three token scans.
			useLayers = new HashSet<string>(ReadUseLayers(Path, Encoding));
			this.LoadParsecData();
			Renrano.Utility.GCs.RunGC();
		}

		private void LoadParsecData()
		{
			System.Collections.Generic.List<AbstractParsecData> list = _file2q_obj(Path, bn.bef(34360));
			if (list != null)
			{
				// FirstOrDefault gives null for an empty list, and the as cast gives null when the
				// first item is another type.
				ParsecData = Enumerable.FirstOrDefault(list) as PcfData;
			}
		}

		/// <summary>
		/// This is an iterator, so the file is opened only while Setup enumerates it, and it is
		/// closed when enumeration finishes.
		/// </summary>
		private static IEnumerable<string> ReadUseLayers(string path, System.Text.Encoding encoding)
		{
			// Each of the three scans stops at the first position past this limit. Leaving the
			// limit at long.MaxValue means no cut-off.
			long limit = long.MaxValue;
			using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator(null))
			using (FileStream stream = File.OpenRead(path))
			{
				BigTextHelper helper = new BigTextHelper(BigTextHelper.CADType.CR5000BD);
				{
					using (ProgressNavigator.ISubClient sub = navigator.CreateSubNavigator(0.1, 100L))
					{
						long position = Enumerable.FirstOrDefault(BigTextHelper.search_tokens(path, bn.bef(34364), encoding, true));
						// FirstOrDefault yields zero when the token is absent, so a token found
						// exactly at offset zero is also treated as absent.
						if (position != 0L)
						{
							limit = position;
						}
					}
					using (ProgressNavigator.ISubClient sub = navigator.CreateSubNavigator(0.4, 100L))
					{
						foreach (long position in BigTextHelper.search_tokens(path, bn.bef(34345), encoding, true))
						{
							if (limit < position)
							{
								break;
							}
							// Seeks just past the token so that ReadString starts at the name that
							// follows it. A new StreamReader is created so its buffer starts from
							// this new position.
							stream.Position = position + bn.bef(34345).Length;
							StreamReader reader = new StreamReader(stream, encoding);
							string name = helper.ReadString(reader);
							if (name != null)
							{
								yield return name;
							}
						}
					}
					using (ProgressNavigator.ISubClient sub = navigator.CreateSubNavigator(0.7, 100L))
					{
						foreach (long position in BigTextHelper.search_tokens(path, bn.bef(34334), encoding, true))
						{
							if (limit < position)
							{
								break;
							}
							stream.Position = position + bn.bef(34334).Length;
							StreamReader reader = new StreamReader(stream, encoding);
							string name = helper.ReadString(reader);
							// Names found after this token are lowercased, and names that
							// SystemLayerType classifies as padstack are dropped.
							if (name != null && RenranoDataIO._2010c.BinEnumConverter.SystemLayerType(name) != RenranoDataIO._2010c.SystemLayerType.padstack)
							{
								yield return name.ToLower();
							}
						}
					}
					using (ProgressNavigator.ISubClient sub = navigator.CreateSubNavigator(1.0, 100L))
					{
						foreach (long position in BigTextHelper.search_tokens(path, bn.bef(34427), encoding, true))
						{
							if (limit < position)
							{
								break;
							}
							stream.Position = position + bn.bef(34427).Length;
							StreamReader reader = new StreamReader(stream, encoding);
							string name = helper.ReadString(reader);
							if (name != null)
							{
								// Names found after this token are prefixed with the text that
								// Renrano_.Message returns.
								yield return System.Renrano_.Message((System.LM.String)98) + name;
							}
						}
					}
				}
			}
		}
	}
}
