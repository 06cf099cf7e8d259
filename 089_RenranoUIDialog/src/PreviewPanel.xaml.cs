/*
 * Switches one preview area between a schematic view, a 2D PCB view and a 3D footprint viewer. It
 * forwards content, handles, fit and status calls to whichever inner control a PreviewType names.
 * CurrentPreviewType and IsShow3D together decide visibility through _set_visibility, where PCB
 * shows either the 2D or the 3D panel depending on IsShow3D. Content added through the SetPreview
 * methods accumulates until Clear empties both 2D views. The 3D viewer is reset separately by
 * passing null to SetPreviewFootprint3D.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PreviewPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class PreviewPanel : ContentControl
    {
        /// <summary>
        /// With None, all three panels are hidden and Fit, SetIsNotFound and SetPreviewIcon do
        /// nothing.
        /// </summary>
        public enum PreviewType
        {
            SCH,
            PCB,
            None,
        }

        #region Field

        /// <summary>
        /// The field starts at SCH, the enum's zero value. The setter's equality check therefore
        /// skips a first assignment of SCH and leaves the XAML's initial visibility in place.
        /// </summary>
        private PreviewType _current_preview_type;
        private bool _is_show_3d;

        #endregion

        #region Property

        public SchematicEnvironment SchematicEnvironment
        {
            get => ctlSchPreview.Environments;
            set => ctlSchPreview.Environments = value;
        }
        public PCBEnvironment PCBEnvironment
        {
            get => ctlPCBPreview.Environment;
            set => ctlPCBPreview.Environment = value;
        }

        #endregion

        #region Constructor

        public PreviewPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        /// <summary>
        /// Each pad stack gets a Normal handle in the PCB temporary data; an empty sequence adds
        /// nothing.
        /// </summary>
        public void AddHandle(IEnumerable<PadStack> pad_stacks)
        {
            foreach (var p in pad_stacks)
            {
                ctlPCBPreview.TempDataManager.AddHandle(p, ItemHandleType.Normal);
            }
        }

        public void AddHandle(AbstractPin pin)
        {
            ctlSchPreview.TempDataManager.AddHandle(pin, ItemHandleType.Normal);
        }

        /// <summary>
        /// Resets the not-found flag to false on both views, then empties their temporary and main
        /// data. The 3D viewer, CurrentPreviewType and IsShow3D are left unchanged.
        /// </summary>
        public void Clear()
        {
            ctlPCBPreview.isNotFound = false;
            ctlSchPreview.isNotFound = false;

            ctlPCBPreview.TempDataManager.Clear(true);
            ctlPCBPreview.DataManager.Clear();
            ctlSchPreview.TempDataManager.Clear();
            ctlSchPreview.DataManager.ClearAll();
        }

        public void Fit(PreviewType type)
        {
            switch (type)
            {
                case PreviewType.SCH:
                    ctlSchPreview.Fit();
                    break;
                case PreviewType.PCB:
                    ctlPCBPreview.Fit();
                    break;
                default:
                    return;
            }
        }

        public Renrano.Data.DataDictionary GetSchObjects()
        {
            return ctlSchPreview.DataManager.Objects;
        }

        /// <summary>
        /// The flag is nullable, so null reaches the inner control as a third state distinct from
        /// true and false.
        /// </summary>
        public void SetIsNotFound(bool? value, PreviewType type)
        {
            switch (type)
            {
                case PreviewType.SCH:
                    ctlSchPreview.isNotFound = value;
                    break;
                case PreviewType.PCB:
                    ctlPCBPreview.isNotFound = value;
                    break;
                default:
                    return;
            }
        }

        public void SetPreviewIcon(PreviewIconType icon_type, PreviewType preview_type)
        {
            switch (preview_type)
            {
                case PreviewType.SCH:
                    ctlSchPreview.SetPreviewIcon(icon_type);
                    break;
                case PreviewType.PCB:
                    ctlPCBPreview.SetPreviewIcon(icon_type);
                    break;
                default:
                    return;
            }
        }

        public void SetPreviewFootprint3D(IOFootPrint io_foot_print)
        {
            // A null footprint only clears the 3D viewer and builds nothing.
            if (io_foot_print == null)
            {
                ctlFootprint3dViewer.Clear();
                return;
            }

            // Builds a standalone object set bound to the footprint's environment for the viewer
            // to load.
            PCBObjects data = new PCBObjects(null)
            {
                Environments = io_foot_print.Environment
            };
            // Each shared inner object is added by reference after its ParentData is cleared, so
            // the objects held by the source footprint lose their parent link as well. The section
            // object is disposed when the loop ends, even if an exception is thrown.
            using (data.DataDictionary.CreateSection_IDDefrag())
            {
                foreach (var v in io_foot_print.FootPrint.SharedInnerObjects.Objects)
                {
                    v.ParentData = null;
                    data.Objects.Add(v);
                }
            }

            // A footprint without Body3Ds passes null instead of an empty array.
            SetPreviewFootprint3D(
                data,
                io_foot_print.Environment,
                io_foot_print.FootPrint.Body3Ds?.ToArray());
        }

        public void SetPreviewFootprint3D(PCBObjects data_manager, PCBEnvironment environment,
            Body3D[] body_3ds)
        {
            // Always loads under a fixed workspace name with fixed numeric and flag arguments;
            // only the data, environment and bodies change per call.
            ctlFootprint3dViewer.Load(data_manager, environment, body_3ds, "tempworkspace", 0, 0, 0, true);
        }

        public void SetPreviewFootprint(Renrano.Data.PCB.AbstractData footprint)
        {
            // Adds without clearing, so repeated calls stack footprints in the PCB view until
            // Clear.
            ctlPCBPreview.DataManager.Objects.Add(footprint);
        }

        public void SetPreviewIpcFootprint(IEnumerable<Renrano.Data.PCB.AbstractData> ipc_footprint)
        {
            ctlPCBPreview.DataManager.Objects.AddRange(ipc_footprint);
        }

        public void SetPreviewSymbol(IEnumerable<Renrano.Data.AbstractData> symbol)
        {
            ctlSchPreview.DataManager.Objects.AddRange(symbol);
        }

        #endregion

        #region Member
        
        /// <summary>
        /// Visibility is recomputed only when the type actually changes.
        /// </summary>
        public PreviewType CurrentPreviewType
        {
            get => _current_preview_type;
            set
            {
                if (_current_preview_type == value)
                {
                    return;
                }

                _current_preview_type = value;
                _set_visibility(value);
            }
        }
        /// <summary>
        /// Reapplies the current type. The change shows only while the type is PCB, since the SCH
        /// and None branches ignore the flag.
        /// </summary>
        public bool IsShow3D
        {
            get => _is_show_3d;
            set
            {
                if (_is_show_3d == value)
                {
                    return;
                }

                _is_show_3d = value;
                _set_visibility(_current_preview_type);
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// SCH and PCB each leave exactly one panel visible, and None leaves none. A value outside
        /// the enum leaves all panels untouched.
        /// </summary>
        private void _set_visibility(PreviewType type)
        {
            switch (type)
            {
                case PreviewType.PCB:
                    if (_is_show_3d)
                    {
                        ctlFootprint3dViewerPanel.Visibility = System.Windows.Visibility.Visible;
                        ctlPCBPreviewPanel.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        ctlPCBPreviewPanel.Visibility = System.Windows.Visibility.Visible;
                        ctlFootprint3dViewerPanel.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    ctlSchPreviewPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case PreviewType.SCH:
                    ctlSchPreviewPanel.Visibility = System.Windows.Visibility.Visible;
                    ctlPCBPreviewPanel.Visibility = System.Windows.Visibility.Collapsed;
                    ctlFootprint3dViewerPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case PreviewType.None:
                    ctlSchPreviewPanel.Visibility = System.Windows.Visibility.Collapsed;
                    ctlPCBPreviewPanel.Visibility = System.Windows.Visibility.Collapsed;
                    ctlFootprint3dViewerPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                default:
                    return;
            }
        }


        #endregion
    }
}
