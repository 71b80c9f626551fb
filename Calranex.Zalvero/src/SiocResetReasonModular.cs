/*
 * Describes a managed object that only reports values, the reset reason. Every property and the
 * object itself are marked ReadOnly, and the static constructor assembles the four descriptors
 * into Meta in alphabetical order.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class SiocResetReasonModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta ResetReasonMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		
		public static readonly UcsMoMeta Meta;
		
		public SiocResetReasonModular(){}
		
		static SiocResetReasonModular()
		{
			var dn = "Dn";
			var dnprop = "dn";
			var dnVersionMeta = _VersionMeta.Version2013e;
			// Unlike the settings objects, dn here is ReadOnly, as are the other three properties.
			var dnAccessType = UcsPropertyMeta.AccessType.ReadOnly;
			uint? dnMin = 0;
			uint? dnMax = 255;
			string[] dnNamedValues = new string[] {};
			string[] dnRNPrefixes = new string[] {"0-4294967295" };
			DnMeta = new UcsPropertyMeta(dn, dnprop, typeof(string), dnVersionMeta, dnAccessType, dnMin, dnMax, null, dnNamedValues, dnRNPrefixes);
			var resetReason = "ResetReason";
			var resetReasonprop = "resetReason";
			var resetReasonVersionMeta = _VersionMeta.Version2013e;
			var resetReasonAccessType = UcsPropertyMeta.AccessType.ReadOnly;
			uint? resetReasonMin = null;
			uint? resetReasonMax = null;
			// No named values are given, so the reset reason is not limited to a fixed list by
			// this descriptor.
			string[] resetReasonNamedValues = new string[] {};
			string[] resetReasonRNPrefixes = new string[] {"0-4294967295" };
			ResetReasonMeta = new UcsPropertyMeta(resetReason, resetReasonprop, typeof(string), resetReasonVersionMeta, resetReasonAccessType, resetReasonMin, resetReasonMax, null, resetReasonNamedValues, resetReasonRNPrefixes);
			var rn = "Rn";
			var rnprop = "rn";
			var rnVersionMeta = _VersionMeta.Version2013e;
			var rnAccessType = UcsPropertyMeta.AccessType.ReadOnly;
			uint? rnMin = 0;
			uint? rnMax = 255;
			string[] rnNamedValues = new string[] {};
			string[] rnRNPrefixes = new string[] {"0-4294967295" };
			RnMeta = new UcsPropertyMeta(rn, rnprop, typeof(string), rnVersionMeta, rnAccessType, rnMin, rnMax, null, rnNamedValues, rnRNPrefixes);
			var status = "Status";
			var statusprop = "status";
			// Status is described by a pattern rather than a value list. It allows up to three
			// comma-terminated tokens followed by one optional token. For example,
			// "created,modified" matches as the group "created," plus the trailing "modified".
			const string statusMask = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
			var statusVersionMeta = _VersionMeta.Version2013e;
			var statusAccessType = UcsPropertyMeta.AccessType.ReadOnly;
			uint? statusMin = null;
			uint? statusMax = null;
			string[] statusNamedValues = new string[] {};
			string[] statusRNPrefixes = new string[] {"0-4294967295" };
			// The mask goes into the pattern slot that the other types fill with null.
			StatusMeta = new UcsPropertyMeta(status, statusprop, typeof(string), statusVersionMeta, statusAccessType, statusMin, statusMax, statusMask, statusNamedValues, statusRNPrefixes);
			// Object-level access is ReadOnly as well, matching every property. The admin,
			// read-only and user roles are passed.
			var metaObject = new UcsMoMeta("SiocResetReason", "siocResetReason", "sioc-reset-reason", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, ResetReasonMeta, RnMeta, StatusMeta });
			Meta = metaObject;

		}
	}
}
