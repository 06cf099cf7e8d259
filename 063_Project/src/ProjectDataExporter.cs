/*
 * Builds text snapshots of a project's bill of materials and net list for revision records. Each
 * BOM snapshot pairs a reference CSV text with one grouped CSV per project variation. The same
 * part-option dictionary is handed first to the reference CSV call and then to each variation's
 * call. A nested reporter can push progress values to subscribed observers.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;

internal sealed class ProjectDataExporter
{
    private IProjectManager projectManager;
    private ProgressReporter progressReporter;

    public ProjectDataExporter(IProjectManager manager)
    {
        projectManager = manager;
    }

    /// <summary>
    /// Iteration is lazy: each source is built only when enumeration reaches it, with the
    /// edit-state BOM first and the net list second.
    /// </summary>
    public IEnumerable<IRevisionRecordSourceAscii> GetRevisionRecordSources()
    {
        yield return GetBomAscii_Edit();
        yield return GetNetListAsciiData();
    }

    /// <summary>
    /// Builds settings from the comparison option, whereas the edit-state BOM in
    /// GetRevisionRecordSources starts from an empty option.
    /// </summary>
    public BomAscii GetBomAscii(IRevisionCompareOption option)
    {
        return GetBomAscii_Revision(option);
    }

    private BomAscii GetBomAscii_Revision(IRevisionCompareOption option)
    {
        // A new dictionary is created on every call, so nothing carries over between exports.
        Dictionary<string, string> partOptionDictionary = new Dictionary<string, string>();
        var settings = new BomFileNameProvider(projectManager).CreateRevisionBomOption(option).ExportSetting
            as ExportSchematicsBomListSetting;
        var _v = new BomExporter(projectManager).GetReferenceCsvText(settings, partOptionDictionary);
        List<BomAscii.VariationBom> variationBoms = new List<BomAscii.VariationBom>();
        // Adds one VariationBom per variation name, in the order the setting lists them. With zero
        // variations the result holds only the reference text.
        foreach (VariationName varName in projectManager.Project.ProjectEnvironment.VariationSetting.VariationNames)
        {
            variationBoms.Add(new BomAscii.VariationBom(varName.Value, new BomExporter(projectManager).BuildGroupedCsv(settings, varName.Value, partOptionDictionary)));
        }
        return new BomAscii(_v, variationBoms);
    }

    private BomAscii GetBomAscii_Edit()
    {
        var cnt = projectManager.ProjectEnvironment.VariationSetting.VariationNames.Count;
        
        // The same dictionary instance goes to the reference call below and then to every
        // variation's grouped CSV call.
        Dictionary<string, string> partOptionDictionary = new Dictionary<string, string>();
        var settings = new BomFileNameProvider(projectManager).CreateEmptyBomOption().ExportSetting
            as ExportSchematicsBomListSetting;
        var _v = new BomExporter(projectManager).GetReferenceCsvText(settings, partOptionDictionary);
        List<BomAscii.VariationBom> variationBoms = new List<BomAscii.VariationBom>();
        foreach (VariationName varName in projectManager.Project.ProjectEnvironment.VariationSetting.VariationNames)
        {
            variationBoms.Add(new BomAscii.VariationBom(varName.Value, new BomExporter(projectManager).BuildGroupedCsv(settings, varName.Value, partOptionDictionary)));
        }
        return new BomAscii(_v, variationBoms);
    }

    private NetListAscii GetNetListAsciiData()
    {
        var settings = new NetListOptionProvider(projectManager).CreateBlankNetListOption().ExportSetting
            as ExportSchematicsNetListSetting;
        var _v = new Renrano.Command.Project.DetailCommand.ExportNetList(projectManager).GetNetListAsciiData(settings);
        // Because of the null-conditional call, this notification is skipped when no reporter is
        // set.
        progressReporter?.NotifyProgress(0.7);
        return new NetListAscii(_v);
    }

    /// <summary>
    /// Publishes double progress values to a set of observers. Because a HashSet holds them,
    /// subscribing the same observer twice still delivers each value once.
    /// </summary>
    private class ProgressReporter : IObservableProgress, IObservable<double>, IDisposable
    {
        private int stepIndex;
        private int stepTotal;
        private HashSet<IObserver<double>> observers = new HashSet<IObserver<double>>();

        internal ProgressReporter()
        {
            SetStepTotal(0);
        }

        internal int GetStepIndex()
        {
            return stepIndex;
        }

        internal void SetStepIndex(int value)
        {
            stepIndex = value;
        }

        internal int GetStepTotal()
        {
            return stepTotal;
        }

        private void SetStepTotal(int value)
        {
            stepTotal = value;
        }

        internal void ComputeProgress()
        {
            SetStepTotal(GetStepTotal() + 1);
            Publish(1d / (GetStepIndex() / GetStepTotal()));
        }

        public void NotifyProgress(double value)
        {
            Publish(value);
        }

        public void Dispose()
        {
            // Clears the observers without sending OnCompleted to them.
            observers.Clear();
        }

        public IDisposable Subscribe(IObserver<double> observer)
        {
            observers.Add(observer);
            // Disposing the returned section removes this observer, so later values no longer
            // reach it.
            return new CallbackSection(() => observers.Remove(observer));
        }

        private void Publish(double value)
        {
            foreach (IObserver<double> observer in observers)
            {
                observer.OnNext(value);
            }
            // Every observer first gets OnNext. OnCompleted follows only for values strictly above
            // 1, so a value of exactly 1 does not complete.
            if (value > 1d)
            {
                foreach (IObserver<double> observer in observers)
                {
                    observer.OnCompleted();
                }
            }
        }
    }
}
