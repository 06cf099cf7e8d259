using System;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// One pair of the diff dialog's assignment: a source item compared with a target item (AssignDialogViewModel2 adds and
    /// removes pairs, DiffViewModel compares each); in no file of the first commit. Two results of the same pair are equal,
    /// so a pair is removed by value.
    /// </summary>
    public sealed class DiffAssignResult : IEquatable<DiffAssignResult>
    {
        public IAssignItem Source { get; }
        public IAssignItem Target { get; }

        public DiffAssignResult(IAssignItem source, IAssignItem target)
        {
            Source = source;
            Target = target;
        }

        /// <summary>The pair as AssignDialogViewModel2 makes it: the assign list's items, each wrapping its source item.</summary>
        public DiffAssignResult(AssignItem source, AssignItem target) : this(source?.OrgItem, target?.OrgItem)
        {
        }

        public bool Equals(DiffAssignResult other) => other != null && Equals(Source, other.Source) && Equals(Target, other.Target);

        public override bool Equals(object obj) => Equals(obj as DiffAssignResult);

        public override int GetHashCode() => ((Source?.GetHashCode() ?? 0) * 397) ^ (Target?.GetHashCode() ?? 0);
    }
}
