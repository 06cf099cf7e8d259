/*
 * Command contract built on WPF ICommand, with a command identity, settable can-execute, execute
 * and dynamic handlers, and display state such as text, icon, tooltip and access key. A manager
 * holds the commands in a dictionary keyed by CommandIdentify and is notified of detail command
 * execute type changes through two overloads, one for each execute type enum.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// Renrano에서 사용되는 Command 형식 정의
    /// </summary>
    public interface ICommandAttribute : ICommand
    {
        Type.CommandIdentify Identify { get; }
        /// <summary>
        /// Settable, so the handlers can be replaced after the command is created.
        /// </summary>
        Predicate<object> CanExecutedHandler { get; set; }
        Action<object, object> ExecutedHandler { get; set; }
        RoutedEventHandler DynamicHandler { get; set; }
        string LocalName { get; }
        string LocalToolTip { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsSelected { get; }
        bool Checkable { get; }
        bool IsIconOnly { get; }
        int LimitState { get; }
        string IconResourceKey { get; }
        string ToolTipContent { get; }
        object ToolTip { get;}
        string Command { get; }
        string AccessKey { get; }
        bool IsTextOn { get; }
        bool IsTextBottom { get; }
        bool IsItemBorder { get; }
    }

    public interface ICommandAttributeManager
    {
        Dictionary<Type.CommandIdentify, ICommandAttribute> Commands { get; }

		void DetailCmdExecuteTypeChanged(Type.DetailCmdExecuteType type);
		void DetailCmdExecuteTypeChanged(Type.PCBDetailCmdExecuteType type);
	}
}
