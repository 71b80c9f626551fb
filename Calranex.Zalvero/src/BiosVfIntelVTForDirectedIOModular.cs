/*
 * Builds the shared metadata for a managed object that holds five VT-d related BIOS settings
 * alongside the common dn, rn and status properties. The static constructor creates one
 * UcsPropertyMeta per property, each from the same ordered set of values: name, lower-camel
 * property name, string type, version, access type, min, max, a null pattern slot, allowed named
 * values and a prefix list. It then bundles all eight descriptors into the UcsMoMeta held in Meta.
 * Instances add no state of their own, so every object of this type shares the same static
 * descriptors.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	/// <summary>
	/// Declares no instance data; its only content is static metadata fields and an empty
	/// constructor.
	/// </summary>
	public class BiosVfIntelVTForDirectedIOModular : ZalveroManagedObject
	{
		/// <summary>
		/// The descriptors are static readonly, so they can be assigned only in the static
		/// constructor below, and every instance shares them.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		/// <summary>
		/// The five setting descriptors have the same shape and differ only in their names.
		/// </summary>
		public static readonly UcsPropertyMeta VpIntelVTDATSSupportMeta;
		public static readonly UcsPropertyMeta VpIntelVTDCoherencySupportMeta;
		public static readonly UcsPropertyMeta VpIntelVTDInterruptRemappingMeta;
		public static readonly UcsPropertyMeta VpIntelVTDPassThroughDMASupportMeta;
		public static readonly UcsPropertyMeta VpIntelVTForDirectedIOMeta;
		
		/// <summary>
		/// Meta is built from the property fields above, so it has to be assigned after all of
		/// them.
		/// </summary>
		public static readonly UcsMoMeta Meta;
		
		/// <summary>
		/// Does nothing itself. The static constructor has already run by the time an instance
		/// exists, so the descriptors are set.
		/// </summary>
		public BiosVfIntelVTForDirectedIOModular(){}
		
		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static field is
		/// read, so callers never see an unassigned descriptor.
		/// </summary>
		static BiosVfIntelVTForDirectedIOModular()
		{
			var dn = "Dn";
			var dnprop = "dn";
			var dnVersionMeta = _VersionMeta.Version2013e;
			var dnAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			// dn and rn get 0 and 255 in the min and max slots, while the settings and status
			// below pass null there.
			uint? dnMin = 0;
			uint? dnMax = 255;
			string[] dnNamedValues = new string[] {};
			// The same single prefix string is passed for every property of this type.
			string[] dnRNPrefixes = new string[] {"0-4294967295" };
			DnMeta = new UcsPropertyMeta(dn, dnprop, typeof(string), dnVersionMeta, dnAccessType, dnMin, dnMax, null, dnNamedValues, dnRNPrefixes);
			var rn = "Rn";
			var rnprop = "rn";
			var rnVersionMeta = _VersionMeta.Version2013e;
			var rnAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? rnMin = 0;
			uint? rnMax = 255;
			string[] rnNamedValues = new string[] {};
			string[] rnRNPrefixes = new string[] {"0-4294967295" };
			RnMeta = new UcsPropertyMeta(rn, rnprop, typeof(string), rnVersionMeta, rnAccessType, rnMin, rnMax, null, rnNamedValues, rnRNPrefixes);
			var status = "Status";
			var statusprop = "status";
			var statusVersionMeta = _VersionMeta.Version2013e;
			var statusAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? statusMin = null;
			uint? statusMax = null;
			// Status restricts its values to a fixed list of created, deleted, modified and
			// removed, and leaves the pattern slot null.
			string[] statusNamedValues = new string[] {"", "created", "deleted", "modified", "removed" };
			string[] statusRNPrefixes = new string[] {"0-4294967295" };
			StatusMeta = new UcsPropertyMeta(status, statusprop, typeof(string), statusVersionMeta, statusAccessType, statusMin, statusMax, null, statusNamedValues, statusRNPrefixes);
			var vpIntelVTDATSSupport = "VpIntelVTDATSSupport";
			var vpIntelVTDATSSupportprop = "vpIntelVTDATSSupport";
			var vpIntelVTDATSSupportVersionMeta = _VersionMeta.Version2013e;
			var vpIntelVTDATSSupportAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpIntelVTDATSSupportMin = null;
			uint? vpIntelVTDATSSupportMax = null;
			// Each setting accepts both capitalised and lower-case spellings of enabled and
			// disabled, plus platform-default. The other four settings repeat this exact list.
			string[] vpIntelVTDATSSupportNamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpIntelVTDATSSupportRNPrefixes = new string[] {"0-4294967295" };
			VpIntelVTDATSSupportMeta = new UcsPropertyMeta(vpIntelVTDATSSupport, vpIntelVTDATSSupportprop, typeof(string), vpIntelVTDATSSupportVersionMeta, vpIntelVTDATSSupportAccessType, vpIntelVTDATSSupportMin, vpIntelVTDATSSupportMax, null, vpIntelVTDATSSupportNamedValues, vpIntelVTDATSSupportRNPrefixes);
			var vpIntelVTDCoherencySupport = "VpIntelVTDCoherencySupport";
			var vpIntelVTDCoherencySupportprop = "vpIntelVTDCoherencySupport";
			var vpIntelVTDCoherencySupportVersionMeta = _VersionMeta.Version2013e;
			var vpIntelVTDCoherencySupportAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpIntelVTDCoherencySupportMin = null;
			uint? vpIntelVTDCoherencySupportMax = null;
			string[] vpIntelVTDCoherencySupportNamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpIntelVTDCoherencySupportRNPrefixes = new string[] {"0-4294967295" };
			VpIntelVTDCoherencySupportMeta = new UcsPropertyMeta(vpIntelVTDCoherencySupport, vpIntelVTDCoherencySupportprop, typeof(string), vpIntelVTDCoherencySupportVersionMeta, vpIntelVTDCoherencySupportAccessType, vpIntelVTDCoherencySupportMin, vpIntelVTDCoherencySupportMax, null, vpIntelVTDCoherencySupportNamedValues, vpIntelVTDCoherencySupportRNPrefixes);
			var vpIntelVTDInterruptRemapping = "VpIntelVTDInterruptRemapping";
			var vpIntelVTDInterruptRemappingprop = "vpIntelVTDInterruptRemapping";
			var vpIntelVTDInterruptRemappingVersionMeta = _VersionMeta.Version2013e;
			var vpIntelVTDInterruptRemappingAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpIntelVTDInterruptRemappingMin = null;
			uint? vpIntelVTDInterruptRemappingMax = null;
			string[] vpIntelVTDInterruptRemappingNamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpIntelVTDInterruptRemappingRNPrefixes = new string[] {"0-4294967295" };
			VpIntelVTDInterruptRemappingMeta = new UcsPropertyMeta(vpIntelVTDInterruptRemapping, vpIntelVTDInterruptRemappingprop, typeof(string), vpIntelVTDInterruptRemappingVersionMeta, vpIntelVTDInterruptRemappingAccessType, vpIntelVTDInterruptRemappingMin, vpIntelVTDInterruptRemappingMax, null, vpIntelVTDInterruptRemappingNamedValues, vpIntelVTDInterruptRemappingRNPrefixes);
			var vpIntelVTDPassThroughDMASupport = "VpIntelVTDPassThroughDMASupport";
			var vpIntelVTDPassThroughDMASupportprop = "vpIntelVTDPassThroughDMASupport";
			var vpIntelVTDPassThroughDMASupportVersionMeta = _VersionMeta.Version2013e;
			var vpIntelVTDPassThroughDMASupportAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpIntelVTDPassThroughDMASupportMin = null;
			uint? vpIntelVTDPassThroughDMASupportMax = null;
			string[] vpIntelVTDPassThroughDMASupportNamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpIntelVTDPassThroughDMASupportRNPrefixes = new string[] {"0-4294967295" };
			VpIntelVTDPassThroughDMASupportMeta = new UcsPropertyMeta(vpIntelVTDPassThroughDMASupport, vpIntelVTDPassThroughDMASupportprop, typeof(string), vpIntelVTDPassThroughDMASupportVersionMeta, vpIntelVTDPassThroughDMASupportAccessType, vpIntelVTDPassThroughDMASupportMin, vpIntelVTDPassThroughDMASupportMax, null, vpIntelVTDPassThroughDMASupportNamedValues, vpIntelVTDPassThroughDMASupportRNPrefixes);
			var vpIntelVTForDirectedIO = "VpIntelVTForDirectedIO";
			var vpIntelVTForDirectedIOprop = "vpIntelVTForDirectedIO";
			var vpIntelVTForDirectedIOVersionMeta = _VersionMeta.Version2013e;
			var vpIntelVTForDirectedIOAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpIntelVTForDirectedIOMin = null;
			uint? vpIntelVTForDirectedIOMax = null;
			string[] vpIntelVTForDirectedIONamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpIntelVTForDirectedIORNPrefixes = new string[] {"0-4294967295" };
			VpIntelVTForDirectedIOMeta = new UcsPropertyMeta(vpIntelVTForDirectedIO, vpIntelVTForDirectedIOprop, typeof(string), vpIntelVTForDirectedIOVersionMeta, vpIntelVTForDirectedIOAccessType, vpIntelVTForDirectedIOMin, vpIntelVTForDirectedIOMax, null, vpIntelVTForDirectedIONamedValues, vpIntelVTForDirectedIORNPrefixes);
			// The array fixes the descriptor order inside Meta: dn, rn, status, then the five
			// settings in alphabetical order. The array reads the static fields at this point, so
			// moving this call above any assignment would leave null in that slot. The roles
			// passed are admin, read-only and user.
			var metaObject = new UcsMoMeta("BiosVfIntelVTForDirectedIO", "biosVfIntelVTForDirectedIO", "Intel-VT-for-directed-IO", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpIntelVTDATSSupportMeta, VpIntelVTDCoherencySupportMeta, VpIntelVTDInterruptRemappingMeta, VpIntelVTDPassThroughDMASupportMeta, VpIntelVTForDirectedIOMeta });
			Meta = metaObject;

		}
	}
}
