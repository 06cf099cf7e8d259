/*
 * Exposes one rule-check kind of a shared parent error dictionary through the IErrorDataDictionary
 * interface for each adapter, so callers can count, list, add, build and clear errors of that kind
 * without touching the parent directly. Each adapter keeps only the parent reference given to its
 * internal constructor and forwards every member to that kind's parent members. Several adapters
 * can wrap the same parent, so they see and change the same lists and flags. The Pcb adapters use
 * the unqualified ErrorDataDictionary, FrcErrorData and config types in scope here, while the
 * Legacy adapters name the Renrano.Data types.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using System.Collections.Generic;

/// <summary>
/// Forwards to the parent's Frc members; unlike the Mrc and Drc Pcb adapters, it keeps no
/// over-limit state.
/// </summary>
class PcbFrcErrorDictionaryAdapter : IErrorDataDictionary
{
    ErrorDataDictionary _parent;

    internal PcbFrcErrorDictionaryAdapter(ErrorDataDictionary parent) 
    { 
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.FrcErrorCount; } }
    public int WarningCount { get { return _parent.FrcWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.FrcApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.FrcApprovedWarningCount; } }

    /// <summary>
    /// Reading always gives false and any assignment is discarded, so an FRC over-limit state is
    /// never recorded through this adapter.
    /// </summary>
    public bool IsOverLimit
    { get { return false; } set { } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        // Returns the parent's FrcErrorDatas object itself without copying it, so records appended
        // through AddErrorData show up in it.
        return _parent.FrcErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        // Passes the config to the parent's general AddError, not to a kind-specific method like
        // the one the Drc adapter calls.
        _parent.AddError(config);
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        // The `as` cast turns any error that is not an AbstractErrorData into null before it is
        // appended.
        _parent.FrcErrorDatas.Add(error as AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        // A config that is not an FrcErrorConfig is passed to the constructor as null.
        return new FrcErrorData(config as FrcErrorConfig);
    }

    public void Clear()
    {
        // Only this clear is kind-specific; ClearAddingErrorData below reaches the same parent
        // method from every adapter.
        _parent.ClearFrc();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }
    #endregion
}

/// <summary>
/// Same forwarding shape as the Frc adapter, but over the parent's Mrc counts, list and configs,
/// and with a working over-limit flag.
/// </summary>
class PcbMrcErrorDictionaryAdapter : IErrorDataDictionary
{
    ErrorDataDictionary _parent;

    internal PcbMrcErrorDictionaryAdapter(ErrorDataDictionary parent)
    {
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.MrcErrorCount; } }
    public int WarningCount { get { return _parent.MrcWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.MrcApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.MrcApprovedWarningCount; } }

    public bool IsOverLimit
    { get { return _parent.IsMrcOverLimit; } set { _parent.IsMrcOverLimit = value; } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        return _parent.MrcErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        _parent.AddError(config);
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        _parent.MrcErrorDatas.Add(error as AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        // A config that is not an MrcErrorConfig is passed to the constructor as null.
        return new MrcErrorData(config as MrcErrorConfig);
    }

    public void Clear()
    {
        _parent.ClearMrc();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }
    #endregion
}
/// <summary>
/// Differs from the other Pcb adapters in that Add calls the parent's DRC-specific AddDrcError and
/// IsOverLimit forwards to IsDrcOverLimit.
/// </summary>
class PcbDrcErrorDictionaryAdapter : IErrorDataDictionary
{
    ErrorDataDictionary _parent;

    internal PcbDrcErrorDictionaryAdapter(ErrorDataDictionary parent)
    {
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.DrcErrorCount; } }
    public int WarningCount { get { return _parent.DrcWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.DrcApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.DrcApprovedWarningCount; } }

    public bool IsOverLimit
    { get { return _parent.IsDrcOverLimit; } set { _parent.IsDrcOverLimit = value; } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        return _parent.DrcErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        // Any config that is not a DrcErrorConfig reaches AddDrcError as null.
        _parent.AddDrcError(config as DrcErrorConfig);
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        _parent.DrcErrorDatas.Add(error as AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        return new DrcErrorData(config as DrcErrorConfig);
    }

    public void Clear()
    {
        _parent.ClearDrc();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }
    #endregion
}
/// <summary>
/// Legacy adapters name every type with its full Renrano.Data path, so they bind to those exact
/// types.
/// </summary>
class LegacyDrcErrorDictionaryAdapter : IErrorDataDictionary
{
    /// <summary>
    /// Typed as Renrano.Data.ErrorDataDictionary, so a parent of the unqualified
    /// ErrorDataDictionary type used by the Pcb adapters cannot be passed in.
    /// </summary>
    Renrano.Data.ErrorDataDictionary _parent;

    internal LegacyDrcErrorDictionaryAdapter(Renrano.Data.ErrorDataDictionary parent)
    {
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.DrcErrorCount; } }
    public int WarningCount { get { return _parent.DrcWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.DrcApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.DrcApprovedWarningCount; } }

    /// <summary>
    /// Fixed at false with a no-op setter, while the Pcb Drc adapter forwards this flag to the
    /// parent's IsDrcOverLimit.
    /// </summary>
    public bool IsOverLimit
    { get { return false; } set { } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        return _parent.DrcErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        // A config that is not a Renrano.Data.DrcErrorConfig reaches AddDrcError as null.
        _parent.AddDrcError(config as Renrano.Data.DrcErrorConfig);
    }

    public void Clear()
    {
        _parent.ClearDrc();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        _parent.DrcErrorDatas.Add(error as Renrano.Data.AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        // Any config that is not a Renrano.Data.DrcErrorConfig is passed to the constructor as
        // null.
        return new Renrano.Data.DrcErrorData(config as Renrano.Data.DrcErrorConfig);
    }
    #endregion
}
/// <summary>
/// Same shape as the legacy DRC adapter, forwarding to the parent's Frc members and FRC-specific
/// add and clear methods.
/// </summary>
class LegacyFrcErrorDictionaryAdapter : IErrorDataDictionary
{
    Renrano.Data.ErrorDataDictionary _parent;

    internal LegacyFrcErrorDictionaryAdapter(Renrano.Data.ErrorDataDictionary parent)
    {
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.FrcErrorCount; } }
    public int WarningCount { get { return _parent.FrcWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.FrcApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.FrcApprovedWarningCount; } }

    public bool IsOverLimit
    { get { return false; } set { } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        return _parent.FrcErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        // A config that is not a Renrano.Data.FrcErrorConfig reaches AddFrcError as null.
        _parent.AddFrcError(config as Renrano.Data.FrcErrorConfig);
    }

    public void Clear()
    {
        _parent.ClearFrc();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        // Any error that is not a Renrano.Data.AbstractErrorData is appended to the FRC list as
        // null.
        _parent.FrcErrorDatas.Add(error as Renrano.Data.AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        // The Renrano.Data.FrcErrorData constructor reads config's getters straight away, so
        // config must be a Renrano.Data.FrcErrorConfig here.
        return new Renrano.Data.FrcErrorData(config as Renrano.Data.FrcErrorConfig);
    }
    #endregion
}
/// <summary>
/// Forwards to the parent's Soldafen counts, list and add and clear methods; IsOverLimit is fixed
/// at false as in the other legacy adapters.
/// </summary>
class LegacySoldafenErrorDictionaryAdapter : IErrorDataDictionary
{
    Renrano.Data.ErrorDataDictionary _parent;

    internal LegacySoldafenErrorDictionaryAdapter(Renrano.Data.ErrorDataDictionary parent)
    {
        _parent = parent;
    }

    #region IErrorDataDictionary メンバ

    public int ErrorCount { get { return _parent.SoldafenErrorCount; } }
    public int WarningCount { get { return _parent.SoldafenWarningCount; } }
    public int ApprovedErrorCount { get { return _parent.SoldafenApprovedErrorCount; } }
    public int ApprovedWarningCount { get { return _parent.SoldafenApprovedWarningCount; } }

    public bool IsOverLimit
    { get { return false; } set { } }

    public IEnumerable<IRuleCheckErrorDataForAdding> GetErrors()
    {
        // Returns the parent's SoldafenErrorDatas object itself, with no copy.
        return _parent.SoldafenErrorDatas;
    }

    public void Add(IRuleCheckErrorConfig config)
    {
        // A config that is not a Renrano.Data.SoldafenErrorConfig reaches AddSoldafenError as null.
        _parent.AddSoldafenError(config as Renrano.Data.SoldafenErrorConfig);
    }

    public void Clear()
    {
        _parent.ClearSoldafen();
    }

    public void ClearAddingErrorData()
    {
        _parent.ClearAddingErrorData();
    }

    public void AddErrorData(IRuleCheckErrorDataForAdding error)
    {
        // The `as` cast yields null for any error that is not an AbstractErrorData, and that null
        // is still added to the SOLDAFEN list.
        _parent.SoldafenErrorDatas.Add(error as Renrano.Data.AbstractErrorData);
    }

    public IRuleCheckErrorDataForAdding CreateErrorData(IRuleCheckErrorConfig config)
    {
        // Any config that is not a Renrano.Data.SoldafenErrorConfig is passed to the constructor
        // as null.
        return new Renrano.Data.SoldafenErrorData(config as Renrano.Data.SoldafenErrorConfig);
    }
    #endregion
}
