/*
 * Holds one setting file as raw bytes plus its info, either built from a default batch setting or
 * restored from a stored DTO.
 */
using Renrano.Data.Interface;
using Renrano.Runtime.Serialization;
using Renrano.Soap.CPM;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;
using Renrano.Soap;
using System.IO;

internal sealed class SettingFileCache: Renrano.Data.Interface.IModel, Renrano.Soap.Force.CPM.ICpmSettingFileCache, Renrano.Soap.Force.IForceChacheObject, Renrano.Soap.Force.IForceSettingFile {

    private byte[] _body;

    private Renrano.Soap.Interface.IForceSettingFileInfo _info;  

    public byte[] Body { 
        get { return _body; } 
        set { _body = value; } 
    }

    public Renrano.Soap.Interface.IForceSettingFileInfo Info { 
        get { return _info; } 
        set { _info = value; } 
    } 

    /// <summary>
    /// Produces the default body by passing a new batch setting through the DTO factory, the
    /// serializer strategy chosen for that DTO and the file creator; the info starts as a new,
    /// unfilled object.
    /// </summary>
    internal SettingFileCache() {
        var _batch_setting = new Renrano.Data.Force.BatchSetting();
        var _dto = new Renrano.Data.DtoFactory().Create(_batch_setting);
        var _file_info = new Renrano.Data.StrategyFactory().Create(_dto).Serialize(_dto);
        var _file = new Renrano.Data.FileCreater().Create(_file_info);
        Body = _file.Body;
        Info = new Renrano.Soap.CPM.ForceCpmSettingFileInfo();
    }

    public SettingFileCache(Renrano.Data.CpmSettingFileDto _dto) {
        Body = _dto.Body;
        Info = _dto.SettingFileInfo;
    }
}
