/*
 * Defines the print preview contract shared by the PCB and schematic previews. It covers document
 * name, printer settings, an optional target area, printing, recalculation, refresh and PDF
 * saving.
 */
using Renrano.Data;
using Renrano.Interface.UI;
using System;

namespace Renrano.Interface.UserControlLibrary
{
    public interface IPrintPreviewControl : IDisposable, IFactoryProduct
    {
        string DocumentName { get; set; }
        PrinterSettingData PrinterSettingData { get; set; }
        /// <summary>
        /// Nullable, so an implementation can hold no target area at all.
        /// </summary>
        RectangleL? PrintTargetDuArea { get; set; }

        bool Print();

        void ReCalcProperties();

        void Refresh(int current);

        bool SavePdfFile(string file_name);
    }
}
