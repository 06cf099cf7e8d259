/*
 * Lets the user pick a layer, not just a physical layer, by typing a short key or by moving
 * through a filtered list. The constructor walks the layer stack's layer view and gives each entry
 * a key made of its physical layer number and its position inside that physical layer. Entries
 * whose layer type can't hold anything the current command creates are dropped. Typing in
 * ctlLayerkey narrows Ranges to the keys that start with the typed text, and SelectedLayer maps
 * the chosen row back to its physical layer number and layer type.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using static System.LM;

namespace Renrano.UI.Dialog
{
    public class ChangeNoneElectricLayerDialog : AbstractQuicklyChangeSettingDialog, IChangeNoneElectricLayerDialog
    {
        /// <summary>
        /// One entry per listed row: physical layer number, layer type and the row key;
        /// SelectedLayer searches it.
        /// </summary>
        private List<Pair<int, string, string>> pairLayer = new List<Pair<int, string, string>>();
        /// <summary>
        /// Full unfiltered list of rows; FromSelectedKeyToList rebuilds Ranges from it on every
        /// keystroke.
        /// </summary>
        private List<Pair<string, string>> list = new List<Pair<string, string>>();
        public ChangeNoneElectricLayerDialog(IPCBDataCore window, Data.PCB.LayerStack layerStack, int currentLayer, string currentLayerType)
        {
            ResizeMode = System.Windows.ResizeMode.CanResize;
            RenranoWindowStyle = UserControlLibrary.Resources.CustomWindow.RenranoWindowStyle.ToolWindow;

            // The Null physical layer is keyed with this count, so it comes after the real layers.
            int nonElectricalLayerCnt = layerStack.ElectricalPhysicalLayers.Count();

            int beforePhysicalLayerNo = 1;
            int currentPhysicalLayerNo = 1;


            //設置したデバイスのレイヤ名
            var layerTypes = window.DetailType.CreatingItemTypes()
                .Select(type => AbstractLayer.GetLayerTypePossiblePlace(type))
                .Where(fil => !fil.IsEmpty()).ToHashSet();

            foreach (var item in layerStack.GetLayerView())
            {
                int physicalLayerNo = item.Item1;
                string layerType = item.Item2;
                string text = item.Item3;

                // The position counter restarts at 1 whenever the physical layer number changes,
                // so positions count only within one physical layer.
                if (beforePhysicalLayerNo != physicalLayerNo)
                {
                    currentPhysicalLayerNo = 1;
                    beforePhysicalLayerNo = physicalLayerNo;
                }

                // Remembers the text of the layer that matches both the current layer number and
                // type.
                if (physicalLayerNo == currentLayer && layerType == currentLayerType)
                {
                    CurrentText = text;
                }

                var layer_no = physicalLayerNo == (int)ConstStr.Project.Layer.Null ? nonElectricalLayerCnt : physicalLayerNo;
                // Positions 1 to 9 are written as digits, and from 10 on the value minus 9 goes
                // through ToAlphabet, so the key stays one character past the layer number; the
                // third layer of physical layer 2 gets "23".
                var layerstr = currentPhysicalLayerNo < 10 ? $"{currentPhysicalLayerNo}" : ((currentPhysicalLayerNo - 9).ToString()).ToAlphabet();

                Pair<string, string> pair = new Pair<string, string>($"{layer_no}{layerstr}", text);
                if (!layerTypes.Any() || layerTypes.Contains(layerType))
                {
                    list.Add(pair);
                    Ranges.Add(pair);
                    pairLayer.Add(new Pair<int, string, string>(physicalLayerNo, layerType, (pair).Type1));
                }
                // Counted even for rows that are filtered out, so each layer keeps the same key
                // whatever the command is.
                currentPhysicalLayerNo++;
            }
        }

        protected override void AddEventlisner()
        {
            base.AddEventlisner();
            // Puts the caret in the key box as soon as the window loads, so typing starts
            // filtering at once.
            this.Loaded += (a, b) =>
            {
                ctlLayerkey.Focus();
            };
            ctlLayerkey.TextChanged += ctlLayerkey_TextChanged;
            ctlLayerkey.PreviewKeyDown += ctlkey_PreviewKeyDown;
            ctlLayerkey.KeyDown += ctlkey_KeyDown;
        }

        /// <summary>
        /// Enter confirms with the first row that is left after filtering; with no rows left it
        /// confirms without a selection, and SelectedLayer then falls back to the first layer.
        /// </summary>
        protected override void ctlkey_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.Enter:
                    if (Ranges.Count > 0)
                    {
                        ctlListView.SelectedItem = Ranges[0];
                        e.Handled = true;
                    }
                    DoOk();
                    break;
            }
        }

        private void ctlLayerkey_TextChanged(object sender, TextChangedEventArgs e)
        {
            FromSelectedKeyToList();
        }

        /// <summary>
        /// Up and Down move the list selection while focus stays in the key box; SelectAll makes
        /// the next typed text replace the filter instead of adding to it.
        /// </summary>
        protected override void AbstractQuicklyChangeSettingDialog_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.Up:
                    if (0 < ctlListView.SelectedIndex)
                    {
                        ctlListView.SelectedIndex--;
                    }
                    ctlLayerkey.Focus();
                    ctlLayerkey.SelectAll();
                    e.Handled = true;
                    break;
                case System.Windows.Input.Key.Down:
                    ctlListView.SelectedIndex++;
                    ctlLayerkey.Focus();
                    ctlLayerkey.SelectAll();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Finds the first stored entry whose key starts with the selected row's key, and uses the
        /// first entry as a fallback when nothing is selected or nothing matches.
        /// </summary>
        public Pair<int, string> SelectedLayer
        {
            get
            {
                if (ctlListView.SelectedItem != null)
                {
                    Pair<string, string> data = this.Ranges[ctlListView.SelectedIndex];

                    foreach (var pair in this.pairLayer)
                    {
                        if (pair.Type3.ToString().IndexOf(data.Type1) == 0)
                        {
                            return pair;
                        }
                    }
                }

                return this.pairLayer[0];

            }
        }

        protected override string TitleString
        {
            get
            {
                return GetResource(Menus.物理層);
            }
        }

        protected override void FromSelectedKeyToList()
        {
            Ranges.Clear();
            // Upper-casing lets lower-case input match the letter positions; an empty box matches
            // every key, since IndexOf of an empty string returns 0.
            string text = ctlLayerkey.Text.ToUpper();

            foreach (var item in list)
            {
                // Prefix match: typing "2" keeps "21", "22" and so on.
                if (item.Type1.ToString().IndexOf(text) == 0)
                {
                    Ranges.Add(item);
                }
            }
        }

        /// <summary>
        /// Left empty, so picking a row never writes its key back into the key box.
        /// </summary>
        protected override void FromListToSelectedKey()
        {
        }

        protected override bool NonElectricLayer
        {
            get
            {
                return true;
            }
        }
    }
}
