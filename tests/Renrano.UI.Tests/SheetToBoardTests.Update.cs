using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Moq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Xunit;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Header = Renrano.Data.IO.Parts.Header;
using Pin = Renrano.Data.Pin;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Tests
{
    public partial class SheetToBoardTests
    {
        /// <summary>
        /// The board's update from its changed sheet (the board's compare, as the menu runs it): the user picks the project
        /// in the select dialog and applies every difference the differences dialog shows (and closes it on the next round).
        /// </summary>
        private List<AbstractNetlistDifference> Update()
        {
            var select = new Mock<ISelectTargetSchOrPCBForECODialog> { DefaultValue = DefaultValue.Mock };
            select.Setup(d => d.ShowDialog()).Returns(true);
            select.SetupGet(d => d.SelectedProject).Returns(_manager.ProjectPath);
            select.SetupGet(d => d.SelectedFile.Path).Returns(_manager.ProjectPath);
            _dialogs.Setup(f => f.CreateSelectTargetSchOrPCBForECODialog(_board, It.IsAny<Dictionary<IProjectKey, IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>>(), false)).Returns(select.Object);
            var shown = new List<AbstractNetlistDifference>();
            _dialogs.Setup(f => f.CreateDifferencesDialog(_board, It.IsAny<IEnumerable<AbstractNetlistDifference>>()))
                .Returns<IPCBDataCore, IEnumerable<AbstractNetlistDifference>>((board, differences) =>
                {
                    var dialog = new Mock<IDifferencesDialog> { DefaultValue = DefaultValue.Mock };
                    dialog.Setup(d => d.ShowDialog()).Returns(shown.Count == 0);
                    dialog.SetupGet(d => d.GetEnableDifferences).Returns(differences.ToList());
                    shown.AddRange(differences);
                    return dialog.Object;
                });
            _board.CommandManager.Commands.Compare.Exucecute();
            return shown;
        }

        [Fact]
        public void TheBoardUpdatedFromTheChangedSheetTakesR3DropsR2AndFollowsTheValueAndNetChanges()
        {
            // The drawing settings' constructors read the Windows registry (the sheet's delete reads them); a new board's
            // layers and rules, as the board tests set them (no default settings file here).
            var state = AbstractConfig.Current.State;
            state.DrawSettingConfigField = (DrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(DrawSettingConfig));
            state.PCBDrawSettingConfigField = (PCBDrawSettingConfig)FormatterServices.GetUninitializedObject(typeof(PCBDrawSettingConfig));
            _board.Environment.LayerSetting.SetDefaultLayers(2);
            _board.Environment.DesignRule.SetDefaultSetting();
            _libraries["R1"].Attributes.Add(new LibraryHasAttribute("Value", "1k", true));
            Transfer(true);
            // The footprints' pads 1 and 2, which their body would bring (the parts store gives it only by its hidden type
            // names): each added as the pad tool's fix adds a pad; the transfer run again gives them their nets.
            foreach (var footprint in _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().ToList())
                foreach (var (no, dx) in new[] { ("1", 0L), ("2", 1600000000L) })
                    using (_board.CreateSection_SheetMultiEntryCommand())
                    {
                        _board.CommandManager.Commands.AddPadStack.Exucecute(footprint.ID, "", no, footprint.SharedPointX + dx, footprint.SharedPointY, 0, false, false, "", "", 1, 1);
                        _board.CommandManager.Send(_board.CommandManager.Commands.SetRectanglePadToPadStack.GetCommandString(footprint.GetPadStack(no).ID, 1, "Electric", 1000000000L, 1000000000L, 0, 0, 0));
                    }
            Transfer(true);
            Assert.Single(_board.NetMap.GetRats("N1"));

            // On the sheet: R2 and its wire deleted, R3 placed, R1's value and footprint changed, and R1.2 wired to R3.1 (N2).
            var sheet = (IDataCore)_manager.Project.InnerIdentifiers.OfType<SchematicFileIdentifier>().Single().Core;
            var commands = sheet.CommandManager.Commands;
            var r1 = sheet.DataManager.Objects.GetObjects<Symbol>().Single(s => s.Reference == "R1");
            foreach (var removed in new Renrano.Data.AbstractData[] { sheet.DataManager.Objects.GetObjects<Symbol>().Single(s => s.Reference == "R2"), sheet.DataManager.Objects.GetObjects<SignalWire>().Single() })
            {
                sheet.TempDataManager.Clear();
                sheet.TempDataManager.AddHandle(removed, ItemHandleType.Move, false);
                commands.DeleteSelectedObjects.Exucecute();
            }
            var r3 = NetListTests.Place(sheet, NetListTests.AddLibrary(_manager), "R3");
            r3.ParentLibrary.TopAssignedFootprints.AssignFootprint(_footprint.PathToPath(), "R0603");
            commands.SetAttributeValueToLibrary.Exucecute(r1.ID, "Value", "10k");
            var r0805 = new Renrano.Data.IO.Parts.Header_objs(Header.Spatials.local, Header.SubTypes.foot_prints, AbstractHeader.GenerateNewId(), null).Path;
            commands.AddAssignedFootPrint.Exucecute(r1.ParentLibrary.InstanceID, r0805, true);
            commands.SetActiveFootPrintToLibrary.Exucecute(r1.ParentLibrary.InstanceID, r0805, "");
            var (from, to) = (NetListTests.PointOf(r1, "2"), NetListTests.PointOf(r3, "1"));
            commands.AddSignalWireWithID.Exucecute(Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID(), LineType.Solid, 0xFF0000u, 2000, from.SharedPointX, from.SharedPointY, to.SharedPointX, to.SharedPointY, "N2");
            foreach (var pin in new[] { (Pin)from.Parent, (Pin)to.Parent })
                sheet.DataManager.Objects.ResetNetName(pin, pin.SharedNetName, "N2");

            var shown = Update();

            var footprints = _board.DataManager.DataDictionary.Objects.OfType<FootPrint>().ToDictionary(f => f.Reference);
            Assert.Equal(new[] { "R1", "R3" }, footprints.Keys.OrderBy(r => r));
            Assert.Equal(r3.ParentLibrary.InstanceID, footprints["R3"].LibraryInstanceID);
            Assert.Equal("10k", footprints["R1"].GetSymbolHasAttribute("Value")?.Value);
            Assert.Equal("N2", footprints["R1"].GetPadStack("2").NetName);
            Assert.Empty(_board.NetMap.GetRats("N1"));
            // R1's new footprint is assigned to it and listed as its active one (its body, and so the swap, needs the parts
            // store, as above).
            Assert.Contains(footprints["R1"].TopAssignedFootprints.AssignedFootprints, a => a.Path == r0805.PathToPath());
            Assert.Single(shown.OfType<ChangeTopActiveFootPrint>(), d => d.InstanceID == r1.ParentLibrary.InstanceID && d.ToPath == r0805);
            // Compared again, the board holds the footprints it was assigned (under its own store's paths).
            Assert.DoesNotContain(Update(), d => d is AddFootPrint || d is DeleteFootPrint);
        }
    }
}
