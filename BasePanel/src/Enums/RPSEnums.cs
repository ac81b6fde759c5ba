using System;
using System.ComponentModel;
using System.Reflection;

namespace BasePanel.Enums
{
    /// <summary>
    /// Repository class for RPS enums.
    /// </summary>
    public class RPSEnums
    {
        /// <summary>
        /// Battery states
        /// </summary>
        public enum BatteryStates
        {
            /// <summary>
            /// Battery is ok
            /// </summary>
            Ok = 0,
            /// <summary>
            /// Battery is low
            /// </summary>
            Low,
            /// <summary>
            /// Battery is missing
            /// </summary>
            Missing,
            /// <summary>
            /// Battery is unknown
            /// </summary>
            Unknown
        }
        /// <summary>
        /// Panel types
        /// </summary>
        public enum PanelTypes
        {
            //Put Unknown and NOPING ahead of other enums to make them faster to evaluate			
            /// <summary>
            /// Unknown values
            /// </summary>
            UNKNOWN = -1,
            /// <summary>
            /// Control receiver type
            /// </summary>
            NOPING = -2,

            /*
            * GV2 panel types.
            */

            /// <summary>
            /// D9412GV2 - Network Control Receiver
            /// </summary>
            D9412GV2 = 129,
            /// <summary>
            /// D7412GV2 - Network Control Receiver, only 4 partitions
            /// </summary>
            D7412GV2 = 118,
            /// <summary>
            /// D7212GV2 - Network Control Panel, only 2 partitions
            /// </summary>
            D7212GV2 = 161,

            /*
            * GV3 panel types.
            */

            /// <summary>
            /// D9412GV3 - Network Control Receiver
            /// </summary>
            D9412GV3 = 130,
            /// <summary>
            /// D7412GV3 - Network Control Receiver, only 4 partitions
            /// </summary>
            D7412GV3 = 119,
            /// <summary>
            /// D7212GV3 - Network Control Panel, only 2 partitions
            /// </summary>
            D7212GV3 = 162,

            /*
            * GV4 panel types.
            */

            /// <summary>
            /// D9412GV4, Step3 - Fully modular network control receiver
            /// </summary>
            D9412GV4_STEP3 = 131,
            /// <summary>
            /// D7412GV4, Step3 - Fully modular network control receiver, only 4 partitions
            /// </summary>
            D7412GV4_STEP3 = 120,
            /// <summary>
            /// D7212GV4, Step3 - Fully modular Network Receiver, only 2 partitions
            /// </summary>
            D7212GV4_STEP3 = 163,

            /// <summary>
            /// D9412GV4, Step4 - ECP Modular Panels
            /// </summary>
            D9412GV4_STEP4 = 132,
            /// <summary>
            /// D7412GV4, Step4 - ECP Modular Panels, only 4 partitions
            /// </summary>
            D7412GV4_STEP4 = 121,

            /*
            * US panels.
            */

            /// <summary>
            /// B4512 - US panel wirh 4 areas
            /// </summary>
            B4512 = 160,
            /// <summary>
            /// B5512 - US panel with 6 areas
            /// </summary>
            B5512 = 164,
            /// <summary>
            /// B6512 - US panel with 6 areas
            /// </summary>
            B6512 = 169,
            /// <summary>
            /// B5512E - US panel, 
            /// </summary>
            B5512E = 165,
            /// <summary>
            /// B8512 - US panel, 
            /// </summary>
            B8512 = 166,
            /// <summary>
            /// B9512 - US panel, 
            /// </summary>
            B9512 = 167,

            /// <summary>
            /// These two members lie far above the model codes, so their values cannot collide with
            /// them.
            /// </summary>
            GV4STEP3_GV3FW810 = 0x00010000,
            GV3FW89_EARLIER = 0x00010001,
        }       
        /// <summary>
        /// Database PanelTypes (GV3,GV4..)
        /// </summary>
        public enum DBPanelTypes
        {
            //Put Unknown ahead of other enums to make it faster
            //to evaluate.
            UNKNOWN = -1,

            //GV3
            [Description("D9412GV3")]
            GV3_STEP1_9412 = 0x3F,
            [Description("D7412GV3")]
            GV3_STEP1_7412 = 0x40,
            [Description("D7212GV3")]
            GV3_STEP1_7212 = 0x41,

            /// <summary>
            /// Several members share one description. GetEnumFromDescription returns whichever of
            /// them reflection lists first, so a description alone cannot tell these steps apart.
            /// </summary>
            [Description("D9412GV3")]
            GV3_STEP2_9412 = 0x42,
            [Description("D7412GV3")]
            GV3_STEP2_7412 = 0x43,
            [Description("D7212GV3")]
            GV3_STEP2_7212 = 0x44,

            //GV4
            [Description("D9412GV4")]
            GV4_STEP3_9412 = 0x45,
            [Description("D7412GV4")]
            GV4_STEP3_7412 = 0x46,
            [Description("D7212GV4")]
            GV4_STEP3_7212 = 0x47,

            [Description("D9412GV4")]
            GV4_STEP4_9412 = 0x48,
            [Description("D7412GV4")]
            GV4_STEP4_7412 = 0x49,

            //US-1B
            [Description("B5512")]
            US1B_5512 = 0x4A,
            [Description("B4512")]
            US1B_4512 = 0x4B,
            [Description("B3512")]
            US1B_3512 = 0x4C,

            //US-1A
            [Description("B9512G")]
            US1A_9512 = 0x4D,
            [Description("B8512G")]
            US1A_8512 = 0x4E,

            //US-1B_V3
            [Description("B6512_V3")]
            US1B_6512_V3 = 0x52,
            /// <summary>
            /// Numeric order here differs from declaration order: 0x52 is declared before
            /// 0x4F-0x51.
            /// </summary>
            [Description("B5512_V3")]
            US1B_5512_V3 = 0x4f,
            [Description("B4512_V3")]
            US1B_4512_V3 = 0x50,
            [Description("B3512_V3")]
            US1B_3512_V3 = 0x51,

            // Names the panel configuration code uses for the same models.
            B5512V2 = US1B_5512, B4512V2 = US1B_4512, B3512V2 = US1B_3512,
            B6512V3 = US1B_6512_V3, B5512V3 = US1B_5512_V3, B4512V3 = US1B_4512_V3, B3512V3 = US1B_3512_V3,
            eINVALID = UNKNOWN, PANEL_TYPE_NOT_DEFINED = UNKNOWN,

            // Further model codes the panel configuration code and UMM switch on; no panel type
            // stored by this version carries them.
            eUS1BPIX00 = 0x100, eUS1BPIX01, eUS1BPIX02, eUS1BPIX04 = 0x104, eUS1BPIX05, eUS1BPIX06, eUS1BPIX07, eUS1BPIX08,
            eUS1BPIX09, eUS1BPIX10, eUS1BPIX11, eUS1BPIX20, eUS1BPIX30,
            // The configuration code's handler choice groups these with the model codes it maps
            // panel types to, so each stands for one of those models.
            eUS1BV2 = B5512V2, eUS1BV2OEM = B4512V2, eUS1BPIX03 = B3512V2,
            eUS1BV3 = B3512V3, eUS1BV3RF = B4512V3, eUS1BV3I = B5512V3, eUS1BV3DD = B6512V3,
            UNC32panel = 0x114, UNC50panel, CivpHCe, CivpFull, CivfHCe, CivfFull,
            GV100, GV150, GV200, GV300, GV300P, GV600, GV3, GV3v2, GV4, GV4v2, GV5, GV5v2, NXG1000, NXG1600, NXG2000, Intel_Mercury, MercuryEP1502,
        }
        /// <summary>
        /// Product types by version and brand
        /// </summary>
        public enum ProductTypes
        {
            //RPSv3
            RPS = 0,
            //AutomateRPS
            Automation = 1,
            //iThingyRPS
            iThingy = 2,
        }
        /// <summary>
        /// Remote programming states
        /// </summary>
        public enum RemoteAccessTypes
        {
            /// <summary>
            /// Remote programming is enabled
            /// </summary>
            Enabled = 0,
            /// <summary>
            /// Remote programming is disabled
            /// </summary>
            Disabled,
            /// <summary>
            /// Remote programming is not supported
            /// </summary>
            NotAvailable,
            /// <summary>
            /// Remote programming is enabled for a limited time
            /// </summary>
            Temporary,

            // Names the scheduler and the panel classes use for the same states.
            Full = Enabled, Allowed = Enabled, NoRemoteAccess = Disabled, NotAllowed = Disabled,
            RemoteAccessEnabled = Enabled, Remote_Yes = Enabled, eENABLED = Enabled, on = Enabled, Clear = Enabled,
            Denied = Disabled, off = Disabled, Encrypted = Disabled,
            NA = NotAvailable, NotSupported = NotAvailable, RemoteNotSupported = NotAvailable, notApplicable = NotAvailable, Undefined = NotAvailable
        }



        /// <summary>
        /// Returns the description for a particular enum member
        /// </summary>
        /// <param name="en">Enum</param>
        /// <returns>Enum Description string</returns>
        public static string GetDescription(Enum en)
        {
            // If no member carries this exact value, ToString gives digits, GetMember finds
            // nothing, and the digits are returned. A value under several names is described by
            // its first declared name.
            var memberInfo = en.GetType().GetMember(BasePanel.Utils.DeclaredNameEnumConverter.DeclaredName(en));

            if (memberInfo != null && memberInfo.Length > 0)
            {
                // Only the first DescriptionAttribute is used, and inherited attributes are not
                // looked up.
                var attributes = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes != null && attributes.Length > 0)
                    return ((DescriptionAttribute)attributes[0]).Description;
            }
            // A member with no Description falls back to its own name.
            return BasePanel.Utils.DeclaredNameEnumConverter.DeclaredName(en);
        }

        /// <summary>
        /// Returns an Enum from its DescriptionAttribute
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description"></param>
        /// <returns></returns>
        public static T GetEnumFromDescription<T>(string description)
        {
            var type = typeof(T);
            // T must be an enum type, or InvalidOperationException is thrown.
            if (!type.IsEnum) throw new InvalidOperationException();
            foreach (var field in type.GetFields())
            {
                // A member with a Description matches only that text. A member without one, such
                // as UNKNOWN, matches its field name. Both comparisons are case-sensitive.
                var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (attribute != null)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            // With no match the result is default(T), the value 0. That value may name no member,
            // as in DBPanelTypes, or a real one such as BatteryStates.Ok.
            return default(T);
        }
    }
}
