/*
 * Runs an online rule check on the data being edited, and only while a move or drag edit is
 * active. Each check first runs the dummy-net, copy-net and paste-net emulations, plus the Teadrop
 * emulation if it is enabled. It then builds one entity collection from the temporary data and one
 * from the committed data. It pours qualifying dynamic copper, executes the online rule set from
 * DRFactory, highlights the hit objects and raises the error event. Pass and fail are shared
 * through TempEnv.ViolatingOnlineDRC, which ClearError and CheckLastError also read and write.
 * Target data and Teadrop emulation must be configured before Check is called.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.BindingConverter;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class OnlineDRC : DRC2
    {
        /// <summary>
        /// Entities from the committed data manager, minus IDs in DrcExcludedObjectIds; passed to
        /// the rules as the source side.
        /// </summary>
        FixedDesignEntityCollection _fixed_design_entity_collection;

        /// <summary>
        /// Entities from the temporary data, or from the explicit target list; passed to the rules
        /// as the target side.
        /// </summary>
        TempDesignEntityCollection _temp_design_entity_collection;
        /// <summary>
        /// Rule set created fresh by _CreateDesignRule on every check; it is null until the first
        /// check gets past the empty-collection test.
        /// </summary>
        DRCollection _dr_collections;

        /// <summary>
        /// When null, the temporary data manager's objects are checked instead; set through
        /// SetTargetData or the Target extension.
        /// </summary>
        List<AbstractData> _target_data;

        /// <summary>
        /// When true, each check also runs EmulateTeadrop after the net emulations.
        /// </summary>
        bool _pourcopper;

        public OnlineDRC(IPCBDataCore window) : base(window)
        {
        }

        internal void SetTargetData(IEnumerable<AbstractData> p)
        {
            // Copies the sequence into a new list at once, so later changes to the caller's
            // enumerable do not alter what is checked.
            _target_data = new List<AbstractData>(p);
        }

        internal void EnableTeadropEmulation()
        {
            _pourcopper = true;
        }

        public override bool Check()
        {
            return _Check();
        }

        public void ClearError()
        {
            // Resets only the shared flag; the highlights and the last error event are left as
            // they are.
            _window.Environment.TempEnv.ViolatingOnlineDRC = false;
        }

        public bool CheckLastError()
        {
            // Reports the flag left by the most recent check, or by whichever code last wrote
            // TempEnv.
            return _window.Environment.TempEnv.ViolatingOnlineDRC;
        }

        private bool _Check()
        {
            // A false result here means the check was skipped, not that it passed.
            if (!this._EnvironmentCheck())
            {
                return false;
            }

            // The emulation objects stay alive until after logging, because the entity collections
            // are built and checked inside these using blocks.
            using (DummyNet.Section.CreateSectionNetMergeCache(_window))
            {
                using (var after_set_dummy_net = new EmulateAfterSetDummyNetToTempData(_window))
                using (var copy_net = new EmulateCopyNet(_window))
                using (var paste_net = new EmulatePasteNet(_window))
                {
                    after_set_dummy_net.Emulate();
                    copy_net.Emulate();
                    paste_net.Emulate();
                    if (_pourcopper)
                    {
                        new EmulateTeadrop(_window).Emulate();
                    }
                    _temp_design_entity_collection = new TempDesignEntityCollection(_EntityObjects(),
                                                                                    _EntityTaperObjects(),
                                                                                    _EntityRestrictedArea(),
                                                                                    _AllEntityObjects());
                    _fixed_design_entity_collection = new FixedDesignEntityCollection(_window,
                                                                                      _EntityFixedObjects(),
                                                                                      _EntityFixedTaperObjects(),
                                                                                      _EntityRestrictedArea(),
                                                                                      _AllFixedEntityObjects());

                    // With no temporary entities, the method returns false before the flag is
                    // reset and before any errors are dumped.
                    if (!_temp_design_entity_collection.Any())
                    {
                        return false;
                    }

                    // This also resets the violation flag to false, so a true left by an earlier
                    // check does not survive into this one.
                    this._UpdateStaticCopper();

                    // This must come before the rule execution, because it creates _dr_collections
                    // and the new error collection.
                    using (var design_rule_cache = this._CreateDesignRule())
                    {
                        // ToArray forces the lazy Select to run, so every rule's ExecuteCheck is
                        // invoked; the results themselves are discarded.
                        _dr_collections.Select(p => p.ExecuteCheck()).ToArray();
                        _HighLightErrors(design_rule_cache);
                    }

                    this._LogCommand();
                }
            }

            // The error collection was replaced in _CreateDesignRule, so only this run's errors
            // are dumped.
            _dr_error_collection.DumpError();
            return _window.Environment.TempEnv.ViolatingOnlineDRC;
        }

        private bool _EnvironmentCheck()
        {
            var cur_selection_rule = _window.Environment.DesignRule.RuleCheck.OnlineDRCType;

            // Any setting other than Disable may proceed, but only ON later sets the violation
            // flag.
            if (cur_selection_rule == OnlineDRCType.Disable)
            {
                return false;
            }

            // Other edit kinds, such as a plain add, are skipped even when the rule check is
            // enabled.
            var type = _window.CommandManager.EditType.ToBitType();
            if (type == EditType.BitType.MOVE || type == EditType.BitType.DRAG)
            {
                return true;
            }

            return false;
        }

        private DesignRuleCache _CreateDesignRule()
        {
            // The cache is built over the raw temporary data; its hit IDs later drive
            // highlighting, and the caller disposes it.
            var design_rule_cache = new DesignRuleCache(_window, new RouteLogicOnlineDRC.OnlineDrcCheckNetObjects(_window, _temp_design_entity_collection.GetRawDataCollection<AbstractData>()));
            _dr_error_collection = new DRErrorCollection();
            DesignRuleArg args = new DesignRuleArg();
            args.DesignRuruCache = design_rule_cache;
            args.SourceEntities = _fixed_design_entity_collection;
            args.TargetEntities = _temp_design_entity_collection;
            args.DRErrors = _dr_error_collection;
            args.Window = _window;

            // Every rule receives the same argument object, so all of them write into the one
            // error collection.
            _dr_collections = new DRFactory(DRFactory.FactoryType.FactoryTypeOnline).Create(args);
            return design_rule_cache;
        }

        private void _UpdateStaticCopper()
        {
            var tempEnv = _window.Environment.TempEnv;
            tempEnv.ViolatingOnlineDRC = false;

            using (ProgressNavigator.CreateSection_EmptyServer())
            {
                // Only shapes whose item type bit is DynamicShape are handled; other DynamicCopper
                // kinds fall through the switch.
                foreach (var shape in _temp_design_entity_collection.GetAllRawDataCollection<DynamicCopper>())
                {
                    switch (shape.ItemTypeBit)
                    {
                        case PCBItemType.BitType.DynamicShape:
                            // A shape is poured only when it is static, has at least one vertex
                            // and has a bounding area with positive width and height; for example,
                            // a zero-height sliver is skipped.
                            if (shape.SharedIsStatic && shape.SharedPathVertexes != null)
                            {
                                if (shape.SharedPathVertexes.Any())
                                {
                                    var area = ((AbstractData)shape).GetArea();
                                    if (area.Width > 0)
                                    {
                                        if (area.Height > 0)
                                        {
                                            PourToCopperCommand.Instance.Excecute(_window, shape, null, false);
                                        }
                                    }
                                }
                            }
                            break;
                    }
                }
            }

        }

        private void _HighLightErrors(DesignRuleCache design_rule_cache)
        {
            MultiColorFilter color_filter = _window.Environment.ColorFilter;

            // Creates the filter container on first use, so the lookup below never runs against
            // null.
            if (color_filter == null)
            {
                _window.Environment.ColorFilter = new MultiColorFilter();
            }

            ObjectHighLightFilter object_highlight_filter = _window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
            if (object_highlight_filter == null)
            {
                object_highlight_filter = new ObjectHighLightFilter(_window);
                _window.Environment.ColorFilter.AddFilter(object_highlight_filter);
            }
            else
            {
                // Reusing an existing filter means clearing it first, so objects hit in a previous
                // check do not stay highlighted.
                object_highlight_filter.Clear();
            }


            foreach (var id in design_rule_cache.GetHitIDs())
            {
                var data = _window.GetData(id);
                if (data == null)
                {
                    // IDs that no longer resolve to data are ignored.
                    continue;
                }

                // Filling shapes and static copper are highlighted through their parent, not
                // themselves.
                if (data.ItemType == PCBItemType.FillingShape ||
                     data.ItemType == PCBItemType.StaticCopper)
                {
                    object_highlight_filter.AddFilter(data.ParentData);
                    continue;
                }

                object_highlight_filter.AddFilter(data);
            }
        }

        private void _LogCommand()
        {
            bool any_error = _dr_error_collection.Any();

            if (any_error)
            {
                // With any other non-disabled setting, the errors are still reported through the
                // event but the flag stays false.
                if (_window.Environment.DesignRule.RuleCheck.OnlineDRCType == OnlineDRCType.ON)
                {
                    _window.Environment.TempEnv.ViolatingOnlineDRC = true;
                }

                _window.RaiseOnlineDRCErrorEvent(_dr_error_collection.GetErrorMessage());
            }
            else
            {
                // An empty message is raised when there are no errors, so listeners receive an
                // event on every completed check.
                _window.RaiseOnlineDRCErrorEvent(string.Empty);
            }
        }

        private IEnumerable<DesignEntity> _EntityObjects()
        {
            IEnumerable<AbstractData> objs = _target_data is null ? _window.TempDataManager.Objects.Objects : _target_data;
            return objs.Where(p => _EntityObjectsFilter(p)).Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _AllEntityObjects()
        {
            IEnumerable<AbstractData> objs = _target_data is null ? _window.TempDataManager.Objects.AllObjects : _target_data;
            return objs.Where(p => _EntityObjectsFilter(p)).Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _EntityTaperObjects()
        {
            // Taper objects are not filtered by type, and target data does not apply to them.
            return _window.TempDataManager.TaperObjects.Values.Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _EntityRestrictedArea()
        {
            // Restricted areas come from the temporary data manager, and _Check passes this same
            // set to both the temporary and the fixed collection.
            return _window.TempDataManager.Objects.AllObjectTypeObjects(PCBItemType.RouteRestrictedArea)
                    .Concat(_window.TempDataManager.Objects.AllObjectTypeObjects(PCBItemType.ComponentRestrictedArea))
                    .Concat(_window.TempDataManager.Objects.AllObjectTypeObjects(PCBItemType.DrillRestrictedArea))
                    .Concat(_window.TempDataManager.Objects.AllObjectTypeObjects(PCBItemType.HeightLimitArea)).Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _EntityFixedObjects()
        {
            // Excluded IDs are filtered only on the committed side; temporary entities are never
            // checked against DrcExcludedObjectIds.
            var objs = _window.DataManager.Objects.Objects.Where(p => _EntityObjectsFilter(p) && !_window.Environment.DrcExcludedObjectIds.Contains(p.ID));
            return objs.Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _EntityFixedTaperObjects()
        {
            var objs = _window.DataManager.TaperObjects.Values;
            return objs.Select(p => new DesignEntity(p));
        }

        private IEnumerable<DesignEntity> _AllFixedEntityObjects()
        {
            var objs = _window.DataManager.Objects.AllObjects.Where(p => _EntityObjectsFilter(p) && !_window.Environment.DrcExcludedObjectIds.Contains(p.ID));
            return objs.Select(p => new DesignEntity(p));
        }

        private bool _EntityObjectsTest(AbstractData data)
        {
            var type = data.ItemTypeBit;
            switch (type)
            {
                case PCBItemType.BitType.PadElement:
                case PCBItemType.BitType.LineElement:
                case PCBItemType.BitType.ViaElement:
                case PCBItemType.BitType.RectangleCopperArea:
                case PCBItemType.BitType.LandArea:
                case PCBItemType.BitType.CircleCopperArea:
                case PCBItemType.BitType.PolygonCopperArea:
                case PCBItemType.BitType.ArcElement:
                case PCBItemType.BitType.PolygonElement:
                case PCBItemType.BitType.OddRectangleShape:
                case PCBItemType.BitType.OddCircleShape:
                case PCBItemType.BitType.OddPolygonShape:
                case PCBItemType.BitType.DynamicShape:
                case PCBItemType.BitType.PolygonPourRect:
                case PCBItemType.BitType.StaticPolygonPourShape:
                    return true;
            }

            var layer = data.SharedLayer;
            switch (layer)
            {
                // Layer 0 is accepted only for copper layer type; otherwise the drill-hole test
                // below still applies.
                case 0:
                    if (data.SharedLayerType == LayerType.Copper)
                    {
                        return true;
                    }
                    break;
                // Layer value -1 is accepted whatever its layer type.
                case -1:
                    return true;
            }

            if (data.SharedLayerType == LayerType.DrillHole)
            {
                return true;
            }

            return false;
        }

        private bool _EntityObjectsFilter(AbstractData data)
        {
            // Currently a pass-through, so both entity paths apply exactly the test above.
            return _EntityObjectsTest(data); ;
        }
    }
}
