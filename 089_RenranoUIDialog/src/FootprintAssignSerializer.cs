/*
 * Copies footprint assignments from a footprint tree model into an IFootprintAssignInfo. Serialize
 * walks every LibraryHasFootprintGroup among the tree's items. Non-shadow entries of top groups go
 * to TopFootprints, and entries of every other group go to BottomFootprints. Each entry is either
 * a LibraryHasFootPrint or a LibraryHasIPCFootPrint, which supplies a path, a name and an active
 * flag. After the walk, the active path of each side and the tree's bottom-footprint flag are
 * written to the target. All stored paths pass through PathToPath first.
 */
using System;
using System.Linq;
using Renrano.UI.Dialog.PartsObjects;

internal sealed class FootprintAssignSerializer
{
    private readonly Renrano.Data.Interface.IFootprintAssignInfo footprint_assign_info;
    private readonly IBottomFootprintTree serializable_assing_footprint;

    internal FootprintAssignSerializer( Renrano.Data.Interface.IFootprintAssignInfo footprint_assign_info, IBottomFootprintTree serializable_assing_footprint )
    {
        this.footprint_assign_info = footprint_assign_info;
        this.serializable_assing_footprint = serializable_assing_footprint;
    }

    internal void Serialize()
    {
        // These stay null when no active entry is found on a side. The `?.` below then passes null
        // for that side.
        string top_active_path = null;
        string bottom_active_path = null;
        // Tree items that are not LibraryHasFootprintGroup are ignored.
        foreach ( var footprint_group in serializable_assing_footprint.Items.OfType<LibraryHasFootprintGroup>() )
        {
            if ( footprint_group.IsTopGrp() )
            {
                // Shadow entries are never assigned and never become active.
                foreach ( var top_item in footprint_group.Items.Where( ( TreeViewItemModel item ) => !( item is LibraryHasShadow ) ) )
                {
                    string top_path = string.Empty;
                    string top_name = string.Empty;
                    // The plain footprint type is tried first and the IPC type second. Any other
                    // item type keeps an empty path and is skipped at the emptiness check.
                    LibraryHasFootPrint libraryHasFootPrint = top_item as LibraryHasFootPrint;
                    if ( !( libraryHasFootPrint is null ) )
                    {
                        top_path = libraryHasFootPrint.FootPrintPath;
                        top_name = libraryHasFootPrint.FootprintName;
                        if ( libraryHasFootPrint.ActiveFootPrint )
                        {
                            // A later active entry overwrites an earlier one. With active entries
                            // A then B in top groups, the path of B is recorded.
                            top_active_path = libraryHasFootPrint.FootPrintPath;
                        }
                    }
                    else
                    {
                        LibraryHasIPCFootPrint libraryHasIPCFootPrint = top_item as LibraryHasIPCFootPrint;
                        if ( !( libraryHasIPCFootPrint is null ) )
                        {
                            top_path = libraryHasIPCFootPrint.FootPrintPath;
                            top_name = libraryHasIPCFootPrint.FootprintName;
                            if ( libraryHasIPCFootPrint.ActiveFootPrint )
                            {
                                top_active_path = libraryHasIPCFootPrint.FootPrintPath;
                            }
                        }
                    }
                    // Entries whose path is empty are not assigned.
                    if ( !Renrano.Utility.Extension.String_.IsEmpty( top_path ) )
                    {
                        footprint_assign_info.TopFootprints.AssignFootprint( top_path.PathToPath(), top_name );
                    }
                }
                // Skips the bottom loop so a top group is never also written as bottom footprints.
                continue;
            }

            // Every group for which IsTopGrp is false is treated as a bottom group.
            foreach ( var bottom_item in footprint_group.Items.Where( ( TreeViewItemModel item ) => !( item is LibraryHasShadow ) ) )
            {
                string bottom_path = string.Empty;
                string bottom_name = string.Empty;
                LibraryHasFootPrint libraryHasFootPrint2 = bottom_item as LibraryHasFootPrint;
                if ( !( libraryHasFootPrint2 is null ) )
                {
                    bottom_path = libraryHasFootPrint2.FootPrintPath;
                    bottom_name = libraryHasFootPrint2.FootprintName;
                    if ( libraryHasFootPrint2.ActiveFootPrint )
                    {
                        // Here too the last active bottom entry in walk order wins.
                        bottom_active_path = libraryHasFootPrint2.FootPrintPath;
                    }
                }
                else
                {
                    LibraryHasIPCFootPrint libraryHasIPCFootPrint2 = bottom_item as LibraryHasIPCFootPrint;
                    if ( !( libraryHasIPCFootPrint2 is null ) )
                    {
                        bottom_path = libraryHasIPCFootPrint2.FootPrintPath;
                        bottom_name = libraryHasIPCFootPrint2.FootprintName;
                        if ( libraryHasIPCFootPrint2.ActiveFootPrint )
                        {
                            bottom_active_path = libraryHasIPCFootPrint2.FootPrintPath;
                        }
                    }
                }
                if ( !Renrano.Utility.Extension.String_.IsEmpty( bottom_path ) )
                {
                    footprint_assign_info.BottomFootprints.AssignFootprint( bottom_path.PathToPath(), bottom_name );
                }
            }
        }
        // Runs once after all groups are walked, so each side carries the last active entry found
        // across all of its groups.
        footprint_assign_info.SetActiveFootprintPath( top_active_path?.PathToPath(), bottom_active_path?.PathToPath() );
        // The flag is copied from the tree as is, whether or not any bottom footprints were
        // assigned.
        footprint_assign_info.SetUseBottomFootprint( serializable_assing_footprint.UseBottomFootprint );
    }
}
