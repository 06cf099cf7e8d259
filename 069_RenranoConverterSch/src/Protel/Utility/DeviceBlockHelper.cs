/*
 * Builds a forest of device-block elements from blocks grouped by parent file and by block key,
 * then creates device data for them inside a project. CreateTree makes one element per block and
 * attaches each element to every block placed under its parent file's key, deepest keys first;
 * elements whose parent file is not a block key become roots. It then gives numbered suffixes to
 * references that repeat, and reports them per file. Later, CreateDeviceFile renames matching
 * blocks on a page and walks the tree depth-first, adding each device to its parent's data core.
 * One shared instance is reached through Instance, and CreateSection_DeviceBlockHelperInstance
 * replaces it with an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.Utility
{
  /// <summary>
  /// デバイスSheet作成で使用されるヘルパー
  /// </summary>
  public class DeviceBlockHelper
  {

    /// <summary>
    /// デバイスブロック ツリー  
    /// </summary>
    public List<DeviceBlockElement> ElementTree;

    /// <summary>
    /// デバイスブロックのひな形
    /// </summary>
    public class DeviceBlockElement
    {
      /// <summary>
      /// リファレンス
      /// </summary>
      public string Reference;

      /// <summary>
      /// 親ファイル名
      /// </summary>
      public string ParentFileName;

      /// <summary>
      /// 単一デバイスかどうか
      /// </summary>
      public bool IsSingleDevice;

      /// <summary>
      /// デバイスシートデータ
      /// </summary>
      public SheetData DeviceSheet;

      /// <summary>
      /// デバイスブロックデータ
      /// </summary>
      public DeviceBlockData DeviceBlock;

      /// <summary>
      /// 子供ツリー 
      /// </summary>
      public List<DeviceBlockElement> ChildTree;

      /// <summary>
      /// コンストラクタ　
      /// </summary>
      public DeviceBlockElement()
      {
        // This constructor leaves ParentFileName null and DeviceBlock null. Of the constructors
        // shown, it is the only way to get an element with no block.
        ChildTree = new List<DeviceBlockElement>();
        DeviceSheet = null;
        DeviceBlock = null;
        Reference = string.Empty;
        IsSingleDevice = true;
      }

      /// <summary>
      /// コンストラクタ
      /// </summary>
      /// <param name="block">デバイスブロックデータ、nullは許さない</param>
      /// <param name="sheet">デバイスシートデータ、nullは許す</param>
      public DeviceBlockElement(DeviceBlockData block, SheetData sheet)
      {
        ChildTree = new List<DeviceBlockElement>();
        DeviceSheet = sheet;
        DeviceBlock = block;
        // GetReference is called on block without a check, so block must not be null. Reference
        // starts as the block's own reference and may later be renamed with a suffix.
        Reference = block.GetReference();
        IsSingleDevice = true;
      }

      /// <summary>
      /// リストを取得する
      /// </summary>
      /// <returns>リストデータ</returns>
      public Dictionary<string, List<DeviceBlockElement>> GetList()
      {
        // Flattens this subtree into a map keyed by Reference. This element is listed first, and
        // child lists are appended after it, so equal references anywhere in the subtree end up in
        // one list.
        var ret = new Dictionary<string, List<DeviceBlockElement>>();

        var myName = Reference;
        ret[myName] = new List<DeviceBlockElement>(){this};

        foreach (var child in ChildTree)
        {
          var childList = child.GetList();
          foreach (var key in childList.Keys)
          {
            if (!ret.ContainsKey(key))
            {
              ret[key] = new List<DeviceBlockElement>();
            }
            ret[key].AddRange(childList[key]);
          }
        }
        return ret;
      }

      /// <summary>
      /// デバイスファイルを作成する
      /// </summary>
      /// <param name="projectManager">プロジェクトマネージャー</param>
      /// <param name="parentCore">親データ</param>
      public void CreateDeviceFile(IProjectManager projectManager, IDataCore parentCore)
      {
        // A null parent core means there is nowhere to add the device, so nothing is created.
        if (parentCore is null)
        {
          return;
        }

        // このデバイスの作成
        var sheet = DeviceSheet;

        // Without a sheet, the device is built only from ports. Ports come from the first
        // DeviceBlockItem in the parent whose DeviceID is empty or equals the ID generated from
        // this element's Reference. If no item matches, nothing is added and the element's
        // children are not visited.
        if (sheet is null)
        {
          // デバイスブロックのリファレンス名のデバイスを検索
          var parentDeviceID = Data.Web.AbstractHeader.GenerateNewId(Reference);
          foreach (var deviceObj in parentCore.DataManager.Objects.Objects)
          {
            if (deviceObj.ObjectType != Type.ItemType.DeviceBlockItem)
            {
              continue;
            }
            var device = (DeviceBlock) deviceObj;

            if (!string.IsNullOrEmpty(device.DeviceID) && device.DeviceID != parentDeviceID)
            {
              continue;
            }
            var deviceArgs = ToDeviceObjects(device.DeviceID, device);
            parentCore.AddDevice(deviceArgs.Type1, deviceArgs.Type2, deviceArgs.Type3, deviceArgs.Type3, true);
            // The new device is looked up by the ID returned in Type1, which assumes AddDevice
            // registered it under that key.
            parentCore.Devices[deviceArgs.Type1].IsDirty = true;
            return;
          }
        }
        else
        {
          // デバイス配下の 子供への配慮
          var deviceArgs = sheet.ToDeviceObjects(Reference, IsSingleDevice);
          foreach (var child in ChildTree)
          {
            if (child.DeviceBlock is not null)
            {
              // In the generated objects, the first block item still carrying the child's original
              // reference is renamed to the child's possibly suffixed Reference. Its DeviceID is
              // regenerated from the new name so the child's later lookup matches.
              var chReference = child.DeviceBlock.GetReference();
              foreach (var obj in deviceArgs.Type2.Objects)
              {
                if (obj.ObjectType == Type.ItemType.DeviceBlockItem)
                {
                  var device = (DeviceBlock) obj;
                  if (device.Reference == chReference)
                  {
                    device.Reference = child.Reference;
                    device.DeviceID = Data.Web.AbstractHeader.GenerateNewId(child.Reference);
                    break;
                  }
                }
              }
            }
          }

          // Libraries that the project already has are first gathered into a separate set and
          // removed afterwards. Removing them from Type3 while looping over it would break the
          // enumeration.
          var externalLibs = new HashSet<ProjectHasLibrary>();
          foreach (var lib in deviceArgs.Type3)
          {
            if (projectManager.ProjectHasLibraries.Contains(lib))
            {
              externalLibs.Add(lib);
            }
          }

          foreach (var ext in externalLibs)
          {
            deviceArgs.Type3.Remove(ext);
          }


          projectManager.GetNetLibraryCalculator(true);

          parentCore.AddDevice(deviceArgs.Type1, deviceArgs.Type2, deviceArgs.Type3, deviceArgs.Type3, true);


          // This device's data core becomes the parent for its children, so nested devices are
          // created inside it before it is marked dirty.
          var deviceData = parentCore.Devices[deviceArgs.Type1];

          foreach(var childTree in ChildTree)
          {
            childTree.CreateDeviceFile(projectManager, deviceData);
          }

          deviceData.IsDirty = true;
        }
      }

      /// <summary>
      /// エレメントクローン
      /// </summary>
      /// <returns>エレメントクローン</returns>
      public DeviceBlockElement ElemetClone()
      {
        // Every child node is copied, so renaming a clone's Reference or IsSingleDevice leaves the
        // original untouched. DeviceSheet and DeviceBlock are assigned as they are, not
        // duplicated.
        var ret = new DeviceBlockElement();
        ret.Reference = Reference;
        ret.IsSingleDevice = IsSingleDevice;
        ret.DeviceSheet = DeviceSheet;
        ret.DeviceBlock = DeviceBlock;
        ret.ParentFileName = ParentFileName;
        foreach (var child in ChildTree)
        {
          var clone = child.ElemetClone();
          ret.ChildTree.Add(clone);
        }
        return ret;
      }
    }

    /// <summary>
    /// ステートを管理する条件オブジェクト
    /// </summary>
    private static StateCondition<DeviceBlockHelper> _SectionToken = new StateCondition<DeviceBlockHelper>(null);

    /// <summary>
    /// デバイスブロックヘルパーのインスタンス 
    /// </summary>
    private static DeviceBlockHelper _Instance = null;

    /// <summary>
    /// インスタンス作成
    /// </summary>
    /// <returns>ディスポーザブルオブジェクト</returns>
    public static IDisposable CreateSection_DeviceBlockHelperInstance()
    {
      // The old instance is discarded, and the new one is handed to the section token as the
      // current state.
      _Instance = new DeviceBlockHelper();
      return _SectionToken.CreateSection_Change(Instance);
    }

    /// <summary>
    /// シングルトン用
    /// このクラスはスレッドセーフを保証していません 
    /// </summary>
    public static DeviceBlockHelper Instance
    {
      get
      {
        if (_Instance is null)
          _Instance = new DeviceBlockHelper();

        return _Instance;
      }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private DeviceBlockHelper()
    {
      ElementTree = new List<DeviceBlockElement>();
    }

    /// <summary>
    /// ツリーを作成する
    /// </summary>
    /// <param name="deviceBlocks">デバイスブロック</param>
    /// <param name="sheetList">デバイスシートリスト</param>
    public void CreateTree(
      Dictionary<string, Dictionary<string, List<DeviceBlockData>>> deviceBlocks,
      Dictionary<string, SheetData> sheetList)
    {
      // DeviceBlockの作成
      var tmpBlocks = new Dictionary<string, HashSet<DeviceBlockElement>>();
      foreach(var pair in deviceBlocks)
      {
        foreach(var pair2 in pair.Value)
        {
          foreach(var deviceData in pair2.Value)
          {
            if(!tmpBlocks.ContainsKey(pair2.Key))
            {
              tmpBlocks[pair2.Key] = new HashSet<DeviceBlockElement>();
            }

            // デバイス配下にシートあり
            if (sheetList.ContainsKey(pair2.Key))
            {
              var deviceSheet = sheetList[pair2.Key];
              var element = new DeviceBlockElement(deviceData, deviceSheet);
              element.ParentFileName = pair.Key;
              tmpBlocks[pair2.Key].Add(element);
            }
            else
            {
              // デバイスブロックのみ
              var element = new DeviceBlockElement(deviceData, null);
              element.ParentFileName = pair.Key;
              tmpBlocks[pair2.Key].Add(element);
            }
          }
        }
      }

      // Second pass: a block whose parent file is itself a block key becomes a child of every
      // block sharing that key; otherwise it is a root of ElementTree.
      // Deeper keys are handled first, so a block already holds its own children when it is
      // cloned into its parents.
      int Depth(string key) => tmpBlocks[key]
        .Select(d => tmpBlocks.ContainsKey(d.ParentFileName) ? Depth(d.ParentFileName) + 1 : 0)
        .DefaultIfEmpty(0).Max();
      // Example: blocks under key "B" have parent file "A", and blocks under "A" have a parent
      // file that is not a key. Then Depth("A") is 0 and Depth("B") is 1, so "B" is attached into
      // each "A" element before "A" elements become roots.
      foreach(var pages in tmpBlocks.Keys.OrderByDescending(k => Depth(k)))
      {
        foreach(var device in tmpBlocks[pages])
        {
          if(tmpBlocks.ContainsKey(device.ParentFileName))
          {
            // fIleNameのSheetに二個以上同じデバイスブロックがある場合は
            // サフィックスを付けて作成する予定だから子供に通知しておく
            if (tmpBlocks[device.ParentFileName].Count > 1)
            {
              device.IsSingleDevice = false;
            }

            // 親作成
            foreach (var dataList in tmpBlocks[device.ParentFileName] )
            {
              // Each parent instance gets its own clone, so one child appears as separate nodes
              // that can later receive different references. The unattached original is not kept.
              dataList.ChildTree.Add(device.ElemetClone());
            }
          }
          else
          {
            // Only root elements keep their identity. Every nested node in the final tree is a
            // clone.
            ElementTree.Add(device);
          }
        }
      }

      // Runs after the whole forest is built, so it can see every node, including the clones.
      ConvertIncorrectReferenceDesignator();
    }

    /// <summary>
    /// 不正なリファレンスを修正する
    /// </summary>
    private void ConvertIncorrectReferenceDesignator()
    {
      // 全てのデバイスブロックのリファレンスチェック
      var checkMap = new Dictionary<string, List<DeviceBlockElement>>();
      var allItem = new HashSet<DeviceBlockElement>();
      foreach (var tree in ElementTree)
      {
        // checkMap groups every node in the forest by Reference. allItem records which nodes have
        // already been visited.
        if (!checkMap.ContainsKey(tree.Reference))
        {
          checkMap[tree.Reference] = new List<DeviceBlockElement>();
        }
        allItem.Add(tree);
        checkMap[tree.Reference].Add(tree);

        foreach (var child in tree.ChildTree)
        {
          AddItemToChild(child);
        }
      }

      // 重複したリファレンスに連番のサフィックスを付ける
      var converted = new Dictionary<string, HashSet<string>>();

      foreach (var key in checkMap.Keys)
      {
        if (checkMap[key].Count > 1)
        {
          // Suffixes are 1-based and follow list order. For example, three elements with "U1"
          // become "U11", "U12" and "U13". All of them are marked as not single, and the new names
          // are not checked against names that already exist.
          for (var i = checkMap[key].Count; 0 < i; i--)
          {
            var item = checkMap[key][i - 1];
            item.Reference = key + i.ToString();
            item.IsSingleDevice = false;

            // 変更されたリファレンスの記録
            if (item.DeviceBlock is null)
              continue;

            // Renamed references are recorded under the file name of their own block, which the
            // failure report uses.
            var fileName = item.DeviceBlock.GetFileName();
            if (!converted.ContainsKey(fileName))
            {
              converted[fileName] = new HashSet<string>();
            }
            converted[fileName].Add(item.Reference);
          }
        }
      }

      // 失敗ログ出力
      foreach(var fileName in converted.Keys)
      {
        if (converted[fileName].Count == 0)
          continue;

        // For example, the set {U11, U12} becomes "U11","U12" with the quotes. The order follows
        // the HashSet's enumeration.
        var sendWord = "\"" + string.Join("\",\"", converted[fileName].ToArray()) + "\"";
        FailedMessageList.Instance.SetFailedConvert(
          FailedMessageList.FailedType.DeviceBlockSheet,
          new string[] { fileName, sendWord });
      }

      #region 内部メソッド
      void AddItemToChild(DeviceBlockElement toAdd)
      {
        if (!checkMap.ContainsKey(toAdd.Reference))
        {
          checkMap[toAdd.Reference] = new List<DeviceBlockElement>();
        }

        if (allItem.Contains(toAdd))
        {
          var cloned = toAdd.ElemetClone();
          allItem.Add(cloned);
          checkMap[toAdd.Reference].Add(cloned);
          toAdd.ChildTree.Add(cloned);
        }
        else
        {
          allItem.Add(toAdd);
          checkMap[toAdd.Reference].Add(toAdd);
        }

        foreach (var child in toAdd.ChildTree)
        {
          AddItemToChild(child);
        }
      }
      #endregion

    }

    /// <summary>
    /// デバイスシート作成
    /// </summary>
    /// <param name="parentPageName">存在するページ名</param>
    /// <param name="projectManager">プロジェクトマネージャー</param>
    /// <param name="parentCore">存在するBoardCore</param>
    public void CreateDeviceFile(
      string parentPageName,
      IProjectManager projectManager,
      IDataCore parentCore)
    {
      // DataCore未作成の対応
      if (parentCore is null)
        return;

      // 無所属Erroe対策
      foreach (var item in ElementTree)
      {
        // All root blocks on this page are renamed before any device is created. The sheet-less
        // path of the element-level CreateDeviceFile finds its block by an ID generated from the
        // element's Reference, so the rename must happen first.
        if (item.DeviceBlock is null || item.ParentFileName != parentPageName) continue;
        var reference = item.DeviceBlock.GetReference();
        foreach (var obj in parentCore.DataManager.Objects.Objects)
        {
          if (obj.ObjectType == Type.ItemType.DeviceBlockItem)
          {
            var device = (DeviceBlock) obj;
            // Only the first block with the original reference is renamed and given an ID
            // generated from the new reference.
            if (device.Reference == reference)
            {
              device.Reference = item.Reference;
              device.DeviceID = Data.Web.AbstractHeader.GenerateNewId(item.Reference);
              break;
            }
          }
        }
      }

      // リファレンス変化対策をしてデバイスシート作成
      foreach (var item in ElementTree)
      {
        // 親ページが存在するやつだけ作成
        if (item.ParentFileName != parentPageName)
          continue;

        // デバイスシート作成
        item.CreateDeviceFile(projectManager, parentCore);

      }

    }

    /// <summary>
    /// デバイスオブジェクトを作る
    /// </summary>
    /// <param name="deviceID">デバイスイド</param>
    /// <param name="device">デバイスブロック</param>
    /// <returns>デバイスオブジェクト</returns>
    public static Pair<string, DataDictionary, HashSet<ProjectHasLibrary>> ToDeviceObjects(string deviceID, DeviceBlock device)
    {
      var objects = new DataDictionary();

      // An empty or null ID is replaced by one generated from the block's own Reference.
      if (string.IsNullOrEmpty(deviceID))
      {
        deviceID = Data.Web.AbstractHeader.GenerateNewId(device.Reference);
      }

      if (device.SharedInnerObjects is not null)
      {
        // Each non-null port becomes a new PortPin with its inner objects cloned through
        // Clone(true) and the same net name. If SharedInnerObjects is null, the result has no
        // ports.
        foreach (var portID in device.SharedInnerObjects.DevicePortIDs)
        {
          var port = device.SharedInnerObjects[portID];
          if (port is not null)
          {
            var roundTripPort = new PortPin();

            foreach (var outer in port.SharedInnerObjects.Objects)
            {
              roundTripPort.SharedInnerObjects.Add(outer.Clone(true));
            }

            // Input and output directions are swapped, and any other direction is copied
            // unchanged.
            switch (port.SharedPortIOType)
            {
              case Type.PortIOType io when io == Type.PortIOType.InputPort:
                roundTripPort.SharedPortIOType = Type.PortIOType.OutputPort;
                break;
              case Type.PortIOType io when io == Type.PortIOType.OutputPort:
                roundTripPort.SharedPortIOType = Type.PortIOType.InputPort;
                break;
              default:
                roundTripPort.SharedPortIOType = port.SharedPortIOType;
                break;
            }

            roundTripPort.SharedNetName = port.SharedNetName;

            objects.Objects.Add(roundTripPort);
          }
        }
      }


      objects.Frame = ProtelFileHelper.Instance.Frame;

      // The ID is returned as Type1, the port objects with the frame from ProtelFileHelper as
      // Type2, and an empty library set as Type3.
      return new Pair<string, DataDictionary, HashSet<ProjectHasLibrary>>(deviceID, objects, new HashSet<ProjectHasLibrary>());
    }

  }
}
