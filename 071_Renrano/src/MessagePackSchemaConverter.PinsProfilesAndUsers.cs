/*
 * Translates design data between the web model types and the version 1 MessagePack schema types,
 * one method per direction and per type. Each To method stamps the schema record with Version 1
 * and carries the web Version string in VersionString, and each From method copies that string
 * back. Shared sub-objects (entity hash, directory, modifier, user profile, metas) go through
 * converters obtained from Instance() calls, so all the entity-like types map them the same way.
 * Pin and node-profile values are polymorphic: a dispatcher method checks the runtime subtype and
 * hands off to the matching typed method before falling back to the base mapping.
 */
using System;
using System.Linq;

internal sealed partial class MessagePackSchemaConverter: global::Renrano.Data.Interface.ISchemaInnerConverter<Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaEntity, Renrano.Data.Web.Entity>, global::Renrano.Data.Interface.ISchemaConverter
{
    /// <summary>
    /// Builds a web Project from its schema record, copying identity, version and audit fields and
    /// converting nested objects through the shared converters. A null record gives null. A schema
    /// Metas of null becomes an empty collection, so callers can enumerate Project.Metas without a
    /// null check.
    /// </summary>
    private Renrano.Data.Web.Project FromSchemaProject(global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaProject data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.Project
            {
                // Nested values are converted here, not copied, because the schema and web types
                // differ; each Instance() call supplies the converter for one field.
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                Version = data.VersionString,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = new(data.Metas?.Select(global::MetaConverter.Instance().Convert) ?? Enumerable.Empty<global::Renrano.Data.Web.Meta>()),
                ID = data.ID,
                Name = data.Name,
            };
            // The model is fully built by the object initializer, so no field is assigned after
            // construction.
            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps any web pin to its schema form by runtime type, so a caller holding a PinBase still
    /// gets the matching schema subtype and its fields. The cases run from most specific to least
    /// specific, and C# rejects a case that an earlier case already covers, so PinBase must stay
    /// last. A new pin subtype needs its own case above the PinBase case, or it will be written as
    /// a plain schema PinBase.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPinBase ToSchemaPinBase(Renrano.Data.Web.PinBase a)
    {
        // Type patterns never match null, and any non-null PinBase matches the last typed case, so
        // only a null argument reaches the default arm.
        switch (a)
        {
            // For example, a PowerPin goes to ToSchemaPowerPin and comes back as a
            // MessagePackSerializeSchemaPowerPin, which is returned through this method's base
            // return type.
            case global::Renrano.Data.Web.PowerPin pw:
                return ToSchemaPowerPin(pw);
            case Renrano.Data.Web.PortPin pn:
                return ToSchemaPortPin(pn);
            case Renrano.Data.Web.Pin p:
                return ToSchemaPin(p);
            // The exact base type, or a subtype with no case of its own, is mapped here with the
            // shared pin fields only.
            case global::Renrano.Data.Web.PinBase data:
                {
                    var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPinBase
                    {
                        // The literal 1 records the schema layout version, while the web Version
                        // string is kept in VersionString on the next lines.
                        Version = 1,
                        EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                        Breath = data.Breath,
                        VersionString = data.Version,
                        Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                        ModifiedAt = data.ModifiedAt,
                        Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                        UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                        Metas = data.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                        ID = data.ID,
                        Name = data.Name,
                    };
                    return model;
                }
            // Reached with a null pin: Setting.Break() is called and null is returned, so the
            // caller gets null just as the typed methods give for null.
            default:
                global::Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
    /// <summary>
    /// The reverse of ToSchemaPinBase: it checks the schema record's runtime type so that, for
    /// example, a schema PortPin read from storage becomes a web PortPin and not a plain PinBase.
    /// The case order and the null-to-default behaviour follow the same rules as the write
    /// direction.
    /// </summary>
    private Renrano.Data.Web.PinBase FromSchemaPinBase(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPinBase a)
    {
        // Keep these cases in step with ToSchemaPinBase so that each pin subtype written out can
        // be read back as the same subtype.
        switch (a)
        {
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPowerPin pw:
                return FromSchemaPowerPin(pw);
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPortPin pn:
                return FromSchemaPortPin(pn);
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPin p:
                return FromSchemaPin(p);
            // The schema Metas is wrapped in a new collection, and null falls back to
            // Enumerable.Empty, so a pin read back always has a non-null Metas.
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPinBase data:
                {
                    var model = new global::Renrano.Data.Web.PinBase
                    {
                        EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                        Breath = data.Breath,
                        Version = data.VersionString,
                        Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                        ModifiedAt = data.ModifiedAt,
                        Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                        UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                        Metas = new(data.Metas?.Select(global::MetaConverter.Instance().Convert) ?? Enumerable.Empty<global::Renrano.Data.Web.Meta>()),
                        ID = data.ID,
                        Name = data.Name,
                    };
                    return model;
                }
            // Only a null record lands here, because every non-null schema PinBase matches the
            // case above.
            default:
                global::Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
    /// <summary>
    /// Maps a web PowerPin field by field. Metas uses the null-conditional operator, so a null web
    /// Metas stays null in the schema, while two metas become an array of two converted entries.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPowerPin ToSchemaPowerPin(Renrano.Data.Web.PowerPin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPowerPin
            {
                // The field list is the same as the other pin methods; a field added to pins has
                // to be added to every pin method in both directions, or it is lost on save or
                // load.
                Version = 1,
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                VersionString = data.Version,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = data.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }

    /// <summary>
    /// Rebuilds a web PowerPin from schema data. Together with ToSchemaPowerPin, a round trip turns
    /// a null Metas into an empty one, since the read side replaces null with an empty sequence.
    /// </summary>
    private Renrano.Data.Web.PowerPin FromSchemaPowerPin(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPowerPin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.PowerPin
            {
                // VersionString goes back into the web Version; the schema's numeric Version is
                // not carried into the web model.
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                Version = data.VersionString,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = new(data.Metas?.Select(global::MetaConverter.Instance().Convert) ?? Enumerable.Empty<global::Renrano.Data.Web.Meta>()),
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a web PortPin the same way as the other pin types, returning null for a null pin so
    /// that callers can pass optional pins straight through.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPortPin ToSchemaPortPin(Renrano.Data.Web.PortPin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPortPin
            {
                Version = 1,
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                VersionString = data.Version,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = data.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }

    /// <summary>
    /// Reads a schema PortPin into a web PortPin; a null record gives null, and a null Metas
    /// becomes an empty collection.
    /// </summary>
    private Renrano.Data.Web.PortPin FromSchemaPortPin(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPortPin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.PortPin
            {
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                Version = data.VersionString,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = new(data.Metas?.Select(global::MetaConverter.Instance().Convert) ?? Enumerable.Empty<global::Renrano.Data.Web.Meta>()),
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a web Pin; ToSchemaPinBase calls it only after the PowerPin and PortPin cases have
    /// failed to match.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPin ToSchemaPin(Renrano.Data.Web.Pin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPin
            {
                Version = 1,
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                VersionString = data.Version,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = data.Metas?.Select(global::MetaConverter.Instance().Convert).ToArray(),
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }

    /// <summary>
    /// Reads a schema Pin back; FromSchemaPinBase calls it only after the PowerPin and PortPin
    /// cases have failed to match.
    /// </summary>
    private Renrano.Data.Web.Pin FromSchemaPin(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaPin data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.Pin
            {
                EntityHash = global::EntityHashConverter.Instance().Convert(data.EntityHash),
                Breath = data.Breath,
                Version = data.VersionString,
                Directory = global::DirectoryConverter.Instance().Convert(data.Directory),
                ModifiedAt = data.ModifiedAt,
                Modifier = global::ModifierConverter.Instance().Convert(data.Modifier),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                Metas = new(data.Metas?.Select(global::MetaConverter.Instance().Convert) ?? Enumerable.Empty<global::Renrano.Data.Web.Meta>()),

                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a web node profile by runtime subtype, in the same dispatch style as the pin methods.
    /// User profiles go to the shared user profile converter and not a local method, so they are
    /// mapped the same way as the UserProfile fields of pins, projects and nodes.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNodeProfile ToSchemaNodeProfile(Renrano.Data.Web.NodeProfile a)
    {
        switch (a)
        {
            // The derived profile cases must come before the NodeProfile case, which would
            // otherwise match them all.
            case global::Renrano.Data.Web.UserProfile us:
                return global::UserProfileConverter.Instance().Convert(us);
            case global::Renrano.Data.Web.SectionProfile sec:
                return ToSchemaSectionProfile(sec);
            case global::Renrano.Data.Web.TeamProfile te:
                return ToSchemaTeamProfile(te);
            // The exact NodeProfile type keeps only Type, ID and Name; a profile subtype without
            // its own case is reduced to these three fields.
            case global::Renrano.Data.Web.NodeProfile data:
                {
                    var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNodeProfile
                    {
                        Version = 1,
                        Type = data.Type,
                        ID = data.ID,
                        Name = data.Name
                    };

                    return model;
                }
            // Only a null profile reaches this arm; Setting.Break() is called and null is
            // returned.
            default:
                global::Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
    /// <summary>
    /// Reads a schema node profile back into the web subtype that matches its runtime type, using
    /// the same case order as ToSchemaNodeProfile so that user, section and team profiles keep
    /// their type through a round trip.
    /// </summary>
    private Renrano.Data.Web.NodeProfile FromSchemaNodeProfile(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNodeProfile a)
    {
        switch (a)
        {
            // User profiles are read through the same shared converter used when writing them.
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaUserProfile us:
                return global::UserProfileConverter.Instance().Convert(us);
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSectionProfile sec:
                return FromSchemaSectionProfile(sec);
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTeamProfile te:
                return FromSchemaTeamProfile(te);
            // A plain schema NodeProfile yields a web NodeProfile holding Type, ID and Name.
            case global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNodeProfile data:
                {
                    var model = new global::Renrano.Data.Web.NodeProfile
                    {
                        Type = data.Type,
                        ID = data.ID,
                        Name = data.Name
                    };

                    return model;
                }
            default:
                global::Renrano.Utility.Debug.Setting.Break();
                return null;
        }
    }
    /// <summary>
    /// Maps a web section profile's Type, ID and Name and stamps Version 1; a null profile gives
    /// null.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSectionProfile ToSchemaSectionProfile(Renrano.Data.Web.SectionProfile data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSectionProfile
            {
                Version = 1,
                Type = data.Type,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads a section profile back with the same three fields; the schema Version is not copied.
    /// </summary>
    private Renrano.Data.Web.SectionProfile FromSchemaSectionProfile(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaSectionProfile data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.SectionProfile
            {
                Type = data.Type,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a web team profile's Type, ID and Name and stamps Version 1; a null profile gives null.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTeamProfile ToSchemaTeamProfile(Renrano.Data.Web.TeamProfile data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTeamProfile
            {
                Version = 1,
                Type = data.Type,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads a team profile back with the same three fields and nothing else.
    /// </summary>
    private Renrano.Data.Web.TeamProfile FromSchemaTeamProfile(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaTeamProfile data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.TeamProfile
            {
                Type = data.Type,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps an attribute's value, input type, visibility and identity; the values are assigned
    /// directly, with no conversion or checking.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttribute ToSchemaAttribute(Renrano.Data.Web.Attribute data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttribute
            {
                Version = 1,
                Value = data.Value,
                InputType = data.InputType,
                Visible = data.Visible,
                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }

    /// <summary>
    /// Reads an attribute back from schema data, assigning each field directly; a null record gives
    /// null.
    /// </summary>
    private Renrano.Data.Web.Attribute FromSchemaAttribute(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAttribute data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.Attribute
            {
                Value = data.Value,
                InputType = data.InputType,
                Visible = data.Visible,

                ID = data.ID,
                Name = data.Name,
            };
            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a product, which carries only ID and Name in addition to the Version 1 stamp.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaProduct ToSchemaProduct(Renrano.Data.Web.Product data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaProduct
            {
                Version = 1,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads a product back with ID and Name; a null record gives null.
    /// </summary>
    private Renrano.Data.Web.Product FromSchemaProduct(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaProduct data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.Product
            {
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps license data field by field, including the time bounds (OrderAt, LimitAt, StartAt,
    /// EndAt) and the signature and hash values, assigned unchanged.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLicense ToSchemaLicense(Renrano.Data.Web.License data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLicense
            {
                Version = 1,
                Expiration = data.Expiration,
                PanicSec = data.PanicSec,
                ProductName = data.ProductName,
                User = data.User,
                UserSignature = data.UserSignature,
                StandaloneHash = data.StandaloneHash,
                OrderAt = data.OrderAt,
                LimitAt = data.LimitAt,
                StartAt = data.StartAt,
                EndAt = data.EndAt,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads license data back with the same fields as ToSchemaLicense, so no license field is
    /// dropped on load.
    /// </summary>
    private Renrano.Data.Web.License FromSchemaLicense(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaLicense data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.License
            {
                Expiration = data.Expiration,
                PanicSec = data.PanicSec,
                ProductName = data.ProductName,
                User = data.User,
                UserSignature = data.UserSignature,
                StandaloneHash = data.StandaloneHash,
                OrderAt = data.OrderAt,
                LimitAt = data.LimitAt,
                StartAt = data.StartAt,
                EndAt = data.EndAt,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a user's signature, admin flag and identity, and stamps Version 1.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaUser ToSchemaUser(Renrano.Data.Web.User data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaUser
            {
                Version = 1,
                Signature = data.Signature,
                Admin = data.Admin,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads a user back with the same four fields; a null record gives null.
    /// </summary>
    private Renrano.Data.Web.User FromSchemaUser(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaUser data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.User
            {
                Signature = data.Signature,
                Admin = data.Admin,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps authentication data, including the access token and each expiry field, assigning each
    /// value unchanged.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAuth ToSchemaAuth(Renrano.Data.Web.Auth data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAuth
            {
                Version = 1,
                Key = data.Key,
                AccessToken = data.AccessToken,
                Expired = data.Expired,
                Expires = data.Expires,
                ExpiresIn = data.ExpiresIn,
                ExpiresAt = data.ExpiresAt,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Reads authentication data back, with each expiry field copied directly, so the expiry values
    /// read back are the ones that were stored.
    /// </summary>
    private Renrano.Data.Web.Auth FromSchemaAuth(Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaAuth data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.Web.Auth
            {
                Key = data.Key,
                AccessToken = data.AccessToken,
                Expired = data.Expired,
                Expires = data.Expires,
                ExpiresIn = data.ExpiresIn,
                ExpiresAt = data.ExpiresAt,
                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
    /// <summary>
    /// Maps a web Node together with its nested profiles and environment assignments. A null node
    /// gives null, and each nested member is passed to a method that returns null for null input,
    /// so optional parts stay null.
    /// </summary>
    private Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNode ToSchemaNode(Renrano.Data.Web.Node data)
    {
        if (data is not null)
        {
            var model = new global::Renrano.Data.DesignPersistence.Schema.V1.MessagePackSerializeSchemaNode
            {
                // EnvironmentAssigns stays null when the web list is null; otherwise, for example,
                // three assignments become an array of three. The team and section profiles are
                // mapped by their typed methods and not by ToSchemaNodeProfile, because the
                // declared field types already fix the subtype.
                Version = 1,
                EnvironmentAssigns = data.EnvironmentAssigns?.Select(ToSchemaEnvironmentAssign).ToArray(),
                ParentID = data.ParentID,

                TeamProfile = ToSchemaTeamProfile(data.TeamProfile),
                SectionProfile = ToSchemaSectionProfile(data.SectionProfile),
                UserProfile = global::UserProfileConverter.Instance().Convert(data.UserProfile),

                ID = data.ID,
                Name = data.Name
            };

            return model;
        }
        return null;
    }
}
