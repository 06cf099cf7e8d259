/*
 * Identifies one cached footprint by pairing a library path with a footprint path, so that it can
 * serve as a dictionary or hash-set key. Two keys match only when both paths match ordinally, and
 * the hash code combines both paths.
 */
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
  /// <summary>
  /// ライブラリキャッシュ検索用のキー
  /// ライブラリパスとフットプリントパスの組み合わせで一意に識別
  /// </summary>
  public sealed class FootprintCacheKey : System.IEquatable<FootprintCacheKey>
  {
    public string LibraryPath { get; }
    public string FootprintPath { get; }

    public FootprintCacheKey(string library_path, string footprint_path)
    {
      LibraryPath = library_path;
      FootprintPath = footprint_path;
    }

    /// <summary>
    /// Any object that is not a FootprintCacheKey becomes null here, so the comparison returns
    /// false.
    /// </summary>
    public override bool Equals(object obj) => Equals(obj as FootprintCacheKey);

    public bool Equals(FootprintCacheKey other)
    {
      if (other is null) return false;
      if (ReferenceEquals(this, other)) return true;
      // Ordinal comparison is case-sensitive, so "Lib" and "lib" give different keys. Two null
      // paths count as equal.
      return string.Equals(LibraryPath, other.LibraryPath, System.StringComparison.Ordinal)
          && string.Equals(FootprintPath, other.FootprintPath, System.StringComparison.Ordinal);
    }

    public override int GetHashCode()
    {
      // Unchecked lets the multiply-add wrap on overflow instead of throwing.
      unchecked
      {
        int hash = 17;
        // A null path adds 0, so keys that Equals treats as equal also hash alike.
        hash = hash * 31 + (LibraryPath != null ? LibraryPath.GetHashCode() : 0);
        hash = hash * 31 + (FootprintPath != null ? FootprintPath.GetHashCode() : 0);
        return hash;
      }
    }
  }
}
