/*
 * View model for one command icon in the ring. The constructor looks up the CommandIdentify in the
 * title menu's command table and copies its icon key, tooltip and command. If the identify is not
 * in the table, it leaves empty strings, and IconKey stays null. MouseOverKey is derived from the
 * mouse flags, AllCount and Index, and RefreshIconKey recomputes it whenever a mouse flag or Index
 * changes. CirclePanel writes Margin, and the change notification that follows moves the bound
 * icon.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using Renrano.Data.CommandMenu;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Type;

namespace Renrano.UI
{
 public class PopupIcon:INotifyPropertyChanged
  {
            public PopupIcon(CommandIdentify identify)
            {
                this.Identify = identify;

                // RefreshIconKey runs only in this branch. Because both mouse flags are false at
                // construction, it leaves MouseOverKey empty here.
                if (AbstractConfig.TitleMenu.Commands.CommandManager.Commands.ContainsKey(identify))
                {
                  ICommandAttribute attr = AbstractConfig.TitleMenu.Commands.CommandManager.Commands[identify];
                  this.IconKey = attr.IconResourceKey;
                  this.ToolTip = attr.LocalToolTip;
                  this.Command = attr.Command;
                  this.RefreshIconKey();
                }
                else
                {
                  this.ToolTip = string.Empty;
                  this.Command = string.Empty;
                }

            }

            public CommandIdentify Identify { get; set; }
            public string IconKey { get; private set; }
            public string ToolTip { get; private set; }
            public string Command { get; private set; }

            public const string IsMouseOverProperty = "IsMouseOver";
            private bool _IsMouseOver = false;
            public bool IsMouseOver
            {
                get { return this._IsMouseOver; }
                set
                {
                    // Each setter returns early on an equal value, so no notification or refresh
                    // happens for a redundant assignment. The property's own notification is
                    // raised before RefreshIconKey raises the one for MouseOverKey.
                    if (value == this._IsMouseOver) return;

                    this._IsMouseOver = value;
                    if(PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(IsMouseOverProperty));
                    this.RefreshIconKey();
                }
            }

            public const string IsMouseDownProperty = "IsMouseDown";
            private bool _IsMouseDown = false;
            public bool IsMouseDown
            {
                get { return this._IsMouseDown; }
                set
                {
                    if (value == this._IsMouseDown) return;

                    this._IsMouseDown = value;
                    if(PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(IsMouseDownProperty));
                    this.RefreshIconKey();
                }
            }

            public const string MouseOverKeyProperty = "MouseOverKey";
            private string _MouseOverKey;
            public string MouseOverKey
            {
                get { return this._MouseOverKey; }
                set
                {
                    if (value == this._MouseOverKey) return;

                    this._MouseOverKey = value;
                    if(PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(MouseOverKeyProperty));
                }
            }

            /// <summary>
            /// For example, with AllCount 8, Index 3 and the mouse over the icon, the key becomes
            /// "z8_index3". When neither flag is set, the key is an empty string. Each call also
            /// rebuilds CirclePanel's static offset table.
            /// </summary>
            public void RefreshIconKey()
            {
              CirclePanel.InitalizeOffsetTable();
              if (this.IsMouseOver ||this.IsMouseDown)
                this.MouseOverKey = string.Format("z{0}_index{1}",this.AllCount,this.Index);
              else
                this.MouseOverKey = string.Empty;
            }

            int _Index = 0;
            public int Index
            {
                get { return this._Index; }
                set
                {
                    if (_Index == value) return;

                    _Index = value;

                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Index"));

                    RefreshIconKey();
                }
            }

            public const string AllCountProperty = "AllCount";
            int _AllCount = 0;
            public int AllCount
            {
                get { return _AllCount; }
                // The setter raises no notification and does not call RefreshIconKey. A new count
                // only reaches MouseOverKey on the next refresh, which an Index change or a
                // mouse-flag change triggers.
                set
                {
                    if (value == _AllCount) return;

                    _AllCount = value;
                  }
            }

            public const string MarginProperty = "Margin";
            /// <summary>
            /// This is the position used until CirclePanel.UpdatePosition first lays the icon out.
            /// Thickness compares by value, so assigning an equal margin does not raise a
            /// notification.
            /// </summary>
            Thickness _Margin = new Thickness(100, 100, 0, 0);
            public Thickness Margin
            {
                get { return _Margin; }
                set
                {
                    if (value == _Margin) return;

                    _Margin = value;

                    this.OnPropertyChanged("Margin");
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(string propertyName)
            {
                //ここでは、存在するプロパティが指定されているかどうかの判定は行っていません。

                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
} 
