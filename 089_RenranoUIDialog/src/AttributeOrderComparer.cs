/*
 * Sorts pins by pin number text and attributes by their position in an optional
 * LibraryAttributeSetting, falling back to name text when no setting is held. The non-generic
 * Compare tests each item type in turn and hands a matching pair to the typed overload, so lists
 * sorted through IComparer and typed lists share one ordering. A pair whose two sides are not the
 * same known type is ordered by the text from ToStringOrNull. Names and pin numbers pass through
 * ToCompareString before string.Compare.
 */
using System.Collections;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;
using LibraryAttributeSetting = Renrano.Data.LibraryAttributeSetting;

sealed class AttributeOrderComparer : IComparer,
    IComparer<SymbolHasPin>,
    IComparer<LibraryHasPin>,
    IComparer<LibraryHasAttribute>,
    IComparer<SymbolHasAttribute>
{
    /// <summary>
    /// Ordering source for the two attribute overloads; it stays null after the parameterless
    /// constructor, which switches those overloads to comparing names.
    /// </summary>
    private LibraryAttributeSetting LibraryAttributeSetting;

    public AttributeOrderComparer()
    {

    }

    public AttributeOrderComparer(LibraryAttributeSetting item)
    {
        this.LibraryAttributeSetting = item;
    }

    /// <summary>
    /// Both operands must be the same type to reach a typed overload, and types are tried in this
    /// order; for example, a SymbolHasPin against a LibraryHasPin matches none of the four checks
    /// and ends in the string comparison at the bottom.
    /// </summary>
    int IComparer.Compare(object x, object y)
    {
        var selX1 = x as SymbolHasPin;
        var selY1 = y as SymbolHasPin;

        if (selX1 != null && selY1 != null)
        {
            return ((IComparer<SymbolHasPin>)this).Compare(selX1, selY1);
        }

        var LhasP1 = x as LibraryHasPin;
        var LhasPy1 = y as LibraryHasPin;

        if (LhasP1 != null && LhasPy1 != null)
        {
            return ((IComparer<LibraryHasPin>)this).Compare(LhasP1, LhasPy1);
        }

        var LhasA1 = x as LibraryHasAttribute;
        var LhasAy1 = y as LibraryHasAttribute;

        if (LhasA1 != null && LhasAy1 != null)
        {
            return ((IComparer<LibraryHasAttribute>)this).Compare(LhasA1, LhasAy1);
        }

        var SselX1 = x as SymbolHasAttribute;
        var SselY1 = y as SymbolHasAttribute;

        if (SselX1 != null && SselY1 != null)
        {
            return ((IComparer<SymbolHasAttribute>)this).Compare(SselX1, SselY1);
        }

        // Fallback for mixed or unknown types, comparing the text produced by ToStringOrNull.
        return string.Compare(x.ToStringOrNull(), y.ToStringOrNull());
    }

    int IComparer<SymbolHasPin>.Compare(SymbolHasPin x, SymbolHasPin y)
    {
        // A null on either side makes the pair count as equal instead of sorting first or last.
        if (x == null || y == null)
        {
            return 0;
        }

        // Pin numbers are compared as text after ToCompareString, not as numbers.
        var xText = x.PinNumber.ToCompareString();
        var yText = y.PinNumber.ToCompareString();

        return string.Compare(xText, yText);
    }

    int IComparer<LibraryHasPin>.Compare(LibraryHasPin x, LibraryHasPin y)
    {
        if (x == null || y == null)
        {
            return 0;
        }

        var xText = x.PinNumber.ToCompareString();
        var yText = y.PinNumber.ToCompareString();

        return string.Compare(xText, yText);
    }

    int IComparer<LibraryHasAttribute>.Compare(LibraryHasAttribute x, LibraryHasAttribute y)
    {
        // With a setting present, only the positions from IndexOfAttributes decide, for example
        // positions 2 and 5 give -1; names that get the same position compare equal even if their
        // text differs.
        var data = LibraryAttributeSetting;

        if (data != null)
        {
            var xIndex = LibraryAttributeSetting.IndexOfAttributes(x.Name);
            var yIndex = LibraryAttributeSetting.IndexOfAttributes(y.Name);

            if (xIndex == yIndex)
            {
                return 0;
            }
            else if (xIndex > yIndex)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        // Without a setting, two non-null items are compared by name text, and a null on either
        // side gives 0.
        if (x != null)
        {
            if (y != null)
            {
                var xText = x.Name.ToCompareString();
                var yText = y.Name.ToCompareString();

                return string.Compare(xText, yText);
            }
        }

        return 0;
    }

    /// <summary>
    /// Follows the same rules as the LibraryHasAttribute overload: setting position first, name
    /// text otherwise.
    /// </summary>
    int IComparer<SymbolHasAttribute>.Compare(SymbolHasAttribute x, SymbolHasAttribute y)
    {
        var data = LibraryAttributeSetting;

        if (data != null)
        {
            var xIndex = LibraryAttributeSetting.IndexOfAttributes(x.Name);
            var yIndex = LibraryAttributeSetting.IndexOfAttributes(y.Name);

            if (xIndex == yIndex)
            {
                return 0;
            }
            else if (xIndex > yIndex)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        if (x != null)
        {
            if (y != null)
            {
                var xText = x.Name.ToCompareString();
                var yText = y.Name.ToCompareString();

                return string.Compare(xText, yText);
            }
        }

        return 0;
    }
}
