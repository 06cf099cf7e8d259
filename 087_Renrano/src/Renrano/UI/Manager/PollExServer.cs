/*
 * Hosts an IPC remoting endpoint through which another process asks this window to show a place on
 * a PCB sheet, then does that work on the UI thread. The constructor registers a server channel
 * and publishes one shared event object whose callEvent is wired to OnCalled. OnCalled only queues
 * a delegate onto the WPF dispatcher; that delegate finds the project and sheet, opens or reuses
 * its document and refuses requests whose date stamp does not match the sheet. It then turns the
 * request into a rectangle, a layer, a footprint or pin, or net objects, and pans there. Dispose
 * unregisters the channel, and the shared window field is used by every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels.Ipc;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.PCB;
using Renrano.Data.Extension;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using DebugLogger = Renrano.Utility.Debug.Logger;

namespace Renrano.UI.Manager
{
    public class PollExServer : IDisposable
    {
        /// <summary>
        /// Set only when channel creation in the constructor succeeds; stays null otherwise, which
        /// Dispose checks before unregistering.
        /// </summary>
        private IpcServerChannel cpe;
        /// <summary>
        /// Used from dispatched callbacks to find projects and to open, register and activate
        /// documents.
        /// </summary>
        public RenranoWindow window;

        public PollExServer(RenranoWindow aWindow)
        {
            this.window = aWindow;
            BinaryServerFormatterSinkProvider binary = new BinaryServerFormatterSinkProvider();
            // Incoming calls are decoded by the binary formatter at TypeFilterLevel.Low, the more
            // restrictive of its two levels.
            binary.TypeFilterLevel = TypeFilterLevel.Low;
            // Channel properties, with keys and values taken from resource strings, handed to the
            // IpcServerChannel below.
            System.Collections.IDictionary dict = new System.Collections.Hashtable();
            dict[ResourceStrings.GetResourceString(41568)] = ResourceStrings.GetResourceString(41565);
            dict[ResourceStrings.GetResourceString(41554)] = ResourceStrings.GetResourceString(41547);
            dict[ResourceStrings.GetResourceString(41541)] = ResourceStrings.GetResourceString(41918);
            // A failure here is only logged; the object still constructs, but with no channel or
            // published object no requests arrive.
            try
            {
                this.cpe = new IpcServerChannel(dict, binary);
                ChannelServices.RegisterChannel(this.cpe, true);
                PollExSharedEvent pollExSharedEvent = new PollExSharedEvent();
                pollExSharedEvent.callEvent += new PollExSharedEvent.CallDelegate(this.OnCalled);
                // The single event object is published under a resource-string URI and exposed as
                // the client-side PollExSharedEvent type, so a client raising callEvent reaches
                // OnCalled in this process.
                RemotingServices.Marshal(pollExSharedEvent, ResourceStrings.GetResourceString(41901), typeof(Renrano.PollExRemotingClient.PollExSharedEvent));
            }
            catch (Exception ex)
            {
                DebugLogger.Default.Out(string.Format(ResourceStrings.GetResourceString(41888), ex.Message));
            }
        }

        /// <summary>
        /// Called on a remoting thread, so it only checks ApplicationTask.CanEntry and queues the
        /// work without waiting; the caller gets nothing back. The try here covers the queuing, not
        /// the dispatched delegate.
        /// </summary>
        private void OnCalled(PollExSharedObject aObject)
        {
            PollExSharedObject obj = aObject;
            try
            {
                // Read before queuing so the delegate captures the project ID.
                string pollExID = obj.Q_ProjectID;
                if (ApplicationTask.CanEntry(ApplicationTask.TaskTypes.PollEx))
                {
                    Application.Current?.Dispatcher.BeginInvoke(new Action(delegate
                    {
                        // Requests arriving while a modal dialog runs on the UI thread are
                        // dropped, not retried.
                        if (ComponentDispatcher.IsThreadModal) return;
                        // Lowercased once and passed as the unit to every SomeUnit2Du conversion
                        // below.
                        string str = obj.Q_Unit.ToLower();
                        IPCBDataCore t_PollExCore = null;
                        IDocument document = null;
                        // Zero IDs and the empty list are passed unchanged to PollExPan when
                        // nothing matches.
                        int layerId = 0;
                        int footprintId = 0;
                        List<int> objIds = new List<int>();
                        // True only when a document is created here, in which case the pan is
                        // deferred until that document exists.
                        bool needshow = false;
                        IProjectManager projectManager = this.window.FindProject(pollExID);
                        if (projectManager == null || projectManager.Project == null) return;
                        // Resolves the request's sheet ID to a document path through the project
                        // header, so it can be compared with the current core's path.
                        string path = ((Renrano.Data.IO.Parts.Header)Renrano.Data.IO.Parts.Header.Create(projectManager.Project.FixPath, projectManager.Project.FixName).ToProjectBone().CreateNodes(obj.Q_SheetID)).Path;
                        // The current core is reused only when it already shows this path;
                        // otherwise the core comes from the project.
                        if (this.window.CurrentPCBDataCore == null || !this.window.CurrentPCBDataCore.DocumentPath.Equals(path))
                        {
                            string docPath = string.Empty;
                            if (projectManager == null)
                            {
                                UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.DRU_IPC_019), MessageDialog_CaptionType.Alert);
                                return;
                            }
                            if (projectManager.ContainsPCB(path))
                            {
                                t_PollExCore = (IPCBDataCore)projectManager.GetCore(path);
                                document = t_PollExCore.ActiveDocument;
                                docPath = t_PollExCore.DocumentPath;
                            }
                            else
                            {
                                UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.DRU_IPC_018), MessageDialog_CaptionType.Alert);
                                return;
                            }
                            // The core exists but has no open document, so one is created and
                            // registered under the core's path.
                            if (document == null)
                            {
                                document = this.window.DocumentFactory.CreatePCBDocument(this.window, t_PollExCore);
                                this.window.DocumentManager.AddDocument(document, docPath);
                                needshow = true;
                            }
                        }
                        else
                        {
                            t_PollExCore = this.window.CurrentPCBDataCore;
                        }
                        if (t_PollExCore.ParentProject == null) return;
                        Renrano.Data.AbstractDataIdentifier abstractDataIdentifier = t_PollExCore.ParentProject.GetIdentifier(path);
                        // The request's date must equal the sheet's SharedModifiedAt in a
                        // resource-string format, or a fixed resource string when the sheet has
                        // none; a missing identifier or any mismatch shows an alert and stops, so
                        // a request built from other sheet data is refused.
                        if (abstractDataIdentifier == null || (abstractDataIdentifier.Header.SharedModifiedAt != null ? !obj.Q_Date.Equals((abstractDataIdentifier.Header.SharedModifiedAt.Value).ToString(ResourceStrings.GetResourceString(41857))) : !obj.Q_Date.Equals(ResourceStrings.GetResourceString(41810))))
                        {
                            UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.DRU_IPC_020), MessageDialog_CaptionType.Alert);
                            return;
                        }
                        // Origin is (X1, Y2) with width X2−X1 and height Y1−Y2; for X1=10, X2=30,
                        // Y1=50, Y2=20 the rectangle starts at (10, 20) and is 20 by 30 before
                        // conversion, so Y1 is the upper edge.
                        System.Drawing.RectangleL area = new System.Drawing.RectangleL(
                            UnitConverterD.SomeUnit2Du(str, obj.X1),
                            UnitConverterD.SomeUnit2Du(str, obj.Y2),
                            UnitConverterD.SomeUnit2Du(str, obj.X2 - obj.X1),
                            UnitConverterD.SomeUnit2Du(str, obj.Y1 - obj.Y2));
                        // レイヤー設定
                        foreach (AbstractPhysicalLayer layer in t_PollExCore.Environment.LayerSetting.PhysicalLayers)
                            if (obj.layers.Contains(layer.SharedName))
                            {
                                // The first physical layer, in LayerSetting order, whose
                                // SharedName is in the request's layers wins.
                                layerId = layer.SharedNo;
                                break;
                            }
                        // ピン、部品設定
                        if (!string.IsNullOrEmpty(obj.reference) || !string.IsNullOrEmpty(obj.pinname))
                        {
                            foreach (var fp in t_PollExCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
                                if (fp.SharedReference.Equals(obj.reference))
                                {
                                    // Without a pin name the footprint's own ID is taken; with
                                    // one, the pad whose formatted reference-and-pad-number string
                                    // equals it. Later matches overwrite earlier ones, so the last
                                    // match wins.
                                    if (string.IsNullOrEmpty(obj.pinname))
                                        footprintId = fp.ID;

                                    foreach (var pd in fp.GetPins().OfType<PadStack>())
                                        if (string.Format(ResourceStrings.GetResourceString(41968), fp.SharedReference, pd.PadNumber).Equals(obj.pinname))
                                            footprintId = pd.ID;
                                }
                        }
                        // ネット設定
                        else if (!string.IsNullOrEmpty(obj.netname))
                            foreach (AbstractData tmp in t_PollExCore.DataManager.Objects.AllObjects)
                                if (tmp.SharedNetName == obj.netname)
                                {
                                    System.Drawing.RectangleLClass rect = tmp.GetArea();
                                    // Only net objects whose whole area lies inside the requested
                                    // rectangle are collected.
                                    if (area.Contains(rect))
                                        objIds.Add(tmp.ID);
                                }
                        if (needshow)
                        {
                            if (document is IDrawingDocument doc)
                            {
                                doc.DrawingState = DrawingStates.Normal;
                                // The pan is attached as ActionAfterDocumentCreation so it runs
                                // once the new document is set up; any exception from it is
                                // discarded.
                                doc.ActionAfterDocumentCreation = (self) =>
                                {
                                    try
                                    {
                                        // Coordinates go in the order X1, X2, Y2, Y1, the same as
                                        // in the existing-document branch below.
                                        t_PollExCore.CommandManager.Commands.PollExPan.Exucecute(
                                                layerId,
                                                footprintId,
                                                objIds,
                                                UnitConverterD.SomeUnit2Du(str, obj.X1),
                                                UnitConverterD.SomeUnit2Du(str, obj.X2),
                                                UnitConverterD.SomeUnit2Du(str, obj.Y2),
                                                UnitConverterD.SomeUnit2Du(str, obj.Y1));
                                    }
                                    catch { }
                                };
                            }
                        }
                        else
                        {
                            // The document is activated before panning so the pan acts on the view
                            // now shown.
                            this.window.ActivateDocument(t_PollExCore.ActiveDocument);
                            t_PollExCore.CommandManager.Commands.PollExPan.Exucecute(
                                layerId,
                                footprintId,
                                objIds,
                                UnitConverterD.SomeUnit2Du(str, obj.X1),
                                UnitConverterD.SomeUnit2Du(str, obj.X2),
                                UnitConverterD.SomeUnit2Du(str, obj.Y2),
                                UnitConverterD.SomeUnit2Du(str, obj.Y1));
                        }
                    }), DispatcherPriority.Normal, new object[0]);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through IDisposable; clearing the
        /// field makes a second call a no-op.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.cpe != null)
            {
                ChannelServices.UnregisterChannel(this.cpe);
            }
            this.cpe = null;
        }
    }
}
