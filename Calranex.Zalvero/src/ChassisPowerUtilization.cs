using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero {
	/// <summary>
	/// ChassisPowerUtilization solely manages information about power on the StandAlone. Classes that support this
	///   interface include  ExternalChassis property chassis header.
	/// </summary>


	public class ChassisPowerUtilization : ZalveroManagedObject {
		/// <summary>
		/// Only the shared bits are present because this object exposes no settable fields.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0fu;

		public static readonly UcsMoMeta Meta = null;

		public static readonly UcsMoMeta ModularMeta = ChassisPowerUtilizationModular.Meta;

		public static string[] AccessPrivilege = {
																							"admin",
																							"user",
																							"read-only",
																						};
		private string chassisUtilization;
		private string server1Utilization;
		private string server2Utilization;

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Chassis utilization in percentage
		/// Range: min 1, max 100
		/// </summary>
		public string ChassisUtilization {
			get {
				return chassisUtilization;
			}
		}


		/// <summary>
		/// Server1 utilization in percentage
		/// Range: min 1, max 100
		/// </summary>
		public string Server1Utilization {
			get {
				return server1Utilization;
			}
		}


		/// <summary>
		/// Server2 utilization in percentage
		/// Range: min 1, max 100
		/// </summary>
		public string Server2Utilization {
			get {
				return server2Utilization;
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
			WriteXml(w, "chassisPowerUtilization", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In a dirty write the element itself is still emitted if any shared bit is set, but
			// with no attributes.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
	
			// Every attribute is gated on the All option. Unknown attributes kept in xtraProperty
			// are never written back.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("chassisUtilization", chassisUtilization);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rn", rn);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("server1Utilization", server1Utilization);
			}
	
	
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("server2Utilization", server2Utilization);
			}
	
	
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
			// This must be read before the attribute loop, because on an attribute node
			// IsEmptyElement no longer reflects the element.
			bool empty = r.IsEmptyElement;
			base.SetHandle(handle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "chassisUtilization":
					chassisUtilization = r.Value;
					break;

				case "dn":
					dn = r.Value;
					break;

				case "rn":
					rn = r.Value;
					break;

				case "server1Utilization":
					server1Utilization = r.Value;
					break;

				case "server2Utilization":
					server2Utilization = r.Value;
					break;

				default:
					// A duplicate unknown name makes Add throw. The catch repeats the same Add,
					// which throws again out of this method.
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
			// The rn is fixed, so there is one utilization object per parent.
			return "utilization";
		}

	}
}
