/*
 * Exposes 98 boolean settings on RouteItem, one per suffix from 3A through 9B in unbroken order.
 * Each property pairs a backing field m_<Name> with a Changed<Name> marker. Reads return the
 * stored bool and do nothing else. Writes always store the new bool, and they also set the
 * matching marker to true unless the inherited LoadingFromPIF flag is true, so values assigned
 * while that flag is up are stored without being marked. This code only ever sets markers to true,
 * never back to false, and no setter compares the old value with the new one. The properties share
 * no state except reading LoadingFromPIF.
 */
namespace US1APanel.Items
{
    public partial class RouteItem: BasePanel.BaseSubItem
    {

        /// <summary>
        /// The DescriptionAttribute text repeats the property name with an underscore before its
        /// suffix and ends in a colon and a space. Component-model tools such as a PropertyGrid
        /// read this text through TypeDescriptor, so editing it changes what those tools show but
        /// not how the value is stored or marked.
        /// </summary>
        [System.ComponentModel.Description("SkedChange_3A: ")]
        public bool SkedChange3A
        {
            // Reading has no side effects. It checks neither LoadingFromPIF nor
            // ChangedSkedChange3A, so inspecting the value, for example from a property grid,
            // never marks it as changed.
            get { return m_SkedChange3A; }
            set
            {
                // base.LoadingFromPIF is read on every write. The base qualifier binds to
                // BaseSubItem's member, so a member of the same name declared on RouteItem would
                // not be consulted here. While the flag is true the marker keeps its prior value,
                // whether that is true or false.
                if (!base.LoadingFromPIF)
                {
                    // Nothing compares the old and new values first. With LoadingFromPIF false,
                    // assigning false to a property that already holds false still sets
                    // ChangedSkedChange3A to true.
                    ChangedSkedChange3A = true;
                }
                // The field is written in both branches, so a write during a load and any other
                // write differ only in whether the marker is raised.
                m_SkedChange3A = value;
            }
        }
        /// <summary>
        /// DateChange3B has its own field and marker, so writing it never changes SkedChange3A or
        /// any other property's state.
        /// </summary>
        [System.ComponentModel.Description("DateChange_3B: ")]
        public bool DateChange3B
        {
            get { return m_DateChange3B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Trace: during a load (LoadingFromPIF true), DateChange3B = true stores true
                    // and leaves ChangedDateChange3B alone. After the flag drops, DateChange3B =
                    // false stores false and sets ChangedDateChange3B to true, and the getter then
                    // returns false.
                    ChangedDateChange3B = true;
                }
                m_DateChange3B = value;
            }
        }
        /// <summary>
        /// TimeChange3C follows the same write-then-mark rule. Only its own backing field and
        /// marker are involved.
        /// </summary>
        [System.ComponentModel.Description("TimeChange_3C: ")]
        public bool TimeChange3C
        {
            get { return m_TimeChange3C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Repeated writes outside a load keep ChangedTimeChange3C true from the first
                    // write onward, and the field holds whatever was written last. For example,
                    // true, then false, then true ends with true stored and the marker raised.
                    ChangedTimeChange3C = true;
                }
                m_TimeChange3C = value;
            }
        }
        [System.ComponentModel.Description("UserLevelSet_3D: ")]
        public bool UserLevelSet3D
        {
            get { return m_UserLevelSet3D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Each setter must pair m_<Name> with Changed<Name> for the same name. If this
                    // block is copied for another suffix and only one of the two is renamed, one
                    // property's write would store into or mark another property's entry.
                    ChangedUserLevelSet3D = true;
                }
                m_UserLevelSet3D = value;
            }
        }
        /// <summary>
        /// ValidAccess3E and InvalidAccess3F are independent flags. Setting one to true neither
        /// clears nor marks the other, so both can be true at the same time.
        /// </summary>
        [System.ComponentModel.Description("ValidAccess_3E: ")]
        public bool ValidAccess3E
        {
            get { return m_ValidAccess3E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The marker is assigned before the field. Both steps run in the same setter
                    // call, so once it returns, ChangedValidAccess3E (if raised) and
                    // m_ValidAccess3E describe the same write.
                    ChangedValidAccess3E = true;
                }
                m_ValidAccess3E = value;
            }
        }
        /// <summary>
        /// InvalidAccess3F uses the same guard. A value written while LoadingFromPIF is true is
        /// kept but leaves ChangedInvalidAccess3F as it was.
        /// </summary>
        [System.ComponentModel.Description("InvalidAccess_3F: ")]
        public bool InvalidAccess3F
        {
            get { return m_InvalidAccess3F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedInvalidAccess3F = true;
                }
                m_InvalidAccess3F = value;
            }
        }
        /// <summary>
        /// ValidRemote40 and InvalidRemote41 are stored separately. Nothing here enforces any
        /// relation between them.
        /// </summary>
        [System.ComponentModel.Description("ValidRemote_40: ")]
        public bool ValidRemote40
        {
            get { return m_ValidRemote40; }
            set
            {
                // LoadingFromPIF is read fresh on each assignment rather than cached. A write made
                // just after the flag flips to false is therefore marked, even if an earlier write
                // to the same property was not.
                if (!base.LoadingFromPIF)
                {
                    ChangedValidRemote40 = true;
                }
                m_ValidRemote40 = value;
            }
        }
        [System.ComponentModel.Description("InvalidRemote_41: ")]
        public bool InvalidRemote41
        {
            // The getter returns m_InvalidRemote41 directly, without any conversion or default
            // substitution.
            get { return m_InvalidRemote41; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedInvalidRemote41 = true;
                }
                m_InvalidRemote41 = value;
            }
        }
        /// <summary>
        /// CommFail42 and CommRestoration43 are stored in separate fields. Setting
        /// CommRestoration43 does not clear CommFail42, and the reverse is also true.
        /// </summary>
        [System.ComponentModel.Description("CommFail_42: ")]
        public bool CommFail42
        {
            get { return m_CommFail42; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Any bool is accepted as-is, and neither value is rejected. With
                    // LoadingFromPIF false, both true and false raise ChangedCommFail42.
                    ChangedCommFail42 = true;
                }
                m_CommFail42 = value;
            }
        }
        /// <summary>
        /// CommRestoration43 follows the same pattern, with its own backing field and marker.
        /// </summary>
        [System.ComponentModel.Description("CommRestoration_43: ")]
        public bool CommRestoration43
        {
            get { return m_CommRestoration43; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedCommRestoration43 = true;
                }
                m_CommRestoration43 = value;
            }
        }
        /// <summary>
        /// PhoneFail44 and PhoneRestoration45 are separate flags, and each has its own marker.
        /// </summary>
        [System.ComponentModel.Description("PhoneFail_44: ")]
        public bool PhoneFail44
        {
            get { return m_PhoneFail44; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Example: LoadingFromPIF false and PhoneFail44 already true; assigning true
                    // again still sets ChangedPhoneFail44 to true.
                    ChangedPhoneFail44 = true;
                }
                m_PhoneFail44 = value;
            }
        }
        [System.ComponentModel.Description("PhoneRestoration_45: ")]
        public bool PhoneRestoration45
        {
            get { return m_PhoneRestoration45; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The marker only ever moves to true here. Reverting PhoneRestoration45 to its
                    // earlier value does not lower ChangedPhoneRestoration45.
                    ChangedPhoneRestoration45 = true;
                }
                m_PhoneRestoration45 = value;
            }
        }
        /// <summary>
        /// SDIDeviceFail46 and SDIDeviceRestoration47 follow the same independent store-and-mark
        /// pattern.
        /// </summary>
        [System.ComponentModel.Description("SDIDeviceFail_46: ")]
        public bool SDIDeviceFail46
        {
            get { return m_SDIDeviceFail46; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // When LoadingFromPIF is true, this line is skipped, but m_SDIDeviceFail46
                    // below is still assigned.
                    ChangedSDIDeviceFail46 = true;
                }
                m_SDIDeviceFail46 = value;
            }
        }
        [System.ComponentModel.Description("SDIDeviceRestoration_47: ")]
        public bool SDIDeviceRestoration47
        {
            get { return m_SDIDeviceRestoration47; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Only ChangedSDIDeviceRestoration47 is touched here. Other markers, including
                    // ChangedSDIDeviceFail46, keep their values.
                    ChangedSDIDeviceRestoration47 = true;
                }
                m_SDIDeviceRestoration47 = value;
            }
        }
        /// <summary>
        /// ACFail48 and ACRestoration49 are separate bools. The code places no rule on whether both
        /// may be true.
        /// </summary>
        [System.ComponentModel.Description("ACFail_48: ")]
        public bool ACFail48
        {
            get { return m_ACFail48; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // As with every setter in this class, the marker depends only on
                    // LoadingFromPIF, not on the value being written.
                    ChangedACFail48 = true;
                }
                m_ACFail48 = value;
            }
        }
        /// <summary>
        /// ACRestoration49 uses the same guard, marker and field sequence.
        /// </summary>
        [System.ComponentModel.Description("ACRestoration_49: ")]
        public bool ACRestoration49
        {
            get { return m_ACRestoration49; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedACRestoration49 = true;
                }
                m_ACRestoration49 = value;
            }
        }
        /// <summary>
        /// BatteryMissing4A, BatteryLow4B and BatteryRestoration4C are three independent flags.
        /// Writing any one of them leaves the other two and their markers unchanged.
        /// </summary>
        [System.ComponentModel.Description("BatteryMissing_4A: ")]
        public bool BatteryMissing4A
        {
            get { return m_BatteryMissing4A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Trace: with LoadingFromPIF false, BatteryMissing4A = true sets
                    // ChangedBatteryMissing4A and stores true. With the flag true, the same write
                    // stores true and leaves the marker unchanged.
                    ChangedBatteryMissing4A = true;
                }
                m_BatteryMissing4A = value;
            }
        }
        [System.ComponentModel.Description("BatteryLow_4B: ")]
        public bool BatteryLow4B
        {
            get { return m_BatteryLow4B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // ChangedBatteryLow4B is raised for this write only when no load is in
                    // progress.
                    ChangedBatteryLow4B = true;
                }
                m_BatteryLow4B = value;
            }
        }
        [System.ComponentModel.Description("BatteryRestoration_4C: ")]
        public bool BatteryRestoration4C
        {
            get { return m_BatteryRestoration4C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedBatteryRestoration4C = true;
                }
                // The stored value is exactly the argument; no other state feeds into it.
                m_BatteryRestoration4C = value;
            }
        }
        /// <summary>
        /// WatchDogReset4D stores and marks like the others. Reading it has no effect on its
        /// marker.
        /// </summary>
        [System.ComponentModel.Description("WatchDogReset_4D: ")]
        public bool WatchDogReset4D
        {
            get { return m_WatchDogReset4D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The guard uses the base member rather than a local copy, so each write sees
                    // the current load state.
                    ChangedWatchDogReset4D = true;
                }
                m_WatchDogReset4D = value;
            }
        }
        /// <summary>
        /// SupervisoryNonFire4E uses the same pattern, with its own field and marker.
        /// </summary>
        [System.ComponentModel.Description("SupervisoryNonFire_4E: ")]
        public bool SupervisoryNonFire4E
        {
            get { return m_SupervisoryNonFire4E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Setting this property to the value it already has still raises
                    // ChangedSupervisoryNonFire4E when not loading.
                    ChangedSupervisoryNonFire4E = true;
                }
                m_SupervisoryNonFire4E = value;
            }
        }
        /// <summary>
        /// RemoteReset4F is a stored bool. The setter only records the value and does nothing
        /// further.
        /// </summary>
        [System.ComponentModel.Description("RemoteReset_4F: ")]
        public bool RemoteReset4F
        {
            get { return m_RemoteReset4F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRemoteReset4F = true;
                }
                m_RemoteReset4F = value;
            }
        }
        /// <summary>
        /// ChecksumFail50 and ParameterChecksumFail53 are unrelated as far as this code goes. Each
        /// has its own field and marker.
        /// </summary>
        [System.ComponentModel.Description("ChecksumFail_50: ")]
        public bool ChecksumFail50
        {
            get { return m_ChecksumFail50; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The marker is set before the field assignment, and no other code in the
                    // setter runs between them.
                    ChangedChecksumFail50 = true;
                }
                m_ChecksumFail50 = value;
            }
        }
        /// <summary>
        /// MemoryFail51 follows the same store-and-mark rule.
        /// </summary>
        [System.ComponentModel.Description("MemoryFail_51: ")]
        public bool MemoryFail51
        {
            get { return m_MemoryFail51; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedMemoryFail51 = true;
                }
                m_MemoryFail51 = value;
            }
        }
        /// <summary>
        /// ReBoot52 is stored like the others. Its name is spelled as it stands, and the attribute
        /// text uses the same spelling.
        /// </summary>
        [System.ComponentModel.Description("ReBoot_52: ")]
        public bool ReBoot52
        {
            get { return m_ReBoot52; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReBoot52 = true;
                }
                m_ReBoot52 = value;
            }
        }
        /// <summary>
        /// ParameterChecksumFail53 follows the same guard-then-store sequence.
        /// </summary>
        [System.ComponentModel.Description("ParameterChecksumFail_53: ")]
        public bool ParameterChecksumFail53
        {
            get { return m_ParameterChecksumFail53; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedParameterChecksumFail53 = true;
                }
                m_ParameterChecksumFail53 = value;
            }
        }
        /// <summary>
        /// ForcePerimeterInstant54 and ForcePerimeterDelay55 are independent. Setting one true does
        /// not clear the other or its marker.
        /// </summary>
        [System.ComponentModel.Description("ForcePerimeterInstant_54: ")]
        public bool ForcePerimeterInstant54
        {
            get { return m_ForcePerimeterInstant54; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // While loading, the marker is left as it was rather than reset to false, so a
                    // marker raised before the load stays raised.
                    ChangedForcePerimeterInstant54 = true;
                }
                m_ForcePerimeterInstant54 = value;
            }
        }
        /// <summary>
        /// ForcePerimeterDelay55 uses the same rule as ForcePerimeterInstant54, applied to its own
        /// field and marker.
        /// </summary>
        [System.ComponentModel.Description("ForcePerimeterDelay_55: ")]
        public bool ForcePerimeterDelay55
        {
            get { return m_ForcePerimeterDelay55; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedForcePerimeterDelay55 = true;
                }
                m_ForcePerimeterDelay55 = value;
            }
        }
        /// <summary>
        /// StatusPerimeterInstantArmed56 and StatusPerimeterDelayArmed57 are stored separately and
        /// can both hold true.
        /// </summary>
        [System.ComponentModel.Description("StatusPerimeterInstantArmed_56: ")]
        public bool StatusPerimeterInstantArmed56
        {
            get { return m_StatusPerimeterInstantArmed56; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Example: LoadingFromPIF false; StatusPerimeterInstantArmed56 = false stores
                    // false and still sets ChangedStatusPerimeterInstantArmed56 to true.
                    ChangedStatusPerimeterInstantArmed56 = true;
                }
                m_StatusPerimeterInstantArmed56 = value;
            }
        }
        [System.ComponentModel.Description("StatusPerimeterDelayArmed_57: ")]
        public bool StatusPerimeterDelayArmed57
        {
            get { return m_StatusPerimeterDelayArmed57; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusPerimeterDelayArmed57 = true;
                }
                m_StatusPerimeterDelayArmed57 = value;
            }
        }
        /// <summary>
        /// PerimeterInstant58 and PerimeterDelay59 are independent flags, unrelated in code to the
        /// Status and Force variants above.
        /// </summary>
        [System.ComponentModel.Description("PerimeterInstant_58: ")]
        public bool PerimeterInstant58
        {
            get { return m_PerimeterInstant58; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedPerimeterInstant58 = true;
                }
                m_PerimeterInstant58 = value;
            }
        }
        [System.ComponentModel.Description("PerimeterDelay_59: ")]
        public bool PerimeterDelay59
        {
            get { return m_PerimeterDelay59; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Only ChangedPerimeterDelay59 is affected; ChangedPerimeterInstant58 is left
                    // as it was.
                    ChangedPerimeterDelay59 = true;
                }
                m_PerimeterDelay59 = value;
            }
        }
        /// <summary>
        /// DeleteUser5A stores and marks like every other property in this class.
        /// </summary>
        [System.ComponentModel.Description("DeleteUser_5A: ")]
        public bool DeleteUser5A
        {
            get { return m_DeleteUser5A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDeleteUser5A = true;
                }
                m_DeleteUser5A = value;
            }
        }
        /// <summary>
        /// PointBusRestore5B follows the same pattern, with its own backing field and marker.
        /// </summary>
        [System.ComponentModel.Description("PointBusRestore_5B: ")]
        public bool PointBusRestore5B
        {
            get { return m_PointBusRestore5B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedPointBusRestore5B = true;
                }
                m_PointBusRestore5B = value;
            }
        }
        /// <summary>
        /// Reserved5C has the same getter and setter as the named properties. Its value is stored
        /// and marked in the same way.
        /// </summary>
        [System.ComponentModel.Description("Reserved_5C: ")]
        public bool Reserved5C
        {
            get { return m_Reserved5C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The marker logic does not depend on the name; writes to this property
                    // outside a load are marked like any other.
                    ChangedReserved5C = true;
                }
                m_Reserved5C = value;
            }
        }
        /// <summary>
        /// RFBatteryLow5D, RFBatteryRestore5E and RFTamperRestore5F are three separate flags, each
        /// with its own marker.
        /// </summary>
        [System.ComponentModel.Description("RFBatteryLow_5D: ")]
        public bool RFBatteryLow5D
        {
            get { return m_RFBatteryLow5D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Trace: a load writes RFBatteryLow5D = true without marking it. A later write
                    // of false outside the load stores false and raises ChangedRFBatteryLow5D.
                    ChangedRFBatteryLow5D = true;
                }
                m_RFBatteryLow5D = value;
            }
        }
        [System.ComponentModel.Description("RFBatteryRestore_5E: ")]
        public bool RFBatteryRestore5E
        {
            get { return m_RFBatteryRestore5E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFBatteryRestore5E = true;
                }
                m_RFBatteryRestore5E = value;
            }
        }
        /// <summary>
        /// RFTamperRestore5F is independent of RFTamperAlarm6A and RFTamperTrouble6B; no setter
        /// here touches another property.
        /// </summary>
        [System.ComponentModel.Description("RFTamperRestore_5F: ")]
        public bool RFTamperRestore5F
        {
            get { return m_RFTamperRestore5F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFTamperRestore5F = true;
                }
                m_RFTamperRestore5F = value;
            }
        }
        /// <summary>
        /// RFRcvrTrouble60 follows the same pattern. It is not linked in code to
        /// RFRcvrRestoreFromTrouble66.
        /// </summary>
        [System.ComponentModel.Description("RFRcvrTrouble_60: ")]
        public bool RFRcvrTrouble60
        {
            get { return m_RFRcvrTrouble60; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrTrouble60 = true;
                }
                m_RFRcvrTrouble60 = value;
            }
        }
        /// <summary>
        /// Reserved61 through Reserved64 form a run of four properties with the same store-and-mark
        /// behavior as the rest.
        /// </summary>
        [System.ComponentModel.Description("Reserved_61: ")]
        public bool Reserved61
        {
            get { return m_Reserved61; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // The guard is the same for every Reserved entry: no marker while
                    // LoadingFromPIF is true.
                    ChangedReserved61 = true;
                }
                m_Reserved61 = value;
            }
        }
        [System.ComponentModel.Description("Reserved_62: ")]
        public bool Reserved62
        {
            get { return m_Reserved62; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved62 = true;
                }
                m_Reserved62 = value;
            }
        }
        [System.ComponentModel.Description("Reserved_63: ")]
        public bool Reserved63
        {
            get { return m_Reserved63; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved63 = true;
                }
                m_Reserved63 = value;
            }
        }
        /// <summary>
        /// Reserved64 is handled identically; each write while not loading sets ChangedReserved64
        /// to true.
        /// </summary>
        [System.ComponentModel.Description("Reserved_64: ")]
        public bool Reserved64
        {
            get { return m_Reserved64; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved64 = true;
                }
                m_Reserved64 = value;
            }
        }
        /// <summary>
        /// RFExtraPoint65 is a plain stored bool, with marking controlled by the load flag.
        /// </summary>
        [System.ComponentModel.Description("RFExtraPoint_65: ")]
        public bool RFExtraPoint65
        {
            get { return m_RFExtraPoint65; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFExtraPoint65 = true;
                }
                m_RFExtraPoint65 = value;
            }
        }
        /// <summary>
        /// RFRcvrRestoreFromTrouble66 has its own field. Writing it leaves RFRcvrTrouble60 and its
        /// marker untouched.
        /// </summary>
        [System.ComponentModel.Description("RFRcvrRestoreFromTrouble_66: ")]
        public bool RFRcvrRestoreFromTrouble66
        {
            get { return m_RFRcvrRestoreFromTrouble66; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTrouble66 = true;
                }
                m_RFRcvrRestoreFromTrouble66 = value;
            }
        }
        /// <summary>
        /// RFInterference67 and RFInterferenceRestoration87 are separate properties, and neither
        /// setter affects the other.
        /// </summary>
        [System.ComponentModel.Description("RFInterference_67: ")]
        public bool RFInterference67
        {
            get { return m_RFInterference67; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFInterference67 = true;
                }
                m_RFInterference67 = value;
            }
        }
        /// <summary>
        /// Reserved68 and Reserved69 behave exactly like the named properties around them.
        /// </summary>
        [System.ComponentModel.Description("Reserved_68: ")]
        public bool Reserved68
        {
            get { return m_Reserved68; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved68 = true;
                }
                m_Reserved68 = value;
            }
        }
        [System.ComponentModel.Description("Reserved_69: ")]
        public bool Reserved69
        {
            get { return m_Reserved69; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved69 = true;
                }
                m_Reserved69 = value;
            }
        }
        /// <summary>
        /// RFTamperAlarm6A and RFTamperTrouble6B are independent flags; both can be true.
        /// </summary>
        [System.ComponentModel.Description("RFTamperAlarm_6A: ")]
        public bool RFTamperAlarm6A
        {
            get { return m_RFTamperAlarm6A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // ChangedRFTamperAlarm6A is raised for any write made outside a load,
                    // including a write that repeats the current value.
                    ChangedRFTamperAlarm6A = true;
                }
                m_RFTamperAlarm6A = value;
            }
        }
        [System.ComponentModel.Description("RFTamperTrouble_6B: ")]
        public bool RFTamperTrouble6B
        {
            get { return m_RFTamperTrouble6B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFTamperTrouble6B = true;
                }
                m_RFTamperTrouble6B = value;
            }
        }
        /// <summary>
        /// Reserved6C uses the same pattern as the other Reserved entries.
        /// </summary>
        [System.ComponentModel.Description("Reserved_6C: ")]
        public bool Reserved6C
        {
            get { return m_Reserved6C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved6C = true;
                }
                m_Reserved6C = value;
            }
        }
        /// <summary>
        /// EquipmentRestoration6D is not tied in code to EquipmentFail79; each keeps its own value
        /// and marker.
        /// </summary>
        [System.ComponentModel.Description("EquipmentRestoration_6D: ")]
        public bool EquipmentRestoration6D
        {
            get { return m_EquipmentRestoration6D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedEquipmentRestoration6D = true;
                }
                m_EquipmentRestoration6D = value;
            }
        }
        /// <summary>
        /// AssignCard6E and DeleteCard6F are separate bools. Setting both to true is accepted and
        /// both are stored.
        /// </summary>
        [System.ComponentModel.Description("AssignCard_6E: ")]
        public bool AssignCard6E
        {
            get { return m_AssignCard6E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedAssignCard6E = true;
                }
                m_AssignCard6E = value;
            }
        }
        [System.ComponentModel.Description("DeleteCard_6F: ")]
        public bool DeleteCard6F
        {
            get { return m_DeleteCard6F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // With LoadingFromPIF false, this write raises ChangedDeleteCard6F whatever
                    // value it carries.
                    ChangedDeleteCard6F = true;
                }
                m_DeleteCard6F = value;
            }
        }
        /// <summary>
        /// CycleDoor70 stores and marks like the others. No door-related property here updates any
        /// other.
        /// </summary>
        [System.ComponentModel.Description("CycleDoor_70: ")]
        public bool CycleDoor70
        {
            get { return m_CycleDoor70; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedCycleDoor70 = true;
                }
                m_CycleDoor70 = value;
            }
        }
        /// <summary>
        /// DoorUnlocked71 and DoorLocked91 are separate fields. Setting one does not change the
        /// other, so both may read true.
        /// </summary>
        [System.ComponentModel.Description("DoorUnlocked_71: ")]
        public bool DoorUnlocked71
        {
            get { return m_DoorUnlocked71; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorUnlocked71 = true;
                }
                m_DoorUnlocked71 = value;
            }
        }
        /// <summary>
        /// DoorSecured72 follows the same guard-then-store sequence.
        /// </summary>
        [System.ComponentModel.Description("DoorSecured_72: ")]
        public bool DoorSecured72
        {
            get { return m_DoorSecured72; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorSecured72 = true;
                }
                m_DoorSecured72 = value;
            }
        }
        /// <summary>
        /// NoEntryAccessDenied73 is stored as given, with marking controlled only by
        /// LoadingFromPIF.
        /// </summary>
        [System.ComponentModel.Description("NoEntryAccessDenied_73: ")]
        public bool NoEntryAccessDenied73
        {
            get { return m_NoEntryAccessDenied73; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNoEntryAccessDenied73 = true;
                }
                m_NoEntryAccessDenied73 = value;
            }
        }
        /// <summary>
        /// DoorLeftOpen74 and StatusDoorLeftOpen96 are independent properties with separate
        /// markers.
        /// </summary>
        [System.ComponentModel.Description("DoorLeftOpen_74: ")]
        public bool DoorLeftOpen74
        {
            get { return m_DoorLeftOpen74; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorLeftOpen74 = true;
                }
                m_DoorLeftOpen74 = value;
            }
        }
        /// <summary>
        /// DoorRequest75 uses the same pattern.
        /// </summary>
        [System.ComponentModel.Description("DoorRequest_75: ")]
        public bool DoorRequest75
        {
            get { return m_DoorRequest75; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorRequest75 = true;
                }
                m_DoorRequest75 = value;
            }
        }
        /// <summary>
        /// NetworkFail76, NetworkRestore77 and NetworkCondition78 are three independent flags.
        /// </summary>
        [System.ComponentModel.Description("NetworkFail_76: ")]
        public bool NetworkFail76
        {
            get { return m_NetworkFail76; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Example: NetworkFail76 = true, then NetworkRestore77 = true, both outside a
                    // load. Both fields end true and both markers are raised, because nothing
                    // clears the first.
                    ChangedNetworkFail76 = true;
                }
                m_NetworkFail76 = value;
            }
        }
        [System.ComponentModel.Description("NetworkRestore_77: ")]
        public bool NetworkRestore77
        {
            get { return m_NetworkRestore77; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNetworkRestore77 = true;
                }
                m_NetworkRestore77 = value;
            }
        }
        /// <summary>
        /// NetworkCondition78 follows the same store-and-mark rule.
        /// </summary>
        [System.ComponentModel.Description("NetworkCondition_78: ")]
        public bool NetworkCondition78
        {
            get { return m_NetworkCondition78; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNetworkCondition78 = true;
                }
                m_NetworkCondition78 = value;
            }
        }
        /// <summary>
        /// EquipmentFail79 stores and marks independently of EquipmentRestoration6D.
        /// </summary>
        [System.ComponentModel.Description("EquipmentFail_79: ")]
        public bool EquipmentFail79
        {
            get { return m_EquipmentFail79; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedEquipmentFail79 = true;
                }
                m_EquipmentFail79 = value;
            }
        }
        /// <summary>
        /// StatusSupervisory7A has the same getter and setter shape as the rest.
        /// </summary>
        [System.ComponentModel.Description("StatusSupervisory_7A: ")]
        public bool StatusSupervisory7A
        {
            get { return m_StatusSupervisory7A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusSupervisory7A = true;
                }
                m_StatusSupervisory7A = value;
            }
        }
        /// <summary>
        /// FireSupervisoryRestore7B, FireSupervisory7C, FireSupervisoryTrouble7D and
        /// FireSupervisoryTroubleRestore7E are four separate flags. None of their setters reads or
        /// writes another's state.
        /// </summary>
        [System.ComponentModel.Description("FireSupervisoryRestore_7B: ")]
        public bool FireSupervisoryRestore7B
        {
            get { return m_FireSupervisoryRestore7B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryRestore7B = true;
                }
                m_FireSupervisoryRestore7B = value;
            }
        }
        [System.ComponentModel.Description("FireSupervisory_7C: ")]
        public bool FireSupervisory7C
        {
            get { return m_FireSupervisory7C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // While LoadingFromPIF is true, ChangedFireSupervisory7C keeps whatever value
                    // it had before this write.
                    ChangedFireSupervisory7C = true;
                }
                m_FireSupervisory7C = value;
            }
        }
        [System.ComponentModel.Description("FireSupervisoryTrouble_7D: ")]
        public bool FireSupervisoryTrouble7D
        {
            get { return m_FireSupervisoryTrouble7D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryTrouble7D = true;
                }
                m_FireSupervisoryTrouble7D = value;
            }
        }
        /// <summary>
        /// FireSupervisoryTroubleRestore7E follows the same pattern.
        /// </summary>
        [System.ComponentModel.Description("FireSupervisoryTroubleRestore_7E: ")]
        public bool FireSupervisoryTroubleRestore7E
        {
            get { return m_FireSupervisoryTroubleRestore7E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryTroubleRestore7E = true;
                }
                m_FireSupervisoryTroubleRestore7E = value;
            }
        }
        /// <summary>
        /// Undefined7F is stored and marked like the named properties; its name does not change its
        /// behavior.
        /// </summary>
        [System.ComponentModel.Description("Undefined_7F: ")]
        public bool Undefined7F
        {
            get { return m_Undefined7F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined7F = true;
                }
                m_Undefined7F = value;
            }
        }
        /// <summary>
        /// StatusFireSupervisory80 is independent of FireSupervisory7C; the two fields are never
        /// synchronized here.
        /// </summary>
        [System.ComponentModel.Description("StatusFireSupervisory_80: ")]
        public bool StatusFireSupervisory80
        {
            get { return m_StatusFireSupervisory80; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireSupervisory80 = true;
                }
                m_StatusFireSupervisory80 = value;
            }
        }
        /// <summary>
        /// ExtraAccount81 follows the same pattern.
        /// </summary>
        [System.ComponentModel.Description("ExtraAccount_81: ")]
        public bool ExtraAccount81
        {
            get { return m_ExtraAccount81; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedExtraAccount81 = true;
                }
                m_ExtraAccount81 = value;
            }
        }
        /// <summary>
        /// LowSignalStrength82 follows the same store-and-mark rule.
        /// </summary>
        [System.ComponentModel.Description("LowSignalStrength_82: ")]
        public bool LowSignalStrength82
        {
            get { return m_LowSignalStrength82; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedLowSignalStrength82 = true;
                }
                m_LowSignalStrength82 = value;
            }
        }
        /// <summary>
        /// RFRcvrTamper83 and RFRcvrRestoreFromTamper84 are stored separately and can both be true.
        /// </summary>
        [System.ComponentModel.Description("RFRcvrTamper_83: ")]
        public bool RFRcvrTamper83
        {
            get { return m_RFRcvrTamper83; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrTamper83 = true;
                }
                m_RFRcvrTamper83 = value;
            }
        }
        [System.ComponentModel.Description("RFRcvrRestoreFromTamper_84: ")]
        public bool RFRcvrRestoreFromTamper84
        {
            get { return m_RFRcvrRestoreFromTamper84; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Only ChangedRFRcvrRestoreFromTamper84 is raised; ChangedRFRcvrTamper83 keeps
                    // its value.
                    ChangedRFRcvrRestoreFromTamper84 = true;
                }
                m_RFRcvrRestoreFromTamper84 = value;
            }
        }
        /// <summary>
        /// StatusFireAlarm85 and StatusFireTrouble86 are independent flags with separate markers.
        /// </summary>
        [System.ComponentModel.Description("StatusFireAlarm_85: ")]
        public bool StatusFireAlarm85
        {
            get { return m_StatusFireAlarm85; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireAlarm85 = true;
                }
                m_StatusFireAlarm85 = value;
            }
        }
        [System.ComponentModel.Description("StatusFireTrouble_86: ")]
        public bool StatusFireTrouble86
        {
            get { return m_StatusFireTrouble86; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireTrouble86 = true;
                }
                m_StatusFireTrouble86 = value;
            }
        }
        /// <summary>
        /// RFInterferenceRestoration87 follows the same pattern, separate from RFInterference67.
        /// </summary>
        [System.ComponentModel.Description("RFInterferenceRestoration_87: ")]
        public bool RFInterferenceRestoration87
        {
            get { return m_RFInterferenceRestoration87; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFInterferenceRestoration87 = true;
                }
                m_RFInterferenceRestoration87 = value;
            }
        }
        /// <summary>
        /// StatusRFBatteryLow88 is stored apart from RFBatteryLow5D; writing one leaves the other
        /// unchanged.
        /// </summary>
        [System.ComponentModel.Description("StatusRFBatteryLow_88: ")]
        public bool StatusRFBatteryLow88
        {
            get { return m_StatusRFBatteryLow88; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusRFBatteryLow88 = true;
                }
                m_StatusRFBatteryLow88 = value;
            }
        }
        /// <summary>
        /// StatusRFTamperAlarm89 and StatusRFTamperTrouble8A are separate from RFTamperAlarm6A and
        /// RFTamperTrouble6B.
        /// </summary>
        [System.ComponentModel.Description("StatusRFTamperAlarm_89: ")]
        public bool StatusRFTamperAlarm89
        {
            get { return m_StatusRFTamperAlarm89; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusRFTamperAlarm89 = true;
                }
                m_StatusRFTamperAlarm89 = value;
            }
        }
        [System.ComponentModel.Description("StatusRFTamperTrouble_8A: ")]
        public bool StatusRFTamperTrouble8A
        {
            get { return m_StatusRFTamperTrouble8A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusRFTamperTrouble8A = true;
                }
                m_StatusRFTamperTrouble8A = value;
            }
        }
        /// <summary>
        /// SensorTrouble8B and SensorTroubleRestore8C are independent; setting the restore flag
        /// does not clear the trouble flag.
        /// </summary>
        [System.ComponentModel.Description("SensorTrouble_8B: ")]
        public bool SensorTrouble8B
        {
            get { return m_SensorTrouble8B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedSensorTrouble8B = true;
                }
                m_SensorTrouble8B = value;
            }
        }
        [System.ComponentModel.Description("SensorTroubleRestore_8C: ")]
        public bool SensorTroubleRestore8C
        {
            get { return m_SensorTroubleRestore8C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Trace: outside a load, SensorTroubleRestore8C = true sets
                    // ChangedSensorTroubleRestore8C and stores true. SensorTrouble8B and its
                    // marker are not read or written.
                    ChangedSensorTroubleRestore8C = true;
                }
                m_SensorTroubleRestore8C = value;
            }
        }
        /// <summary>
        /// StatusFireMissing8D, StatusMissingAlarm8E and StatusMissingTrouble8F are three
        /// independent stored flags.
        /// </summary>
        [System.ComponentModel.Description("StatusFireMissing_8D: ")]
        public bool StatusFireMissing8D
        {
            get { return m_StatusFireMissing8D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireMissing8D = true;
                }
                m_StatusFireMissing8D = value;
            }
        }
        [System.ComponentModel.Description("StatusMissingAlarm_8E: ")]
        public bool StatusMissingAlarm8E
        {
            get { return m_StatusMissingAlarm8E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusMissingAlarm8E = true;
                }
                m_StatusMissingAlarm8E = value;
            }
        }
        [System.ComponentModel.Description("StatusMissingTrouble_8F: ")]
        public bool StatusMissingTrouble8F
        {
            get { return m_StatusMissingTrouble8F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusMissingTrouble8F = true;
                }
                m_StatusMissingTrouble8F = value;
            }
        }
        /// <summary>
        /// StatusDoorForced90 follows the same pattern.
        /// </summary>
        [System.ComponentModel.Description("StatusDoorForced_90: ")]
        public bool StatusDoorForced90
        {
            get { return m_StatusDoorForced90; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusDoorForced90 = true;
                }
                m_StatusDoorForced90 = value;
            }
        }
        /// <summary>
        /// DoorLocked91 is independent of DoorUnlocked71; no code here keeps them opposite.
        /// </summary>
        [System.ComponentModel.Description("DoorLocked_91: ")]
        public bool DoorLocked91
        {
            get { return m_DoorLocked91; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorLocked91 = true;
                }
                m_DoorLocked91 = value;
            }
        }
        /// <summary>
        /// MissingFireSupervisory92 and MissingSupervisoryNonFire93 each have their own field and
        /// marker.
        /// </summary>
        [System.ComponentModel.Description("MissingFireSupervisory_92: ")]
        public bool MissingFireSupervisory92
        {
            get { return m_MissingFireSupervisory92; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedMissingFireSupervisory92 = true;
                }
                m_MissingFireSupervisory92 = value;
            }
        }
        [System.ComponentModel.Description("MissingSupervisoryNonFire_93: ")]
        public bool MissingSupervisoryNonFire93
        {
            get { return m_MissingSupervisoryNonFire93; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedMissingSupervisoryNonFire93 = true;
                }
                m_MissingSupervisoryNonFire93 = value;
            }
        }
        /// <summary>
        /// StatusMissingFireSupervisory94 and StatusMissingSupervisoryNonFire95 are separate from
        /// the non-Status pair above.
        /// </summary>
        [System.ComponentModel.Description("StatusMissingFireSupervisory_94: ")]
        public bool StatusMissingFireSupervisory94
        {
            get { return m_StatusMissingFireSupervisory94; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusMissingFireSupervisory94 = true;
                }
                m_StatusMissingFireSupervisory94 = value;
            }
        }
        [System.ComponentModel.Description("StatusMissingSupervisoryNonFire_95: ")]
        public bool StatusMissingSupervisoryNonFire95
        {
            get { return m_StatusMissingSupervisoryNonFire95; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusMissingSupervisoryNonFire95 = true;
                }
                m_StatusMissingSupervisoryNonFire95 = value;
            }
        }
        /// <summary>
        /// StatusDoorLeftOpen96 has no link in code to DoorLeftOpen74.
        /// </summary>
        [System.ComponentModel.Description("StatusDoorLeftOpen_96: ")]
        public bool StatusDoorLeftOpen96
        {
            get { return m_StatusDoorLeftOpen96; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusDoorLeftOpen96 = true;
                }
                m_StatusDoorLeftOpen96 = value;
            }
        }
        /// <summary>
        /// FailToExecute97 stores and marks like the others.
        /// </summary>
        [System.ComponentModel.Description("FailToExecute_97: ")]
        public bool FailToExecute97
        {
            get { return m_FailToExecute97; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFailToExecute97 = true;
                }
                m_FailToExecute97 = value;
            }
        }
        /// <summary>
        /// Undefined98 through Undefined9B close the contiguous run ending at 9B, with behavior
        /// identical to every property above.
        /// </summary>
        [System.ComponentModel.Description("Undefined_98: ")]
        public bool Undefined98
        {
            get { return m_Undefined98; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined98 = true;
                }
                m_Undefined98 = value;
            }
        }
        [System.ComponentModel.Description("Undefined_99: ")]
        public bool Undefined99
        {
            get { return m_Undefined99; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined99 = true;
                }
                m_Undefined99 = value;
            }
        }
        [System.ComponentModel.Description("Undefined_9A: ")]
        public bool Undefined9A
        {
            get { return m_Undefined9A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // During a load, Undefined9A is stored without raising ChangedUndefined9A. Any
                    // later write outside the load raises it, even if the value is unchanged.
                    ChangedUndefined9A = true;
                }
                m_Undefined9A = value;
            }
        }
        [System.ComponentModel.Description("Undefined_9B: ")]
        public bool Undefined9B
        {
            get { return m_Undefined9B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined9B = true;
                }
                // This final assignment matches all the others: the field always takes the written
                // value, whatever the load state.
                m_Undefined9B = value;
            }
        }
    }
}
