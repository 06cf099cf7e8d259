/*
 * Clears the cache of every object in the window's data manager, then releases the active
 * document's cache. It fails only when there is no data manager, and then nothing is cleared.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Debug;

internal sealed class ClearObjectCacheCommand
{
    static ClearObjectCacheCommand mInstance = null;
    private ClearObjectCacheCommand()
    {

    }
    public static ClearObjectCacheCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new ClearObjectCacheCommand();

        return mInstance;
    }
    public CommandResult ClearCaches(IDataCore window)
    {
        var da = window.DataManager;
        if (da == null)
            return CommandResult.EXECUTE_FAIL;

        foreach (int key in window.DataManager.AllObjectsKeys)
        {
            // Each key comes from AllObjectsKeys itself, so every lookup here refers to an object
            // the manager lists.
            window.DataManager.AllObjectsGetObject(key).ClearCache();
        }

        window.ActiveDocument.ReleaseCached();

        return CommandResult.EXECUTE_END;
    }
}
