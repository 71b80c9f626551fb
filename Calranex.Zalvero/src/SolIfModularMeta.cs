/*
 * Defines the static metadata for the SolIf managed object: adminState, comport and speed
 * settings, plus dn, rn, status and a name. The static constructor builds the seven descriptors in
 * alphabetical order and passes them in that same order to the UcsMoMeta stored in Meta. Name is
 * the only ReadOnly property and the only one given a pattern. The rest are ReadWrite and are
 * constrained through named-value lists.
 */
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class SolIfModular : ZalveroManagedObject
	{
		public static readonly UcsPropertyMeta AdminStateMeta;
		public static readonly UcsPropertyMeta ComportMeta;
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta NameMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SpeedMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		
		public static readonly UcsMoMeta Meta;
		
		public SolIfModular(){}
		
		static SolIfModular()
		{
			var adminState = "AdminState";
			var adminStateprop = "adminState";
			var adminStateVersionMeta = _VersionMeta.Version2013e;
			var adminStateAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? adminStateMin = null;
			uint? adminStateMax = null;
			// Admin state accepts six spellings: Enabled and Disabled, lower-case enabled and
			// disabled, and the verb forms enable and disable.
			string[] adminStateNamedValues = new string[] {"Disabled", "Enabled", "disable", "disabled", "enable", "enabled" };
			string[] adminStateRNPrefixes = new string[] {"0-4294967295" };
			AdminStateMeta = new UcsPropertyMeta(adminState, adminStateprop, typeof(string), adminStateVersionMeta, adminStateAccessType, adminStateMin, adminStateMax, null, adminStateNamedValues, adminStateRNPrefixes);
			var comport = "Comport";
			var comportprop = "comport";
			var comportVersionMeta = _VersionMeta.Version2013e;
			var comportAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? comportMin = null;
			uint? comportMax = null;
			// Only com0 and com1 are listed as allowed comport values.
			string[] comportNamedValues = new string[] {"com0", "com1" };
			string[] comportRNPrefixes = new string[] {"0-4294967295" };
			ComportMeta = new UcsPropertyMeta(comport, comportprop, typeof(string), comportVersionMeta, comportAccessType, comportMin, comportMax, null, comportNamedValues, comportRNPrefixes);
			var dn = "Dn";
			var dnprop = "dn";
			var dnVersionMeta = _VersionMeta.Version2013e;
			var dnAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? dnMin = 0;
			uint? dnMax = 255;
			string[] dnNamedValues = new string[] {};
			string[] dnRNPrefixes = new string[] {"0-4294967295" };
			DnMeta = new UcsPropertyMeta(dn, dnprop, typeof(string), dnVersionMeta, dnAccessType, dnMin, dnMax, null, dnNamedValues, dnRNPrefixes);
			var name = "Name";
			var nameprop = "name";
			var nameVersionMeta = _VersionMeta.Version2013e;
			// Name is the one ReadOnly property of this object. Its neighbours stay ReadWrite.
			var nameAccessType = UcsPropertyMeta.AccessType.ReadOnly;
			uint? nameMin = null;
			uint? nameMax = null;
			string[] nameNamedValues = new string[] {};
			string[] nameRNPrefixes = new string[] {"0-4294967295" };
			// The pattern allows 0 to 16 characters drawn from letters, digits, hyphen, dot, colon
			// and underscore. For example, "sol-1.a" fits, while a name containing a space falls
			// outside the character class.
			NameMeta = new UcsPropertyMeta(name, nameprop, typeof(string), nameVersionMeta, nameAccessType, nameMin, nameMax, @"[\-\.:_a-zA-Z0-9]{0,16}", nameNamedValues, nameRNPrefixes);
			var rn = "Rn";
			var rnprop = "rn";
			var rnVersionMeta = _VersionMeta.Version2013e;
			var rnAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? rnMin = 0;
			uint? rnMax = 255;
			string[] rnNamedValues = new string[] {};
			string[] rnRNPrefixes = new string[] {"0-4294967295" };
			RnMeta = new UcsPropertyMeta(rn, rnprop, typeof(string), rnVersionMeta, rnAccessType, rnMin, rnMax, null, rnNamedValues, rnRNPrefixes);
			var speed = "Speed";
			var speedprop = "speed";
			var speedVersionMeta = _VersionMeta.Version2013e;
			var speedAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? speedMin = null;
			uint? speedMax = null;
			// Speeds are strings listed in text order, so 115200 comes before 19200. They form a
			// value list, not a numeric range, which is why min and max stay null.
			string[] speedNamedValues = new string[] {"115200", "19200", "38400", "57600", "9600" };
			string[] speedRNPrefixes = new string[] {"0-4294967295" };
			SpeedMeta = new UcsPropertyMeta(speed, speedprop, typeof(string), speedVersionMeta, speedAccessType, speedMin, speedMax, null, speedNamedValues, speedRNPrefixes);
			var status = "Status";
			var statusprop = "status";
			var statusVersionMeta = _VersionMeta.Version2013e;
			var statusAccessType = UcsPropertyMeta.AccessType.ReadWrite;
			uint? statusMin = null;
			uint? statusMax = null;
			string[] statusNamedValues = new string[] {"", "created", "deleted", "modified", "removed" };
			string[] statusRNPrefixes = new string[] {"0-4294967295" };
			StatusMeta = new UcsPropertyMeta(status, statusprop, typeof(string), statusVersionMeta, statusAccessType, statusMin, statusMax, null, statusNamedValues, statusRNPrefixes);
			// The array reads the seven static fields here, so every assignment above must already
			// have run, or its slot would hold null.
			var metaObject = new UcsMoMeta("SolIf", "solIf", "sol-if", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user" }, new UcsPropertyMeta[] { AdminStateMeta, ComportMeta, DnMeta, NameMeta, RnMeta, SpeedMeta, StatusMeta });
			Meta = metaObject;

		}
	}
}
