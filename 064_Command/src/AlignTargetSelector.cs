/*
 * Filters the window's current selection down to the objects that
 * ObjectChecker.IsAlignTargetObject accepts, through one lazily created shared instance.
 */
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Interface.Manager;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 選択図形から整列対象を取得する
/// </summary>
internal sealed class AlignTargetSelector
{
    private static AlignTargetSelector _instance;

    private AlignTargetSelector()
    {
    }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    public static AlignTargetSelector Instance()
    {
        // The instance is created on the first call and reused afterwards; the private constructor
        // leaves this as the only way to get one.
        if (_instance == null)
        {
            _instance = new AlignTargetSelector();
        }

        return _instance;
    }

    public List<AbstractData> GetAlignTargets(IDataCore window)
    {
        // Returns a new list, so an empty selection yields an empty list rather than null.
        return window.TempDataManager.SelectedObjects.Objects.Where(a => ObjectChecker.IsAlignTargetObject(a)).ToList();
    }
}
