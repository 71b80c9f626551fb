/*
 * Describes one managed-object class, the adaptor Ethernet iSCSI profile, entirely as static
 * metadata and with no instance state of its own. A static constructor builds one UcsPropertyMeta
 * per property, covering DHCP switches, initiator addressing and CHAP credentials, primary and
 * secondary target settings, and the common Dn, Rn and Status entries. It then gathers them into a
 * single UcsMoMeta. The per-property objects must exist before that class-level object is built,
 * so the constructor assigns them first and Meta last.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;
	using Calranex.Ucs.Core;

	/// <summary>
	/// Dhcp iSCSI
	/// </summary>
	/// <remarks>
	/// <c>user</c> access is required to modify the iSCSI Profile.
	/// </remarks>
	public class AdaptorEthISCSIProfileModular : ZalveroManagedObject {
		#region Constructors
		/// <summary>
		/// Does no work itself; the runtime runs the static constructor before any static field is
		/// first read, so every instance shares the metadata filled in below.
		/// </summary>
		public AdaptorEthISCSIProfileModular() {
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Runs once per application domain, and because every field it sets is static readonly,
		/// this is the only place they can be assigned.
		/// </summary>
		static AdaptorEthISCSIProfileModular() {
			// The value list holds both capitalised and lower-case spellings of Disabled and
			// Enabled, so either casing appears among the supplied choices.
			DhcpISCSIMeta = new UcsPropertyMeta("DhcpISCSI", "dhcpISCSI", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled" }, new string[] {"0-4294967295"});
			// Unlike most string properties here, DhcpId gets the numeric pair 0 and 64 in the two
			// slots that the others leave null, next to an empty value list.
			DhcpIdMeta = new UcsPropertyMeta("DhcpId", "dhcpId", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {}, new string[] {"0-4294967295"});
			DhcpNetworkSettingsMeta = new UcsPropertyMeta("DhcpNetworkSettings", "dhcpNetworkSettings", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled" }, new string[] {"0-4294967295"});
			// This is the only property here given the range "60-300" rather than a 0-based one,
			// and it is typed uint rather than string.
			DhcpTimeoutMeta = new UcsPropertyMeta("DhcpTimeout", "dhcpTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"60-300"});
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			// The pattern allows letters and digits only, from zero to 50 characters; for example
			// "chapUser01" fits, but a name containing a hyphen does not.
			InitiatorChapNameMeta = new UcsPropertyMeta("InitiatorChapName", "initiatorChapName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			// Widens the CHAP-name character class with a fixed set of punctuation, still limited
			// to 50 characters. In the C# verbatim string, "" stands for one double quote, so
			// quotes are included in the set.
			InitiatorChapSecretMeta = new UcsPropertyMeta("InitiatorChapSecret", "initiatorChapSecret", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			InitiatorGatewayMeta = new UcsPropertyMeta("InitiatorGateway", "initiatorGateway", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			InitiatorIPAddressMeta = new UcsPropertyMeta("InitiatorIPAddress", "initiatorIPAddress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			// Permits letters, digits, dot, colon and hyphen, up to 223 characters. The same
			// pattern is reused for the primary and secondary target names below.
			InitiatorNameMeta = new UcsPropertyMeta("InitiatorName", "initiatorName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}", new string[] {}, new string[] {"0-4294967295"});
			InitiatorPrimaryDnsMeta = new UcsPropertyMeta("InitiatorPrimaryDns", "initiatorPrimaryDns", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			InitiatorSecondaryDnsMeta = new UcsPropertyMeta("InitiatorSecondaryDns", "initiatorSecondaryDns", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			InitiatorSubnetMaskMeta = new UcsPropertyMeta("InitiatorSubnetMask", "initiatorSubnetMask", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			// Typed uint with the range "0-255"; the link-busy retry count and the link-up timeout
			// below receive the same range.
			InitiatorTCPTimeoutMeta = new UcsPropertyMeta("InitiatorTCPTimeout", "initiatorTCPTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-255"});
			// Marked ReadOnly, like the two target port properties; every other property in this
			// class is declared ReadWrite.
			IpVerMeta = new UcsPropertyMeta("IpVer", "ipVer", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			LinkBusyRetryCountMeta = new UcsPropertyMeta("LinkBusyRetryCount", "linkBusyRetryCount", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-255"});
			LinkupTimeoutMeta = new UcsPropertyMeta("LinkupTimeout", "linkupTimeout", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-255"});
			// The boot LUN range "0-65535" is the widest numeric bound in this class, and the
			// secondary target repeats it.
			PrimaryTargetBootLunMeta = new UcsPropertyMeta("PrimaryTargetBootLun", "primaryTargetBootLun", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-65535"});
			PrimaryTargetChapNameMeta = new UcsPropertyMeta("PrimaryTargetChapName", "primaryTargetChapName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			PrimaryTargetChapSecretMeta = new UcsPropertyMeta("PrimaryTargetChapSecret", "primaryTargetChapSecret", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			PrimaryTargetIPAddressMeta = new UcsPropertyMeta("PrimaryTargetIPAddress", "primaryTargetIPAddress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			PrimaryTargetNameMeta = new UcsPropertyMeta("PrimaryTargetName", "primaryTargetName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}", new string[] {}, new string[] {"0-4294967295"});
			// The port is declared as a string and ReadOnly, so its value is meant to be reported
			// rather than set through this profile.
			PrimaryTargetPortMeta = new UcsPropertyMeta("PrimaryTargetPort", "primaryTargetPort", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
			SecondaryTargetBootLunMeta = new UcsPropertyMeta("SecondaryTargetBootLun", "secondaryTargetBootLun", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-65535"});
			SecondaryTargetChapNameMeta = new UcsPropertyMeta("SecondaryTargetChapName", "secondaryTargetChapName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			SecondaryTargetChapSecretMeta = new UcsPropertyMeta("SecondaryTargetChapSecret", "secondaryTargetChapSecret", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[!""#%&'\(\)\*\+,\-\./:;<>@\[\\\]\^_`\{\|\}~a-zA-Z0-9]{0,50}", new string[] {}, new string[] {"0-4294967295"});
			SecondaryTargetIPAddressMeta = new UcsPropertyMeta("SecondaryTargetIPAddress", "secondaryTargetIPAddress", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)", new string[] {}, new string[] {"0-4294967295"});
			SecondaryTargetNameMeta = new UcsPropertyMeta("SecondaryTargetName", "secondaryTargetName", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{0,223}", new string[] {}, new string[] {"0-4294967295"});
			SecondaryTargetPortMeta = new UcsPropertyMeta("SecondaryTargetPort", "secondaryTargetPort", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
			// Lists the change states an object of this class may carry, from created through
			// removed.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
			// Must run after all 31 property assignments above; otherwise the array would capture
			// null references. The roles admin, read-only and user are attached to the class, and
			// "ethiscsi" is passed alongside the two class names.
			Meta = new UcsMoMeta("AdaptorEthISCSIProfile", "adaptorEthISCSIProfile", "ethiscsi", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DhcpISCSIMeta, DhcpIdMeta, DhcpNetworkSettingsMeta, DhcpTimeoutMeta, DnMeta, InitiatorChapNameMeta, InitiatorChapSecretMeta, InitiatorGatewayMeta, InitiatorIPAddressMeta, InitiatorNameMeta, InitiatorPrimaryDnsMeta, InitiatorSecondaryDnsMeta, InitiatorSubnetMaskMeta, InitiatorTCPTimeoutMeta, IpVerMeta, LinkBusyRetryCountMeta, LinkupTimeoutMeta, PrimaryTargetBootLunMeta, PrimaryTargetChapNameMeta, PrimaryTargetChapSecretMeta, PrimaryTargetIPAddressMeta, PrimaryTargetNameMeta, PrimaryTargetPortMeta, RnMeta, SecondaryTargetBootLunMeta, SecondaryTargetChapNameMeta, SecondaryTargetChapSecretMeta, SecondaryTargetIPAddressMeta, SecondaryTargetNameMeta, SecondaryTargetPortMeta, StatusMeta });
		}
		#endregion
		#region Class Meta
		/// <summary>
		/// Each of these metadata fields is shared by all instances and is fixed once the static
		/// constructor finishes.
		/// </summary>
		public static readonly UcsPropertyMeta DhcpISCSIMeta;
		public static readonly UcsPropertyMeta DhcpIdMeta;
		public static readonly UcsPropertyMeta DhcpNetworkSettingsMeta;
		public static readonly UcsPropertyMeta DhcpTimeoutMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta InitiatorChapNameMeta;
		public static readonly UcsPropertyMeta InitiatorChapSecretMeta;
		public static readonly UcsPropertyMeta InitiatorGatewayMeta;
		public static readonly UcsPropertyMeta InitiatorIPAddressMeta;
		public static readonly UcsPropertyMeta InitiatorNameMeta;
		public static readonly UcsPropertyMeta InitiatorPrimaryDnsMeta;
		public static readonly UcsPropertyMeta InitiatorSecondaryDnsMeta;
		public static readonly UcsPropertyMeta InitiatorSubnetMaskMeta;
		public static readonly UcsPropertyMeta InitiatorTCPTimeoutMeta;
		public static readonly UcsPropertyMeta IpVerMeta;
		public static readonly UcsPropertyMeta LinkBusyRetryCountMeta;
		public static readonly UcsPropertyMeta LinkupTimeoutMeta;
		public static readonly UcsPropertyMeta PrimaryTargetBootLunMeta;
		public static readonly UcsPropertyMeta PrimaryTargetChapNameMeta;
		public static readonly UcsPropertyMeta PrimaryTargetChapSecretMeta;
		public static readonly UcsPropertyMeta PrimaryTargetIPAddressMeta;
		public static readonly UcsPropertyMeta PrimaryTargetNameMeta;
		public static readonly UcsPropertyMeta PrimaryTargetPortMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SecondaryTargetBootLunMeta;
		public static readonly UcsPropertyMeta SecondaryTargetChapNameMeta;
		public static readonly UcsPropertyMeta SecondaryTargetChapSecretMeta;
		public static readonly UcsPropertyMeta SecondaryTargetIPAddressMeta;
		public static readonly UcsPropertyMeta SecondaryTargetNameMeta;
		public static readonly UcsPropertyMeta SecondaryTargetPortMeta;
		public static readonly UcsPropertyMeta StatusMeta;

		/// <summary>
		/// Holds the class-level description that bundles every property metadata object above, in
		/// the same alphabetical order as the fields.
		/// </summary>
		public static readonly UcsMoMeta Meta;
		#endregion
	}

}
