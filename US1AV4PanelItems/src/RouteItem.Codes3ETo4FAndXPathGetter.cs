/*
 * Holds eighteen bool route options and a name-to-text lookup for the item's properties. Each
 * setter stores its value and, unless base.LoadingFromPIF is true, also raises the matching
 * Changed flag. XPathGetter lowercases the name it is given and looks for the one case label equal
 * to it. It reads that property through its getter and returns the converter.ToString result, so
 * its output follows whatever the setters last stored. Values assigned while LoadingFromPIF is
 * true leave the Changed flags as they were; values assigned at any other time raise them.
 */
using BasePanel;
using System;

namespace US1AV4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region Properties
        /// <summary>
        /// The Description text can be read through System.ComponentModel, for example by
        /// TypeDescriptor or a property grid. Every property in this region carries one in the same
        /// form: the name with an underscore before its suffix, then a colon and a space.
        /// </summary>
        [System.ComponentModel.Description("ValidAccess_3E: ")]
        public bool ValidAccess3E
        {
            // Returns the backing field as is. Reading never touches ChangedValidAccess3E, so
            // XPathGetter can read this value without marking the item as changed.
            get { return m_ValidAccess3E; }
            set
            {
                // LoadingFromPIF comes from BaseSubItem. While it is true the setter only stores
                // the value; while it is false it also raises the Changed flag. Example: with
                // LoadingFromPIF false, assigning false when m_ValidAccess3E is already false
                // still sets ChangedValidAccess3E to true, because the old value is never
                // compared.
                if (!base.LoadingFromPIF)
                {
                    // This setter only ever assigns true to the flag. Once raised, it stays true
                    // whatever values are stored afterwards.
                    ChangedValidAccess3E = true;

                }
                // The value is stored on both paths, so loading still fills the field; only the
                // change tracking depends on LoadingFromPIF.
                m_ValidAccess3E = value;
            }
        }



        /// <summary>
        /// Follows the same pattern as ValidAccess3E. The attribute text has no effect on the
        /// setter or on XPathGetter, which matches on the lowercased property name
        /// "invalidaccess3f" instead of this description.
        /// </summary>
        [System.ComponentModel.Description("InvalidAccess_3F: ")]
        public bool InvalidAccess3F
        {
            get { return m_InvalidAccess3F; }
            set
            {
                // Example: outside loading, setting true and then false leaves
                // ChangedInvalidAccess3F true and m_InvalidAccess3F false. The flag records that
                // an assignment happened, not that the value now differs from what was loaded.
                if (!base.LoadingFromPIF)
                {
                    ChangedInvalidAccess3F = true;

                }
                // Assigned after the flag step and regardless of its outcome, so the getter always
                // returns the last value passed in, loaded or edited.
                m_InvalidAccess3F = value;
            }
        }



        /// <summary>
        /// Like the other options here, this property has no validation: both true and false are
        /// accepted and stored unchanged.
        /// </summary>
        [System.ComponentModel.Description("ValidRemote_40: ")]
        public bool ValidRemote40
        {
            get { return m_ValidRemote40; }
            set
            {
                // base.LoadingFromPIF is read on every assignment rather than once. The same
                // instance therefore switches between tracked and untracked assignments as that
                // value changes over its life.
                if (!base.LoadingFromPIF)
                {
                    ChangedValidRemote40 = true;

                }
                // The field holds the only copy of the value; the property adds the change flag
                // around it and nothing else.
                m_ValidRemote40 = value;
            }
        }



        /// <summary>
        /// Same store-and-flag pattern. Its XPathGetter label is "invalidremote41", the property
        /// name run through ToLower.
        /// </summary>
        [System.ComponentModel.Description("InvalidRemote_41: ")]
        public bool InvalidRemote41
        {
            get { return m_InvalidRemote41; }
            set
            {
                // Example: with LoadingFromPIF true, assigning true sets m_InvalidRemote41 to true
                // and leaves ChangedInvalidRemote41 at whatever it held before, false or true.
                if (!base.LoadingFromPIF)
                {
                    ChangedInvalidRemote41 = true;

                }
                m_InvalidRemote41 = value;
            }
        }



        [System.ComponentModel.Description("CommFail_42: ")]
        public bool CommFail42
        {
            // XPathGetter's "commfail42" case reads this getter, so it returns text for
            // m_CommFail42 exactly as the setter last stored it.
            get { return m_CommFail42; }
            set
            {
                // Only the flag paired with this property is raised. Flags of the neighbouring
                // options are untouched, so each option tracks its own edits.
                if (!base.LoadingFromPIF)
                {
                    ChangedCommFail42 = true;

                }
                m_CommFail42 = value;
            }
        }



        [System.ComponentModel.Description("CommRestoration_43: ")]
        public bool CommRestoration43
        {
            // The getter has no side effects, so reading it any number of times, including through
            // XPathGetter, leaves m_CommRestoration43 and its flag as they were.
            get { return m_CommRestoration43; }
            set
            {
                // An edit made while loading is indistinguishable afterwards from a loaded value,
                // since no flag records it.
                if (!base.LoadingFromPIF)
                {
                    ChangedCommRestoration43 = true;

                }
                m_CommRestoration43 = value;
            }
        }



        [System.ComponentModel.Description("PhoneFail_44: ")]
        public bool PhoneFail44
        {
            // Returns m_PhoneFail44 directly; the default false of a bool field is returned until
            // some assignment stores a value.
            get { return m_PhoneFail44; }
            set
            {
                // Repeated assignments outside loading each set ChangedPhoneFail44 to true again,
                // which has the same effect as setting it once.
                if (!base.LoadingFromPIF)
                {
                    ChangedPhoneFail44 = true;

                }
                m_PhoneFail44 = value;
            }
        }



        [System.ComponentModel.Description("PhoneRestoration_45: ")]
        public bool PhoneRestoration45
        {
            // Read by the "phonerestoration45" case of XPathGetter.
            get { return m_PhoneRestoration45; }
            set
            {
                // Example: while loading, assigning true stores it and leaves
                // ChangedPhoneRestoration45 false if it was false. The same assignment after
                // loading raises the flag.
                if (!base.LoadingFromPIF)
                {
                    ChangedPhoneRestoration45 = true;

                }
                m_PhoneRestoration45 = value;
            }
        }



        [System.ComponentModel.Description("SDIDeviceFail_46: ")]
        public bool SDIDeviceFail46
        {
            // The "sdidevicefail46" label in XPathGetter is this name in lower case, including the
            // leading letters that are all capitals here.
            get { return m_SDIDeviceFail46; }
            set
            {
                // Same rule as the other setters: the flag depends only on LoadingFromPIF, never
                // on the incoming value.
                if (!base.LoadingFromPIF)
                {
                    ChangedSDIDeviceFail46 = true;

                }
                m_SDIDeviceFail46 = value;
            }
        }



        [System.ComponentModel.Description("SDIDeviceRestoration_47: ")]
        public bool SDIDeviceRestoration47
        {
            // Getter with no side effects, read by XPathGetter's "sdidevicerestoration47" case.
            get { return m_SDIDeviceRestoration47; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Raised before the field is written; both statements run on every assignment
                    // made outside loading.
                    ChangedSDIDeviceRestoration47 = true;

                }
                m_SDIDeviceRestoration47 = value;
            }
        }



        [System.ComponentModel.Description("ACFail_48: ")]
        public bool ACFail48
        {
            // Lowercased, "ACFail48" gives "acfail48", which is the label XPathGetter matches.
            get { return m_ACFail48; }
            set
            {
                // While LoadingFromPIF is true this branch is skipped, so only m_ACFail48 changes.
                if (!base.LoadingFromPIF)
                {
                    ChangedACFail48 = true;

                }
                m_ACFail48 = value;
            }
        }



        [System.ComponentModel.Description("ACRestoration_49: ")]
        public bool ACRestoration49
        {
            get { return m_ACRestoration49; }
            set
            {
                // Example: outside loading, assigning false to a fresh item raises
                // ChangedACRestoration49 even though the stored value stays false.
                if (!base.LoadingFromPIF)
                {
                    ChangedACRestoration49 = true;

                }
                m_ACRestoration49 = value;
            }
        }



        [System.ComponentModel.Description("BatteryMissing_4A: ")]
        public bool BatteryMissing4A
        {
            // Read by the "batterymissing4a" case, where the digit stays as is and the A is folded
            // to a by ToLower.
            get { return m_BatteryMissing4A; }
            set
            {
                // The flag reflects any assignment made outside loading, including one that writes
                // back the value already held.
                if (!base.LoadingFromPIF)
                {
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
                // Same store-and-flag rule; the flag can only go from false to true through this
                // setter.
                if (!base.LoadingFromPIF)
                {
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
                // When LoadingFromPIF is true, m_BatteryRestoration4C changes while
                // ChangedBatteryRestoration4C keeps its prior value.
                if (!base.LoadingFromPIF)
                {
                    ChangedBatteryRestoration4C = true;

                }
                m_BatteryRestoration4C = value;
            }
        }



        [System.ComponentModel.Description("WatchDogReset_4D: ")]
        public bool WatchDogReset4D
        {
            // Returns the stored bool; XPathGetter reaches it through the "watchdogreset4d" label.
            get { return m_WatchDogReset4D; }
            set
            {
                // Each of the eighteen setters in this region follows this same check, so editing
                // the rule means changing every one of them alike.
                if (!base.LoadingFromPIF)
                {
                    ChangedWatchDogReset4D = true;

                }
                m_WatchDogReset4D = value;
            }
        }



        [System.ComponentModel.Description("SupervisoryNonFire_4E: ")]
        public bool SupervisoryNonFire4E
        {
            get { return m_SupervisoryNonFire4E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Raised only outside loading; no other property's flag is affected.
                    ChangedSupervisoryNonFire4E = true;

                }
                m_SupervisoryNonFire4E = value;
            }
        }



        [System.ComponentModel.Description("RemoteReset_4F: ")]
        public bool RemoteReset4F
        {
            // Last of the eighteen options; XPathGetter's final case reads it through the
            // "remotereset4f" label.
            get { return m_RemoteReset4F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // As with the others, assigning outside loading raises the flag even when the
                    // value does not change.
                    ChangedRemoteReset4F = true;

                }
                m_RemoteReset4F = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the text for the property whose name matches propertyName in any letter case, or
        /// an empty string when no name matches. Because the method is virtual, a derived type can
        /// override it to add names or produce different text. Example: "ValidAccess3E" becomes
        /// "validaccess3e", matches that case and returns converter.ToString(ValidAccess3E).
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // This is the result for the no-match path. If no label equals the lowercased name,
            // the switch assigns nothing and this empty string is returned.
            string retVal = string.Empty;

            // Lowercasing lets callers pass any mix of case, because every label below is written
            // entirely in lower case. A null propertyName makes this call throw
            // NullReferenceException before the switch runs. Reassigning the parameter leaves the
            // caller's string unchanged, since strings are immutable.
            propertyName = propertyName.ToLower();
            // Each label holds one string, and C# rejects duplicate labels, so a name maps to
            // exactly one property and label order has no effect on which case runs. A new
            // property needs a label equal to its name run through ToLower; otherwise it falls to
            // the empty result.
            switch (propertyName)
            {
                // The converter.ToString call in each case is resolved at compile time from the
                // declared type of the property it reads, so every case uses whichever overload
                // fits that type.
                case "primarypathdevice":
                    retVal = converter.ToString(PrimaryPathDevice);
                    break;
                // Each case reads its property through the getter, so the returned text reflects
                // the backing value at the moment of the call. No case writes a property or a
                // Changed flag.
                case "checksumfail50":
                    retVal = converter.ToString(ChecksumFail50);
                    break;
                case "memoryfail51":
                    retVal = converter.ToString(MemoryFail51);
                    break;
                case "reboot52":
                    retVal = converter.ToString(ReBoot52);
                    break;
                case "parameterchecksumfail53":
                    retVal = converter.ToString(ParameterChecksumFail53);
                    break;
                case "forceperimeterinstant54":
                    retVal = converter.ToString(ForcePerimeterInstant54);
                    break;
                case "forceperimeterdelay55":
                    retVal = converter.ToString(ForcePerimeterDelay55);
                    break;
                case "statusperimeterinstantarmed56":
                    retVal = converter.ToString(StatusPerimeterInstantArmed56);
                    break;
                case "statusperimeterdelayarmed57":
                    retVal = converter.ToString(StatusPerimeterDelayArmed57);
                    break;
                case "perimeterinstant58":
                    retVal = converter.ToString(PerimeterInstant58);
                    break;
                case "perimeterdelay59":
                    retVal = converter.ToString(PerimeterDelay59);
                    break;
                case "deleteuser5a":
                    retVal = converter.ToString(DeleteUser5A);
                    break;
                case "pointbusrestore5b":
                    retVal = converter.ToString(PointBusRestore5B);
                    break;
                // Names starting with Reserved or Undefined are matched and converted like every
                // other name; they get no special handling here.
                case "reserved5c":
                    retVal = converter.ToString(Reserved5C);
                    break;
                case "rfbatterylow5d":
                    retVal = converter.ToString(RFBatteryLow5D);
                    break;
                case "rfbatteryrestore5e":
                    retVal = converter.ToString(RFBatteryRestore5E);
                    break;
                case "rftamperrestore5f":
                    retVal = converter.ToString(RFTamperRestore5F);
                    break;
                case "rfrcvrtrouble60":
                    retVal = converter.ToString(RFRcvrTrouble60);
                    break;
                case "reserved61":
                    retVal = converter.ToString(Reserved61);
                    break;
                case "reserved62":
                    retVal = converter.ToString(Reserved62);
                    break;
                case "reserved63":
                    retVal = converter.ToString(Reserved63);
                    break;
                case "reserved64":
                    retVal = converter.ToString(Reserved64);
                    break;
                case "rfextrapoint65":
                    retVal = converter.ToString(RFExtraPoint65);
                    break;
                case "rfrcvrrestorefromtrouble66":
                    retVal = converter.ToString(RFRcvrRestoreFromTrouble66);
                    break;
                case "rfinterference67":
                    retVal = converter.ToString(RFInterference67);
                    break;
                case "reserved68":
                    retVal = converter.ToString(Reserved68);
                    break;
                case "reserved69":
                    retVal = converter.ToString(Reserved69);
                    break;
                case "rftamperalarm6a":
                    retVal = converter.ToString(RFTamperAlarm6A);
                    break;
                case "rftampertrouble6b":
                    retVal = converter.ToString(RFTamperTrouble6B);
                    break;
                case "reserved6c":
                    retVal = converter.ToString(Reserved6C);
                    break;
                case "equipmentrestoration6d":
                    retVal = converter.ToString(EquipmentRestoration6D);
                    break;
                case "assigncard6e":
                    retVal = converter.ToString(AssignCard6E);
                    break;
                case "deletecard6f":
                    retVal = converter.ToString(DeleteCard6F);
                    break;
                case "cycledoor70":
                    retVal = converter.ToString(CycleDoor70);
                    break;
                case "doorunlocked71":
                    retVal = converter.ToString(DoorUnlocked71);
                    break;
                case "doorsecured72":
                    retVal = converter.ToString(DoorSecured72);
                    break;
                case "noentryaccessdenied73":
                    retVal = converter.ToString(NoEntryAccessDenied73);
                    break;
                case "doorleftopen74":
                    retVal = converter.ToString(DoorLeftOpen74);
                    break;
                case "doorrequest75":
                    retVal = converter.ToString(DoorRequest75);
                    break;
                case "networkfail76":
                    retVal = converter.ToString(NetworkFail76);
                    break;
                case "networkrestore77":
                    retVal = converter.ToString(NetworkRestore77);
                    break;
                case "networkcondition78":
                    retVal = converter.ToString(NetworkCondition78);
                    break;
                case "equipmentfail79":
                    retVal = converter.ToString(EquipmentFail79);
                    break;
                case "statussupervisory7a":
                    retVal = converter.ToString(StatusSupervisory7A);
                    break;
                case "firesupervisoryrestore7b":
                    retVal = converter.ToString(FireSupervisoryRestore7B);
                    break;
                case "firesupervisory7c":
                    retVal = converter.ToString(FireSupervisory7C);
                    break;
                case "firesupervisorytrouble7d":
                    retVal = converter.ToString(FireSupervisoryTrouble7D);
                    break;
                case "firesupervisorytroublerestore7e":
                    retVal = converter.ToString(FireSupervisoryTroubleRestore7E);
                    break;
                case "undefined7f":
                    retVal = converter.ToString(Undefined7F);
                    break;
                // These four names carry no suffix and sit between suffixed entries. Matching is
                // exact on the whole lowercased name, so their position makes no difference.
                case "sendversiontext":
                    retVal = converter.ToString(SendVersionText);
                    break;
                case "sendoutputtext":
                    retVal = converter.ToString(SendOutputText);
                    break;
                case "sendusertext":
                    retVal = converter.ToString(SendUserText);
                    break;
                case "sendpointtext":
                    retVal = converter.ToString(SendPointText);
                    break;
                case "undefined9b":
                    retVal = converter.ToString(Undefined9B);
                    break;
                case "undefined9c":
                    retVal = converter.ToString(Undefined9C);
                    break;
                case "undefined9d":
                    retVal = converter.ToString(Undefined9D);
                    break;
                case "undefined9e":
                    retVal = converter.ToString(Undefined9E);
                    break;
                case "statusfiresupervisory80":
                    retVal = converter.ToString(StatusFireSupervisory80);
                    break;
                case "extraaccount81":
                    retVal = converter.ToString(ExtraAccount81);
                    break;
                case "lowsignalstrength82":
                    retVal = converter.ToString(LowSignalStrength82);
                    break;
                case "rfrcvrtamper83":
                    retVal = converter.ToString(RFRcvrTamper83);
                    break;
                case "rfrcvrrestorefromtamper84":
                    retVal = converter.ToString(RFRcvrRestoreFromTamper84);
                    break;
                case "statusfirealarm85":
                    retVal = converter.ToString(StatusFireAlarm85);
                    break;
                case "statusfiretrouble86":
                    retVal = converter.ToString(StatusFireTrouble86);
                    break;
                case "rfinterferencerestoration87":
                    retVal = converter.ToString(RFInterferenceRestoration87);
                    break;
                case "statusrfbatterylow88":
                    retVal = converter.ToString(StatusRFBatteryLow88);
                    break;
                case "statusrftamperalarm89":
                    retVal = converter.ToString(StatusRFTamperAlarm89);
                    break;
                case "statusrftampertrouble8a":
                    retVal = converter.ToString(StatusRFTamperTrouble8A);
                    break;
                case "sensortrouble8b":
                    retVal = converter.ToString(SensorTrouble8B);
                    break;
                case "sensortroublerestore8c":
                    retVal = converter.ToString(SensorTroubleRestore8C);
                    break;
                case "statusfiremissing8d":
                    retVal = converter.ToString(StatusFireMissing8D);
                    break;
                case "statusmissingalarm8e":
                    retVal = converter.ToString(StatusMissingAlarm8E);
                    break;
                case "statusmissingtrouble8f":
                    retVal = converter.ToString(StatusMissingTrouble8F);
                    break;
                case "statusdoorforced90":
                    retVal = converter.ToString(StatusDoorForced90);
                    break;
                case "doorlocked91":
                    retVal = converter.ToString(DoorLocked91);
                    break;
                case "missingfiresupervisory92":
                    retVal = converter.ToString(MissingFireSupervisory92);
                    break;
                case "missingsupervisorynonfire93":
                    retVal = converter.ToString(MissingSupervisoryNonFire93);
                    break;
                case "statusmissingfiresupervisory94":
                    retVal = converter.ToString(StatusMissingFireSupervisory94);
                    break;
                case "statusmissingsupervisorynonfire95":
                    retVal = converter.ToString(StatusMissingSupervisoryNonFire95);
                    break;
                case "statusdoorleftopen96":
                    retVal = converter.ToString(StatusDoorLeftOpen96);
                    break;
                case "failtoexecute97":
                    retVal = converter.ToString(FailToExecute97);
                    break;
                case "undefined98":
                    retVal = converter.ToString(Undefined98);
                    break;
                case "undefined99":
                    retVal = converter.ToString(Undefined99);
                    break;
                case "undefined9a":
                    retVal = converter.ToString(Undefined9A);
                    break;
                // Each of these two names is its own property and label; a partial name such as
                // "personalnotificationcomm" matches nothing and returns an empty string.
                case "personalnotificationcommtrouble":
                    retVal = converter.ToString(PersonalNotificationCommTrouble);
                    break;
                case "personalnotificationcommrestore":
                    retVal = converter.ToString(PersonalNotificationCommRestore);
                    break;
                case "undefined9f":
                    retVal = converter.ToString(Undefined9F);
                    break;
                case "analogservicea0":
                    retVal = converter.ToString(AnalogServiceA0);
                    break;
                case "analogrestorea1":
                    retVal = converter.ToString(AnalogRestoreA1);
                    break;
                case "statusanalogservicea2":
                    retVal = converter.ToString(StatusAnalogServiceA2);
                    break;
                case "testfaileda3":
                    retVal = converter.ToString(TestFailedA3);
                    break;
                case "externaldevicea4":
                    retVal = converter.ToString(ExternalDeviceA4);
                    break;
                case "customfunctionexecuteda5":
                    retVal = converter.ToString(CustomFunctionExecutedA5);
                    break;
                case "lowtemperaturea6":
                    retVal = converter.ToString(LowTemperatureA6);
                    break;
                case "lowtemperaturerestorea7":
                    retVal = converter.ToString(LowTemperatureRestoreA7);
                    break;
                case "undefineda8":
                    retVal = converter.ToString(UndefinedA8);
                    break;
                case "unverifiedeventa9":
                    retVal = converter.ToString(UnverifiedEventA9);
                    break;
                case "backuppathdevice":
                    retVal = converter.ToString(BackupPathDevice);
                    break;
                // Labels such as "skip00" and "listenin01" sit among unrelated entries. A caller
                // must still spell the whole name, since a prefix like "skip" reaches no label and
                // yields the empty string.
                case "skip00":
                    retVal = converter.ToString(Skip00);
                    break;
                case "printerstatusaa":
                    retVal = converter.ToString(PrinterStatusAA);
                    break;
                case "abortab":
                    retVal = converter.ToString(AbortAB);
                    break;
                case "servicerequestac":
                    retVal = converter.ToString(ServiceRequestAC);
                    break;
                case "outputstatead":
                    retVal = converter.ToString(OutputStateAD);
                    break;
                case "outputstaterestoreae":
                    retVal = converter.ToString(OutputStateRestoreAE);
                    break;
                case "bypassrestoreaf":
                    retVal = converter.ToString(BypassRestoreAF);
                    break;
                case "alarmsilencedb0":
                    retVal = converter.ToString(AlarmSilencedB0);
                    break;
                case "alarmpanelsubstitutionb1":
                    retVal = converter.ToString(AlarmPanelSubstitutionB1);
                    break;
                case "gasalarmb2":
                    retVal = converter.ToString(GasAlarmB2);
                    break;
                case "gastroubleb3":
                    retVal = converter.ToString(GasTroubleB3);
                    break;
                case "listenin01":
                    retVal = converter.ToString(ListenIn01);
                    break;
                case "gasmissingb4":
                    retVal = converter.ToString(GasMissingB4);
                    break;
                case "gasrestorationfromalarmb5":
                    retVal = converter.ToString(GasRestorationFromAlarmB5);
                    break;
                case "gasrestorationfromtroubleb6":
                    retVal = converter.ToString(GasRestorationFromTroubleB6);
                    break;
                case "gassupervisoryb7":
                    retVal = converter.ToString(GasSupervisoryB7);
                    break;
                case "gassupervisoryrestorationb8":
                    retVal = converter.ToString(GasSupervisoryRestorationB8);
                    break;
                case "gasalarmcancelb9":
                    retVal = converter.ToString(GasAlarmCancelB9);
                    break;
                case "statusgasalarmba":
                    retVal = converter.ToString(StatusGasAlarmBA);
                    break;
                case "statusgastroublebb":
                    retVal = converter.ToString(StatusGasTroubleBB);
                    break;
                case "statusgassupervisorybc":
                    retVal = converter.ToString(StatusGasSupervisoryBC);
                    break;
                case "statusgasmissingbd":
                    retVal = converter.ToString(StatusGasMissingBD);
                    break;
                case "rpsfail02":
                    retVal = converter.ToString(RPSFail02);
                    break;
                // The switch has no default branch, so an unmatched name simply leaves retVal as
                // set at the top.
                case "medicalalarmbe":
                    retVal = converter.ToString(MedicalAlarmBE);
                    break;
                case "medicalalarmrestorationbf":
                    retVal = converter.ToString(MedicalAlarmRestorationBF);
                    break;
                case "holdupalarmc0":
                    retVal = converter.ToString(HoldUpAlarmC0);
                    break;
                case "holduptroublec1":
                    retVal = converter.ToString(HoldUpTroubleC1);
                    break;
                case "holdupmissingc2":
                    retVal = converter.ToString(HoldUpMissingC2);
                    break;
                case "holduprestorationfromalarmc3":
                    retVal = converter.ToString(HoldUpRestorationFromAlarmC3);
                    break;
                case "holduprestorationfromtroublec4":
                    retVal = converter.ToString(HoldUpRestorationFromTroubleC4);
                    break;
                case "holdupsupervisoryc5":
                    retVal = converter.ToString(HoldUpSupervisoryC5);
                    break;
                case "holdupsupervisoryrestorationc6":
                    retVal = converter.ToString(HoldUpSupervisoryRestorationC6);
                    break;
                case "statusholdupalarmc7":
                    retVal = converter.ToString(StatusHoldUpAlarmC7);
                    break;
                case "accessgranted03":
                    retVal = converter.ToString(AccessGranted03);
                    break;
                case "statusholduptroublec8":
                    retVal = converter.ToString(StatusHoldUpTroubleC8);
                    break;
                case "statusholdupsupervisoryc9":
                    retVal = converter.ToString(StatusHoldUpSupervisoryC9);
                    break;
                case "statusholdupmissingca":
                    retVal = converter.ToString(StatusHoldUpMissingCA);
                    break;
                case "hightempalarmcb":
                    retVal = converter.ToString(HighTempAlarmCB);
                    break;
                case "hightempalarmrestorationcc":
                    retVal = converter.ToString(HighTempAlarmRestorationCC);
                    break;
                case "statushightempalarmcd":
                    retVal = converter.ToString(StatusHighTempAlarmCD);
                    break;
                case "wateralarmce":
                    retVal = converter.ToString(WaterAlarmCE);
                    break;
                case "wateralarmrestorationcf":
                    retVal = converter.ToString(WaterAlarmRestorationCF);
                    break;
                case "statuswateralarmd0":
                    retVal = converter.ToString(StatusWaterAlarmD0);
                    break;
                case "batterytroubled1":
                    retVal = converter.ToString(BatteryTroubleD1);
                    break;
                case "duress04":
                    retVal = converter.ToString(Duress04);
                    break;
                case "batterytroublerestorationd2":
                    retVal = converter.ToString(BatteryTroubleRestorationD2);
                    break;
                case "tamperalarmd3":
                    retVal = converter.ToString(TamperAlarmD3);
                    break;
                // This label reads TamperAlarmRestoreD4. Lowercasing "TamperAlarmRestoreD4" gives
                // "tamperalarmrestored4", so the label is the property name with its final D
                // folded to d.
                case "tamperalarmrestored4":
                    retVal = converter.ToString(TamperAlarmRestoreD4);
                    break;
                case "panicalarmd5":
                    retVal = converter.ToString(PanicAlarmD5);
                    break;
                case "panicalarmrestorationd6":
                    retVal = converter.ToString(PanicAlarmRestorationD6);
                    break;
                case "missinggassupervisoryd7":
                    retVal = converter.ToString(MissingGasSupervisoryD7);
                    break;
                case "undefinedd8":
                    retVal = converter.ToString(UndefinedD8);
                    break;
                case "undefinedd9":
                    retVal = converter.ToString(UndefinedD9);
                    break;
                case "undefinedda":
                    retVal = converter.ToString(UndefinedDA);
                    break;
                case "undefineddb":
                    retVal = converter.ToString(UndefinedDB);
                    break;
                // "UserAlarm705" lowercases to "useralarm705": ToLower leaves the digits unchanged
                // and folds only the letters.
                case "useralarm705":
                    retVal = converter.ToString(UserAlarm705);
                    break;
                case "undefineddc":
                    retVal = converter.ToString(UndefinedDC);
                    break;
                case "undefineddd":
                    retVal = converter.ToString(UndefinedDD);
                    break;
                case "undefinedde":
                    retVal = converter.ToString(UndefinedDE);
                    break;
                case "undefineddf":
                    retVal = converter.ToString(UndefinedDF);
                    break;
                case "undefinede0":
                    retVal = converter.ToString(UndefinedE0);
                    break;
                case "undefinede1":
                    retVal = converter.ToString(UndefinedE1);
                    break;
                case "undefinede2":
                    retVal = converter.ToString(UndefinedE2);
                    break;
                case "undefinede3":
                    retVal = converter.ToString(UndefinedE3);
                    break;
                case "undefinede4":
                    retVal = converter.ToString(UndefinedE4);
                    break;
                case "undefinede5":
                    retVal = converter.ToString(UndefinedE5);
                    break;
                case "useralarm906":
                    retVal = converter.ToString(UserAlarm906);
                    break;
                case "undefinede6":
                    retVal = converter.ToString(UndefinedE6);
                    break;
                case "undefinede7":
                    retVal = converter.ToString(UndefinedE7);
                    break;
                case "undefinede8":
                    retVal = converter.ToString(UndefinedE8);
                    break;
                case "undefinede9":
                    retVal = converter.ToString(UndefinedE9);
                    break;
                case "undefinedea":
                    retVal = converter.ToString(UndefinedEA);
                    break;
                case "undefinedeb":
                    retVal = converter.ToString(UndefinedEB);
                    break;
                case "undefinedec":
                    retVal = converter.ToString(UndefinedEC);
                    break;
                case "undefineded":
                    retVal = converter.ToString(UndefinedED);
                    break;
                case "undefinedee":
                    retVal = converter.ToString(UndefinedEE);
                    break;
                case "undefinedef":
                    retVal = converter.ToString(UndefinedEF);
                    break;
                case "bypasspoint07":
                    retVal = converter.ToString(BypassPoint07);
                    break;
                case "commfailoutputonlyroutegroup1":
                    retVal = converter.ToString(CommFailOutputOnlyRouteGroup1);
                    break;
                // The eight personal notification route names are separate properties with one
                // label each. Asking for "personalnotificationroute9" reaches no label and returns
                // an empty string.
                case "personalnotificationroute1":
                    retVal = converter.ToString(PersonalNotificationRoute1);
                    break;
                case "forcedpoint08":
                    retVal = converter.ToString(ForcedPoint08);
                    break;
                case "personalnotificationroute2":
                    retVal = converter.ToString(PersonalNotificationRoute2);
                    break;
                case "personalnotificationroute3":
                    retVal = converter.ToString(PersonalNotificationRoute3);
                    break;
                case "personalnotificationroute4":
                    retVal = converter.ToString(PersonalNotificationRoute4);
                    break;
                case "personalnotificationroute5":
                    retVal = converter.ToString(PersonalNotificationRoute5);
                    break;
                case "personalnotificationroute6":
                    retVal = converter.ToString(PersonalNotificationRoute6);
                    break;
                case "personalnotificationroute7":
                    retVal = converter.ToString(PersonalNotificationRoute7);
                    break;
                case "personalnotificationroute8":
                    retVal = converter.ToString(PersonalNotificationRoute8);
                    break;
                case "statusalarm09":
                    retVal = converter.ToString(StatusAlarm09);
                    break;
                case "statustrouble0a":
                    retVal = converter.ToString(StatusTrouble0A);
                    break;
                case "firealarm0b":
                    retVal = converter.ToString(FireAlarm0B);
                    break;
                case "firetrouble0c":
                    retVal = converter.ToString(FireTrouble0C);
                    break;
                case "firemissing0d":
                    retVal = converter.ToString(FireMissing0D);
                    break;
                case "firerestorationfromalarm0e":
                    retVal = converter.ToString(FireRestorationFromAlarm0E);
                    break;
                case "firerestorationfromtrouble0f":
                    retVal = converter.ToString(FireRestorationFromTrouble0F);
                    break;
                case "alarm10":
                    retVal = converter.ToString(Alarm10);
                    break;
                case "trouble11":
                    retVal = converter.ToString(Trouble11);
                    break;
                case "restorationfromtrouble12":
                    retVal = converter.ToString(RestorationFromTrouble12);
                    break;
                case "missingalarm13":
                    retVal = converter.ToString(MissingAlarm13);
                    break;
                case "missingtrouble14":
                    retVal = converter.ToString(MissingTrouble14);
                    break;
                case "pointopening15":
                    retVal = converter.ToString(PointOpening15);
                    break;
                case "pointclosing16":
                    retVal = converter.ToString(PointClosing16);
                    break;
                case "extrapoint17":
                    retVal = converter.ToString(ExtraPoint17);
                    break;
                case "pointbusfail18":
                    retVal = converter.ToString(PointBusFail18);
                    break;
                case "allpointstested19":
                    retVal = converter.ToString(AllPointsTested19);
                    break;
                case "restorationfromalarm1a":
                    retVal = converter.ToString(RestorationFromAlarm1A);
                    break;
                case "firecancel1b":
                    retVal = converter.ToString(FireCancel1B);
                    break;
                case "usercodeadded1c":
                    retVal = converter.ToString(UserCodeAdded1C);
                    break;
                case "servicestart1d":
                    retVal = converter.ToString(ServiceStart1D);
                    break;
                case "serviceend1e":
                    retVal = converter.ToString(ServiceEnd1E);
                    break;
                case "sensorreset1f":
                    retVal = converter.ToString(SensorReset1F);
                    break;
                case "outputset20":
                    retVal = converter.ToString(OutputSet20);
                    break;
                case "outputreset21":
                    retVal = converter.ToString(OutputReset21);
                    break;
                case "forcearm22":
                    retVal = converter.ToString(ForceArm22);
                    break;
                case "createstatusreport23":
                    retVal = converter.ToString(CreateStatusReport23);
                    break;
                case "firewalkstart24":
                    retVal = converter.ToString(FireWalkStart24);
                    break;
                case "firewalkend25":
                    retVal = converter.ToString(FireWalkEnd25);
                    break;
                case "walkteststart26":
                    retVal = converter.ToString(WalkTestStart26);
                    break;
                case "walktestend27":
                    retVal = converter.ToString(WalkTestEnd27);
                    break;
                case "failopen28":
                    retVal = converter.ToString(FailOpen28);
                    break;
                case "failclose29":
                    retVal = converter.ToString(FailClose29);
                    break;
                case "areawatch2a":
                    retVal = converter.ToString(AreaWatch2A);
                    break;
                case "walktestpoint2b":
                    retVal = converter.ToString(WalkTestPoint2B);
                    break;
                case "extendclosetime2c":
                    retVal = converter.ToString(ExtendCloseTime2C);
                    break;
                case "nonfirecancel2d":
                    retVal = converter.ToString(NonFireCancel2D);
                    break;
                case "statusopen2e":
                    retVal = converter.ToString(StatusOpen2E);
                    break;
                case "opening2f":
                    retVal = converter.ToString(Opening2F);
                    break;
                case "forcedclose30":
                    retVal = converter.ToString(ForcedClose30);
                    break;
                case "statusclose31":
                    retVal = converter.ToString(StatusClose31);
                    break;
                case "closing32":
                    retVal = converter.ToString(Closing32);
                    break;
                case "testreport33":
                    retVal = converter.ToString(TestReport33);
                    break;
                case "logthreshold34":
                    retVal = converter.ToString(LogThreshold34);
                    break;
                case "logoverflow35":
                    retVal = converter.ToString(LogOverflow35);
                    break;
                case "parameterchange36":
                    retVal = converter.ToString(ParameterChange36);
                    break;
                case "usercodetamper37":
                    retVal = converter.ToString(UserCodeTamper37);
                    break;
                case "usercodechange38":
                    retVal = converter.ToString(UserCodeChange38);
                    break;
                case "skedexecute39":
                    retVal = converter.ToString(SkedExecute39);
                    break;
                case "skedchange3a":
                    retVal = converter.ToString(SkedChange3A);
                    break;
                case "datechange3b":
                    retVal = converter.ToString(DateChange3B);
                    break;
                case "timechange3c":
                    retVal = converter.ToString(TimeChange3C);
                    break;
                case "userlevelset3d":
                    retVal = converter.ToString(UserLevelSet3D);
                    break;
                // The cases from here to the end read the eighteen properties declared above.
                // Example: after ValidAccess3E = true, "validaccess3e" returns
                // converter.ToString(true), and the read leaves ChangedValidAccess3E as it was.
                case "validaccess3e":
                    retVal = converter.ToString(ValidAccess3E);
                    break;
                case "invalidaccess3f":
                    retVal = converter.ToString(InvalidAccess3F);
                    break;
                case "validremote40":
                    retVal = converter.ToString(ValidRemote40);
                    break;
                case "invalidremote41":
                    retVal = converter.ToString(InvalidRemote41);
                    break;
                // Returns the current m_CommFail42 through its getter, whether that value was
                // loaded or edited.
                case "commfail42":
                    retVal = converter.ToString(CommFail42);
                    break;
                case "commrestoration43":
                    retVal = converter.ToString(CommRestoration43);
                    break;
                case "phonefail44":
                    retVal = converter.ToString(PhoneFail44);
                    break;
                case "phonerestoration45":
                    retVal = converter.ToString(PhoneRestoration45);
                    break;
                case "sdidevicefail46":
                    retVal = converter.ToString(SDIDeviceFail46);
                    break;
                case "sdidevicerestoration47":
                    retVal = converter.ToString(SDIDeviceRestoration47);
                    break;
                // "acfail48" matches input such as "ACFail48" or "AcFail48", since both lowercase
                // to the same label.
                case "acfail48":
                    retVal = converter.ToString(ACFail48);
                    break;
                case "acrestoration49":
                    retVal = converter.ToString(ACRestoration49);
                    break;
                case "batterymissing4a":
                    retVal = converter.ToString(BatteryMissing4A);
                    break;
                case "batterylow4b":
                    retVal = converter.ToString(BatteryLow4B);
                    break;
                case "batteryrestoration4c":
                    retVal = converter.ToString(BatteryRestoration4C);
                    break;
                case "watchdogreset4d":
                    retVal = converter.ToString(WatchDogReset4D);
                    break;
                case "supervisorynonfire4e":
                    retVal = converter.ToString(SupervisoryNonFire4E);
                    break;
                // The last case; the break passes control to the single return below like every
                // other case.
                case "remotereset4f":
                    retVal = converter.ToString(RemoteReset4F);
                    break;
            }
            // Each matched case breaks with retVal set by converter.ToString, and an unmatched
            // name leaves it empty, so this one return serves both paths. Callers cannot tell a
            // missing name apart from a converter result equal to string.Empty.
            return retVal;
        }
        #endregion
    }
}
