/*
 * Implements the detail command mode for a circular copper shape. It reports CREATE_CIRCLE_COPPER
 * and accepts custom pad, footprint, PCB and panel documents. The prompt depends on the creating
 * mode, the document type and whether net choosing is active; in the ANKER mode it shows the first
 * click and a Diagonal value to the pointer. MakeReady starts the mode with a ChooseNetSnap.
 * _onPropertyChanged then removes or restores that snap and clears navigation and color-filter
 * state as particular properties change.
 */
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class CreateCircleCopperMode : AbstractDetailCommandMode
    {
        public CreateCircleCopperMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
            : base(parent)
        {
        }

          internal override void ApplyModeSetting(DetailCommandInput p)
          {
          }

        internal override Renrano.Type.EditType[] TargetEditTypes
        {
            get
            {
                return new Renrano.Type.EditType[]
                {
                    Renrano.Type.EditType.CustomPad,
                    Renrano.Type.EditType.FootPrint,
                    Renrano.Type.EditType.PCB,
                    Renrano.Type.EditType.Panel
                };
            }
        }

        public override Renrano.Type.PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get { return Renrano.Type.PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER; }
        }

        protected override void Constracted()
        {
            base.Constracted();
            // Appends five string-table names to StateChangePropertyNames after the base setup.
            StateChangePropertyNames.Add(StringTable.GetString(100513));
            StateChangePropertyNames.Add(StringTable.GetString(100500));
            StateChangePropertyNames.Add(StringTable.GetString(100486));
            StateChangePropertyNames.Add(StringTable.GetString(100596));
            StateChangePropertyNames.Add(StringTable.GetString(100580));
        }

        public override string State
        {
            get
            {
                var creatingMode = _parent.LibraryManager.Environment.CreatingMode;

                switch (creatingMode)
                {
                    #region 1

                    // With nothing being created, the prompt first splits on _parent.DocumentType.
                    // Footprint documents and all other documents each have two messages: one
                    // while IsChoosingNetMode is set and one otherwise.
                    case PCBEnvironment.PCBCreatingMode.NONE:
                        {
                            if (_parent.DocumentType == Renrano.Type.EditType.FootPrint)
                            {
                                if (_parent.LibraryManager.Environment.IsChoosingNetMode)
                                {
                                    return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1106);
                                }

                                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1161);
                            }
                            if (_parent.LibraryManager.Environment.IsChoosingNetMode)
                            {
                                return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1135);
                            }
                            return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                        }

                    #endregion

                    #region 2

                    // NETORWITHOUTNET returns the same message as the default branch.
                    case PCBEnvironment.PCBCreatingMode.NETORWITHOUTNET:
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);

                    #endregion

                    #region 3

                    // The first stored click fills the first two placeholders. The third is the
                    // Diagonal value from that click to the pointer from GetOldPoint, all
                    // converted into LibConfig.Unit.
                    case PCBEnvironment.PCBCreatingMode.ANKER:
                        {
                            var firstCenter = _parent.LibraryManager.Environment.CircleFirstClickPoint;
                            var oldPoint = _parent.LibraryManager.GetOldPoint();
                            return string.Format(System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1148),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.X),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)firstCenter.Y),
                               Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.LibConfig.Unit, (double)Renrano.Utility.Math.Instance.Diagonal(firstCenter.X, firstCenter.Y, oldPoint.X, oldPoint.Y, true)));
                        }

                    #endregion

                    default:
                        return System.LanguageMessages.GetResource(System.LanguageMessages.Message.MESSAGE_1111);
                }
            }
            set
            {
                base.State = value;
            }
        }

        /// <summary>
        /// Compares the changed name with four string-table entries using ordinary string equality;
        /// a name that matches none of them does nothing.
        /// </summary>
        protected override void _onPropertyChanged(string propertyName)
        {
            Renrano.Interface.Manager.IPCBDataCore p = _parent.LibraryManager;
            if (propertyName == StringTable.GetString(100562))
            {
                // With no creating mode active, a ChooseNetSnap is created only when no custom
                // snap is set, so an existing one is kept. Navigation objects and the color filter
                // are then cleared. In any other creating mode, the custom snap is set to null
                // instead.
                if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NONE)
                {
                    if (p.Environment.CustomSnap == null)
                    {
                        p.Environment.CustomSnap = new Renrano.Command.PCB.ChooseNetSnap(_parent.LibraryManager);
                    }
                    p.TempDataManager.NavigationObjects.Clear();
                    ((Renrano.Data.PCB.AbstractColorFilter)p.Environment.ColorFilter)?.Clear();
                }
                else
                {
                    p.Environment.CustomSnap = null;
                }
                // The route tooltip is refreshed after either branch, and the return skips the
                // remaining name checks.
                p.TempDataManager.OnRouteToolTip();
                return;
            }
            else if (propertyName == StringTable.GetString(100549))
            {
                // This property change is ignored entirely once a creating mode other than NONE is
                // active.
                if (p.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.NONE)
                {
                    return;
                }
                // The color filter is cast to AbstractColorFilter before the null-conditional
                // Clear, so a null filter is skipped rather than cleared.
                p.TempDataManager.NavigationObjects.Clear();
                ((Renrano.Data.PCB.AbstractColorFilter)p.Environment.ColorFilter)?.Clear();
                p.TempDataManager.OnRouteToolTip();
                // After clearing, executes a mouse move at the environment's stored OldMousePoint
                // and then a refresh. The view is therefore updated at the last pointer position
                // without any new mouse input, and the move runs before the redraw.
                p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
                p.CommandManager.Commands.Refresh.Exucecute();
            }
            else if (propertyName == StringTable.GetString(100403))
            {
                // The last two recognized names only refresh the route tooltip.
                p.TempDataManager.OnRouteToolTip();
            }
            else if (propertyName == StringTable.GetString(100387))
            {
                p.TempDataManager.OnRouteToolTip();
            }
        }

        public override void MakeReady()
        {
            base.MakeReady();
            // Both creating-void fields are reset to -1 on each entry, so values from a previous
            // mode do not carry over.
            _parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            _parent.LibraryManager.Environment.CreatingVoidTargetID = -1;
            // Unlike the other circle modes here, which use ShapeSnap, this mode enters with a
            // ChooseNetSnap.
            _parent.LibraryManager.Environment.CustomSnap = new Renrano.Command.PCB.ChooseNetSnap(_parent.LibraryManager);
            // This check uses LibraryManager.EditType, whereas the State getter checks
            // _parent.DocumentType. SharedIsStatic is set to true only for footprint editing and
            // is left unchanged for other edit types.
            if (_parent.LibraryManager.EditType == Renrano.Type.EditType.FootPrint)
            {
                _parent.LibraryManager.Environment.Mode.CopperMode.SharedIsStatic = true;
            }
            // SelectedPinNumber is reset to an empty string, not null, every time the mode is made
            // ready.
            _parent.LibraryManager.Environment.SelectedPinNumber = string.Empty;
        }

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.GRIDSNAP;
            }
        }
    }
}
