/*
 * Returns the creation and update timestamps of a sheet.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ISheetDate
    {
        DateTime GetCreatedAt();
        DateTime GetUpdatedAt();
    }
}
