/*
 * Reports a footprint that is flagged IsCcm2, is not shared and has no CCM_ID attribute. It
 * produces a single error entry with the footprint's reference, message 678, center point and
 * layer.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

using Renrano.Command.DetailCommand;
using System.Collections.Generic;

internal sealed class Ccm2IdTarget : IFrcTarget
{
    private FootPrint footPrint;
    internal Ccm2IdTarget(FootPrint footPrint) => this.footPrint = footPrint;

    public IEnumerable<IFrcErrorConfig> GetErros()
    {
        FootPrint target = footPrint;

        yield return new FrcErrorConfig().SetTarget1(target.Reference)
                                         .SetTarget2(System.Renrano_.Message((LanguageMessages.Message)678))
                                         .SetPoint(((AbstractData)target).CenterPoint())
                                         .SetLayer(target.Layer);
    }
    
    public bool IsError()
    {
        FootPrint target = footPrint;

        // Shared footprints pass even when IsCcm2 holds. Only a non-shared footprint whose CCM_ID
        // attribute lookup comes back empty counts as an error.
        if (!target.IsCcm2)
            return false;
        if (target.IsShare)
            return false;

        return target.GetFootPrintHasAttribute(DefinitionedAttribute.CCM_ID.ToString()).IsEmpty();
    }
}
