/*
 * Models a KMIP management managed object whose relative name is "kmip-mgmt", pairing static
 * attribute metadata with typed properties and XML serialization. Only AdminAction and
 * SecureKeyManagement have setters and their own dirty bits. The client certificate, client
 * private key, server root CA certificate and description have getters only; LoadFromXml fills
 * them and only a Normal WriteXml writes them. A Dirty write sends just the attributes whose bits
 * are set in dirtyMask0, and nested elements become child objects built through ClassFactory.
 */
namespace Calranex.Zalvero
{
	using System.Security.Cryptography;
	using System.Xml;
	using Calranex.Ucs.Core;

/// <summary>
/// Class for KmipManagement.
/// </summary>
public class KmipManagement : ZalveroManagedObject
{
	/// <summary>
	/// These are the values AdminActionMeta accepts for AdminAction.
	/// </summary>
	public const string ADMIN_ACTION_DELETE_CLIENT_CERTIFICATE = "delete-client-certificate";
	public const string ADMIN_ACTION_DELETE_CLIENT_PRIVATE_KEY = "delete-client-private-key";
	public const string ADMIN_ACTION_DELETE_ROOT_CA_CERTIFICATE = "delete-root-ca-certificate";

	/// <summary>
	/// The bits start at 0x10 because WriteXml uses 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and
	/// the extra properties.
	/// </summary>
	private const uint FLD_MASK0_ADMINACTION = 0x10;
	private const uint FLD_MASK0_SECUREKEYMANAGEMENT = 0x20;
	/// <summary>
	/// Six bits are set, 0x1 through 0x20, which covers every bit this class checks in a Dirty
	/// write.
	/// </summary>
	private const uint FLD_MASK0 = 0x3F;

	/// <summary>
	/// Property metadata for the AdminAction field.
	/// </summary>
	public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[]{ADMIN_ACTION_DELETE_CLIENT_CERTIFICATE, ADMIN_ACTION_DELETE_CLIENT_PRIVATE_KEY, ADMIN_ACTION_DELETE_ROOT_CA_CERTIFICATE}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the ClientCertificate field.
	/// </summary>
	public static readonly UcsPropertyMeta ClientCertificateMeta = new UcsPropertyMeta("ClientCertificate", "clientCertificate", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the ClientPrivateKey field.
	/// </summary>
	public static readonly UcsPropertyMeta ClientPrivateKeyMeta = new UcsPropertyMeta("ClientPrivateKey", "clientPrivateKey", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Description field.
	/// </summary>
	public static readonly UcsPropertyMeta DescriptionMeta = new UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Dn field.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Rn field.
	/// </summary>
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the SecureKeyManagement field.
	/// </summary>
	public static readonly UcsPropertyMeta SecureKeyManagementMeta = new UcsPropertyMeta("SecureKeyManagement", "secureKeyManagement", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the ServerRootCACertificate field.
	/// </summary>
	public static readonly UcsPropertyMeta ServerRootCACertificateMeta = new UcsPropertyMeta("ServerRootCACertificate", "serverRootCACertificate", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Property metadata for the Status field.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Meta information for the class KmipManagement.
	/// </summary> 
	public static readonly UcsMoMeta Meta = new UcsMoMeta("KmipManagement", "kmipManagement", "kmip-mgmt", _VersionMeta.Version302b, UcsMoMeta.AccessType.InputOutput, new string[] {"DownloadClientCertificate", "DownloadClientPrivateKey", "DownloadRootCACertificate", "ExportClientCertificate", "ExportClientPrivateKey", "ExportRootCACertificate", "KmipServer", "KmipServerLogin"}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, ClientCertificateMeta, ClientPrivateKeyMeta, DescriptionMeta, DnMeta, RnMeta, SecureKeyManagementMeta, ServerRootCACertificateMeta, StatusMeta });

	/// <summary>
	/// Related Modular class meta information.
	/// </summary>
	public static readonly UcsMoMeta ModularMeta = KmipManagementModular.Meta;

	public static string[] AccessPrivilege = new string[] {"admin", "user", "read-only"};

	private string adminAction;
	/// <summary>
	/// These four fields have no setter or dirty bit; LoadFromXml fills them and only a Normal
	/// write sends them.
	/// </summary>
	private string clientCertificate;
	private string clientPrivateKey;
	private string description;
	private string secureKeyManagement;
	private string serverRootCACertificate;

	public string AdminAction 
	{
		get 
		{ 
			return adminAction; 
		}
		set 
		{ 
			// The bit is set on every assignment, even when the value is unchanged, so a Dirty
			// write sends it again.
			this.dirtyMask0 |= FLD_MASK0_ADMINACTION;
			adminAction = value; 
		}
	}	

	public string ClientCertificate 
	{
		get 
		{ 
			return clientCertificate; 
		}
	}	

	public string ClientPrivateKey 
	{
		get 
		{ 
			return clientPrivateKey; 
		}
	}	

	public string Description 
	{
		get 
		{ 
			return description; 
		}
	}	

	public string SecureKeyManagement 
	{
		get 
		{ 
			return secureKeyManagement; 
		}
		set 
		{ 
			this.dirtyMask0 |= FLD_MASK0_SECUREKEYMANAGEMENT;
			secureKeyManagement = value; 
		}
	}	

	public string ServerRootCACertificate 
	{
		get 
		{ 
			return serverRootCACertificate; 
		}
	}

	/// <summary>
	/// The relative name is a constant and matches the one given in Meta.
	/// </summary>
	public static string MakeRn()
	{
		return "kmip-mgmt";
	}

		/// <summary>
		/// This assigns the mask rather than ORing it, so every checked bit, including dn, rn,
		/// status and the extra properties, counts as dirty.
		/// </summary>
		public override void MarkDirty() 
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// This overload uses kmipManagement as the element name; the overload below lets a caller
		/// choose another.
		/// </summary>
		public override void WriteXml(XmlWriter xmlWriter, WriteXmlOption option = WriteXmlOption.Normal)
		{
			WriteXml(xmlWriter, "kmipManagement", option);
		}

		public override void WriteXml(XmlWriter xmlWriter, string localName, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// With the Dirty option, an object that IsDirty reports as clean writes nothing, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty && (!this.IsDirty()))
			{
				return;
			}
			xmlWriter.WriteStartElement(localName);
			// The attribute is written unless the option is Dirty and bit 0x10 is clear; for
			// example, after only SecureKeyManagement is set, the mask has 0x20 and adminAction is
			// skipped.
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ADMINACTION))) { xmlWriter.WriteAttributeString("adminAction", this.adminAction); }
			// The certificate, key and description attributes are written only under Normal, so
			// they are never part of a Dirty write.
			if (option == WriteXmlOption.Normal) { xmlWriter.WriteAttributeString("clientCertificate", this.clientCertificate); }
			if (option == WriteXmlOption.Normal) { xmlWriter.WriteAttributeString("clientPrivateKey", this.clientPrivateKey); }
			if (option == WriteXmlOption.Normal) { xmlWriter.WriteAttributeString("description", this.description); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x1))) { xmlWriter.WriteAttributeString("dn", this.dn); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x2))) { xmlWriter.WriteAttributeString("rn", this.rn); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_SECUREKEYMANAGEMENT))) { xmlWriter.WriteAttributeString("secureKeyManagement", this.secureKeyManagement); }
			if (option == WriteXmlOption.Normal) { xmlWriter.WriteAttributeString("serverRootCACertificate", this.serverRootCACertificate); }
			if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x4))) { xmlWriter.WriteAttributeString("status", this.status); }
			// All extra properties share bit 0x8 and are written with the first letter of each key
			// lowered.
			if (option != WriteXmlOption.Dirty || (0 != (this.dirtyMask0 & 0x8))) { foreach(var e in xtraProperty) { xmlWriter.WriteAttributeString(CoreUtils.FirstCharLower(e.Key), e.Value); } }
			
			// Children are written inside this element, before it is closed.
			childWriteXml(xmlWriter, option);
			xmlWriter.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader xmlReader, BaseHandle handle = null)
		{
			// This is read before moving onto the attributes, because on an attribute node
			// IsEmptyElement no longer describes the element.
			bool isEmpty = xmlReader.IsEmptyElement;
			SetHandle(handle);
			// Fields, including the read-only ones, are assigned directly, so loading sets no
			// dirty bits.
			while (xmlReader.MoveToNextAttribute())
			{
				try
				{
					switch (xmlReader.Name)
					{
						case "adminAction": adminAction = xmlReader.Value; break;
						case "clientCertificate": clientCertificate = xmlReader.Value; break;
						case "clientPrivateKey": clientPrivateKey = xmlReader.Value; break;
						case "description": description = xmlReader.Value; break;
						case "dn": dn = xmlReader.Value; break;
						case "rn": rn = xmlReader.Value; break;
						case "secureKeyManagement": secureKeyManagement = xmlReader.Value; break;
						case "serverRootCACertificate": serverRootCACertificate = xmlReader.Value; break;
						case "status": status = xmlReader.Value; break;
						// Unknown attribute names are kept with their first letter raised, and
						// WriteXml lowers it when writing them back.
						default: xtraProperty.Add(CoreUtils.FirstCharUpper(xmlReader.Name), xmlReader.Value); break;
					}
				}
				catch
				{
					// If a case throws, the attribute is stored as an extra property instead and
					// loading moves on.
					xtraProperty.Add(CoreUtils.FirstCharUpper(xmlReader.Name), xmlReader.Value);
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// the parent's content.
			if (isEmpty)
			{
				return;
			}
			// Each child's LoadFromXml is expected to read up to its own end tag, so the first end
			// tag met here closes this element.
			while (xmlReader.Read())
			{
				if (xmlReader.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					// The element name selects the class; without a handle the default ModelType
					// is used, and a handle that is not a ZalveroHandle makes the cast throw.
					UcsBase childMo = ClassFactory.CreateObject(xmlReader.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
					// The child joins the list before it loads, so it stays there even if its load
					// fails.
					child.Add(childMo);
					childMo.LoadFromXml(xmlReader, handle);
				}
			}
		}

		/// <summary>
		/// Add a child managed object
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// This appends without a duplicate check and sets no dirty bit.
			child.Add(mo);
		}
	}


}
