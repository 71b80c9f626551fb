using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	/// <summary>
	/// ChassisPowerMonitor solely manages information about power on the StandAlone. Classes that support this
	///   interface include  ExternalChassis property chassis header.
	/// </summary>


	public class ChassisPowerMonitor : ZalveroManagedObject {
		/// <summary>
		/// Only the four shared bits are present because every field here is read-only and has no
		/// dirty flag of its own.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0fu;

		public static readonly UcsMoMeta Meta = null;

		public static readonly UcsMoMeta ModularMeta = ChassisPowerMonitorModular.Meta;

		public static string[] AccessPrivilege = {
																							"admin",
																							"user",
																							"read-only",
																						};
		private string average;
		private string childAction;
		private string current;
		private string maximum;
		private string minimum;
		private string period;

		public override void MarkDirty() {
			// Marking the object dirty sets only the shared bits, yet WriteXml below writes
			// nothing unless the option is All.
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// The last60sec average chassis power consumption in Watts
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Average {
			get {
				return average;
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
		/// The current chassis power consumption in Watts
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Current {
			get {
				return current;
			}
		}


		/// <summary>
		/// The maximum chassis power consumption in Watts
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Maximum {
			get {
				return maximum;
			}
		}


		/// <summary>
		/// The minimum chassis power consumption in Watts
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Minimum {
			get {
				return minimum;
			}
		}


		/// <summary>
		/// Time in this state.
		/// Range: min 1, max 4294967295
		/// </summary>
		public string Period {
			get {
				return period;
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
			WriteXml(w, "chassisPowerMonitor", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A dirty write still emits an empty element with its children when any shared bit is
			// set. No attributes are written, because every one of them requires the All option.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
	
			// All attributes, including dn and rn, are written only with the All option. A partial
			// write therefore carries no name for this element.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("average", average);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("current", current);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("maximum", maximum);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("minimum", minimum);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("period", period);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", rn);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
	
	
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// The empty flag is captured before the attribute walk moves the reader off the
			// element.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			// Fields are filled directly, so loading leaves the dirty mask untouched.
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "average":
					average = r.Value;
					break;

				case "childAction":
					childAction = r.Value;
					break;

				case "current":
					current = r.Value;
					break;

				case "dn":
					dn = r.Value;
					break;

				case "maximum":
					maximum = r.Value;
					break;

				case "minimum":
					minimum = r.Value;
					break;

				case "period":
					period = r.Value;
					break;

				case "rn":
					rn = r.Value;
					break;

				case "status":
					status = r.Value;
					break;

				default:
					// Unknown attributes are stored with their first letter raised. Unlike in the
					// settable classes, this WriteXml never writes them back out.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch (Exception e) {
						xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (empty) {
				return;
			}
			// Children are read until the matching end tag, and each child consumes its own
			// subtree.
			while (r.Read()) {
				 if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				else if (r.NodeType == XmlNodeType.Element) {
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
			// The rn is fixed, so at most one monitor exists per parent.
			return "pwrmonitor";
		}

	}
}
