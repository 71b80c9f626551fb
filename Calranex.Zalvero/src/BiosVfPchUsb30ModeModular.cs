/*
 * Defines the shared static metadata for a managed object that holds a single VpPchUsb30Mode
 * setting plus dn, rn and status. The static constructor fills four UcsPropertyMeta fields and
 * then wraps them in the UcsMoMeta stored in Meta.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosVfPchUsb30ModeModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta VpPchUsb30ModeMeta;
		
		public static readonly UcsMoMeta Meta;
		
		public BiosVfPchUsb30ModeModular(){}
		
		/// <summary>
		/// Runs once before first use, so all four descriptors are set before any instance or field
		/// access.
		/// </summary>
		static BiosVfPchUsb30ModeModular()
		{
			var dn = "Dn";
			var dnprop = "dn";
			var dnVersionMeta = _VersionMeta.Version2013e;
			var dnAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? dnMin = 0;
			uint? dnMax = 255;
			string[] dnNamedValues = new string[] {};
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
			string[] statusNamedValues = new string[] {"", "created", "deleted", "modified", "removed" };
			string[] statusRNPrefixes = new string[] {"0-4294967295" };
			StatusMeta = new UcsPropertyMeta(status, statusprop, typeof(string), statusVersionMeta, statusAccessType, statusMin, statusMax, null, statusNamedValues, statusRNPrefixes);
			var vpPchUsb30Mode = "VpPchUsb30Mode";
			var vpPchUsb30Modeprop = "vpPchUsb30Mode";
			var vpPchUsb30ModeVersionMeta = _VersionMeta.Version2013e;
			var vpPchUsb30ModeAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? vpPchUsb30ModeMin = null;
			uint? vpPchUsb30ModeMax = null;
			// Uses the same five allowed values as the VT-d settings: both spellings of enabled
			// and disabled, and platform-default.
			string[] vpPchUsb30ModeNamedValues = new string[] {"Disabled", "Enabled", "disabled", "enabled", "platform-default" };
			string[] vpPchUsb30ModeRNPrefixes = new string[] {"0-4294967295" };
			VpPchUsb30ModeMeta = new UcsPropertyMeta(vpPchUsb30Mode, vpPchUsb30Modeprop, typeof(string), vpPchUsb30ModeVersionMeta, vpPchUsb30ModeAccessType, vpPchUsb30ModeMin, vpPchUsb30ModeMax, null, vpPchUsb30ModeNamedValues, vpPchUsb30ModeRNPrefixes);
			// Unlike the VT-d object, only the admin role is passed here. This must come after the
			// four assignments, because the array captures the field values at this moment.
			var metaObject = new UcsMoMeta("BiosVfPchUsb30Mode", "biosVfPchUsb30Mode", "PchUsb30-Mode", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPchUsb30ModeMeta });
			Meta = metaObject;

		}
	}
}
