/*
 * Holds a read-only object made of string properties: subject and issuer name parts, a serial
 * number and validity bounds, plus the inherited dn, rn and status. Static UcsPropertyMeta fields
 * describe each property and are gathered into Meta. LoadFromXml fills the fields from attributes,
 * keeps unrecognised ones in xtraProperty and builds children through ClassFactory, and WriteXml
 * writes the same fields back. MarkDirty sets the dirty bits that decide whether a Dirty-mode
 * write emits anything. There are no public setters, so loading is the only way the properties
 * change.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System.Web;

namespace Calranex.Zalvero
{
	public class CurrentCertificate : ZalveroManagedObject
	{
		/// <summary>
		/// MarkDirty copies this whole value into dirtyMask0, so every bit it holds is set at once.
		/// </summary>
		const uint FLD_MASK0 = 0x0000000F;

		/// <summary>
		/// Each descriptor gives the property name, its XML attribute name, the string type and
		/// read-only access, followed by further arguments that are passed through as given.
		/// </summary>
		public static readonly UcsPropertyMeta CommonNameMeta = new UcsPropertyMeta("CommonName", "commonName", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta CountryCodeMeta = new UcsPropertyMeta("CountryCode", "countryCode", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000001FE, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000000FF, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerCommonNameMeta = new UcsPropertyMeta("IssuerCommonName", "issuerCommonName", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerCountryCodeMeta = new UcsPropertyMeta("IssuerCountryCode", "issuerCountryCode", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerLocalityMeta = new UcsPropertyMeta("IssuerLocality", "issuerLocality", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerOrganizationMeta = new UcsPropertyMeta("IssuerOrganization", "issuerOrganization", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerOrganizationalUnitMeta = new UcsPropertyMeta("IssuerOrganizationalUnit", "issuerOrganizationalUnit", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta IssuerStateMeta = new UcsPropertyMeta("IssuerState", "issuerState", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000001FE, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta LocalityMeta = new UcsPropertyMeta("Locality", "locality", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta OrganizationMeta = new UcsPropertyMeta("Organization", "organization", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta OrganizationalUnitMeta = new UcsPropertyMeta("OrganizationalUnit", "organizationalUnit", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000000FF, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta SerialNumberMeta = new UcsPropertyMeta("SerialNumber", "serialNumber", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000001FE, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 1U, 0x000000F3, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status alone carries a pattern instead of the numeric arguments. The pattern allows up
		/// to three entries from removed, created, modified or deleted, each followed by a comma,
		/// then at most one more. So "created,modified" matches, and so does an empty string.
		/// </summary>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ValidFromMeta = new UcsPropertyMeta("ValidFrom", "validFrom", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000001FE, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly UcsPropertyMeta ValidToMeta = new UcsPropertyMeta("ValidTo", "validTo", typeof(string), _VersionMeta.Version209c, UcsPropertyMeta.AccessType.ReadOnly, 0U, 0x000001FE, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Gathers all eighteen property descriptors under the XML name currentCertificate and the
		/// relative name curr-cert. childAction has no descriptor of its own.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("CurrentCertificate", "currentCertificate", "curr-cert", _VersionMeta.Version209c, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CommonNameMeta, CountryCodeMeta, DnMeta, IssuerCommonNameMeta, IssuerCountryCodeMeta, IssuerLocalityMeta, IssuerOrganizationMeta, IssuerOrganizationalUnitMeta, IssuerStateMeta, LocalityMeta, OrganizationMeta, OrganizationalUnitMeta, RnMeta, SerialNumberMeta, StateMeta, StatusMeta, ValidFromMeta, ValidToMeta });

		/// <summary>
		/// Exposes the metadata of CurrentCertificateModular through this class.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta = CurrentCertificateModular.Meta;


		/// <summary>
		/// Lists the same three roles as Meta, in a different order.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "user", "read-only" };
		private string childAction;
		private string commonName;
		private string countryCode;
		private string issuerCommonName;
		private string issuerCountryCode;
		private string issuerLocality;
		private string issuerOrganization;
		private string issuerOrganizationalUnit;
		private string issuerState;
		private string locality;
		private string organization;
		private string organizationalUnit;
		private string serialNumber;
		private string state;
		private string validFrom;
		private string validTo;

		public override void MarkDirty()
		{
			// Overwrites the whole mask instead of adding bits, so FLD_MASK0 replaces any earlier
			// dirty state.
			dirtyMask0 = FLD_MASK0;
		}

		#region Constructors

		/// <summary>
		/// Leaves every field null; values arrive only through LoadFromXml.
		/// </summary>
		public CurrentCertificate()
		{
		}

		#endregion

		#region Getters & Setters

		/// <summary>
		/// Only readable within the assembly or by subclasses, but it is still written back in
		/// full-mode output alongside the public properties.
		/// </summary>
		protected internal string ChildAction => childAction;

		/// <summary>
		/// Each property returns whatever LoadFromXml last stored, and is null until an attribute
		/// of that name has been read.
		/// </summary>
		public string CommonName => commonName;

		public string CountryCode => countryCode;

		public string IssuerCommonName => issuerCommonName;

		public string IssuerCountryCode => issuerCountryCode;

		public string IssuerLocality => issuerLocality;

		public string IssuerOrganization => issuerOrganization;

		public string IssuerOrganizationalUnit => issuerOrganizationalUnit;

		public string IssuerState => issuerState;

		public string Locality => locality;

		public string Organization => organization;

		public string OrganizationalUnit => organizationalUnit;

		public string SerialNumber => serialNumber;

		public string State => state;

		public string ValidFrom => validFrom;

		public string ValidTo => validTo;

		#endregion
		#region Add child MO
		/// <summary>
		/// Appends to the inherited child collection with no check on the object's type or on
		/// duplicates. LoadFromXml adds to the same collection.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#endregion

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "currentCertificate", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object that is not dirty produces no element at all, not even an
			// empty one.
			if ( option == WriteXmlOption.Dirty && !IsDirty() )
				return;
			w.WriteStartElement(localName);
			// Every attribute is gated on All, so any other option that gets past the check above
			// writes a bare element with only the children. Unlike the request classes, this
			// method does not check fields for null.
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("commonName", commonName);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("countryCode", countryCode);
			}
			if ( option == WriteXmlOption.All )
			{
				// dn, rn and status are not declared in this class; they come from the base class
				// and are written in the same order as the descriptors.
				w.WriteAttributeString("dn", dn);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerCommonName", issuerCommonName);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerCountryCode", issuerCountryCode);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerLocality", issuerLocality);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerOrganization", issuerOrganization);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerOrganizationalUnit", issuerOrganizationalUnit);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("issuerState", issuerState);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("locality", locality);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("organization", organization);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("organizationalUnit", organizationalUnit);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("rn", rn);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("serialNumber", serialNumber);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("state", state);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("status", status);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("validFrom", validFrom);
			}
			if ( option == WriteXmlOption.All )
			{
				w.WriteAttributeString("validTo", validTo);
			}
			// Children are written after all attributes, since XmlWriter requires attributes to
			// come before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// This is read before moving onto attributes, where IsEmptyElement would report false.
			bool  Empty = (r.IsEmptyElement);
			SetHandle(handle);
			while ( r.MoveToNextAttribute() )
			{
				// Each attribute is handled in its own try, so if storing one fails the rest are
				// still visited. For the failed attribute, an attempt is made to record it in
				// xtraProperty.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "commonName":
							commonName = r.Value;
							break;
						case "countryCode":
							countryCode = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "issuerCommonName":
							issuerCommonName = r.Value;
							break;
						case "issuerCountryCode":
							issuerCountryCode = r.Value;
							break;
						case "issuerLocality":
							issuerLocality = r.Value;
							break;
						case "issuerOrganization":
							issuerOrganization = r.Value;
							break;
						case "issuerOrganizationalUnit":
							issuerOrganizationalUnit = r.Value;
							break;
						case "issuerState":
							issuerState = r.Value;
							break;
						case "locality":
							locality = r.Value;
							break;
						case "organization":
							organization = r.Value;
							break;
						case "organizationalUnit":
							organizationalUnit = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "serialNumber":
							serialNumber = r.Value;
							break;
						case "state":
							state = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "validFrom":
							validFrom = r.Value;
							break;
						case "validTo":
							validTo = r.Value;
							break;
						default:
							// Unrecognised attributes are kept instead of dropped, under a key
							// that CoreUtils.FirstCharUpper forms from the attribute name. This
							// way, attributes that have no field in this class still travel with
							// the object.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			if (Empty)
				return;
			// Unlike the request classes, every element child is loaded instead of skipped, and
			// loading ends at the first end tag the loop sees.
			while ( r.Read() )
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType != XmlNodeType.Element) 
					continue;
				// The class is chosen from the element name. Without a handle, the ClassicZalvero
				// model is assumed. A non-null handle is cast to ZalveroHandle, so any other handle
				// type throws here.
				var cObj = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ClassicZalvero);
				// The child is added before its own attributes and children are loaded, so the
				// collection holds it even if that load throws partway.
				child.Add(cObj);
				cObj.LoadFromXml(r, handle);
			}
		}

		/// <summary>
		/// Returns the same fixed relative name that Meta records. It takes no key, so every
		/// instance gets the same relative name.
		/// </summary>
		public static string MakeRn()
		{
			return "curr-cert";
		}

	}

}
