/*
 * Flags any footprint whose IsCcm2LocalLibrary property is set, reporting it as one error entry
 * with its reference, message 677, center point and layer.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;

using Renrano.Command.DetailCommand;
using System.Collections.Generic;

internal sealed class LocalLibraryTarget2 : IFrcTarget
{
    private FootPrint footPrint;
    internal LocalLibraryTarget2(FootPrint footPrint) => this.footPrint = footPrint;

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        FootPrint target = footPrint;

        yield return new FrcErrorConfig().SetTarget1(target.Reference)
                                         .SetTarget2(System.Renrano_.Message((LanguageMessages.Message)677))
                                         .SetPoint(((AbstractData)target).CenterPoint())
                                         .SetLayer(target.Layer);
    }

    /// <summary>
    /// No other condition applies: the result equals IsCcm2LocalLibrary, so each such footprint
    /// yields exactly one entry from GetErros.
    /// </summary>
    public bool IsError()
    {
        FootPrint target = footPrint;

        if (!target.IsCcm2LocalLibrary)
            return false;

        return true;
    }
}
