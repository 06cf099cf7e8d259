/*
 * Keeps loaded files by key with a reference count, so every caller that adds the same key shares
 * one instance. Add raises the count and keeps the first file stored, not the one passed later.
 * TryGetFile reads without counting. Release lowers the count, removes the entry at zero and tells
 * the caller to dispose. Clear disposes whatever is still held.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Renrano.CalleNix.Shared.Merge;

/// <summary>
/// モデルファイル(step file)を参照カウント数で管理するキャッシュ
/// </summary>
internal sealed class CalleNixFileCache
{
    private sealed class CacheEntry(CalleNixFile file, int refCount)
    {
        public readonly CalleNixFile File = file;
        public int referenceCount = refCount;
    }

    private readonly Dictionary<string, CacheEntry> _cache = [];

    public void Add(string key, CalleNixFile file)
    {
        if (file == null)
            throw new ArgumentNullException(nameof(file));

        if (_cache.TryGetValue(key, out var existing))
        {
            existing.referenceCount++;
        }
        else
        {
            _cache[key] = new CacheEntry(file, 1);
        }
    }

    public bool TryGetFile(string key, out CalleNixFile file)
    {
        file = null;

        if (_cache.TryGetValue(key, out var entry))
        {
            file = entry.File;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns true whenever the key was found, even when the count stays above zero. It returns
    /// false with a null file only for an unknown key.
    /// </summary>
    public bool Release(string key, out CalleNixFile file, out bool dispose)
    {
        var result = false;
        dispose = false;
        file = null;

        if (_cache.TryGetValue(key, out var entry))
        {
            file = entry.File;
            entry.referenceCount--;

            if (entry.referenceCount == 0)
                dispose = true;
            else
                return true;

            _cache.Remove(key); // ここで削除
            return true;
        }

        return result;
    }

    public void Clear()
    {
        foreach (var entry in _cache.Values)
        {
            entry.File.Dispose();
        }
        _cache.Clear();
    }
}
