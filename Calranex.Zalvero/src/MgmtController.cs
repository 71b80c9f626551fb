/*
 * Maps a read-only management-controller object to and from an XML element. A static constructor
 * builds metadata for each attribute and for the object type, including its relative name, access
 * type, allowed child classes and privileges. No property has a setter, so values come only from
 * LoadFromXml, which reads attributes and recursively builds child objects through ClassFactory.
 * WriteXml emits the attributes only in All mode; under any other option it writes just the
 * element and its children.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Zalvero
{
	public class MgmtController : ZalveroManagedObject
	{
		/// <summary>
		/// Subject strings the subject attribute may carry; LoadFromXml stores the raw value
		/// without checking it.
		/// </summary>
		public const string SUBJECT_SAS_EXPANDER = "SAS Expander";
		public const string SUBJECT_ADAPTOR = "adaptor";
		public const string SUBJECT_BLADE = "blade";
		public const string SUBJECT_BOARD_CONTROLLER = "board-controller";
		public const string SUBJECT_SIOC = "sioc";
		public const string SUBJECT_SYSTEM = "system";
		public const string SUBJECT_UNKNOWN = "unknown";
		/// <summary>
		/// Assigned once, in the static constructor.
		/// </summary>
		public static readonly UcsPropertyMeta DnMeta;
		public static readonly UcsPropertyMeta ModelMeta;
		public static readonly UcsPropertyMeta RnMeta;
		public static readonly UcsPropertyMeta SerialMeta;
		public static readonly UcsPropertyMeta StatusMeta;
		public static readonly UcsPropertyMeta SubjectMeta;
		public static readonly UcsPropertyMeta VendorMeta;
		public static readonly UcsMoMeta Meta;
		public static readonly UcsMoMeta ModularMeta;

		public static string[] AccessPrivilege = { "admin", "user", "read-only" };

		#region bit mask constants
		// bitmask constants for all the Dirty Masks
		private const uint FLD_MASK0 = (1U << 0)
			| (1U << 1)
			| (1U << 2)
			| (1U << 3)
			;

		#endregion
		#region Friend Methods
		// This method is used to mark all the properties of the class as dirty.
		public override void MarkDirty()
		{
			// FLD_MASK0 covers only bits 0 through 3 (value 15), since no attribute of this class
			// has its own dirty bit.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion
		#region Property Definitions
		/// <summary>
		/// Filled only by LoadFromXml; the public properties expose them read-only.
		/// </summary>
		private string childAction;
		private string model;
		private string serial;
		private string subject;
		private string vendor;

		/// <summary>
		/// childAction
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// model
		/// </summary>
		public string Model
		{
			get
			{
				return this.model;
			}
		}
		/// <summary>
		/// serial
		/// </summary>
		public string Serial
		{
			get
			{
				return this.serial;
			}
		}
		/// <summary>
		/// subject
		/// </summary>
		public string Subject
		{
			get
			{
				return this.subject;
			}
		}
		/// <summary>
		/// vendor
		/// </summary>
		public string Vendor
		{
			get
			{
				return this.vendor;
			}
		}
		#endregion

		public void AddChild(ManagedObject mo)
		{
            child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "mgmtController", option);
		}

		/// <summary>
		/// Serializes MgmtController object to its XML representation.
		/// </summary>
		/// <param name="w">
		/// XmlWriter for serializing the object
		/// </param>
		/// <param name="localName">
		/// Local XML element name
		/// </param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) 
			{
				return;
			}

			w.WriteStartElement(localName);
			// Every attribute, dn and rn included, is written only in All mode, so a Dirty write
			// of a dirty object yields a bare element plus its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("model", this.model);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("serial", this.serial);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("subject", this.subject);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("vendor", this.vendor);
			}
			// Children go inside the element, before it is closed.
			base.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// De-serializes MgmtController object from its XML representation.
		/// </summary>
		/// <param name="r">
		/// XmlReader for de-serializing the object
		/// </param>
		/// <param name="handle">
		/// BaseHandle object for holding the de-serialized object. If null then a BaseHandle of
		/// suitable type will be created. 
		/// </param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Must be read before the attribute loop, since on an attribute node IsEmptyElement is
			// false.
			bool isEmptyElement = r.IsEmptyElement;

			this.SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "model":
							this.model = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "serial":
							this.serial = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "subject":
							this.subject = r.Value;
							break;
						case "vendor":
							this.vendor = r.Value;
							break;
						default:
							// Unknown attribute names are kept with a capitalised first letter.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (isEmptyElement)
			{
				// A self-closing element has no content or end tag to read past.
				return;
			}
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					// Nested children consume their own end tags, so this EndElement closes this
					// object.
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The model type comes from the handle when one is given, otherwise Classic;
					// the handle must be a ZalveroHandle.
					UcsBase child = ClassFactory.CreateObject(r.Name, (handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
					this.child.Add(child);
					child.LoadFromXml(r, handle);

				}
			}
		}

		// This is a helper method to return the RN of Object when given required properties
		public static string MakeRn()
		{
			string str;
			// Matches the relative name given to Meta in the static constructor.
			str = "mgmt";
			return str;
		}
		/// <summary>
		/// Builds the property metadata before Meta, because Meta's constructor receives those
		/// objects in its property array.
		/// </summary>
		static MgmtController()
		{
			// Each property is declared read-only, matching the lack of setters; dn and rn share
			// one pair of bounds, while model, serial and vendor share a larger one.
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string [] {  }, new string[]{@"0-4294967295"});
			ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string [] {  }, new string[]{@"0-4294967295"});
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string [] {  }, new string[]{@"0-4294967295"});
			SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string [] {  }, new string[]{@"0-4294967295"});
			// The pattern accepts up to four comma-separated words drawn from removed, created,
			// modified and deleted, such as "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {  }, new string[]{@"0-4294967295"});
			// The allowed-values list for subject replaces the numeric bounds and pattern, which
			// are null here.
			SubjectMeta = new UcsPropertyMeta("Subject", "subject", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "SAS Expander","adaptor","blade","board-controller","system","unknown", }, new string[]{@"0-4294967295"});
			VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string [] {  }, new string[]{@"0-4294967295"});

			// The third argument is "mgmt", the same string MakeRn returns, and the string array
			// names the child classes that may nest under this object.
			Meta = new UcsMoMeta("MgmtController", "mgmtController", "mgmt", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string [] { "FirmwareBootDefinition","FirmwareRunning","FirmwareUpdatable","MgmtIf","SysdebugMEpLog", }, new string [] { "admin","read-only","user",}, new UcsPropertyMeta[]
			{ DnMeta, ModelMeta, RnMeta, SerialMeta, StatusMeta, SubjectMeta, VendorMeta, });
			// Set last, from MgmtControllerModular.Meta.
			ModularMeta =  MgmtControllerModular.Meta;
		}
	}
}
