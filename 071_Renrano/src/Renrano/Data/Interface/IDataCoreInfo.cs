/*
 * Document core contracts. The base raises IsDirtyChanged and exposes a shadow string along with
 * Saved and SourceChanged notifications. The full core adds path and name, data managers, parent
 * project, undo keeper, history and schematic environment. It also covers sheets and device
 * blocks, such as device ids, sub-device cores, unique net names and bus rule groups, and it
 * accepts text commands through Send. Device block cores also delete their related documents.
 */
using System;
using System.Collections.Generic;
using Renrano.Core;
using Renrano.Data.Manager;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility;
using Renrano.Utility.Type;

namespace Renrano.Data.Interface
{
    public interface IDataCoreInfoBase
	{
        event EventHandler IsDirtyChanged;

        string Shadow { get; }

        void Saved();

        void SourceChanged();
	}

    public interface IDataCoreInfo : IDataCoreInfoBase
	{
		string DocumentPath { get; set; }
		string DocumentName { get; set; }
        DataManager DataManager { get; set; }
        TempDataManager TempDataManager { get; }

        IProjectManagerData ParentProject { get; set; }
        Type.EditType EditType { get; }
        long SnapStep { get; }
        ICatetaker<string> Catetaker { get; }
		bool IsDirty { get; set; }
        History History { get; }
		SchematicEnvironment SchematicEnvironment { get; }

		IEnumerable<Pair<string, DataDictionary, IEnumerable<ProjectHasLibrary>>> GetAllDeviceBlockDictionaries { get; }

		IEnumerable<string> AllDeviceIDs { get; }
		IEnumerable<IDataCoreInfo> SheetAndDeviceCores { get; }

		void Rename(string path);
		/// <summary>
		/// ignore_net_names is optional and defaults to null.
		/// </summary>
		string GetUniqeNetName(IEnumerable<string> ignore_net_names = null);

		bool ContainsObject(AbstractData obj);

		CommandResponse Send(string command);
		CommandResponse Send(string command, object[] args);

		/// <summary>
		/// includeMyself chooses whether the calling core appears in the returned sequence.
		/// </summary>
		IEnumerable<IDataCoreInfo> GetSubDeviceCores(bool includeMyself);
		IDeviceBlockDataCoreInfo GetDevice(string device_id);
		object test(string option = null);

		void Convert(SchematicFileIdentifier_Model fromVer);

		int GetSheetIndex();

		Dictionary<AbstractData, Pair<List<Bus>, HashSet<string>>> GetBusRuleGroup();

		void CorrectNetNameDuplicates();
    }

    public interface IDeviceBlockDataCoreInfo : IDataCoreInfo
    {
        void DeleteRelatedDocuments();
    }
}
