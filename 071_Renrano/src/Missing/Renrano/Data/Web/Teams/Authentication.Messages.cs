using System;

namespace Renrano.Data.Web.Teams
{
    public static partial class Authentication
    {
        /// <summary>
        /// The messages of the sign-in and local database checks. Their texts are not in the first
        /// commit: each answers its key through LM.GetResource (the key itself unless a loaded table
        /// holds it), followed by the values it is given.
        /// </summary>
        static partial class Message
        {
            static string Key(string key, params object[] args)
                => args.Length == 0 ? LM.GetResource(key) : LM.GetResource(key) + " " + string.Join(" ", args);

            public static string mismatch_profile() => Key(nameof(mismatch_profile));
            public static string AcceptSmallProfessionalLicense2AutomaticGenerateProfessionalArea() => Key(nameof(AcceptSmallProfessionalLicense2AutomaticGenerateProfessionalArea));
            public static string create_automatic_generated_professional_area() => Key(nameof(create_automatic_generated_professional_area));
            public static string operation_aborted() => Key(nameof(operation_aborted));
            public static string local_db_downgrade_is_unsupported_do_you_delete_fileforce_it(params object[] args) => Key(nameof(local_db_downgrade_is_unsupported_do_you_delete_fileforce_it), args);
            public static string local_db_is_broken_do_you_delete_fileforce_it() => Key(nameof(local_db_is_broken_do_you_delete_fileforce_it));
        }
    }
}
