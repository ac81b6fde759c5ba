/*
 * Declares, inside the partial RouteItem class, the devices a route path can use, each tied to a
 * fixed integer code and a Description attribute repeating its member name exactly.
 */
namespace US1AV4Panel.Items
{
	using BasePanel;
	using System.ComponentModel;
	
	public partial class RouteItem
	{
		/// <summary>
		/// Members are listed by name rather than by value; the codes cover 0 to 28 with no gaps,
		/// and each device group takes four consecutive codes for paths 1 to 4, e.g. Sdi2address1
		/// uses 13 through 16.
		/// </summary>
		public enum PathDeviceEnum
		{
			[Description("CellularIPpath1")]
			CellularIPpath1 = 25,
			[Description("CellularIPpath2")]
			CellularIPpath2 = 26,
			[Description("CellularIPpath3")]
			CellularIPpath3 = 27,
			[Description("CellularIPpath4")]
			CellularIPpath4 = 28,
			/// <summary>
			/// Nodevice is the only member coded 0, so it is also the enum's default value.
			/// </summary>
			[Description("Nodevice")]
			Nodevice = 0,
			/// <summary>
			/// Onboard IP paths take 21 to 24, placed after all SDI codes and before the cellular
			/// codes 25 to 28.
			/// </summary>
			[Description("OnboardIPpath1")]
			OnboardIPpath1 = 21,
			[Description("OnboardIPpath2")]
			OnboardIPpath2 = 22,
			[Description("OnboardIPpath3")]
			OnboardIPpath3 = 23,
			[Description("OnboardIPpath4")]
			OnboardIPpath4 = 24,
			[Description("Phone1")]
			Phone1 = 1,
			[Description("Phone2")]
			Phone2 = 2,
			[Description("Phone3")]
			Phone3 = 3,
			[Description("Phone4")]
			Phone4 = 4,
			[Description("Sdi1address88path1")]
			Sdi1address88path1 = 5,
			[Description("Sdi1address88path2")]
			Sdi1address88path2 = 6,
			[Description("Sdi1address88path3")]
			Sdi1address88path3 = 7,
			[Description("Sdi1address88path4")]
			Sdi1address88path4 = 8,
			/// <summary>
			/// The SDI1address92 members keep this capitalisation, which differs from
			/// Sdi1address88, in both name and description.
			/// </summary>
			[Description("SDI1address92Path1")]
			SDI1address92Path1 = 9,
			[Description("SDI1address92Path2")]
			SDI1address92Path2 = 10,
			[Description("SDI1address92Path3")]
			SDI1address92Path3 = 11,
			[Description("SDI1address92Path4")]
			SDI1address92Path4 = 12,
			[Description("Sdi2address1path1")]
			Sdi2address1path1 = 13,
			[Description("Sdi2address1path2")]
			Sdi2address1path2 = 14,
			[Description("Sdi2address1path3")]
			Sdi2address1path3 = 15,
			[Description("Sdi2address1path4")]
			Sdi2address1path4 = 16,
			[Description("Sdi2address2path1")]
			Sdi2address2path1 = 17,
			[Description("Sdi2address2path2")]
			Sdi2address2path2 = 18,
			[Description("Sdi2address2path3")]
			Sdi2address2path3 = 19,
			[Description("Sdi2address2path4")]
			Sdi2address2path4 = 20
		}
	}
}
