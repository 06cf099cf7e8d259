/*
 * Wraps a revision record as a list entry that can be picked as the before or the after revision.
 * The base item copies each revision info into a string dictionary keyed by column key and takes
 * its mark from one chosen column. The sealed subclasses instead build fixed placeholder entries
 * whose mark and single value is a localized message.
 */
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Collection;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;

#pragma warning disable 1591

    internal class RevisionItemBase:AbstractReactivePropertyViewItem{

public string RevisionMark{get;protected set;}

public SafetyDictionary<string, string>RevisionInfoDic{get;protected set;}

public ReactiveProperty<bool>IsSelectedAsBefore{get;private set;}

public ReactiveProperty<bool>IsSelectedAsAfter{get;private set;}

/// <summary>
/// Infos sharing a column key overwrite one another, since the indexer assigns rather than adds, so
/// the last one wins.
/// </summary>
internal RevisionItemBase(RevisionRecord model,AbstractRevisionColumn.ColumnKey revision_mark_column){SafetyDictionary<string, string>infoDic=new SafetyDictionary<string, string>(string.Empty);

foreach(AbstractRevisionInfo info in model.RevisionInfos){string key=info.ColumnKey.Key;

string str=info.Value;


infoDic[key]=str;
}

RevisionInfoDic=infoDic;

// The mark is looked up through the same indexer, so a mark column absent from the record falls to
// the dictionary's own handling of a missing key.
RevisionMark=infoDic[revision_mark_column.Key];

// The reactive properties are assigned only in _create_property, so these lines rely on that
// override having run before the constructor body.
IsSelectedAsBefore.Value=false;

IsSelectedAsAfter.Value=false;

_subscribe();
}

/// <summary>
/// Gives subclasses an empty dictionary to fill and a mark to set themselves.
/// </summary>
protected RevisionItemBase(){RevisionInfoDic=new SafetyDictionary<string, string>(string.Empty);

IsSelectedAsBefore.Value=false;

IsSelectedAsAfter.Value=false;

_subscribe();
}protected override void _create_property(){IsSelectedAsBefore=new ReactiveProperty<bool>().AddTo(_cd);

IsSelectedAsAfter=new ReactiveProperty<bool>().AddTo(_cd);
}

private void _subscribe(){IsSelectedAsBefore.Subscribe(_event_change_is_selected_as_before);

IsSelectedAsAfter.Subscribe(_event_change_is_selected_as_after);
}

private void _event_change_is_selected_as_before(bool is_selected_as_before){}

private void _event_change_is_selected_as_after(bool is_selected_as_after){}
}

internal sealed class DefaultRevisionItem:RevisionItemBase{

internal DefaultRevisionItem(){RevisionMark=Renrano_.Message((LM.String)956);

RevisionInfoDic.Add(string.Empty,Renrano_.Message((LM.String)956));
}
}

internal sealed class ColumnRevisionItem:RevisionItemBase{

internal ColumnRevisionItem(AbstractRevisionColumn.ColumnKey first_column_key){RevisionMark=Renrano_.Message((LM.String)957);



// With a null key no entry is added, leaving the dictionary empty while the mark is still set.
if(first_column_key!=null){RevisionInfoDic.Add(first_column_key.Key,Renrano_.Message((LM.String)957));
}
}
}

internal sealed class BaseRevisionItem:RevisionItemBase{

internal BaseRevisionItem(){RevisionMark=Renrano_.Message((LM.String)955);

RevisionInfoDic.Add(string.Empty,Renrano_.Message((LM.String)955));
}
}

internal sealed class ModifiedRevisionItem:RevisionItemBase{

internal ModifiedRevisionItem(){RevisionMark=Renrano_.Message((LM.String)958);

RevisionInfoDic.Add(string.Empty,Renrano_.Message((LM.String)958));
}
}
