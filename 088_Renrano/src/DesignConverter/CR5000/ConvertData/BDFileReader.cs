/*
 * Base class for readers of CR5000 BD text files. It picks an encoding, scans the file's bracket
 * blocks for the first one whose lowercased name matches one of three accepted names, and turns
 * that block into ParsecData. _file2q_obj then converts that data to a list of AbstractParsecData
 * according to a file type string. The first reader constructed starts one timer, shared by all
 * readers, that checks the web profile on a random interval.
 */
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;

namespace Renrano.DesignConverter.CR5000.ConvertData
{
	/// <summary>
	/// BDファイル読込を担当するInterface
	/// </summary>
	public abstract class BDFileReader
	{
		/// <summary>
		/// 読み込むファイルまでのパス
		/// </summary>
		public string Path { get; protected set; }
        public System.Text.Encoding Encoding { get; protected set; }

        public BDFileReader()
        {
			if (profileCheckTimer == null)
			{
				// The interval is a random value between one and five minutes, and the timer keeps
				// firing until the profile check fails.
				profileCheckTimer = new System.Timers.Timer(new Random().Next(1000 * 60, 1000 * 60 * 5));
				profileCheckTimer.Elapsed += (object sender, System.Timers.ElapsedEventArgs e) =>
				{
					if (Renrano.Data.Web.Rest.Profile == null || !Renrano.Data.Web.Rest.Profile.UseBDConverter)
					{
						profileCheckTimer.Stop();
						profileCheckTimer.Dispose();

						// Throwing inside the dispatcher callback raises the exception on the UI
						// thread instead of the timer's thread-pool thread.
						System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
						{
							throw new Exception(bn.bef(34451));
						}));
					}
				};
				profileCheckTimer.Start();
			}
        }

		/// <summary>
		/// BDファイルの読込を行います。今は使わない方がいい
		/// </summary>
		/// <returns>BDデータの内容</returns>
		protected ParsecData _file2parsec_data__donnt_use_fparsec(string path)
        {
			// An Encoding already set by a subclass takes priority over detecting one from the
			// file.
			System.Text.Encoding encode = Encoding ?? BigTextHelper.get_encoding(path);

			if (encode == null) throw new System.Exception(bn.bef(34392));

			using (StreamReader sr = new StreamReader(path, encode))
			{
				foreach (var block in BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.CR5000BD), sr))
				{
					string name = block.BracketName.ToLower();

					if (name == bn.bef(34379) || name == bn.bef(34383) || name == bn.bef(34371))
					{
						return ParsecData.Create(block);
					}
				}
			}

			// Reached only when no block name matches.
			return null;
		}

		protected List<Renrano.DesignConverter.CR5000.PCB.ConvertData.AbstractParsecData> _file2q_obj(string path, string filetype)
        {
			var parsecdata = _file2parsec_data__donnt_use_fparsec(path);

			// Runs after the stream has been closed, once only the parsed data is held.
			Renrano.Utility.GCs.RunGC();//メモリ容量削減のため

			if (filetype == bn.bef(34493) || filetype == bn.bef(34481))
			{
				return parsecdata.ToConvertData(string.Empty);
			}

			if (filetype == bn.bef(34485))
			{
				return parsecdata.ToConvertData(bn.bef(34479));
			}
			// Any file type other than the three accepted ones throws.
			throw new ArgumentException(bn.bef(34456));
		}

		private static System.Timers.Timer profileCheckTimer = null;
	}
}
