/*
 * Declares the data behind a two-sided project comparison. ICpmDiffProjectInfo holds the left and
 * right paths, CPM flags and SchemaModelToDto models, plus a settable array of per-item
 * differences and a FixModel. Each ICpmProjectDiffItemData row pairs left and right names, update
 * timestamps and IDifferentiableModel items. Each row also carries a diff type, a chosen action
 * type, a collection of action types and WPF brushes for its colors.
 */
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog.Type
{
    public interface ICpmDiffProjectInfo
    {
        string ProjectName { get; }
        bool LeftProjectIsCpm { get; }
        bool RightProjectIsCpm { get; }
        string LeftProjectPath { get; }
        string RightProjectPath { get; }
        SchemaModelToDto LeftModel { get; }
        SchemaModelToDto RightModel { get; }

        ICpmProjectDiffItemData[] CpmProjectDiffItemDatum { get; set; }
        SchemaModelToDto FixModel { get; set; }
    }

    public interface ICpmProjectDiffItemData
    {
        string LeftName { get; set; }
        string RightName { get; set; }
        CpmFileDiffActionType DiffActionType { get; set; }
        CpmFileDiffType DiffType { get; set; }
        string LeftUpdatedAt { get; set; }
        string RightUpdatedAt { get; set; }
        CpmFileDiffActionType[] DiffActionTypeCollection { get; set; }
        Brush BackgroundBrush { get; set; }
        Brush ForegroundBrush { get; set; }

        IDifferentiableModel LeftItem { get; set; }
        IDifferentiableModel RightItem { get; set; }
    }
}
