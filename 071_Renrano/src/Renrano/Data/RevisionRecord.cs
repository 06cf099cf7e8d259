/*
 * Gathers one revision's info entries and trigger references together with its two source files, a
 * net list and a bill of materials. Infos are looked up by column key, and the sources can be set
 * after construction from a mixed sequence sorted by runtime type.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
  /// <summary>
  /// ｍｘｘファイルのリビジョン情報レコードクラス
  /// </summary>
  public partial class RevisionRecord
  {
    public List<AbstractRevisionInfo> RevisionInfos { get; private set; }
    public List<TriggerReference> TriggerReferences { get; private set; }

    public NetListAscii NetList { get; private set; }
    public BomAscii Bom { get; private set; }

    /// <summary>
    /// NetList and Bom stay null here until SetRevisionSource supplies them.
    /// </summary>
    public RevisionRecord()
    {
      RevisionInfos = new List<AbstractRevisionInfo>();
      TriggerReferences = new List<TriggerReference>();
    }

    public RevisionRecord(IEnumerable<AbstractRevisionInfo> revision_infos,
                          IEnumerable<TriggerReference> trigger_references,
                          NetListAscii net_list,
                          BomAscii bom)
    {
      RevisionInfos = revision_infos.ToList();
      TriggerReferences = trigger_references.ToList();
      NetList = net_list;
      Bom = bom;
    }

    public RevisionRecord(NetListAscii net_list, BomAscii bom)
    {
      RevisionInfos = new List<AbstractRevisionInfo>();
      TriggerReferences = new List<TriggerReference>();
      NetList = net_list;
      Bom = bom;
    }

    /// <summary>
    /// Returns the first info whose ColumnKey equals key, or null when key is null or nothing
    /// matches; with duplicate keys only the earliest entry is found.
    /// </summary>
    public AbstractRevisionInfo GetRevisionInfo(AbstractRevisionColumn.ColumnKey key)
    {
      if (key == null)
        return null;

      foreach (var info in RevisionInfos)
      {
        if (info.ColumnKey.Equals(key))
        {
          return info;
        }
      }

      return null;
    }

    /// <summary>
    /// Each source is tested first as BomAscii, then as NetListAscii, and any other type calls
    /// Setting.Break; when several of one type appear, the last one wins.
    /// </summary>
    public void SetRevisionSource(IEnumerable<IRevisionRecordSourceAscii> sources)
    {
      foreach (var source in sources.ToArray())
      {
        var bom = source as BomAscii;
        if (bom != null)
          Bom = bom;

        else
        {
          var net_list = source as NetListAscii;
          if (net_list != null)
            NetList = net_list;
          else
            Setting.Break();
        }
      }
    }
  }
}
