/*
 * Edits the project's batch print setting on a private deep copy, so the project's stored setting
 * stays unchanged until DoOK. The constructor takes the setting from the project environment, or a
 * new default one, and builds name and sheet providers from the project. It hands the copy and
 * those providers to the embedded editor control. The panel reports a change each time the editor
 * signals an edit, and DoOK writes the copy back into the project environment.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// BatchSettingV2.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchSettingV2 : AbstractSettingPanel, IDisposable
    {
        Renrano.Interface.Manager.IProjectManager m_pm;
        private AbstractSettingDialog m_owner;
        /// <summary>
        /// The working copy that ctlEditSetting edits; the project sees it only once DoOK assigns
        /// it.
        /// </summary>
        private BatchSetting? m_data;
        private bool m_is_limited;
        public BatchSettingV2(AbstractSettingDialog owner, IProjectManager pm, bool is_limited)
        {
            InitializeComponent();
            m_owner = owner;
            m_pm = pm;
            m_is_limited = is_limited;
            var project = m_pm.Project;
            var data0 = project.ProjectEnvironment.BatchSettingV2;
            // When the environment holds no BatchSetting (null or another type), editing starts
            // from a fresh default, and DoOK will then store that default.
            if (data0 is not BatchSetting data)
            {
                data = new BatchSetting();
            }

            if (data is not null)
            {
                // The drill chart provider gets the first PCB only if it implements INCDrillChart;
                // with no PCBs or a different type, the as cast passes null.
                var assignable_infos = new AssignableProjectInfoProvider(
                    new AssignableLayerNameProvider(project),
                    new AssignableSheetNameProvider(project),
                    new AssignSheetNameProvider(project),
                    new AssignableSheetProvider(project, false, true, true),
                    new AssignableAttributeNameProvider(m_pm),
                    new AssignableVariationNameProvider(project),
                    new AssignableNCDrillChartPrintTargetNameProvider(m_pm.PCBs().FirstOrDefault() as INCDrillChart),
                    m_pm
                    );

                Data.IO.Parts.SetCurrentProjectIO(project.IO);

                m_data = data.DeepClone();
                ctlEditSetting.Initialize(m_data, null, assignable_infos);
                ctlEditSetting.IsEdit.Subscribe(
                    is_edit =>
                    {
                        // Only true edit states raise the BatchSettingV2 change notification;
                        // false values are ignored.
                        if (is_edit)
                        {
                            OnPropertyChanged("BatchSettingV2");
                        }
                    });
            }
        }

        public override bool CanDoPrint
        {
            get
            {
                // Printing is offered only when the panel was not opened in limited mode.
                return !m_is_limited;
            }
        }

        public override void DoPrint()
        {
            // The null-conditional makes this do nothing once Dispose has cleared m_pm.
            m_pm?.Commands.BatchPrintV2.Exucecute();
        }

        public override bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            // Leaves env untouched; this panel writes its data in DoOK instead.
            return true;
        }
        public override List<string> TargetElements
        {
            get => TargetElements_static;
        }
        public static List<string> TargetElements_static
        {
            // A new list is built on each access, so no caller can change a shared instance.
            get => new List<string>() { "Batch" };
        }
        public void Dispose()
        {
            m_owner = null;
            m_pm = null;
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.SETTING_PANEL_GROUP_NAME_BATCH_SETTING_V2);
            }
        }

        public override bool SaveDefault()
        {
            return true;
        }

        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            // The editor first pushes pending edits into m_data; only then is that same reference
            // stored in the project environment.
            ctlEditSetting.DoApply();
            m_pm.Project.ProjectEnvironment.BatchSettingV2 = m_data;
            return true;
        }

        public override Type.ExtensionType FileExtension
        {
            get
            {
                return Type.ExtensionType.print;
            }

        }

    }
}
