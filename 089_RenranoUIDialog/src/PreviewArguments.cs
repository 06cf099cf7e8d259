/*
 * Holds immutable preview inputs that pair an environment with the data to draw. Each constructor
 * rejects null inputs and precomputes a merged source (original data plus diff shapes), so the
 * preview control can switch between the plain and merged views without rebuilding anything.
 */
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using System;
using System.Collections.Generic;
using System.Linq;
using DataObject = Renrano.Data.PCB.AbstractData;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// SCH表示用の識別子とデータ構造(差分プレビューの表示で使用する)
	/// </summary>
	public class SchPreviewArgument
	{
		private readonly Data.SchematicEnvironment _environment;
		private readonly DataManager _data_manager;
		private readonly DataManager _merged_data_manager;
		private readonly Data.Line[] _diff_object_source;
		public SchPreviewArgument(Data.SchematicEnvironment environment, DataManager data_manager, Data.Line[] diff_object_source)
		{
			if (environment == null) throw new ArgumentNullException(nameof(environment));
			if (data_manager == null) throw new ArgumentNullException(nameof(data_manager));
			if (diff_object_source == null) throw new ArgumentNullException(nameof(diff_object_source));
			this._environment = environment;
			this._data_manager = data_manager;
			this._diff_object_source = diff_object_source;

			//差分を加えたDataManagerのクローンを作成
			var merged_data_manager = data_manager.Clone();
			merged_data_manager.Objects.AddRange(diff_object_source);
			this._merged_data_manager = merged_data_manager;
		}
		public Data.SchematicEnvironment Environment => _environment;
		public DataManager DataManager => _data_manager;
		public DataManager MergedDataManager => _merged_data_manager;
		public Data.Line[] DiffObjectSource => _diff_object_source;
	}
	/// <summary>
	/// PCB表示用の識別子とデータ構造(差分プレビューの表示で使用する)
	/// </summary>
	public class PcbPreviewArgument
	{
		private readonly PCBEnvironment _environment;
		private readonly DataObject[] _object_source;
		private readonly DataObject[] _merged_object_source;
		private readonly Rectangle[] _diff_object_source;
		public PcbPreviewArgument(PCBEnvironment environment, DataObject[] object_source, Rectangle[] diff_object_source)
		{
			if (environment == null) throw new ArgumentNullException(nameof(environment));
			if (object_source == null) throw new ArgumentNullException(nameof(object_source));
			if (diff_object_source == null) throw new ArgumentNullException(nameof(diff_object_source));
			this._environment = environment;
			this._object_source = object_source;
			this._diff_object_source = diff_object_source;
			// Concat keeps order: the originals come first, then the diff rectangles. For example,
			// 3 objects plus 2 rectangles give 5 elements, with the rectangles at indices 3 and 4.
			// The input arrays themselves are stored as given.
			this._merged_object_source = object_source.Concat(diff_object_source).ToArray();
		}
		public PCBEnvironment Environment => _environment;
		public DataObject[] ObjectSource => _object_source;
		public DataObject[] MergedObjectSource => _merged_object_source;
		public Rectangle[] DiffObjectSource => _diff_object_source;
	}
}
