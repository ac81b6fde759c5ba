/*
 * Converts panel records between the stored PanelDTO row and the configuration model, looking each
 * panel up by GUID through RPSPanel. GetPanelInfo and GetPanelType read a panel. Update and Add
 * write the panel row and also an area 1 account row through RPStPnlActs. The two NameExists
 * overloads check for a name collision before a save. Addresses are stored as one joined string:
 * PhysicalAddressHelper.Join builds it when writing, and Split breaks it back into street, city,
 * state and postal code, which the code then reads from static properties on that helper.
 */
using System;
using PanelTypes = Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using System.ComponentModel;
using System.Linq;
using BasePanel;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.Helpers;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace CommonPanel.Panel
{
    public class PanelHandler
    {
        /// <summary>
        /// Returns an empty PanelInfo rather than null when no panel has the GUID.
        /// </summary>
        public Ixdalin.PanelConfig.Interfaces.Model.PanelInfo GetPanelInfo(string panelGuid)
        {
            Ixdalin.PanelConfig.Interfaces.Model.PanelInfo myPanelInfo = new Ixdalin.PanelConfig.Interfaces.Model.PanelInfo();

            PanelDTO rpsPanel = RPSPanel.GetPanelByGUID(panelGuid);

            if (rpsPanel != null)
            {
                myPanelInfo.City = rpsPanel.City;
                myPanelInfo.ContactName = rpsPanel.Contact;
                myPanelInfo.ContactPhoneNumber = rpsPanel.VoicePhone;
                myPanelInfo.Description = rpsPanel.Description;
                myPanelInfo.PanelName = rpsPanel.Name;
                // Split leaves its results in static properties on the helper, so the reads below
                // must follow it directly; the City it yields overwrites the City copied from the
                // row above.
                PhysicalAddressHelper.Split(rpsPanel.Address);
                myPanelInfo.Street = PhysicalAddressHelper.Street;
                myPanelInfo.City = PhysicalAddressHelper.City;
                myPanelInfo.State = PhysicalAddressHelper.State;
                myPanelInfo.PostalCode = PhysicalAddressHelper.Zip;
                // Every loaded panel gets this same fixed wireless point type; it is not read from
                // the row.
                myPanelInfo.WirelessPointType = Ixdalin.PanelConfig.Interfaces.Enumeration.WirelessPointTypes.Inovonics;
            }

            return myPanelInfo;
        }

        internal PanelTypes.PanelType GetPanelType(string panelGuid)
        {
            PanelDTO oPanel = RPSPanel.GetPanelByGUID(panelGuid);
            // This default type is returned when no panel matches the GUID.
            PanelTypes.PanelType oPanelType = PanelTypes.PanelType.B3512V3;

            if (oPanel != null)
            {
                // The stored integer is cast to the database enum, then mapped to the
                // configuration enum.
                oPanelType = Helpers.PanelTypeMapper.MapFromDbPanelType((BasePanel.Enums.RPSEnums.DBPanelTypes)oPanel.PanelType);
            }

            return oPanelType;
        }

        /// <summary>
        /// Does nothing when no panel has the GUID. Otherwise it overwrites the name, contact and
        /// address fields and resolves the account ID from the account number. It then saves the
        /// panel row and the area 1 account row, which keeps the raw account number.
        /// </summary>
        public void Update(PanelInfo panelInfo, string panelGuid, string accountNumber)
        {
            PanelDTO oPanelDTO = RPSPanel.GetPanelByGUID(panelGuid);

            if (oPanelDTO != null)
            {
                oPanelDTO.City = panelInfo.City;
                oPanelDTO.Contact = panelInfo.ContactName;
                oPanelDTO.VoicePhone = panelInfo.ContactPhoneNumber;
                oPanelDTO.Description = panelInfo.Description;
                oPanelDTO.Name = panelInfo.PanelName;
                // The four address fields are stored as one joined Address string; GetPanelInfo
                // splits it back.
                oPanelDTO.Address = PhysicalAddressHelper.Join(panelInfo.Street, panelInfo.City, panelInfo.State, panelInfo.PostalCode);
                oPanelDTO.AccountID = PanelHelper.GetAccountID(accountNumber);

                RPSPanel.Change(oPanelDTO);
                RPStPnlActs.Change(new tPnlActsDTO() { PanelGUID = panelGuid, AreaNumber = 1, AccountID = accountNumber }, panelGuid);
            }
        }

        /// <summary>
        /// Builds a new panel row, filling the fields the configuration model does not carry with
        /// fixed values, then adds it and its area 1 account row. AreaInfoCollection must have at
        /// least one area, because the first area's account number is used for both the account ID
        /// and the account row.
        /// </summary>
        internal void Add(PanelConfiguration myPanel, string panelGuid, PanelTypes.PanelType panelType)
        {
            RPSDatabase.BLL.DTO.PanelDTO myPanelDTO = new PanelDTO();

            PanelInfo myPanelInfo = myPanel.PanelInfo;

            myPanelDTO.PanelID = -1;
            myPanelDTO.PanelType = (int)PanelTypeMapper.MapToDbPanelType(panelType);
            myPanelDTO.Name = myPanelInfo.PanelName;
            myPanelDTO.Description = myPanelInfo.Description;
            // A null description is stored as an empty string; Contact and VoicePhone below get
            // the same treatment.
            if (myPanelDTO.Description == null)
            {
                myPanelDTO.Description = string.Empty;
            }
            myPanelDTO.Alias = null;
            // Only the joined Address holds the location; the separate City, State and ZipCode
            // columns are left null.
            myPanelDTO.Address = PhysicalAddressHelper.Join(myPanelInfo.Street, myPanelInfo.City, myPanelInfo.State, myPanelInfo.PostalCode);
            myPanelDTO.City = null;
            myPanelDTO.State = null;
            myPanelDTO.ZipCode = null;
            myPanelDTO.Contact = myPanelInfo.ContactName;
            if (myPanelDTO.Contact == null)
            {
                myPanelDTO.Contact = string.Empty;
            }
            myPanelDTO.CreateDate = DateTime.Now;
            myPanelDTO.LastModified = myPanelDTO.CreateDate;
            myPanelDTO.Active = -1;
            // LastCommunication, LastReceive and LastSend all start with this same fixed
            // timestamp.
            myPanelDTO.LastCommunication = new DateTime(1899, 01, 01, 12, 00, 00);
            myPanelDTO.VoicePhone = myPanelInfo.ContactPhoneNumber;
            if (myPanelDTO.VoicePhone == null)
            {
                myPanelDTO.VoicePhone = string.Empty;
            }
            myPanelDTO.Dataphone = string.Empty;
            myPanelDTO.Template = -1;
            myPanelDTO.RomRevision = string.Empty;
            // The PIF data file name comes from RPSLottery.GetNextDat.
            myPanelDTO.PIFDataFile = RPSLottery.GetNextDat();
            myPanelDTO.ModemID = -1;
            // The temporary pass code is derived from the Ethernet settings, the panel GUID and
            // the panel type.
            myPanelDTO.TempPassCode = PanelHelper.GetTempPassCode(myPanel.EthernetConnectionInfo, panelGuid, panelType);
            myPanelDTO.Category = "U"; //U for Unattended.
            myPanelDTO.AccountID = PanelHelper.GetAccountID(myPanel.AreaInfoCollection.ElementAt(0).AccountNumber);
            myPanelDTO.LastReceive = new DateTime(1899, 01, 01, 12, 00, 00);
            myPanelDTO.LastSend = new DateTime(1899, 01, 01, 12, 00, 00);
            myPanelDTO.TwoFishKey = null;
            myPanelDTO.EncryptionType = (short)ENCRYPTION_TYPE.RC4;
            myPanelDTO.UnattendedStatus = (short)UNATTENDED_STATUS.NOT_SET;
            myPanelDTO.ZoneOffset = 0;
            myPanelDTO.GUID = panelGuid;
            myPanelDTO.EncryptionKeyID = 0;
            myPanelDTO.DatalockID = 0;
            myPanelDTO.EntId = 0;
            myPanelDTO.ConnectionType = (int)PANEL_CONNECTION_TYPE.IpPrimary;
            myPanelDTO.is_remote_user_supported = false;

            RPSPanel.Add(myPanelDTO, true);
            RPStPnlActs.Add(new tPnlActsDTO() { PanelGUID = panelGuid, AreaNumber = 1, AccountID = myPanel.AreaInfoCollection.ElementAt(0).AccountNumber }, panelGuid);
        }

        /// <summary>
        /// True when any stored panel has the name; used for new panels, which have no row to
        /// exclude.
        /// </summary>
        internal bool NameExists(PanelConfiguration myPanel)
        {
            bool nameExists = false;

            if (RPSPanel.Get(myPanel.PanelInfo.PanelName,false) != null)
            {
                nameExists = true;
            }

            return nameExists;
        }

        /// <summary>
        /// A match with the same GUID is the panel being saved, so keeping its own name is not a
        /// duplicate. The GUID comparison is an exact, case-sensitive string comparison.
        /// </summary>
        internal bool NameExists(PanelConfiguration myPanel, string panelGuid)
        {
            bool nameExists = false;

            PanelDTO existingPanel = RPSPanel.Get(myPanel.PanelInfo.PanelName, false);
            if (existingPanel != null)
            {
                if (!existingPanel.GUID.Equals(panelGuid))
                {
                    nameExists = true;
                }
            }

            return nameExists;
        }
    }
}
