/*
 * Mirrors a SchematicSheetPropertyModel as reactive properties: a sheet type chosen from a list,
 * plus three tag checkboxes. The constructor copies the model into the properties, and
 * ApplyToModel copies them back. The model changes only when ApplyToModel is called. _set_property
 * reads SheetTypeCollection and the tag properties, so it depends on _create_property having run
 * first. Every property and command is added to _cd, so disposing _cd disposes them all.
 */
using System.Collections.Generic;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.Type;
using Renrano.UserControlLibrary;

internal sealed class SheetPropertyViewModel : AbstractReactivePropertyViewModel
{
    private SchematicSheetPropertyModel _model;

    public ReactiveProperty<bool> TagSubmission { get; private set; }

    public ReactiveProperty<bool> TagNote { get; private set; }

    public ReactiveProperty<bool> TagVerification { get; private set; }

    public ReactiveProperty<SheetTypeItem> SelectedSheetType { get; private set; }

    public ReactiveCollection<SheetTypeItem> SheetTypeCollection { get; private set; }

    public ReactiveCommand OKCommand { get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }

    internal SheetPropertyViewModel(SchematicSheetPropertyModel model)
    {
        _model = model;
        _set_property();
        _subscribe();
    }

    protected override void _create_command()
    {
        OKCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        TagSubmission = new ReactiveProperty<bool>().AddTo(_cd);
        TagNote = new ReactiveProperty<bool>().AddTo(_cd);
        TagVerification = new ReactiveProperty<bool>().AddTo(_cd);
        SelectedSheetType = new ReactiveProperty<SheetTypeItem>().AddTo(_cd);
        SheetTypeCollection = new ReactiveCollection<SheetTypeItem>().AddTo(_cd);
    }

    private void _subscribe()
    {
    }

    private void _set_property()
    {
        // The list is ordered by bit value rather than by dictionary order, so the combo box order
        // stays stable.
        foreach (SchematicSheetType type in SchematicSheetType.Dictionary.Values.OrderBy((SchematicSheetType t) => t.ToBitType()))
        {
            SheetTypeCollection.Add(new SheetTypeItem(type));
        }
        // A list entry matches when its bit value equals the model's SheetType. If no entry
        // matches, the first entry is selected instead. That is null if the dictionary is empty.
        SheetTypeItem selected = SheetTypeCollection.FirstOrDefault((SheetTypeItem item) => item.Value.ToBitType() == _model.SheetType);
        if (selected != null)
        {
            SelectedSheetType.Value = selected;
        }
        else
        {
            SelectedSheetType.Value = SheetTypeCollection.FirstOrDefault();
        }
        // Each flag is tested on its own. For example, a Tag of Note|Submission sets TagNote and
        // TagSubmission and leaves TagVerification false. The properties start out false, so only
        // true values need to be assigned.
        if ((_model.Tag & SchematicSheetTag.SheetTag.Verification) == SchematicSheetTag.SheetTag.Verification)
        {
            TagVerification.Value = true;
        }
        if ((_model.Tag & SchematicSheetTag.SheetTag.Note) == SchematicSheetTag.SheetTag.Note)
        {
            TagNote.Value = true;
        }
        if ((_model.Tag & SchematicSheetTag.SheetTag.Submission) == SchematicSheetTag.SheetTag.Submission)
        {
            TagSubmission.Value = true;
        }
    }

    internal void ApplyToModel()
    {
        // If nothing is selected, the model's SheetType keeps its previous value.
        if (SelectedSheetType.Value != null)
        {
            _model.SheetType = SelectedSheetType.Value.Value.ToBitType();
        }
        // The tag is rebuilt from zero rather than merged into the old value. Any bits in the
        // model's Tag other than these three flags are therefore cleared when it is saved.
        SchematicSheetTag.SheetTag tag = 0;
        if (TagVerification.Value)
        {
            tag |= SchematicSheetTag.SheetTag.Verification;
        }
        if (TagNote.Value)
        {
            tag |= SchematicSheetTag.SheetTag.Note;
        }
        if (TagSubmission.Value)
        {
            tag |= SchematicSheetTag.SheetTag.Submission;
        }
        _model.Tag = tag;
    }

    /// <summary>
    /// Pairs a sheet type with its display text for the combo box. The text is computed once, in
    /// the constructor.
    /// </summary>
    internal class SheetTypeItem
    {
        private readonly SchematicSheetType _Value;

        private readonly string _Description;

        public SchematicSheetType Value => _Value;

        public string Description => _Description;

        public SheetTypeItem(SchematicSheetType type)
        {
            _Value = type;
            _Description = ((QType)type).ToDescription();
        }
    }
}
