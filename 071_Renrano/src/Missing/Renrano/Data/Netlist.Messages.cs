using System;

namespace Renrano.Data
{
    public partial class Netlist
    {
        /// <summary>
        /// The message codes of the netlist readers and checks. Each code names the LM text that
        /// says the same thing (the netlist import, prohibited character and SPICE texts), and
        /// get returns that text in the current language, formatted with the given values.
        /// </summary>
        static class Message
        {
            /// <summary>A delimiter appears more than once.</summary>
            public const LM.Message E0003 = LM.Message.Mes_NetlistImport_DelimiterCountError;
            /// <summary>A delimiter is missing.</summary>
            public const LM.Message E0004 = LM.Message.Mes_NetlistImport_NoDelimiterError;
            /// <summary>A fixed keyword line ({0}) is missing.</summary>
            public const LM.Message E0006 = LM.Message.Mes_NetlistImport_KeywordError;
            public const LM.Message E0007 = LM.Message.Mes_NetlistImport_NoPartNameError;
            public const LM.Message E0008 = LM.Message.Mes_NetlistImport_NoPinNumberError;
            public const LM.Message E0009 = LM.Message.Mes_NetlistImport_NoRefError;
            public const LM.Message E0046 = LM.Message.Mes_NetlistImport_NetnameError;
            /// <summary>The same reference.pin is listed twice.</summary>
            public const LM.Message E0849 = LM.Message.Mes_PinNoOverlap;
            /// <summary>The file could not be read.</summary>
            public const LM.Message E1068 = LM.Message.Mes_NetlistImport_Error;
            public const LM.Message E0002 = LM.Message.Mes_ComponentProhibitedCharacterError;
            public const LM.Message E0029 = LM.Message.Mes_ReferenceProhibitedCharacterError;
            public const LM.Message E0821 = LM.Message.Mes_NetProhibitedCharacterError;
            public const LM.Message E0924 = LM.Message.Mes_PinProhibitedCharacterError;
            /// <summary>The kind of a SPICE definition error.</summary>
            public const LM.String T1233 = LM.String.Str_SpiceNetListErrror;

            public static string get(LM.Message id, params object[] args)
            {
                return args.Length == 0 ? LM.GetResource(id) : Renrano_.Message(id, args);
            }
            public static string get(LM.String id, params object[] args)
            {
                return args.Length == 0 ? LM.GetResource(id) : Renrano_.Message(id, args);
            }
        }

        /// <summary>The messages of the schematic netlist check (CheckValid).</summary>
        static class SchServerMessage
        {
            /// <summary>Two components hold the same instance ID ({0}).</summary>
            public const LM.Message DUPICATE_INSTANCEID = LM.Message.Mes_FailedToTransportBecauseOfDuplicationOfInstanceID;

            public static string R(LM.Message id, params object[] args)
            {
                return Message.get(id, args);
            }
        }
    }
}
