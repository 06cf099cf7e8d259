/*
 * Defines the schematic data core, which combines many sheet, rule-check, settings and
 * library-provider interfaces. It adds the document's path and name, its DataManager and
 * TempDataManager, its configuration and environment, and its owning IProjectManager. Commands
 * enter as strings through Send and come back as a CommandResponse. The core also exposes its
 * command manager, History and active ISchDrawingDocument. Device blocks are tracked by string id
 * both as DataDictionary data and as IDeviceDataCore instances. Because IDeviceDataCore extends
 * IDataCore, each device core carries the same members in turn.
 */
using System;
using System.Collections.Generic;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Type;

namespace Renrano.Interface.Manager
{
    public interface IDataCore : IDataCoreInfo, IDataCoreInfoBase, IDataCoreBase, ISheetName, ISheetDate, IProvidableSearchDestSheet, IRuleCheckTargetSheet, ISettingModelsProvider, ITargetLibraryProvider, ISameLibraryGateProvider
    {
        string DocumentPath { get; set; }
        string DocumentName { get; set; }

        CommandResponse Send(string command);
        /// <summary>
        /// This overload passes an object array of arguments along with the command string.
        /// </summary>
        CommandResponse Send(string command, object[] args);
        DataManager DataManager { get; set; }
        TempDataManager TempDataManager { get; }
        DocumentConfig DocConfig { get; set; }
        SchematicEnvironment SchematicEnvironment { get; }
        IProjectManager ParentProject { get; set; }
        ISchematicCommandManager CommandManager { get; }
        
        ISchDrawingDocument ActiveDocument { get; }

        /// <summary>
        /// GetSameProjectSheets is a property despite its Get prefix, so it is read without
        /// parentheses.
        /// </summary>
        IEnumerable<IDataCore> GetSameProjectSheets { get; }
        /// <summary>
        /// MostParentDataCore is the top of the parent chain, which matters when a device core
        /// nested in a sheet needs its root.
        /// </summary>
        IDataCore MostParentDataCore { get; }

        IEnumerable<IDataCore> SheetAndDeviceCores { get; }

        /// <summary>
        /// AddDevice takes separate lists of libraries to add and libraries to link, plus an
        /// isConverter flag.
        /// </summary>
        void AddDevice(string deviceid, DataDictionary device, IEnumerable<ProjectHasLibrary> add_libraries, IEnumerable<ProjectHasLibrary> link_libraries,bool isConverter);

        void RemoveDevice(string deviceId);
        IDictionary<string, IDeviceDataCore> AllDeviceCores { get; }
        IDictionary<string, DataDictionary> AllDevices { get; }

        /// <summary>
        /// Each tuple yields a name, its DeviceBlock and the matching core; includeDeepBlock
        /// controls whether deeper blocks are included.
        /// </summary>
        IEnumerable<(string name,DeviceBlock block,IDeviceDataCore core)> GetSortedDeviceCoreSets(bool includeDeepBlock);

        /// <summary>
        /// GetDeviceCoreSets and GetDeviceSets are keyed the same way, but they pair the
        /// DeviceBlock with the core and with the raw DataDictionary respectively.
        /// </summary>
        IDictionary<string, Pair<DeviceBlock, IDeviceDataCore>> GetDeviceCoreSets { get; }
        IDictionary<string, Pair<DeviceBlock, DataDictionary>> GetDeviceSets { get; }
        void ShowPopupIcon();
        HashSet<int> CreateIdsetInFrameObject();
        /// <summary>
        /// The option argument defaults to null when it is omitted.
        /// </summary>
        bool AssignToDanglingGateFromTemporaryDataManager(string option = null);
        /// <summary>
        /// The libraryReplace flag travels with the current Symbol and point.
        /// </summary>
        bool SetNextGateFromTemporaryDataManager(Symbol currentsym, PointL pt, string option, bool libraryReplace);
        INetNameLogic NetNameLogic{ get; }

        History History{ get; }
        IDictionary<string, IDeviceDataCore> Devices{ get; }

        /// <summary>
        /// EditedCount is a settable long, so callers may both read and write it.
        /// </summary>
        long EditedCount{ get; set; }
        event ErrorEventDelegate GeneralNotifyEvent;
        event ErrorEventDelegate GeneralNormalEvent;

        /// <summary>
        /// Each raise method matches one of the two events declared above.
        /// </summary>
        void RaiseGeneralNotifyEvent(string message);
        void RaiseGeneralNormalEvent(string message);
        /// <summary>
        /// The returned IDisposable bounds a section, so dispose it, typically with using, to close
        /// the section.
        /// </summary>
        IDisposable CreateSection_LazyUpdateCache();
        StateCondition<bool> DisableRefreshState { get; }
    }
}
