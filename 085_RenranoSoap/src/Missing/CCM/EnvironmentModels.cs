using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    // The parts of the CCM environment reply (EnvironmentApi.cs) that the environment, category,
    // alert and status caches read: symbol categories with their attribute options, alerts and
    // statuses. Each reads its JSON the way the other parts there do; a part is null when its field
    // is empty.

    public class Categories
    {
        public List<Category> CategoryCollection;

        static public Categories CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new Categories(token);

        public Categories(Utf8JsonToken token)
        {
            CategoryCollection = token.Tap().Select(Category.CreateOrNull).Where(c => c != null).ToList();
        }
    }

    public class Category
    {
        public int Id;
        public string Name;
        public string Reference;
        public AttributeOptions AttributeOptions;
        public StdAttributeOptions StdAttributeOptions;
        public List<Category> Subcategories;

        static public Category CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new Category(token);

        public Category(Utf8JsonToken token)
        {
            Id = token.In("id").OrDefault<int>(-1);
            Name = token.In("name").OrDefault<string>("");
            Reference = token.In("reference").OrDefault<string>("");
            AttributeOptions = AttributeOptions.CreateOrNull(token.In("attribute_options"));
            StdAttributeOptions = StdAttributeOptions.CreateOrNull(token.In("component_information_options"));
            var subcategories = token.In("subcategories");
            Subcategories = subcategories.Empty() ? null : subcategories.Tap().Select(CreateOrNull).Where(c => c != null).ToList();
        }
    }

    public class AttributeOptions
    {
        public List<AttributeOption> AttributeOptionCollection;

        static public AttributeOptions CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new AttributeOptions(token);

        public AttributeOptions(Utf8JsonToken token)
        {
            AttributeOptionCollection = token.Tap().Where(t => !t.Empty()).Select(t => new AttributeOption(t)).ToList();
        }
    }

    /// <summary>
    /// Whether a category shows one attribute; Option is its "visible" flag.
    /// </summary>
    public class AttributeOption
    {
        public int Id;
        public string Name;
        public bool Option;

        public AttributeOption(Utf8JsonToken token)
        {
            Id = token.In("id").OrDefault<int>(-1);
            Name = token.In("name").OrDefault<string>("");
            Option = token.In("visible").OrDefault<bool>(false);
        }
    }

    public class StdAttributeOptions
    {
        public List<StdAttributeOption> StdAttributeOptionCollection;

        static public StdAttributeOptions CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new StdAttributeOptions(token);

        public StdAttributeOptions(Utf8JsonToken token)
        {
            StdAttributeOptionCollection = token.Tap().Where(t => !t.Empty()).Select(t => new StdAttributeOption(t)).ToList();
        }
    }

    /// <summary>
    /// Whether a category shows one standard attribute; Option is its "visible" flag.
    /// </summary>
    public class StdAttributeOption
    {
        public string Key;
        public string Name;
        public bool Option;

        public StdAttributeOption(Utf8JsonToken token)
        {
            Key = token.In("key").OrDefault<string>("");
            Name = token.In("name").OrDefault<string>("");
            Option = token.In("visible").OrDefault<bool>(false);
        }
    }

    public class Alerts
    {
        public List<Alert> AlertCollection;

        static public Alerts CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new Alerts(token);

        public Alerts(Utf8JsonToken token)
        {
            AlertCollection = token.Tap().Where(t => !t.Empty()).Select(t => new Alert(t)).ToList();
        }
    }

    /// <summary>
    /// A rule that marks a part whose attribute has a given value or meets a formula.
    /// </summary>
    public class Alert
    {
        public int? Id;
        public string Name;
        public string Value;
        public string Message;
        public int? IconId;
        public int? AttributeId;
        public string Formula;

        public Alert(Utf8JsonToken token)
        {
            Id = token.In("id").OrDefault<int?>(null);
            Name = token.In("name").OrDefault<string>("");
            Value = token.In("value").OrDefault<string>("");
            Message = token.In("message").OrDefault<string>("");
            IconId = token.In("icon_id").OrDefault<int?>(null);
            AttributeId = token.In("attribute_id").OrDefault<int?>(null);
            Formula = token.In("formula").OrDefault<string>("");
        }
    }

    public class Statuses
    {
        public List<Status> StatusCollection;

        static public Statuses CreateOrNull(Utf8JsonToken token) => token.Empty() ? null : new Statuses(token);

        public Statuses(Utf8JsonToken token)
        {
            StatusCollection = token.Tap().Select(Status.CreateOrNull).Where(s => s != null).ToList();
        }
    }
}

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// An attribute of a part, by name and value, that the alert rules are matched against.
    /// </summary>
    public class ArgumentAttribute
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
