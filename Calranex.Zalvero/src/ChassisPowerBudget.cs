using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	/// <summary>
	/// ChassisPowerBudget solely manages information about power on the StandAlone. Classes that support this
	///   interface include  ExternalChassis property chassis header. The default setting or the policy is 'minimum budget'.
	/// </summary>


	public class ChassisPowerBudget : ZalveroManagedObject {
		/// <summary>
		/// admin action on power chassis: RESET_POWER_PROFILE_DEFAULT : Reset Admin Property , START_POWER_CHAR : Power Characterization
		/// </summary>
        public const string ADMIN_ACTION_RESET_POWER_PROFILE_DEFAULT = "reset-power-profile-default";
        public const string ADMIN_ACTION_START_POWER_CHAR = "start-power-char";

		/// <summary>
		/// Bits 0 to 3 belong to the shared fields: 0x01 is dn, 0x02 is rn, 0x04 is status and 0x08
		/// is the extra properties. Class-specific flags therefore start at bit 4.
		/// </summary>
		private const uint FLD_MASK0_ADMINACTION = (uint)1u << 4;
		private const uint FLD_MASK0_ADMINSTATE = (uint)1u << 5;
		private const uint FLD_MASK0_BUDGET = (uint)1u << 6;
		private const uint FLD_MASK0_POWCHARENABLE = (uint)1u << 7;
		/// <summary>
		/// The mask is all four shared bits plus every settable field, so MarkDirty makes a dirty
		/// write send all of them. Here that is 0x0f | 0x10 | 0x20 | 0x40 | 0x80 = 0xff. Read-only
		/// fields have no bit and are never sent in a dirty write.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0fu
										| FLD_MASK0_ADMINACTION
										| FLD_MASK0_ADMINSTATE
										| FLD_MASK0_BUDGET
										| FLD_MASK0_POWCHARENABLE
										;

		public static readonly UcsMoMeta Meta = null;

		/// <summary>
		/// Meta is null and callers get metadata through ModularMeta, so reading Meta directly
		/// yields null.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta = ChassisPowerBudgetModular.Meta;

		public static string[] AccessPrivilege = {
																							"admin",
																							"user",
																							"read-only",
																						};
		private string adminAction;
		private string adminState;
		private string autoMinBudget;
		private string budget;
		private string capBudget;
		private string childAction;
		private string maxPower;
		private string minPower;
		private string powCharEnable;
		private string powerCharStatus;

		public override void MarkDirty() {
			// This sets the mask outright instead of OR-ing into it, so every writable field and
			// shared field counts as changed.
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// admin action on power chassis
		/// Range: START_POWER_CHAR, RESET_POWER_PROFILE_DEFAULT
		/// </summary>
		public string AdminAction {
			get {
				return adminAction;
			}
			set {
				// The setter only flags the field and stores the string as given. Nothing checks
				// it against the two action constants.
				dirtyMask0 |= FLD_MASK0_ADMINACTION;
				adminAction = value;
			}
		}


		/// <summary>
		/// Admin state of the budget policy
		/// Range: AdminStateUnknown, AdminStateAuto, AdminStateManual
		/// </summary>
		public string AdminState {
			get {
				return adminState;
			}
			set {
				dirtyMask0 |= FLD_MASK0_ADMINSTATE;
				adminState = value;
			}
		}


		/// <summary>
		/// The auto computed minimum budget, based on the current config state of blade servers. Calranex ZALVERO sets this value from BIOS. Calranex ZALVERO ensures this budget is non-zero even if no server is inserted. When servers are powered on or off or they are moved across slots, Calranex ZALVERO alters the value of this property.
		/// Range: min 1, max 4294967295
		/// </summary>
		public string AutoMinBudget {
			get {
				return autoMinBudget;
			}
		}


		/// <summary>
		/// The user defined Power Budget
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Budget {
			get {
				return budget;
			}
			// The setter keeps the value as a string without parsing it. A value outside 1 to
			// 4294967295 reaches the XML unchanged.
			set {
				dirtyMask0 |= FLD_MASK0_BUDGET;
				budget = value;
			}
		}


		/// <summary>
		/// The user set power cap, for the case when when the policy is a specific number. Precedence rules to be followed when policy is auto min: Apply auto computed min budget when cap < auto min (discard intermediate mactions, like aside). Apply cap when it is greater than auto min.
		/// Range: min 1, max 4294967295
		/// </summary>
		public string CapBudget {
			get {
				return capBudget;
			}
		}


		/// <summary>
		/// None.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}


		/// <summary>
		/// The computed maximum power the system can consume. The max remains constant for a given power budget config. The max is from all sources, which includes all blade servers. Remains 0x80000000 where Power Allocation command is not being supported by FPGA.
		/// Range: min 1, max 4294967295
		/// </summary>
		public string MaxPower {
			get {
				return maxPower;
			}
		}


		/// <summary>
		/// The computed approximate minimum power the system can consume. The minimum is from all sources, which includes all blade servers. Remains 0xa0000000 where Power Allocation command is not being supported by FPGA.
		/// Range: min 1, max 4294967295
		/// </summary>
		public string MinPower {
			get {
				return minPower;
			}
		}


		/// <summary>
		/// Power Characterization
		/// Range: YES, NO
		/// </summary>
		public string PowCharEnable {
			get {
				return powCharEnable;
			}
			set {
				dirtyMask0 |= FLD_MASK0_POWCHARENABLE;
				powCharEnable = value;
			}
		}


		/// <summary>
		/// Power Characterization Status
		/// </summary>
		public string PowerCharStatus {
			get {
				return powerCharStatus;
			}
		}


		/// <summary>
		/// Adds a child MO to this MO.
		/// </summary>
		/// <param name="mo">The child MO being added.</param>
		public void AddChild(ManagedObject mo) {
			child.Add((UcsBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "chassisPowerBudget", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In a dirty write with nothing flagged, no element is written at all, and children
			// are not visited either.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
	
			// With the All option or any option other than Dirty, the attribute is always written.
			// With Dirty it is written only when its flag bit is set.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINACTION)) {
				w.WriteAttributeString("adminAction", adminAction);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ADMINSTATE)) {
				w.WriteAttributeString("adminState", adminState);
			}
	
	
			// Read-only fields are written only with the All option, so neither a dirty write nor
			// any other partial write includes them.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("autoMinBudget", autoMinBudget);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_BUDGET)) {
				w.WriteAttributeString("budget", budget);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("capBudget", capBudget);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
	
	
			// Bit 0x01 decides whether dn goes into a dirty write. Only MarkDirty or base-class
			// code sets it.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01u)) {
				w.WriteAttributeString("dn", dn);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("maxPower", maxPower);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("minPower", minPower);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_POWCHARENABLE)) {
				w.WriteAttributeString("powCharEnable", powCharEnable);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("powerCharStatus", powerCharStatus);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02u)) {
				w.WriteAttributeString("rn", rn);
			}
	
	
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04u)) {
				w.WriteAttributeString("status", status);
			}
	
			// Extra properties are written back with their first letter lowered. This undoes the
			// raise applied when they were loaded, so an unknown attribute keeps its name across a
			// round trip.
			if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08u)) {
				foreach (string key in xtraProperty.Keys) {
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
				}
			}

			base.childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// The empty flag is taken before MoveToNextAttribute moves the reader. On an attribute
			// node IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Attribute values are assigned straight to the fields and skip the setters, so
			// loading never marks the object dirty.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "adminAction":
					adminAction = r.Value;
					break;

				case "adminState":
					adminState = r.Value;
					break;

				case "autoMinBudget":
					autoMinBudget = r.Value;
					break;

				case "budget":
					budget = r.Value;
					break;

				case "capBudget":
					capBudget = r.Value;
					break;

				case "childAction":
					childAction = r.Value;
					break;

				case "dn":
					dn = r.Value;
					break;

				case "maxPower":
					maxPower = r.Value;
					break;

				case "minPower":
					minPower = r.Value;
					break;

				case "powCharEnable":
					powCharEnable = r.Value;
					break;

				case "powerCharStatus":
					powerCharStatus = r.Value;
					break;

				case "rn":
					rn = r.Value;
					break;

				case "status":
					status = r.Value;
					break;

				default:
					// An unrecognised attribute is kept under its name with the first letter
					// raised. If the same key is added again, Dictionary.Add throws, and the catch
					// below tries the same Add a second time.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch (Exception e) {
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the next sibling's nodes.
			if (empty) {
				return;
			}
			// Each child element is built by the factory and loads itself recursively. The first
			// EndElement seen here closes this element.
			while (r.Read()) {
				 if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
					// When there is no handle, the child class is resolved against the Ucs model
					// rather than the Zalvero model.
					UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle) handle).ModelType : ModelType.ModelUcs);
					child.Add(ucsBaseChild);
					ucsBaseChild.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Creates a RN (relative name) based on the properties of this MO.
		/// </summary>
		/// <returns>The relative name of the object based on its properties.</returns>
		public static string MakeRn() {
			// The rn is fixed because only one budget object exists under its parent.
			return "budget";
		}

	}
}
