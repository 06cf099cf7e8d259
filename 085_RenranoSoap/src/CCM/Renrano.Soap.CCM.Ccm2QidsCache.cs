/*
 * Keeps one Ccm2Qids collection in memory, persisted to a file at the given path under the cache
 * base directory. The constructor loads at once; Set marks the cache dirty, and Flush writes only
 * after a change.
 */
using System.IO;

using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM;

internal sealed class Ccm2QidsCache
{
    const string QidsFileName = "Qids";
    private Serializer<Ccm2Qids> serializer_;
    private Ccm2Qids qids_;
    private string path_;
    private bool dirty_;

    internal Ccm2QidsCache(string path)
    {
        path_ = path;
        // path_ must be assigned before this line, since CachePath is built from it.
        serializer_ = Serializer<Ccm2Qids>.Create(CachePath, Serializer.SlicingModes.NotUsed, false);
        Load();
    }

    internal void Set(Ccm2Qid qid)
    {
        qids_.Set(qid);
        dirty_ = true;
    }

    internal Ccm2Qid Get(string qid)
    {
        return qids_.Get(qid);
    }

    internal Ccm2Qid Get(int id, ObjectType type)
    {
        return qids_.Get(id, type);
    }

    internal void Flush()
    {
        Save();
    }

    void Save()
    {
        if (!dirty_)
            return;
        qids_.Sort();
        serializer_.Save(qids_, FileMode.Create);
        dirty_ = false;
    }

    void Load()
    {
        // When Read returns null an empty collection is used; Dedup then drops duplicate entries
        // read from the file.
        qids_ = serializer_.Read(FileMode.Open) ?? new Ccm2Qids();
        qids_.Dedup();
    }

    string CachePath => Helper.GetCacheBaseDir().PathCombine(path_);
}
