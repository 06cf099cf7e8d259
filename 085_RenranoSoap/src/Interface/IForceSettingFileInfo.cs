/*
 * Setting file id with the time it was updated.
 */
using System;

namespace Renrano.Soap.Interface
{
    /// <summary>
    /// 設定ファイル用
    /// </summary>
    public interface IForceSettingFileInfo
    {
        DateTime UpdatedAt { get; set; }
        int ID { get; set; }
    }
}
