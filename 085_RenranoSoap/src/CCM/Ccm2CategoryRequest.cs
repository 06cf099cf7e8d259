/*
 * Turns an AttributeOptions collection into a list of attributes, each with a visibility option,
 * plus lookups from attribute id and from name to that option. Each AttributeOption becomes a
 * Ccm2CategoryAttribute, and the two dictionaries are built from that list. With no input
 * collection, all three start empty.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Utf8Json;

namespace Renrano.Soap.CCM
{
    public class Ccm2CategoryAttributes
    {
        /// <summary>
        /// The dictionaries point at the same option objects as this list, so a change to Visible
        /// through one lookup shows in the others.
        /// </summary>
        public List< Ccm2CategoryAttribute >        Attributes;
        public Dictionary< int, Ccm2CategoryAttributeOption >   IdToOptionDictionary;
        public Dictionary< string, Ccm2CategoryAttributeOption >   NameToOptionDictionary;

        public Ccm2CategoryAttributes( AttributeOptions attribute_options )
        {
            // A null argument or a null collection leads to the empty branch, so none of the three
            // members is ever null.
            if( attribute_options != null && attribute_options.AttributeOptionCollection != null )
            {
                Attributes = attribute_options
                        .AttributeOptionCollection
                        .Select( a => new Ccm2CategoryAttribute(a))
                        .ToList();

                // For duplicate ids the last one wins: id 3 seen with Visible false and then true
                // maps to true. A null Name fails in ToDictionary on the next line.
                IdToOptionDictionary = Attributes.GroupBy( a => a.ID ).ToDictionary( a => a.Key, a => a.Last().Option );
                NameToOptionDictionary = Attributes.GroupBy( a => a.Name ).ToDictionary( a => a.Key, a => a.Last().Option );
            }
            else
            {
                Attributes = new List< Ccm2CategoryAttribute >();
                NameToOptionDictionary = new Dictionary< string, Ccm2CategoryAttributeOption >();
                IdToOptionDictionary = new Dictionary< int, Ccm2CategoryAttributeOption >();
            }
        }
    }

    public class Ccm2CategoryAttribute
    {
        public int ID {get; set;}
        public string Name {get; set;}
        public Ccm2CategoryAttributeOption Option {get;set;}

        /// <summary>
        /// A null element in the collection fails here, when its Id is read.
        /// </summary>
        public Ccm2CategoryAttribute( AttributeOption attribute_option )
        {
            ID = attribute_option.Id;
            Name = attribute_option.Name;
            // The option's bool value becomes Visible on a new option object made for each
            // attribute.
            Option = new Ccm2CategoryAttributeOption { Visible = attribute_option.Option };
        }
    }

    public class Ccm2CategoryAttributeOption
    {
        public bool Visible { get; set; }
    }
}
