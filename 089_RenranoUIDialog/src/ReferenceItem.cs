/// <summary>
/// Holds one reference string, enabled from construction. Two items are equal exactly when their
/// references match, and the hash comes from the same string so equality and hashing agree.
/// </summary>
internal sealed class ReferenceItem:BomReferenceItemBase{

string _reference;

bool _isEnable;

public override string Reference{get=>_reference;
protected set=>
_reference=value;
}

public override bool IsEnable{get=>
_isEnable;protected set=>
_isEnable=value;
}


public ReferenceItem(string reference){Reference=reference;

IsEnable=true;
}

public override bool Equals(object obj){ReferenceItem item=obj as ReferenceItem;

if(item==null){return false;}

return Reference==item.Reference;
}

public override int GetHashCode(){return Reference.GetHashCode();
}
}
