/*
 * Holds a settings file cache as raw bytes plus file info, taken either from a loaded DTO or built
 * from default settings.
 */
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Soap.CCM;
using Renrano.Soap.Force.CCM;
using Renrano.Soap.Interface;
using System;

sealed class CcmSettingFileCacheObject : IModel, ICcmSettingFileCache
{
    public byte[] Body { get; set; }

    public IForceSettingFileInfo Info { get; set; }

    internal CcmSettingFileCacheObject()
    {
        // Body comes from passing default settings through the same DTO, strategy and
        // file-creation chain used when saving a cache.
        var dto = new ForceCcmCommonSetting();
        var d = new DtoFactory().Create(dto);
        var dd = new StrategyFactory().Create(d).Serialize(d);
        var file = new FileCreater().Create(dd);
        Body = file.Body;
        Info = new Ccm2SettingFileInfo(DateTime.MinValue, -1);
    }

    public CcmSettingFileCacheObject(CcmSettingFileDto a)
    {
        Body = a.Body;
        Info = a.SettingFileInfo;
    }
}
