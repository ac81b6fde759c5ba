/*
 * Converts reporting configuration between the transport DTO and the view model, in both
 * directions. ToViewModel copies the top-level settings and merges route groups into the existing
 * collection by Number. For each route group it builds four separate device-group lists through
 * ToDeviceGroups, then selects the group and device that match each of the four report
 * destinations. ToDeviceGroups turns each device DTO into its view-model type and looks up
 * reporting format items from the Autofac container exposed by AssistantBootstrapper. ToDto
 * rebuilds destinations from the selected devices and reads the device catalogue from the first
 * route group's primary lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Autofac;
using ServiceStack;

namespace Ixdalin.AccountAssistant.AutoMapper
{
	public static class ReportingInfoMapper
	{
		public static void ToViewModel(ReportingInfoDto dto, ReportingInfoViewModel viewModel)
		{
			viewModel.AllReports = dto.AllReports;
			viewModel.AvailableReceiverSupervisionTimes =
				new ObservableCollection<PanelConfig.Interfaces.Model.ReceiverSupervisionTime>(dto.AvailableReceiverSupervisionTimes);
			viewModel.AutomationDeviceUsesSdi2Address1 = dto.AutomationDeviceUsesSdi2Address1;

			// PopulateWith copies matching property values onto the existing settings instance, so
			// the view model must already hold a non-null PhoneDeviceSettings.
			viewModel.PhoneDeviceSettings.PopulateWith(dto.PhoneDeviceSettings);

			foreach (var routeGroupDto in dto.RouteGroups)
			{
				// SingleOrDefault throws if two existing route groups share a Number. It returns
				// null when none matches, and in that case a new group is created and appended.
				var routeGroup = viewModel.RouteGroups.SingleOrDefault(x => { return x.Number == routeGroupDto.Number; });

				if (routeGroup == null)
				{
					routeGroup = routeGroupDto.ConvertTo<RouteGroup>();
					viewModel.RouteGroups.Add(routeGroup);
				}
				else
				{
					// An existing route group is updated in place, so any reference already held
					// to it still points at the same object.
					routeGroup.PopulateWith(routeGroupDto);
				}

				// Each call builds a fresh collection. The four slots therefore never share
				// DeviceGroup or device instances, even though they hold the same data.
				routeGroup.PrimaryDeviceGroups = ToDeviceGroups(dto);
				routeGroup.BackupDeviceGroups = ToDeviceGroups(dto);
				routeGroup.ThirdDeviceGroups = ToDeviceGroups(dto);
				routeGroup.FourthDeviceGroups = ToDeviceGroups(dto);


				// First throws InvalidOperationException if a destination names a device group
				// type that is absent from dto.DeviceGroups.
				routeGroup.SelectedPrimaryDeviceGroup =
					routeGroup.PrimaryDeviceGroups.First(x => { return x.DeviceType == routeGroupDto.PrimaryReportDestination.DeviceGroup; });
				routeGroup.SelectedBackupDeviceGroup =
					routeGroup.BackupDeviceGroups.First(x => { return x.DeviceType == routeGroupDto.BackupReportDestination.DeviceGroup; });
				routeGroup.SelectedThirdDeviceGroup =
					routeGroup.ThirdDeviceGroups.First(x => { return x.DeviceType == routeGroupDto.SecondaryBackupReportDestination.DeviceGroup; });
				routeGroup.SelectedFourthDeviceGroup =
					routeGroup.FourthDeviceGroups.First(x => { return x.DeviceType == routeGroupDto.TertiaryBackupReportDestination.DeviceGroup; });

				// Single needs exactly one device in the selected group that matches both type and
				// DestinationNumber. Zero matches or duplicates throw, so every destination in the
				// DTO must point at an existing device.
				routeGroup.SelectedPrimaryDevice =
					routeGroup.SelectedPrimaryDeviceGroup.Devices.Single(
						x =>
						{
							return x.DeviceType == routeGroupDto.PrimaryReportDestination.DeviceGroup &&
							x.DestinationNumber == routeGroupDto.PrimaryReportDestination.DestinationNumber;
						});
				routeGroup.SelectedBackupDevice =
					routeGroup.SelectedBackupDeviceGroup.Devices.Single(
						x =>
						{
							return x.DeviceType == routeGroupDto.BackupReportDestination.DeviceGroup &&
							x.DestinationNumber == routeGroupDto.BackupReportDestination.DestinationNumber;
						});
				routeGroup.SelectedThirdDevice =
					routeGroup.SelectedThirdDeviceGroup.Devices.Single(
						x =>
						{
							return x.DeviceType == routeGroupDto.SecondaryBackupReportDestination.DeviceGroup &&
							x.DestinationNumber == routeGroupDto.SecondaryBackupReportDestination.DestinationNumber;
						});
				routeGroup.SelectedFourthDevice =
					routeGroup.SelectedFourthDeviceGroup.Devices.Single(
						x =>
						{
							return x.DeviceType == routeGroupDto.TertiaryBackupReportDestination.DeviceGroup &&
							x.DestinationNumber == routeGroupDto.TertiaryBackupReportDestination.DestinationNumber;
						});
			}
		}

		public static ObservableCollection<DeviceGroup> ToDeviceGroups(ReportingInfoDto dto)
		{
			var result = new ObservableCollection<DeviceGroup>();

			// Groups are ordered by enum value, so list order follows DestinationDeviceGroups
			// whatever the order in the DTO.
			foreach (var deviceGroupDto in dto.DeviceGroups.OrderBy(x => x.DestinationDeviceGroup))
			{
				var deviceGroup = new DeviceGroup { DeviceType = deviceGroupDto.DestinationDeviceGroup };
				// Only the Sdi2 group has its selectability set here. It is disabled when the
				// automation device uses SDI2 address 1, and all other groups keep the DeviceGroup
				// default.
				if (deviceGroup.DeviceType == DestinationDeviceGroups.Sdi2)
				{
					deviceGroup.IsSelectable = !dto.AutomationDeviceUsesSdi2Address1;
				}
				switch (deviceGroupDto.DestinationDeviceGroup)
				{
					case DestinationDeviceGroups.NoDevice:
						// Cast throws InvalidCastException if any device in the group is not the
						// DTO type expected for that group's type. DeviceType is then set
						// explicitly on each converted device.
						foreach (NoDeviceDto noDeviceDto in deviceGroupDto.Devices.Cast<NoDeviceDto>())
						{
							var noDevice = noDeviceDto.ConvertTo<NoDevice>();
							noDevice.DeviceType = DestinationDeviceGroups.NoDevice;
							deviceGroup.Devices.Add(noDevice);
						}
						break;
					case DestinationDeviceGroups.Cellular:
						foreach (CellularDeviceDto cellularDeviceDto in deviceGroupDto.Devices.Cast<CellularDeviceDto>())
						{
							var cellularDevice = cellularDeviceDto.ConvertTo<CellularDevice>();
							cellularDevice.DeviceType = DestinationDeviceGroups.Cellular;
							deviceGroup.Devices.Add(cellularDevice);
						}
						break;
					case DestinationDeviceGroups.Ethernet:
						foreach (EthernetDeviceDto ethernetDeviceDto in deviceGroupDto.Devices.Cast<EthernetDeviceDto>())
						{
							EthernetDevice ethernetDevice = ethernetDeviceDto.ConvertTo<EthernetDevice>();
							ethernetDevice.DeviceType = DestinationDeviceGroups.Ethernet;
							// Ethernet devices replace the raw format enum and receiver number
							// with item objects. Each device also receives its own collection of
							// the available supervision times.
							ethernetDevice.ReportingFormatItem = MakeEthernetReportFormatItem(ethernetDeviceDto.ReportingFormat);
							ethernetDevice.ReceiverNumberItem = MakeReceiverNumberItem(ethernetDeviceDto.ReceiverNumber);
							ethernetDevice.AvailableReceiverSupervisionTimes =
								new ObservableCollection<PanelConfig.Interfaces.Model.ReceiverSupervisionTime>(
									dto.AvailableReceiverSupervisionTimes);
							deviceGroup.Devices.Add(ethernetDevice);
						}
						break;
					case DestinationDeviceGroups.Phone:
						foreach (PhoneDeviceDto phoneDeviceDto in deviceGroupDto.Devices.Cast<PhoneDeviceDto>())
						{
							var phoneDevice = phoneDeviceDto.ConvertTo<PhoneDevice>();
							phoneDevice.DeviceType = DestinationDeviceGroups.Phone;
							phoneDevice.ReportingFormatItem = MakePhoneReportFormatItem(phoneDeviceDto.ReportingFormat);
							deviceGroup.Devices.Add(phoneDevice);
						}
						break;
					case DestinationDeviceGroups.Sdi2:
						foreach (Sdi2DeviceDto sdi2DeviceDto in deviceGroupDto.Devices.Cast<Sdi2DeviceDto>())
						{
							var sdi2Device = sdi2DeviceDto.ConvertTo<Sdi2Device>();
							sdi2Device.DeviceType = DestinationDeviceGroups.Sdi2;
							deviceGroup.Devices.Add(sdi2Device);
						}
						break;
				}
				result.Add(deviceGroup);
			}
			return result;
		}

		/// <summary>
		/// Maps receiver numbers 1 to 4 to the letters A to D. For example, 3 gives Name "3" and
		/// DisplayName "Receiver C", and 0 gives "None". Any other number leaves the letter empty
		/// and yields "Receiver ".
		/// </summary>
		private static ReceiverNumberItem MakeReceiverNumberItem(int receiverNumber)
		{
			var letter = "";
			switch (receiverNumber)
			{
				case 1:
					letter = "A";
					break;
				case 2:
					letter = "B";
					break;
				case 3:
					letter = "C";
					break;
				case 4:
					letter = "D";
					break;
			}
			return
				new ReceiverNumberItem
				{
					Value = receiverNumber,
					Name = receiverNumber.ToString(),
					DisplayName = receiverNumber == 0 ? "None" : "Receiver " + letter
				};
		}

		private static ReportingFormatItem MakeEthernetReportFormatItem(ReportingFormats reportingFormat)
		{
			// The items are resolved from the container on every call, so the container must be
			// built before mapping. Single throws if the format is missing from the list or
			// appears in it more than once.
			var ethernetReportFormatItems = AssistantBootstrapper.Container.Resolve<EthernetReportingFormatItems>();
			return ethernetReportFormatItems.ReportingFormats.Single(x => { return x.Value == reportingFormat; });
		}

		private static ReportingFormatItem MakePhoneReportFormatItem(ReportingFormats reportingFormat)
		{
			var phoneReportingFormatItems = AssistantBootstrapper.Container.Resolve<PhoneReportingFormatItems>();
			return phoneReportingFormatItems.ReportingFormats.Single(x => { return x.Value == reportingFormat; });
		}

		/// <summary>
		/// Extension method that rebuilds a DTO from the view model's current selections. It is the
		/// reverse of ToViewModel, but it takes device data from one route group only.
		/// </summary>
		public static ReportingInfoDto ToDto(this ReportingInfoViewModel viewModel)
		{
			var result =
				new ReportingInfoDto
				{
					AllReports = viewModel.AllReports,
					AvailableReceiverSupervisionTimes = viewModel.AvailableReceiverSupervisionTimes,
					PhoneDeviceSettings = viewModel.PhoneDeviceSettings.ConvertTo<PhoneDeviceSettingsDto>(),
					RouteGroups = new System.Collections.Generic.List<RouteGroupDto>(),
					DeviceGroups = new System.Collections.Generic.List<DeviceGroupDto>(),
					AutomationDeviceUsesSdi2Address1 = viewModel.AutomationDeviceUsesSdi2Address1,
				};

			foreach (RouteGroup routeGroup in viewModel.RouteGroups)
			{
				// Destinations come from the Selected*Device properties, not from the selected
				// groups. Any slot with no selected device causes a NullReferenceException here.
				var routeGroupDto =
					new RouteGroupDto
					{
						Number = routeGroup.Number,
						PrimaryReportDestination = new ReportDestinationDto
						{
							DeviceGroup = routeGroup.SelectedPrimaryDevice.DeviceType,
							DestinationNumber = routeGroup.SelectedPrimaryDevice.DestinationNumber
						},
						BackupReportDestination = new ReportDestinationDto
						{
							DeviceGroup = routeGroup.SelectedBackupDevice.DeviceType,
							DestinationNumber = routeGroup.SelectedBackupDevice.DestinationNumber
						},
						SecondaryBackupReportDestination = new ReportDestinationDto
						{
							DeviceGroup = routeGroup.SelectedThirdDevice.DeviceType,
							DestinationNumber = routeGroup.SelectedThirdDevice.DestinationNumber
						},
						TertiaryBackupReportDestination = new ReportDestinationDto
						{
							DeviceGroup = routeGroup.SelectedFourthDevice.DeviceType,
							DestinationNumber = routeGroup.SelectedFourthDevice.DestinationNumber
						},
						ReportGroupAssignments = routeGroup.ReportGroupAssignments,
						TimeSynchronization = routeGroup.TimeSynchronization,
						RgSameNetworkReceiver = routeGroup.RgSameNetworkReceiver
					};
				result.RouteGroups.Add(routeGroupDto);
			}

			// First throws when there are no route groups. The device catalogue is written only
			// from the first route group's PrimaryDeviceGroups, so edits made through any other
			// slot's lists do not reach the DTO.
			foreach (DeviceGroup deviceGroup in viewModel.RouteGroups.First().PrimaryDeviceGroups)
			{
				var deviceGroupDto = new DeviceGroupDto { DestinationDeviceGroup = deviceGroup.DeviceType };
				foreach (IDevice device in deviceGroup.Devices)
				{
					// The default case throws only when a group of an unhandled type has devices.
					// Groups built by ToDeviceGroups for such types are empty, so the inner loop
					// never reaches it for them.
					switch (deviceGroup.DeviceType)
					{
						case DestinationDeviceGroups.NoDevice:
							var noDeviceDto = (device as NoDevice).ConvertTo<NoDeviceDto>();
							deviceGroupDto.Devices.Add(noDeviceDto);
							break;
						case DestinationDeviceGroups.Ethernet:
							var ethernetDevice = device as EthernetDevice;
							var ethernetDeviceDto = ethernetDevice.ConvertTo<EthernetDeviceDto>();
							// The reporting format and receiver number are read back from the
							// items' Value. This overwrites whatever the property-based conversion
							// produced for those fields.
							ethernetDeviceDto.ReportingFormat = ethernetDevice.ReportingFormatItem.Value;
							ethernetDeviceDto.ReceiverNumber = ethernetDevice.ReceiverNumberItem.Value;
							deviceGroupDto.Devices.Add(ethernetDeviceDto);
							break;
						case DestinationDeviceGroups.Cellular:
							var cellularDeviceDto = (device as CellularDevice).ConvertTo<CellularDeviceDto>();
							deviceGroupDto.Devices.Add(cellularDeviceDto);
							break;
						case DestinationDeviceGroups.Phone:
							var phoneDevice = device as PhoneDevice;
							var phoneDeviceDto = phoneDevice.ConvertTo<PhoneDeviceDto>();
							phoneDeviceDto.ReportingFormat = phoneDevice.ReportingFormatItem.Value;
							deviceGroupDto.Devices.Add(phoneDeviceDto);
							break;
						case DestinationDeviceGroups.Sdi2:
							var sdi2DeviceDto = (device as Sdi2Device).ConvertTo<Sdi2DeviceDto>();
							deviceGroupDto.Devices.Add(sdi2DeviceDto);
							break;
						default:
							throw new NotSupportedException();
					}
				}
				result.DeviceGroups.Add(deviceGroupDto);
			}
			return result;
		}
	}

	/// <summary>
	/// The profile defines no maps, and all conversion here goes through the static methods above.
	/// </summary>
	public class ReportingInfoProfile : Profile
	{
		public ReportingInfoProfile() { }
	}
}
