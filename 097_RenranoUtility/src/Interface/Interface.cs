/*
 * Declares the contracts for the utility layer's dialogs and services: a metadata cache, and
 * message, input and color dialogs, most of them built by factory Create overloads from message
 * text, a caption and options. It also covers an application host, XML serialization, a
 * transaction, text matching and prioritized touch sections. The caller of a factory reads values
 * back through the properties of the interface it returns.
 */
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Log.Formats;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Windows;
using System.Xml;

namespace Renrano.Utility.Interface
{
    /// <summary>
    /// Holds metadata per string key, as one value or many; RemoveMetaValue's regex flag defaults
    /// to false, and Save reports a bool. IRenranoApplication.LoadCache returns one of these for a
    /// key.
    /// </summary>
    public interface ICache
    {
        void SetMetaValue(Dictionary<string, dynamic> dic);
        void SetMetaValue(string key, string value);
        void SetMetaValues(string key, IEnumerable<string> values);
        string GetMetaValue(string key);
        IEnumerable<string> GetMetaValues(string key);
        void RemoveMetaValue(string key, bool regex = false);
        bool Save();
    }

    public interface ICcm2ReadOnlyUnderReviewMesageDialog
    {
        bool Show();
    }

    public interface IInputDialog
    {
        string Text { get; set; }
    }
    /// <summary>
    /// The three Create overloads differ only in their third argument: none, an
    /// InputDialog.CanDoOkType, or a bool input_validation.
    /// </summary>
    public interface IInputDialogFactory
    {
        IInputDialog Create(string message_box_text, string caption);
        IInputDialog Create(string message_box_text, string caption, InputDialog.CanDoOkType type);
        IInputDialog Create(string message_box_text, string caption, bool input_validation);
    }

    public interface ISetableReadyForMessageDialog
    {
        bool IsReady();
        void SetReady();
    }

    /// <summary>
    /// Adds Show to the IsReady and SetReady pair it inherits; Show takes a caption type, buttons,
    /// an option string and a link as a string pair, and returns a MessageBoxResult.
    /// </summary>
    public interface IMessageDialog : ISetableReadyForMessageDialog
    {
        MessageBoxResult Show(string message_box_text, MessageDialog.CaptionType caption, MessageBoxButton button, string option, KeyValuePair<string, string> link_message);
    }

    /// <summary>
    /// Show takes IMessageDialog's arguments minus the link, and returns MessageAllResult rather
    /// than MessageBoxResult.
    /// </summary>
    public interface IMessageAllDialog
    {
        MessageAllResult Show(string message_box_text, MessageDialog.CaptionType caption, MessageBoxButton button, string option);
    }

    public interface IInputDuDialog
    {
        long Value { get; set; }
    }

    /// <summary>
    /// Seeds the dialog with a long value, a unit string and is_minusable; the number is read back
    /// from IInputDuDialog.Value.
    /// </summary>
    public interface IInputDuDialogFactory
    {
        IInputDuDialog Create(string message_box_text, string caption, long value, string unit, bool is_minusable);
    }

    public interface ILimitMessageDialog
    {
        bool Show(string message);
    }

    /// <summary>
    /// Rows arrive as strings, RowArgs or MessageContent arrays, optionally tagged with a
    /// MessageCaptionType; the width of a hyperlink column defaults to double.NaN.
    /// </summary>
    public interface IMessageListDialog
    {
        string TopMessage { get; set; }
        int Count { get; }
        void ResetMessage();
        void AddRangeMessage(IEnumerable<string> collection, MessageCaptionType caption_type);
        void AddRangeMessage(IEnumerable<string> collection);
        void AddMessage(MessageCaptionType caption_type, params string[] message);
        void AddMessage(params string[] message);
        void AddMessage(MessageListDialog.RowArgs arg);
        void AddHyperLinkColumns(string column_name, double width = double.NaN);
        void AddMessage(MessageCaptionType caption_type, MessageListDialog.MessageContent[] message);
        void AddMessage(MessageListDialog.MessageContent[] message);
        void ResetColumns();
        void AddColumn(string column_name, double width);
        void OrderBy_Icon();
    }

    public interface IMessageListDialogFactory
    {
        IMessageListDialog Create();
        IMessageListDialog Create(MessageListDialog.ButtonType buttontype);
        IMessageListDialog Create(MessageListDialog.ButtonType buttontype, MessageCaptionType captiontype);
    }

    /// <summary>
    /// Shares IMessageListDialog's members except ResetMessage, AddHyperLinkColumns and the
    /// MessageContent overloads, and does not inherit from it.
    /// </summary>
    public interface IMessageListModelessDialog
    {
        string TopMessage { get; set; }
        int Count { get; }
        void AddRangeMessage(IEnumerable<string> collection, MessageCaptionType caption_type);
        void AddRangeMessage(IEnumerable<string> collection);
        void AddMessage(MessageCaptionType caption_type, params string[] message);
        void AddMessage(params string[] message);
        void AddMessage(MessageListDialog.RowArgs arg);
        void ResetColumns();
        void AddColumn(string column_name, double width);
        void OrderBy_Icon();
    }

    /// <summary>
    /// Host services: two authorization callbacks returning bool, exception reporting, GC with an
    /// option string, a params dynamic notification, cache loading and log upload.
    /// </summary>
    public interface IRenranoApplication
    {
        bool OnAuthorized();
        bool OnUnAuthorized();
        void SendErrorReport(Exception ex);
        void GC(string option);
        void OnMyAreaNotifyEvent(params dynamic[] args);
        ICache LoadCache(string key);
        bool UploadApplicationLog(FileInfo info);
    }

    public interface IRenranoWindow
    {
        void Show();
        bool? ShowDialog();
        bool? ThrowableShowDialog();
    }

    public interface INumberTextDialog
    {
        long Value { get; set; }
    }

    /// <summary>
    /// SerializeType gives the handled type; output goes to an XmlWriter, a Stream or a returned
    /// string, and every Deserialize overload returns object, so callers cast the result.
    /// </summary>
    public interface ISerializer
    {
        System.Type SerializeType { get; }

        void Serialize(object obj, XmlWriter io);

        void Serialize(object obj, Stream io);

        string Serialize(object obj);

        object Deserialize(XmlReader io);
        object Deserialize(Stream io);
        object Deserialize(string xml);
        object Deserialize(byte[] xml);
    }
    /// <summary>
    /// Holds a color both as Red, Green and Blue bytes and as a uint SelectedColor, with a
    /// read-only SelectedIndex.
    /// </summary>
    public interface IColorPickerDialog
    {
        byte Red { get; set; }
        byte Green { get; set; }
        byte Blue { get; set; }
        uint SelectedColor { get; set; }

        int SelectedIndex { get; }
    }
    public interface IColorPickerDialogFactory
    {
        IColorPickerDialog Create();
        IColorPickerDialog Create(int selected_index, uint default_color);
    }

    public interface IVisibility
    {
        Visibility Visibility { get; set; }
    }
    public interface IEnable
    {
        bool IsEnabled { get; set; }
    }
    public interface ITransaction : IDisposable
    {
        void Rollback();
        bool PreCommitCheck();
        void Commit();
    }
    public interface ITextMatchable
    {
        (bool, int) IsMatch(string text);
        (bool, int) IsCompleteMatch(string text);
    }

    public interface IExceptionMessageDialogFactory
    {
        IExceptionMessageDialog Create(Exception exception);
    }
    public interface IExtUnderReviewMessageDialogFactory
    {
        IExtUnderReviewMessageDialog Create(string message, MessageDialog.CaptionType caption_type, IEnumerable<CcmUploadQfileException.OverWriteErrorForUnderReview> errors, Action retry_action);
    }
    public interface ICcm2ReadonlyUnderReviewDocumentMessageDialog
    {
        bool Show();
    }

    public interface IReleaseEvent
    {
        void ReleaseEvent();
    }
    /// <summary>
    /// CreateSection_Touchs returns an IDisposable, so its section can be scoped with using; the
    /// priority defaults to E5PriorityQueue.Priorities.Normal.
    /// </summary>
    public interface ITouchable
    {
        void Touch(object needle);
        IDisposable CreateSection_Touchs(E5PriorityQueue.Priorities priority = E5PriorityQueue.Priorities.Normal);
    }

}
