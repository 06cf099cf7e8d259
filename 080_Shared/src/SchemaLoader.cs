/*
 * Resolves the SDAI schema for a supported STEP protocol. GetSchema first asks the library for a
 * schema with the mapped name, and only when that returns null loads the mapped .exp file from
 * Resources/Schemas under the application base directory. The two dictionaries map AP203, AP214
 * and AP242 to their schema names and file names.
 */
using QUALENIX.Sdai.sdai;
using Renrano.CalleNix.Shared.Enums;
using System;
using System.Collections.Generic;
using System.IO;

static class SchemaLoader
{
    public static OdDAI_Schema GetSchema(SupportedStepSchemaType type)
    {
        // An enum value missing from SchemaName throws KeyNotFoundException here, before any file
        // is read.
        var schema = sdai_Globals.oddaiFindSchema(SchemaName[type]);
        if (schema != null)
            return schema;

        return OpenSupportedSchema(type);
    }

    static OdDAI_Schema OpenSupportedSchema(SupportedStepSchemaType type)
    {
        var folderPath = Path.Combine(AppContext.BaseDirectory, "Resources", "Schemas");
        var schemaFileName = SchemeFileName[type];

        return sdai_Globals.oddaiGetSchema(Path.Combine(folderPath, schemaFileName));
    }

    static readonly Dictionary<SupportedStepSchemaType, string> SchemeFileName = new Dictionary<SupportedStepSchemaType, string>()
    {
        {SupportedStepSchemaType.AP203, "ap203.exp"},
        {SupportedStepSchemaType.AP214, "ap214e3.exp"},
        {SupportedStepSchemaType.AP242, "ap242.exp"}
    };

    static readonly Dictionary<SupportedStepSchemaType, string> SchemaName = new Dictionary<SupportedStepSchemaType, string>()
    {
        {SupportedStepSchemaType.AP203, "CONFIG_CONTROL_DESIGN"},
        {SupportedStepSchemaType.AP214, "AUTOMOTIVE_DESIGN_CC2"},
        {SupportedStepSchemaType.AP242, "AP242_MANAGED_MODEL_BASED_3D_ENGINEERING_MIM_LF"}
    };
}
