/*
 * Converts a setting file, meaning its body plus its info, to a stream and back.
 */
using System.IO;
using Renrano.Soap.Interface;

namespace Renrano.Soap.Force
{
    /// <summary>
    /// 設定ファイル用のシリアライザ
    /// </summary>
    public interface IForceCpmSettingObjectSerializer
    {
        Stream Serialize(IForceSettingFile setting_object);
        IForceSettingFile Deserialize(Stream stream);
    }

}
