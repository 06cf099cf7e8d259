using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Force;
#if QC5
using Renrano.Utility;
#endif

namespace Renrano.Soap.CBM
{
  public class CbmBomAssignSetting
  {
    private readonly CbmSettingBomAttribute[] _bom_attributes;
    private readonly CbmSettingElementAttribute[] _element_attributes;
    private readonly bool _is_include_placement_side;

    public CbmSettingBomAttribute[] BomAttributes => _bom_attributes;
    public CbmSettingElementAttribute[] ElementAttributes => _element_attributes;
    public bool IsIncludePlacementSide => _is_include_placement_side;
    public CbmBomAssignSetting(IEnumerable<CbmSettingBomAttribute> bom_attributes,
                               IEnumerable<CbmSettingElementAttribute> element_attributes,
                               bool is_include_placement_side)
    {
      _bom_attributes = bom_attributes.ToArray();
      _element_attributes = element_attributes.ToArray();
      _is_include_placement_side = is_include_placement_side;
    }
  }

  internal sealed partial class CbmSettingCacheManager
    : ForceCachManager<CbmSetting, DownloadCadFileResponse, CbmSettingCache>
  {
    internal CbmSettingCacheManager()
    {
    }

    internal CbmSetting GetSetting()
    {
      var cache = GetCache();
      return cache.GetSetting();
    }

    internal void SetSetting(IEnumerable<CbmSettingBomAttribute> bom_attributes,
                             IEnumerable<CbmSettingElementAttribute> element_attributes,
                             bool is_include_placement_side,
                             String format_version)
    {
      var cache = GetCache();
      cache.SetSetting(bom_attributes:bom_attributes,
                       element_attributes:element_attributes,
                       is_include_placement_side:is_include_placement_side,
                       format_version:format_version);
    }
    internal new void SetCache(UploadCadFileResponse response)
    {
      var cache = GetCache();
      cache.SetCache(response);
    }
    internal void SetCache(DownloadCadFileResponse response)
    {
      var cache = GetCache();
      cache.ForceCacheData(response);
    }
  }

  internal sealed partial class CbmSettingCache
    : ForceCache<CbmSetting, DownloadCadFileResponse>
  {
    private const String SETTING_DIR = "Setting";
    internal const String SETTING_FILE = "cbm_setting.zip";

    public CbmSettingCache()
    {
    }
    internal CbmSettingCache(String project_path)
      : base(project_path)
    {
    }
    internal void SetSetting(IEnumerable<CbmSettingBomAttribute> bom_attributes,
                             IEnumerable<CbmSettingElementAttribute> element_attributes,
                             bool is_include_placement_side,
                             String format_version)
    {
      CbmSetting setting = new CbmSetting()
      {
        AssignBomAttributes = new List<CbmSettingBomAttribute>(bom_attributes),
        AssignElementAttributes = new List<CbmSettingElementAttribute>(element_attributes),
        IsIncludePlacementSide = is_include_placement_side
      };
      Update(content_name:format_version,
             @object:setting);
    }
    protected override string cache_data_folder()
    {
      return Helper.GetCacheBaseDir();
    }
    protected override string target_full_file_path()
    {
      return SETTING_DIR;
    }
    internal new void SetCache(UploadCadFileResponse response)
    {
      var cache = GetSetting(response.File.Path);
      if (cache != null)
        UpdateSetting(cache);
    }
    internal CbmSetting GetSetting()
    {
      return CacheObject;
    }
    protected override void on_syncked(DownloadCadFileResponse response)
    {
      if (response.StatusCode == System.Net.HttpStatusCode.OK)
      {
        // 書込み可。
        var setting = GetSetting(response.File.Path);
        if (setting != null)
          UpdateSetting(setting);
      }
      else
      if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
      {
        // ファイル未登録。
        UpdateSetting(new CbmSetting());
      }
    }
    private CbmSetting GetSetting(String path)
    {
      return GetCacheData(path);
    }
    private void UpdateSetting(CbmSetting new_setting)
    {
      CacheObject.Update(new_setting);
      IsOverWrited = true;
    }
  }
  [System.Runtime.Serialization.DataContractAttribute(Name = "CbmSetting", Namespace = "http://schema.4cept.com/2011")]
  internal sealed class CbmSetting : ForceCacheObject<CbmSetting>
  {
    [System.Runtime.Serialization.DataMember]
    internal List<CbmSettingBomAttribute> AssignBomAttributes { get; set; }
    [System.Runtime.Serialization.DataMember]
    internal List<CbmSettingElementAttribute> AssignElementAttributes { get; set; }
    // 基板の表裏を区別するか。
    [System.Runtime.Serialization.DataMember]
    internal bool IsIncludePlacementSide { get; set; }
    public CbmSetting()
    {
      AssignBomAttributes = new List<CbmSettingBomAttribute>();
      AssignElementAttributes = new List<CbmSettingElementAttribute>();
      IsIncludePlacementSide = false;
    }
    public void Update(CbmSetting setting)
    {
      AssignBomAttributes = new List<CbmSettingBomAttribute>(setting.AssignBomAttributes);
      AssignElementAttributes = new List<CbmSettingElementAttribute>(setting.AssignElementAttributes);
      IsIncludePlacementSide = setting.IsIncludePlacementSide;
    }
    static readonly String[] _known_model_names =
    {
      "Ver.1.0-en",
    };
    protected override string[] _known_models()
    {
      return _known_model_names;
    }
    protected override void _convert_model()
    {
    }
  }
  [System.Runtime.Serialization.DataContractAttribute(Name = "CbmSettingBomAttribute", Namespace = "http://schema.4cept.com/2011")]
  public class CbmSettingBomAttribute
  {
    [System.Runtime.Serialization.DataMember]
    public String Name { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Value { get; set; }
    internal CbmSettingBomAttribute()
    {
    }
    public CbmSettingBomAttribute(String name, String value)
    {
      Name = name;
      Value = value;
    }
  }
  [System.Runtime.Serialization.DataContractAttribute(Name = "CbmSettingElementAttribute", Namespace = "http://schema.4cept.com/2011")]
  public class CbmSettingElementAttribute
  {
    [System.Runtime.Serialization.DataMember]
    public String Name { get; set; }

    [System.Runtime.Serialization.DataMember]
    public String Value { get; set; }
    internal CbmSettingElementAttribute()
    {
    }
    public CbmSettingElementAttribute(String name, String value)
    {
      Name = name;
      Value = value;
    }
  }
}
