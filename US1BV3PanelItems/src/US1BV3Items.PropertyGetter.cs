/*
 * Reads one property value for the PIF by sending the request to the sub-item object named by
 * itemName, and clears those sub-item references on disposal. GetItemPIFProperty lowercases both
 * names, picks the matching member with a switch, and returns that member's XPathGetter result.
 * Members held as collections are indexed by itemIndex; members held as single objects ignore it.
 * propertyIndex is passed through unchanged; item classes such as ZrfModuleItem use it to pick one
 * element of an array property and ignore it for scalar ones. Dispose drops every reference the
 * getter dispatches to, so the getter cannot be used after Dispose.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.Log;
using US1BV3Panel.Items.Overrides;

namespace US1BV3Panel.Items
{
	public partial class US1BV3Items : BasePIFItems
	{
		// Retrieves the item property value from PIF. 
		protected override string GetItemPIFProperty(string itemName, int itemIndex, string propertyName, int propertyIndex)
		{
			// Stays empty and is returned as-is when itemName matches no case, so an unknown item
			// name yields string.Empty rather than an error.
			string tempValue = string.Empty;

			// Every case label is lowercase, so lowercasing lets callers pass any casing, e.g.
			// "UserGroupName" matches "usergroupname". Both names must be non-null, since ToLower
			// is called on them.
			itemName = itemName.ToLower();
			// The sub-item getters shown, such as UserGroupNameItem.XPathGetter, also switch on
			// lowercase property names, so "UserGroupNameTextFirstLanguage" resolves there as
			// well.
			propertyName = propertyName.ToLower();

			// The cases take two forms. With itemName "door", itemIndex 2 and propertyName "x",
			// the call is Door[2].XPathGetter("x", propertyIndex). With "panel", itemIndex is
			// never read. An itemIndex outside a collection's range fails in that collection's
			// indexer instead of returning empty.
			switch (itemName)
			{
				case "datalock":
					tempValue = this.Datalock.XPathGetter(propertyName, propertyIndex);
					break;

				case "area":
					tempValue = this.Area[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "phone":
					tempValue = this.Phone[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "panel":
					tempValue = this.Panel.XPathGetter(propertyName, propertyIndex);
					break;

				// This key and "windows" are separate keys that reach separate members, so a
				// request for one never reads the other. The same holds for
				// "holidaydeprecatedreplacedby49" and "holiday".
				case "windowsdeprecatedreplacedby51":
					tempValue = this.WindowsDeprecatedReplacedBy51.XPathGetter(propertyName, propertyIndex);
					break;

				case "customcommand":
					tempValue = this.CustomCommand[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "holidaydeprecatedreplacedby49":
					tempValue = this.HolidayDeprecatedReplacedBy49.XPathGetter(propertyName, propertyIndex);
					break;

				case "pointindexcode":
					tempValue = this.PointIndexCode[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "point":
					tempValue = this.Point[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "route":
					tempValue = this.Route[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "skeds":
					tempValue = this.Skeds[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "shortcuts":
					tempValue = this.Shortcuts[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "levels":
					tempValue = this.Levels[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "userclass":
					tempValue = this.UserClass[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "door":
					tempValue = this.Door[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "auxparameters":
					tempValue = this.AuxParameters.XPathGetter(propertyName, propertyIndex);
					break;

				case "usernames":
					tempValue = this.UserNames[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "tokentable":
					tempValue = this.TokenTable[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "networkaddress":
					tempValue = this.NetworkAddress[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "ethernetcommunicatormodule":
					tempValue = this.EthernetCommunicatorModule[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "octoinput":
					tempValue = this.OctoInput[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "octooutput":
					tempValue = this.OctoOutput[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "powersupply":
					tempValue = this.PowerSupply[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "outputs":
					tempValue = this.Outputs[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "userrfid":
					tempValue = this.UserRfid[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "rfrepeater":
					tempValue = this.RfRepeater[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "rfmodule":
					tempValue = this.RfModule[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "plugincellular":
					tempValue = this.PlugInCellular.XPathGetter(propertyName, propertyIndex);
					break;

				case "personalnotification":
					tempValue = this.PersonalNotification[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "keypad":
					tempValue = this.Keypad[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "outputnametext":
					tempValue = this.OutputNameText[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "pointextended":
					tempValue = this.PointExtended[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "busdevicecellular":
					tempValue = this.BusDeviceCellular.XPathGetter(propertyName, propertyIndex);
					break;

				case "email":
					tempValue = this.Email.XPathGetter(propertyName, propertyIndex);
					break;

				case "personalnotificationoptions":
					tempValue = this.PersonalNotificationOptions[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "cellulargprsparameters":
					tempValue = this.CellularGprsParameters[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "ipcamera":
					tempValue = this.IpCamera[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "cloudservice":
					tempValue = this.CloudService[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "sslcertificate":
					tempValue = this.SslCertificate.XPathGetter(propertyName, propertyIndex);
					break;

				// A single object like "zrfmodule", so itemIndex is ignored here as well.
				case "zrfbackup":
					tempValue = this.ZrfBackup.XPathGetter(propertyName, propertyIndex);
					break;

				case "skedname":
					tempValue = this.SkedName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "pointindexname":
					tempValue = this.PointIndexName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "personalnotificationname":
					tempValue = this.PersonalNotificationName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "doorname":
					tempValue = this.DoorName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "keypadname":
					tempValue = this.KeypadName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "usergroupname":
					tempValue = this.UserGroupName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "destination":
					tempValue = this.Destination[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "holiday":
					tempValue = this.Holiday.XPathGetter(propertyName, propertyIndex);
					break;

				case "routableeventcodes":
					tempValue = this.RoutableEventCodes[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "windows":
					tempValue = this.Windows[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "popex":
					tempValue = this.Popex[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "zrfmodule":
					tempValue = this.ZrfModule.XPathGetter(propertyName, propertyIndex);
					break;

				case "thermostat":
					tempValue = this.Thermostat[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "authoritylevelname":
					tempValue = this.AuthorityLevelName[itemIndex].XPathGetter(propertyName, propertyIndex);
					break;

				case "future":
					tempValue = this.Future.XPathGetter(propertyName, propertyIndex);
					break;
			}
			// Holds either the sub-item's string or string.Empty. Sub-item getters themselves
			// return empty for property names they do not recognise.
			return tempValue;
		}

		/// <summary>
		/// Releases the sub-item references before handing off to the base class's disposal, so
		/// that base cleanup runs after this class's state is cleared.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			// Skips the clearing when disposed is already true, so a repeated call only reaches
			// base.Dispose.
			if (!disposed)
			{
				// Assigning null only drops each reference; none of the sub-items' own Dispose
				// methods are called here. After this, any GetItemPIFProperty call for these names
				// throws NullReferenceException when it dereferences the member.
				this.Datalock = null;

				this.Area = null;

				this.Phone = null;

				this.Panel = null;

				this.WindowsDeprecatedReplacedBy51 = null;

				this.CustomCommand = null;

				this.HolidayDeprecatedReplacedBy49 = null;

				this.PointIndexCode = null;

				this.Point = null;

				this.Route = null;

				this.Skeds = null;

				this.Shortcuts = null;

				this.Levels = null;

				this.UserClass = null;

				this.Door = null;

				this.AuxParameters = null;

				this.UserNames = null;

				this.TokenTable = null;

				this.NetworkAddress = null;

				this.EthernetCommunicatorModule = null;

				this.OctoInput = null;

				this.OctoOutput = null;

				this.PowerSupply = null;

				this.Outputs = null;

				this.UserRfid = null;

				this.RfRepeater = null;

				this.RfModule = null;

				this.PlugInCellular = null;

				this.PersonalNotification = null;

				this.Keypad = null;

				this.OutputNameText = null;

				this.PointExtended = null;

				this.BusDeviceCellular = null;

				this.Email = null;

				this.PersonalNotificationOptions = null;

				this.CellularGprsParameters = null;

				this.IpCamera = null;

				this.CloudService = null;

				this.SslCertificate = null;

				this.ZrfBackup = null;

				this.SkedName = null;

				this.PointIndexName = null;

				this.PersonalNotificationName = null;

				this.DoorName = null;

				this.KeypadName = null;

				this.UserGroupName = null;

				this.Destination = null;

				this.Holiday = null;

				this.RoutableEventCodes = null;

				this.Windows = null;

				this.Popex = null;

				this.ZrfModule = null;

				this.Thermostat = null;

				this.AuthorityLevelName = null;

				this.Future = null;
			}
			
			// Runs whether or not the guard above cleared anything, passing disposing through
			// unchanged.
			base.Dispose(disposing);
		}
	}
}
