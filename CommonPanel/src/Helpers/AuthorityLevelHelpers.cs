/*
 * Turns a panel's per-feature authority level flags into the list of rights that one authority
 * level grants. The Permissions table pairs each right's name with the index of its entry in the
 * panel's LevelsItem array. GetGrantedPermissions walks that table, reads the flag for the
 * requested level and collects the granted rights in table order. Entries 71 to 77 do not appear
 * as rights themselves; instead each family among them adds at most one consolidated Security,
 * Disarm or Function Level right, with ids from 1000 to 1007.
 */
using PanelFactory;
using System.Collections.Generic;
using System.Linq;
using System.Reflection; //MethodBase
using US1BV3Panel;
using US1BV3Panel.Items;
using LevelsItem = US1AV4Panel.Items.LevelsItem;
using Ixdalin.PanelConfig.Interfaces.Model;
using ServiceStack.Logging;

namespace CommonPanel.Helpers
{
    public static class AuthorityLevelHelpers
    {
        public static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Associate permission/feature with index of how panel reports it
        /// </summary>
        public static readonly List<Permission> Permissions = new List<Permission>
        {
            new Permission("Disarm Select", 5),
            new Permission("All on Delay", 8), //arm (delay) and cannot disarm
            new Permission("All on Instant", 7), //arm (instant) and cannot disarm
            new Permission("Part on Instant", 9), //arm  (instant) cannot disarm
            new Permission("Part on Delay", 10), //arm (delay) cannot disarm
            new Permission("Watch Mode", 11),
            new Permission("View Area Status", 15),
            new Permission("View Event Memory", 14),
            new Permission("View Point Status", 13),
            new Permission("Walk Test (all Non-Fire Burg Points)", 23),
            new Permission("Walk Test All Fire Points", 43),
            new Permission("Walk Test All Invisible Burg Points", 44),
            new Permission("Service Walk All Points", 45),
            new Permission("Send Report (Test/Status)", 25),
            new Permission("Cycle Door", 67),
            new Permission("(Un)Lock Door", 68),
            new Permission("Secure Door", 69),
            new Permission("Change Keypad Display", 27), //configurable
            new Permission("Change Date and Time", 28),
            new Permission("Change Passcode", 29),
            new Permission("Add User Passcode/Card/Level", 30),
            new Permission("Delete User Passcode/Card/Level", 31),
            new Permission("Extend Close", 34),
            new Permission("View Event Log", 41),
            new Permission("Bypass a Point", 17),
            new Permission("Unbypass a Point", 18),
            new Permission("Reset Sensor(s)", 20),
            new Permission("Change Output(s)", 21),
            new Permission("Remote Program", 37),
            new Permission("Go to Area", 4),
            new Permission("Display Panel Type and Revision", 39),
            new Permission("Change Skeds", 32),
            new Permission("Custom Function 128", 51),
            new Permission("Custom Function 129", 52),
            new Permission("Custom Function 130", 53),
            new Permission("Custom Function 131", 54),
            new Permission("Custom Function 132", 55),
            new Permission("Custom Function 133", 56),
            new Permission("Force Arm", 1),
            new Permission("Send Area Openings/Closings", 46),
            new Permission("Restricted Open/Close", 48),
            new Permission("Part On Open/Close", 47),
            new Permission("Send Duress", 50),
            new Permission("Arm by Passcode", 0),
            new Permission("Disarm By Passcode", 2),
            new Permission("Security Level (A)", 71),
            new Permission("Security Level (P)", 72),
            new Permission("Security Level (D)", 73),
            new Permission("Disarm Level (D)", 74),
            new Permission("Disarm Level (I)", 75),
            new Permission("Function Level (A)", 76),
            new Permission("Function Level (D)", 77),
            new Permission("Keyfob Arm", 16),
            new Permission("Keyfob Disarm", 6),
            new Permission("Firmware Update", 12),
            new Permission("Silence Function", 22)
        };

        /// <summary>
        /// Builds the rights granted to desiredAuthorityLevel. permissionItems must have an entry
        /// at every Index in Permissions, so at least 78 entries, because the highest index is 77.
        /// Levels 1 to 14 and 15 (installer) read the matching flag. Level 0 grants nothing but
        /// still reads each entry for logging. Any other level throws NotSupportedException on the
        /// first permission.
        /// </summary>
        internal static IEnumerable<AuthorityLevelRight> GetGrantedPermissions(LevelsItem[] permissionItems, int desiredAuthorityLevel)
        {
            // Every granted right from the table, including the level-definition entries 71 to 77
            // that are consolidated further down.
            List<AuthorityLevelRight> allPermissions = new List<AuthorityLevelRight>();

            foreach (Permission perm in Permissions)
            {
                bool isAuthorityLevel = false;

                //◦AL = 0 thru 14, Level 15 reserved for Installer
                switch (desiredAuthorityLevel)
                {
                    // Level 0 leaves isAuthorityLevel false, so no right is granted.
                    case 0:
                        break;
                    case 1 :
                        // Each case reads a different flag of the same LevelsItem entry, so one
                        // call inspects a single level across all permissions.
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel1; break;
                    case 2:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel2; break;
                    case 3:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel3; break;
                    case 4:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel4; break;
                    case 5:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel5; break;
                    case 6:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel6; break;
                    case 7:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel7; break;
                    case 8:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel8; break;
                    case 9:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel9; break;
                    case 10:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel10; break;
                    case 11:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel11; break;
                    case 12:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel12; break;
                    case 13:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel13; break;
                    case 14:
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel14; break;
                    case 15: //Installer
                        isAuthorityLevel = permissionItems[perm.Index].AuthorityLevel15Installer; break;
                    default:
                        // The message names the rejected level, e.g. "Unsupported Authority Level
                        // 16".
                        throw new System.NotSupportedException(string.Format("Unsupported Authority Level {0}", desiredAuthorityLevel));
                }

                Logger.Debug(string.Format("authority level {0}ermission {1},{2},{3} ", desiredAuthorityLevel, perm.Index, perm.Name, permissionItems[perm.Index].AuthorityLevel1));

                if (isAuthorityLevel)
                {
                    AuthorityLevelRight right = new AuthorityLevelRight();
                    right.Name = perm.Name;
                    right.Id = perm.Index;
                    // Display order is the right's position in Permissions, e.g. "Disarm Select"
                    // gets 0 and "Force Arm" gets 38. IndexOf finds this exact instance because
                    // the loop iterates that same list.
                    right.RpsDisplayOrder = Permissions.IndexOf(perm);
                    allPermissions.Add(right);
                }
            }

            //specialized subset of rights define levels
            List<AuthorityLevelRight> allRightsExceptLevelDefinitions = new List<AuthorityLevelRight>();
            // Copies the granted rights in table order but drops the seven level-definition
            // entries, so that each family can be replaced by a single consolidated right.
            foreach (AuthorityLevelRight right in allPermissions)
            {
                //exclude level definitions
                if ((int)right.Id >= 71 && (int)right.Id <= 77) continue; //UI "Security Level", Disarm Level", "Function Level"

                //other rights
                allRightsExceptLevelDefinitions.Add(right);
            }

            //consolidated rights that define Security Level
            bool hasSecurityLevelAll = allPermissions.Any(p => (int)p.Id == 71);
            bool hasSecurityLevelPart = allPermissions.Any(p => (int)p.Id == 72);
            bool hasSecurityLevelDisarm = allPermissions.Any(p => (int)p.Id == 73);
            // Logs which of the three security-level entries were granted, before they are
            // consolidated.
            Logger.Info(string.Format("SecurityLevel 71:{0}, 72:{1}, 73:{2}",
                hasSecurityLevelAll,
                hasSecurityLevelPart,
                hasSecurityLevelDisarm
                ));
        
            // Holds the consolidated right of the current family; null means that family adds no
            // right.
            AuthorityLevelRight grantedSecurityLevel = null;
            // The most inclusive combination wins: 71, 72 and 73 together give id 1000, 72 with 73
            // gives 1001, and 73 alone gives 1002. Any set without 73, such as 71 alone, adds no
            // security level right.
            if (hasSecurityLevelAll && hasSecurityLevelPart && hasSecurityLevelDisarm)
            {
                // Display order 46 lies within positions 45 to 51, which the level-definition
                // entries hold in Permissions; the same is true of 49 and 51 below.
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1000, Name = "Security Level (A)", RpsDisplayOrder = 46 };
            }
            else if (hasSecurityLevelPart && hasSecurityLevelDisarm)
            {
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1001, Name = "Security Level (P)", RpsDisplayOrder = 46 };
            }
            else if (hasSecurityLevelDisarm)
            {
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1002, Name = "Security Level (D)", RpsDisplayOrder = 46 };
             }
            // Consolidated rights are appended after all the ordinary rights, so the list order
            // does not follow RpsDisplayOrder.
            if (grantedSecurityLevel != null)
            {
                allRightsExceptLevelDefinitions.Add(grantedSecurityLevel);
            }
           
            //consolidated rights that define Disarm Level
            bool hasDisarmLevelDisarmOnly = allPermissions.Any(p => (int)p.Id == 74);
            bool hasDisarmLevelDisarmIndividual = allPermissions.Any(p => (int)p.Id == 75);
            Logger.Info(string.Format("DisarmLevel 74:{0}, 75:{1}",
                hasDisarmLevelDisarmOnly, 
                hasDisarmLevelDisarmIndividual
                ));
            // The variable is reused for each family and reset here, so the previous family's
            // right is not added a second time.
            grantedSecurityLevel = null;
            // 74 takes precedence: when both 74 and 75 are granted, only Disarm Level (D), id
            // 1003, is added.
            if (hasDisarmLevelDisarmOnly)
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1003, Name = "Disarm Level (D)", RpsDisplayOrder = 49 };
            else if (hasDisarmLevelDisarmIndividual)
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1004, Name = "Disarm Level (I)", RpsDisplayOrder = 49 };
            if (grantedSecurityLevel != null)
            {
                allRightsExceptLevelDefinitions.Add(grantedSecurityLevel);
            }

            //consolidated rights that define Function Level            
            bool hasFunctionLevelCommands = allPermissions.Any(p => (int)p.Id == 76);
            bool hasFunctionLevelDisplay = allPermissions.Any(p => (int)p.Id == 77);
            Logger.Info(string.Format("FunctionLevel 76:{0}, 77:{1}", 
                hasFunctionLevelCommands,
                hasFunctionLevelDisplay));           
            grantedSecurityLevel = null;

            // 76 with 77 gives id 1005, 76 alone gives 1006, 77 alone gives 1007, and neither adds
            // nothing.
            if (hasFunctionLevelCommands && hasFunctionLevelDisplay)
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1005, Name = "Function Level (C)", RpsDisplayOrder = 51  };
            else if (hasFunctionLevelCommands)
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1006, Name = "Function Level (M)", RpsDisplayOrder = 51 };
            else if (hasFunctionLevelDisplay)
                grantedSecurityLevel = new AuthorityLevelRight { Id = 1007, Name = "Function Level (D)", RpsDisplayOrder = 51  };
            if (grantedSecurityLevel != null)
            {
                allRightsExceptLevelDefinitions.Add(grantedSecurityLevel);
            }

            // Example: a level that grants 0, 72, 73 and 75 returns Arm by Passcode, then Security
            // Level (P) with id 1001, then Disarm Level (I) with id 1004.
            return allRightsExceptLevelDefinitions;
        }
    }

    /// <summary>
    /// pair name and its display order
    /// </summary>
    public class Permission
    {
        /// <summary>
        /// Name becomes the right's Name, and Index both selects the LevelsItem entry and becomes
        /// the right's Id.
        /// </summary>
        public Permission(string authName, int index)
        {
            this.Name = authName;
            this.Index = index;
        }

        public string Name { get; set; }

        public int Index { get; set; }
    }
}
