/*
 * Lets the user step through a symbol's alternates: the symbol itself first, then each of its gate
 * items. Setting SelectedSymbol builds a fresh AlternateCursor at position 0, enables or disables
 * switching, and sets the position text. The Prev and Next commands move the cursor, update the
 * CurrentSymbol backing field and the text, and send AlternateChangedPart on the local messenger.
 * The cursor is the shared state, and it is replaced on every selection change.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Renrano.Utility;
  using Renrano.Utility.Wpf;
  using Renrano.Resources;
  using Renrano.Utility.Extension;

  public class GenericSymbolAlternateViewPanelViewModel : ObservableObject, IDisposable
  {
    /// <summary>
    /// An ordered list of alternates with a current position. Entry 0 is the symbol itself,
    /// followed by one entry per SymbolHasGate item in Items order. A null symbol gives an empty
    /// list. Each entry stores a path next to its symbol.
    /// </summary>
    private class AlternateCursor
    {
      internal class AlternateEntry
      {
        public string Path { get; set; }

        public object Symbol { get; set; }
      }

      private int _index = 0;
      private List<AlternateEntry> _paths;

      public AlternateCursor()
      {
        _index = 0;
        _paths = new List<AlternateEntry>();
      }

      public AlternateCursor(Symbol symbol)
      {
        _index = 0;
        _paths = new List<AlternateEntry>();

        if (symbol == null)
        {
          return;
        }

        _paths.Add(new AlternateEntry() { Path = symbol.AlternateAxisSymbolPath, Symbol = symbol });

        foreach (var gate in symbol.Items.OfType<SymbolHasGate>())
        {
          _paths.Add(new AlternateEntry() { Path = gate.SymbolPath, Symbol = gate });
        }
      }

      /// <summary>
      /// A neighbour counts as present when the list is non-empty and At returns an entry for the
      /// adjacent index. Next and Prev move the index by one only when these checks pass.
      /// </summary>
      public bool IsNext()
      {
        return _paths.Count > 0 && _paths.At(_index + 1) != null;
      }

      public bool IsPrev()
      {
        return _paths.Count > 0 && _paths.At(_index - 1) != null;
      }

      public void Next()
      {
        if (IsNext() == true)
        {
          _index++;
        }
      }

      public void Prev()
      {
        if (IsPrev() == true)
        {
          _index--;
        }
      }

      public object GetCurrent()
      {
        return _paths.At(_index)?.Symbol;
      }

      public int GetCurrentIndex()
      {
        return this._index;
      }

      public int Count()
      {
        return _paths.Count;
      }
    }

    private Messenger _local_messenger;

    private AlternateCursor _alternate_list;

    /// <summary>
    /// No cursor exists until SelectedSymbol is first set, so until then both commands report that
    /// they cannot execute.
    /// </summary>
    public GenericSymbolAlternateViewPanelViewModel(Messenger local_messenger) : base()
    {
      _local_messenger = local_messenger;
      this.AlternateEnable = false;
      this._current_symbol = null;
    }

    #region SelectedSymbol変更通知プロパティ
    public const string SelectedSymbolPropertyName = "SelectedSymbol";

    private Symbol _selected_symbol;

    /// <summary>
    /// SelectedSymbolの変更通知プロパティ
    /// </summary>
    public Symbol SelectedSymbol
    {
      get { return this._selected_symbol; }
      set
      {
        if (Set(() => this.SelectedSymbol, ref this._selected_symbol, value))
        {
        }
      }
    }
    #endregion

    #region AlternateEnable変更通知プロパティ
    public const string AlternateEnablePropertyName = "AlternateEnable";

    private Boolean _alternate_enable;

    /// <summary>
    /// AlternateEnableの変更通知プロパティ
    /// </summary>
    public Boolean AlternateEnable
    {
      get { return this._alternate_enable; }
      set
      {
        if (Set(() => this.AlternateEnable, ref this._alternate_enable, value))
        {
        }
      }
    }
    #endregion

    #region AlternateText変更通知プロパティ
    public const string AlternateTextPropertyName = "AlternateText";

    private string _alternate_text = string.Empty;

    /// <summary>
    /// AlternateTextの変更通知プロパティ
    /// </summary>
    public string AlternateText
    {
      get { return this._alternate_text; }
      set
      {
        if (Set(() => AlternateText, ref this._alternate_text, value))
        {
        }
      }
    }
    #endregion

    #region CurrentSymbol変更通知プロパティ
    public const string CurrentSymbolPropertyName = "CurrentSymbol";

    private object _current_symbol;

    /// <summary>
    /// CurrentSymbolの変更通知プロパティ
    /// </summary>
    public object CurrentSymbol
    {
      get { return this._current_symbol; }
      set
      {
        if (Set(() => this.CurrentSymbol, ref this._current_symbol, value))
        {
        }
      }
    }
    #endregion

    #region PrevAlternateCommand
    private RelayCommand _prev_alternate_command;

    /// <summary>
    /// PrevAlternateCommandコマンドプロパティ
    /// </summary>
    public RelayCommand PrevAlternateCommand
    {
      // The command is created on first access and cached. Exceptions thrown while stepping are
      // caught and shown through ExceptionTool.Trap_ShowMessage.
      get
      {
        return this._prev_alternate_command ??
            (this._prev_alternate_command = new RelayCommand(
                () =>
                {
                    try
                    {
                        _prev_alternate();
                    }
                    catch (Exception ex)
                    {
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                },
                () => _can_prev_alternate()
            ));
      }
    }
    #endregion

    #region NextAlternateCommand
    private RelayCommand _next_alternate_command;

    /// <summary>
    /// NextAlternateCommandコマンドプロパティ
    /// </summary>
    public RelayCommand NextAlternateCommand
    {
      get
      {
        return this._next_alternate_command ??
            (this._next_alternate_command = new RelayCommand(
                () =>
                {
                    try
                    {
                        _next_alternate();
                    }
                    catch (Exception ex)
                    {
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                },
                () => _can_next_alternate()
            ));
      }
    }
    #endregion

    /// <summary>
    /// The base notification goes out first. After that, every SelectedSymbol change, including a
    /// change to null, rebuilds the cursor at position 0.
    /// </summary>
    protected override void RaisePropertyChanged(string propertyName)
    {
      base.RaisePropertyChanged(propertyName);

      switch (propertyName)
      {
        case nameof(this.SelectedSymbol):
          this._change_selected_symbol();
          break;
      }
    }

    /// <summary>
    /// Example: a symbol with two gate items gives three entries. CurrentSymbol becomes the symbol
    /// itself, and AlternateText is built from SwitchNum with 1 and 3. A null symbol gives an empty
    /// cursor, which disables switching and clears the text.
    /// </summary>
    private void _change_selected_symbol()
    {
      _alternate_list = new AlternateCursor(this.SelectedSymbol);

      // The backing field is written directly, bypassing the setter, so Set is not called for
      // CurrentSymbol. This path sends no message either.
      this._current_symbol = _alternate_list.GetCurrent();

      if (this.CurrentSymbol == null)
      {
        this.AlternateEnable = false;

        this.AlternateText = string.Empty;

        return;
      }

      this.AlternateEnable = true;

      this.AlternateText = Renrano_.Message(LM.String.SwitchNum, 1, _alternate_list.Count());
    }

    private bool _can_prev_alternate()
    {
      return _alternate_list != null && _alternate_list.IsPrev();
    }

    /// <summary>
    /// The can-execute checks are repeated because Execute can be called without them. Example: at
    /// index 2 of 3, Prev moves to index 1 and the text is built from 2 and 3.
    /// </summary>
    private void _prev_alternate()
    {
      if (_alternate_list == null)
      {
        return;
      }

      if (_alternate_list.IsPrev() == false)
      {
        return;
      }

      _alternate_list.Prev();

      var obj = _alternate_list.GetCurrent();

      if (obj == null)
      {
        return;
      }

      this._current_symbol = obj;

      this.AlternateText = Renrano_.Message(LM.String.SwitchNum, _alternate_list.GetCurrentIndex() + 1, _alternate_list.Count());

      // Listeners learn of the new CurrentSymbol from this message. There is no null check on the
      // messenger here, so a null messenger throws and the command wrapper shows the exception.
      _local_messenger.Send(new MessageBase(this, Review.Const.Message.AlternateChangedPart));
    }

    private bool _can_next_alternate()
    {
      return _alternate_list != null && _alternate_list.IsNext();
    }

    /// <summary>
    /// Mirrors _prev_alternate. Example: at index 0 of 3, Next moves to index 1 and the text is
    /// built from 2 and 3.
    /// </summary>
    private void _next_alternate()
    {
      if (_alternate_list == null)
      {
        return;
      }

      if (_alternate_list.IsNext() == false)
      {
        return;
      }

      _alternate_list.Next();

      var obj = _alternate_list.GetCurrent();

      if (obj == null)
      {
        return;
      }

      this._current_symbol = obj;

      this.AlternateText = Renrano_.Message(LM.String.SwitchNum, _alternate_list.GetCurrentIndex() + 1, _alternate_list.Count());

      _local_messenger.Send(new MessageBase(this, Review.Const.Message.AlternateChangedPart));
    }

    void IDisposable.Dispose()
    {
    }
  }
}
