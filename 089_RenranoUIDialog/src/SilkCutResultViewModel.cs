/*
 * Holds the silk cut options. The constructor restores them from a cache through LoadUI, and
 * SaveUI writes them back. OkCommand sends an "OK" message through the messenger it shares with
 * SilkCutResultDialog, and the dialog closes when it receives that message. IsTextCopy is set from
 * the constructor argument rather than from the cache.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Renrano.Data.Web;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public class SilkCutResultViewModel : MementoBase
{
    private bool _IsTextCopy;

    private bool _IsReplace;

    private bool _IsAdd;

    private bool _IsIgnore;

    private RelayCommand _OkCommand;

    private Messenger _messenger;

    public bool IsTextCopy
    {
        get
        {
            return _IsTextCopy;
        }
        set
        {
            if (value == _IsTextCopy)
            {
                return;
            }
            _IsTextCopy = value;
        }
    }

    public bool IsReplace
    {
        get
        {
            return _IsReplace;
        }
        set
        {
            if (value == _IsReplace)
            {
                return;
            }
            _IsReplace = value;
        }
    }

    public bool IsAdd
    {
        get
        {
            return _IsAdd;
        }
        set
        {
            if (value == _IsAdd)
            {
                return;
            }
            _IsAdd = value;
        }
    }

    public bool IsIgnore
    {
        get
        {
            return _IsIgnore;
        }
        set
        {
            if (value == _IsIgnore)
            {
                return;
            }
            _IsIgnore = value;
        }
    }

    public RelayCommand OkCommand
    {
        get
        {
            // The command is created on first access and reused after that. It can always execute.
            return _OkCommand ?? (_OkCommand = new RelayCommand(delegate
            {
                // The view model passes itself as the sender. The dialog compares the sender with
                // its DataContext before acting on the message.
                _messenger.Send(new MessageBase(this, "OK"));
            }, () => true));
        }
    }

    public SilkCutResultViewModel(bool is_text_copy, Messenger messenger)
    {
        _IsTextCopy = is_text_copy;
        _messenger = messenger;
        // _messenger is assigned before LoadUI runs.
        LoadUI();
    }

    public override Renrano.Data.Web.Cache SaveUI()
    {
        Renrano.Data.Web.Cache cache = base.SaveUI();
        // If the base class returns no cache, nothing is written or saved.
        if (cache == null)
        {
            return cache;
        }
        cache.SetMetaValue("Key_IsReplace", IsReplace.ToString());
        cache.SetMetaValue("Key_IsAdd", IsAdd.ToString());
        // IsIgnore is stored under the key "Key_IsExec". LoadUI must read the same key.
        cache.SetMetaValue("Key_IsExec", IsIgnore.ToString());
        cache.Save();
        return cache;
    }

    public override Renrano.Data.Web.Cache LoadUI()
    {
        Renrano.Data.Web.Cache cache = base.LoadUI();
        if (cache == null)
        {
            return cache;
        }
        // If a value is missing from the cache, replace falls back to true, while add and ignore
        // fall back to false.
        IsReplace = cache.GetMetaValue("Key_IsReplace").OrDefault(true);
        IsAdd = cache.GetMetaValue("Key_IsAdd").OrDefault(false);
        IsIgnore = cache.GetMetaValue("Key_IsExec").OrDefault(false);
        return cache;
    }
}
