/*
 * Builds human-readable DRC error messages and stores each one with the two board objects
 * involved. CreateError turns each object into a display name through toDisplayName and picks a
 * distance text based on the error's bit type. It then fills one of two templates: the ID-based
 * one when no distance text was produced, and the distance one otherwise. A null message counts as
 * empty and not present.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using static System.Renrano_;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DRError
    {
        private string _error;

        private AbstractData _obj, _hit_obj;
        public DRError(string error, AbstractData obj = null, AbstractData hit_obj = null)
        {
            _error = error;
            _obj = obj;
            _hit_obj = hit_obj;
        }

        public bool IsPresent() => _error?.IsPresent() == true;
        public bool IsEmpty() => _error?.IsEmpty() != false;

        public override string ToString() => _error?.ToString() ?? string.Empty;


        /// <summary>
        /// Shared error instance with an empty message and no objects, so IsEmpty is true and
        /// IsPresent is false.
        /// </summary>
        public static DRError Empty = new DRError(string.Empty, null, null);

        /// <summary>
        /// Both parent_object and hit_object must be non-null, because toDisplayName and the ID
        /// template dereference them.
        /// </summary>
        internal static DRError CreateError(string layer_name, string du, int length, AbstractData parent_object, AbstractData hit_object, ClearanceMeasure measure, DRCErrorType error_type)
        {
            string error = "DRC clearance error occured at Layer({0}) ID({1}) [{2}] and ID({3}) [{4}].";
            string error_with_distance = "DRC clearance error occured at Layer({0}) GeomType({1}, [{2}] distance that is shorter than {3}.";

            List<string> names = new()
            {
                toDisplayName(parent_object, length, error_type),
                toDisplayName(hit_object, length, error_type)
            };
            // Remove drops only the first name that equals the None description. For two objects
            // that both map to None, ["None","None"] becomes ["None"].
            _ = names.Remove(PCBElectricalClearanceType.None.ToDescription());
            // For example, names ["A","B"] give "A - B".
            string types = string.Join(" - ", names.ToArray());
            string dists = string.Empty;
            // A missing measure is treated as zero clearance, which decides the branches below.
            long clearance = measure?.Clearance ?? 0L;
            int precision = 4;

            switch (error_type.ToBitType())
            {
               case DRCErrorType.BitType.AnnularRing:
                   // Annular-ring errors report the parent object's SharedHeight converted through
                   // du, not the clearance.
                   dists = UnitConverterD.Du2SomeUnit(du, parent_object.SharedHeight).Floor(precision).ToString();
                   break;

                case DRCErrorType.BitType.UnconnectedPad:
                    {
                        // With zero clearance, dists stays empty, so the ID template is used.
                        if (clearance == 0) break;
                        dists = UnitConverterD.Du2SomeUnit(du, clearance).Floor(precision).ToString();
                    }
                    break;
                default:
                    // A non-zero clearance is converted and shown. With zero clearance, every
                    // other type gets the localized short text, except Shortage and
                    // UnconnectedTakeOff, which keep dists empty and fall to the ID template.
                    if(clearance != 0)
                        dists = UnitConverterD.Du2SomeUnit(du, clearance).Floor(precision).ToString();
                    else if(error_type.ToBitType() != DRCErrorType.BitType.Shortage && error_type.ToBitType() != DRCErrorType.BitType.UnconnectedTakeOff)
                    {
                        dists = Renrano_.Message(LanguageMessages.String.Short);
                    }
                    break;
            }
            
            // An empty dists selects the template with both object IDs. Otherwise the distance
            // template is used, and it omits the IDs.
            if (dists.IsEmpty())
            {
                return new(string.Format(error, layer_name, parent_object.ID, error_type.ToDescription(), hit_object.ID, types), parent_object, hit_object);
            }
            else return new(string.Format(error_with_distance, layer_name, error_type.ToDescription(), types, dists), parent_object, hit_object);
        }

        /// <summary>
        /// A via in an annular-ring error shows the THT via label, and a via in an unconnected pad
        /// or take-off error shows a label with its parent's SharedReference. Every other case
        /// falls back to the object's clearance type for the given length.
        /// </summary>
        private static string toDisplayName(AbstractData p, int length, DRCErrorType error_type)
        {
            return (p.ItemTypeBit, error_type.ToBitType()) switch
            {
                (PCBItemType.BitType.Via, DRCErrorType.BitType.AnnularRing) => string.Format("{0} Via", Renrano_.Message(LanguageMessages.String.THT)),
                (PCBItemType.BitType.Via, DRCErrorType.BitType.UnconnectedPad or DRCErrorType.BitType.UnconnectedTakeOff) => string.Format("Unconencted Pad Error ({0}) {1}", Renrano_.Message(LanguageMessages.Type.Via), p.ParentData.SharedReference),
                _ => p.GetClearanceType(length).ToDescription()
            };
        }

        /// <summary>
        /// Null-conditional access lets this run even when either object is missing; those fields
        /// then print blank.
        /// </summary>
        public string ToDebugString() => $"Message {_error}\nID {_obj?.ID} \nType {_obj?.ItemType} \nCenter {_obj?.CenterPoint()}\nHit ID {_hit_obj?.ID} \nHit Type {_hit_obj?.ItemType} \nHit Center {_hit_obj?.CenterPoint()}";
    }
}
