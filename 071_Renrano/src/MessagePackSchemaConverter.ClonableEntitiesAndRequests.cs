/*
 * Maps several Renrano.Data.Web models to and from their V1 MessagePack schema types, with one
 * private ToSchema/FromSchema method pair per model. Each ToSchema method returns null for null
 * input and stamps Version 1. It copies plain fields and turns each child list into an array by
 * running the matching child converter on every element, so a null list stays null. Each
 * FromSchema method does the reverse, but it wraps the children in a new ObservableCollection, so
 * a null schema array comes back as an empty collection. Nested models convert from the top down:
 * an application view model converts its parts collections, and each of those converts its
 * headers.
 */
#pragma warning disable
using System;
using System.Windows;
using Renrano.Data;
using MessagePack;


internal sealed partial class MessagePackSchemaConverter : global::Renrano.Data.Interface.ISchemaInnerConverter<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity, global::Renrano.Data.Web.Entity>, global::Renrano.Data.Interface.ISchemaConverter {
    
    /// <summary>
    /// The single AnyEntity and every element of AnyEntities both go through the Convert overload
    /// reached through GetInstance(). Handling of each entity subtype is left to that overload, and
    /// a null AnyEntity is passed to it unchanged.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaClonableEntity ClonableEntityToSchema(Renrano.Data.Web.ClonableEntity arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaClonableEntity ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaClonableEntity();
            // Every ToSchema method in this file writes Version as 1, and no FromSchema method
            // here reads it back.
            ret.Version = ((int)(1));
            ret.AnyEntity = GetInstance().Convert(arg.AnyEntity);
            // A null AnyEntities stays null, while an empty list becomes an empty array. ToArray
            // runs the conversion at this point, so later changes to the source list do not reach
            // the schema object.
            ret.AnyEntities = ((arg.AnyEntities == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.AnyEntities, new global::System.Func<global::Renrano.Data.Web.Entity, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity>(GetInstance().Convert))));
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.ClonableEntity ClonableEntityFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaClonableEntity arg) {
        if ((arg != null)) {
            Renrano.Data.Web.ClonableEntity ret = new Renrano.Data.Web.ClonableEntity();
            ret.AnyEntity = GetInstance().Convert(arg.AnyEntity);
            // ObservableCollection copies the sequence in its constructor, so the lazy Select runs
            // here. Because of the ??, a null schema array becomes an empty collection, so a null
            // AnyEntities comes back from a round trip as a non-null collection with a count of 0.
            ret.AnyEntities = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.Entity>((((arg.AnyEntities == null) ? null : global::System.Linq.Enumerable.Select(arg.AnyEntities, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity, Renrano.Data.Web.Entity>(GetInstance().Convert))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.Entity>()));
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel PartsCollectionViewModelToSchema(Renrano.Data.Web.PartsCollectionViewModel arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel();
            ret.Version = ((int)(1));
            // Each header is converted by ToSchemaHeader in list order, and the array keeps the
            // same length as Parts.
            ret.Parts = ((arg.Parts == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.Parts, new global::System.Func<global::Renrano.Data.Web.AbstractHeader, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractHeader>(this.ToSchemaHeader))));
            // SelectedTwo is converted by its own call rather than looked up in Parts, and a null
            // selection is passed to ToSchemaHeader unchanged.
            ret.SelectedTwo = this.ToSchemaHeader(arg.SelectedTwo);
            ret.Name = arg.Name;
            ret.Url = arg.Url;
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.PartsCollectionViewModel PartsCollectionViewModelFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel arg) {
        if ((arg != null)) {
            Renrano.Data.Web.PartsCollectionViewModel ret = new Renrano.Data.Web.PartsCollectionViewModel();
            // For example, a schema holding three headers gives a three-item collection built by
            // FromSchemaHeader in array order, and a null array gives an empty collection.
            ret.Parts = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.AbstractHeader>((((arg.Parts == null) ? null : global::System.Linq.Enumerable.Select(arg.Parts, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAbstractHeader, Renrano.Data.Web.AbstractHeader>(this.FromSchemaHeader))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.AbstractHeader>()));
            ret.SelectedTwo = this.FromSchemaHeader(arg.SelectedTwo);
            ret.Name = arg.Name;
            ret.Url = arg.Url;
            return ret;
        }
        return null;
    }
    
    /// <summary>
    /// This is the top of the view-model chain: each parts collection goes through
    /// PartsCollectionViewModelToSchema, which in turn converts its headers.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApplicationViewModel ApplicationViewModelToSchema(Renrano.Data.Web.ApplicationViewModel arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApplicationViewModel ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApplicationViewModel();
            ret.Version = ((int)(1));
            ret.PartsCollections = ((arg.PartsCollections == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.PartsCollections, new global::System.Func<global::Renrano.Data.Web.PartsCollectionViewModel, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel>(this.PartsCollectionViewModelToSchema))));
            // PartsCollectionViewModelToSchema builds a new object on every call, so SelectedOne
            // becomes its own schema object even when it is also an element of PartsCollections.
            // The link between the selection and the list is not kept as a shared reference.
            ret.SelectedOne = this.PartsCollectionViewModelToSchema(arg.SelectedOne);
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.ApplicationViewModel ApplicationViewModelFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaApplicationViewModel arg) {
        if ((arg != null)) {
            Renrano.Data.Web.ApplicationViewModel ret = new Renrano.Data.Web.ApplicationViewModel();
            ret.PartsCollections = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.PartsCollectionViewModel>((((arg.PartsCollections == null) ? null : global::System.Linq.Enumerable.Select(arg.PartsCollections, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsCollectionViewModel, Renrano.Data.Web.PartsCollectionViewModel>(this.PartsCollectionViewModelFromSchema))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.PartsCollectionViewModel>()));
            // In the same way, the restored SelectedOne is a new instance distinct from every
            // element of the restored PartsCollections, so reference comparisons between them
            // return false after loading.
            ret.SelectedOne = this.PartsCollectionViewModelFromSchema(arg.SelectedOne);
            return ret;
        }
        return null;
    }
    
    /// <summary>
    /// This is a flat record: only Memo and LibraryID are copied, and it has no children to
    /// convert.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution SubstitutionToSchema(Renrano.Data.Web.Substitution arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution();
            ret.Version = ((int)(1));
            ret.Memo = arg.Memo;
            ret.LibraryID = arg.LibraryID;
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.Substitution SubstitutionFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution arg) {
        if ((arg != null)) {
            Renrano.Data.Web.Substitution ret = new Renrano.Data.Web.Substitution();
            ret.Memo = arg.Memo;
            ret.LibraryID = arg.LibraryID;
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitutionGroup SubstitutionGroupToSchema(Renrano.Data.Web.SubstitutionGroup arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitutionGroup ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitutionGroup();
            ret.Version = ((int)(1));
            ret.Name = arg.Name;
            ret.Memo = arg.Memo;
            // SubstitutionToSchema returns null for a null element, so a null entry in
            // Substitutions becomes a null slot in the array instead of being dropped.
            ret.Substitutions = ((arg.Substitutions == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.Substitutions, new global::System.Func<global::Renrano.Data.Web.Substitution, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution>(this.SubstitutionToSchema))));
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.SubstitutionGroup SubstitutionGroupFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitutionGroup arg) {
        if ((arg != null)) {
            Renrano.Data.Web.SubstitutionGroup ret = new Renrano.Data.Web.SubstitutionGroup();
            ret.Name = arg.Name;
            ret.Memo = arg.Memo;
            // Null array slots come back as null items in the collection, because
            // SubstitutionFromSchema passes null through.
            ret.Substitutions = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.Substitution>((((arg.Substitutions == null) ? null : global::System.Linq.Enumerable.Select(arg.Substitutions, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSubstitution, Renrano.Data.Web.Substitution>(this.SubstitutionFromSchema))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.Substitution>()));
            return ret;
        }
        return null;
    }
    
    /// <summary>
    /// ID and Password are copied unchanged in both directions, with no transformation of either
    /// value in this method or its counterpart.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAccount AccountToSchema(Renrano.Data.Web.Account arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAccount ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAccount();
            ret.Version = ((int)(1));
            ret.ID = arg.ID;
            ret.Password = arg.Password;
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.Account AccountFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAccount arg) {
        if ((arg != null)) {
            Renrano.Data.Web.Account ret = new Renrano.Data.Web.Account();
            ret.ID = arg.ID;
            ret.Password = arg.Password;
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSetting SettingToSchema(Renrano.Data.Web.Setting arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSetting ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSetting();
            ret.Version = ((int)(1));
            // Categories are converted by ToSchemaCategory here and by ToWebCategory on the way
            // back, so this pair does not follow the ...ToSchema/...FromSchema naming the other
            // pairs use.
            ret.Categories = ((arg.Categories == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.Categories, new global::System.Func<global::Renrano.Data.Web.Category, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCategory>(this.ToSchemaCategory))));
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.Setting SettingFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSetting arg) {
        if ((arg != null)) {
            Renrano.Data.Web.Setting ret = new Renrano.Data.Web.Setting();
            ret.Categories = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.Category>((((arg.Categories == null) ? null : global::System.Linq.Enumerable.Select(arg.Categories, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaCategory, Renrano.Data.Web.Category>(this.ToWebCategory))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.Category>()));
            return ret;
        }
        return null;
    }
    
    /// <summary>
    /// A null Setting becomes null in the schema through SettingToSchema. Each part is converted by
    /// ToSchemaParts, which takes the PartsBase element type.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequest RequestToSchema(Renrano.Data.Web.Request arg) {
        if ((arg != null)) {
            Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequest ret = new Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequest();
            ret.Version = ((int)(1));
            ret.Setting = this.SettingToSchema(arg.Setting);
            ret.Parts = ((arg.Parts == null) ? null : global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(arg.Parts, new global::System.Func<global::Renrano.Data.Web.PartsBase, Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsBase>(this.ToSchemaParts))));
            return ret;
        }
        return null;
    }
    
    private Renrano.Data.Web.Request RequestFromSchema(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaRequest arg) {
        if ((arg != null)) {
            Renrano.Data.Web.Request ret = new Renrano.Data.Web.Request();
            ret.Setting = this.SettingFromSchema(arg.Setting);
            // A null Parts array restores as an empty collection, while a null Setting restores as
            // null, so the two fields end up in different empty states after loading.
            ret.Parts = new global::System.Collections.ObjectModel.ObservableCollection<Renrano.Data.Web.PartsBase>((((arg.Parts == null) ? null : global::System.Linq.Enumerable.Select(arg.Parts, new global::System.Func<global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPartsBase, Renrano.Data.Web.PartsBase>(this.FromSchemaParts))) ?? global::System.Linq.Enumerable.Empty<global::Renrano.Data.Web.PartsBase>()));
            return ret;
        }
        return null;
    }
    
    /// <summary>
    /// A single shared converter, created when the type is initialized; because it is static
    /// readonly, it cannot be replaced afterward.
    /// </summary>
    private static readonly MessagePackSchemaConverter instance = new MessagePackSchemaConverter();
}
