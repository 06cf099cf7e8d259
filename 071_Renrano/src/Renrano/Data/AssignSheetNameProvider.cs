/*
 * Turns an assignment sheet into a display name and checks whether it can be resolved, with two
 * implementations of one interface. Placeholder sheets, whose IsRealEntity is false, are
 * recognised by a fixed ID string and named from localized messages. The project-backed provider
 * passes such sheets to an inner placeholder provider and looks real sheets up by ID in the
 * project. GetSheetName and IsValid agree on every input: a null or rejected sheet gets an empty
 * name, or a "notfound" text when it is a real sheet.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Utility.Debug;

namespace Renrano.Data
{
    public class NonRealEntityAssignSheetNameProvider : IAssignSheetNameProvider
    {
        public bool IsRealEntity => false;
        public NonRealEntityAssignSheetNameProvider()
        {
        }
        public string GetSheetName(IAssignSheet sheet)
        {
            if (sheet is null)
            {
                return string.Empty;
            }
            // Each case maps one fixed placeholder ID to a localized string through
            // System.Renrano_.Message. The IDs here must match the list in IsValid below, or a
            // sheet could get a name while being reported invalid, or the reverse.
            switch (sheet.ID)
            {
                case "AllSchematics":
                    {
                        return System.Renrano_.Message(System.LM.String.Str_AllSchematic);
                    }
                case "AllPcbs":
                    {
                        return System.Renrano_.Message(System.LM.String.Str_AllPCB);
                    }
                case "AllPanels":
                    {
                        return System.Renrano_.Message(System.LM.String.Str_AllPanel);
                    }
                case "FirstPcb":
                    {
                        return System.Renrano_.Message(System.LM.String.Str_FirstPCB);
                    }
                case "FirstPanel":
                    {
                        return System.Renrano_.Message(System.LM.String.Str_FirstPanel);
                    }
                default:
                    {
                        // An ID outside the five known ones calls Setting.Break and still returns
                        // an empty string, matching IsValid returning false for the same sheet.
                        Setting.Break();
                        return string.Empty;
                    }
            }
        }
        public bool IsValid(IAssignSheet sheet)
        {
            if (sheet is null)
            {
                return false;
            }
            switch (sheet.ID)
            {
                case "AllPanels":
                case "AllPcbs":
                case "AllSchematics":
                case "FirstPcb":
                case "FirstPanel":
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }
    }
    public class AssignSheetNameProvider : IAssignSheetNameProvider
    {
        public bool IsRealEntity => true;

        private Project _project;
        public AssignSheetNameProvider(Project project)
        {
            _project = project;
            _non_real_entity_assign_sheet_name_provider = new NonRealEntityAssignSheetNameProvider();
        }
        private NonRealEntityAssignSheetNameProvider _non_real_entity_assign_sheet_name_provider;
        public string GetSheetName(IAssignSheet sheet)
        {
            if (sheet is null)
            {
                return string.Empty;
            }
            // Placeholder sheets carry a fixed ID rather than a project identifier, so the inner
            // provider names them and no project lookup happens.
            if (!sheet.IsRealEntity)
            {
                return _non_real_entity_assign_sheet_name_provider.GetSheetName(sheet);
            }
            if (_project.GetIdentifierAtID(sheet.ID) is var i and not null)
            {
                return i.Name;
            }
            // An unresolved real ID produces visible text: for example, ID "abc" gives "notfound
            // abc", while IsValid returns false for the same sheet.
            return "notfound " + sheet.ID;
        }

        public bool IsValid(IAssignSheet sheet)
        {
            if (sheet is null)
            {
                return false;
            }
            if (!sheet.IsRealEntity)
            {
                return _non_real_entity_assign_sheet_name_provider.IsValid(sheet);
            }
            if (_project.GetIdentifierAtID(sheet.ID) is not null)
            {
                return true;
            }
            return false;
        }
    }
}
