/*
 * Represents a read-only record of chassis and storage configuration issues that is filled from
 * XML and written back to XML. LoadFromXml copies known attributes into fields, stores unknown or
 * unparsable attributes in xtraProperty, and recursively builds any child elements through
 * ClassFactory. WriteXml emits the same attributes, and in Dirty mode it consults dirtyMask0 so
 * that only changed writable attributes are sent. MarkDirty and the ChildAction setter are the
 * members here that set bits in that mask.
 */
namespace Calranex.Fenvezo
{
	using System.Xml;
	using Calranex.Ucs.Core;
	
#region EquipmentChassisIssues 
public class EquipmentChassisIssues : FenvezoManagedObject
{
		
/// <summary>
/// The pattern accepts a comma-separated list of the listed tokens: at most 12 entries each
/// followed by a comma, then an optional final entry. For example, "migration,chassis-unavailable"
/// matches as one comma-terminated entry plus a final entry.
/// </summary>
public static readonly UcsPropertyMeta ChassisConfigIssuesMeta = new UcsPropertyMeta("ChassisConfigIssues", "chassisConfigIssues", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget),){0,12}(defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
/// <summary>
/// Only the two tokens defaultValue and not-applicable are allowed here, so at most two entries can
/// match.
/// </summary>
public static readonly UcsPropertyMeta ConfigWarningsMeta = new UcsPropertyMeta("ConfigWarnings", "configWarnings", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable),){0,1}(defaultValue|not-applicable){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
/// <summary>
/// Like the other list patterns, this accepts up to four comma-terminated tokens followed by an
/// optional last token.
/// </summary>
public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
/// <summary>
/// Of all the property metas in this class, only this one is ReadWrite; the rest are ReadOnly.
/// </summary>
public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
/// <summary>
/// The same comma-list form as the chassis issues, but with a much larger token set and up to 57
/// comma-terminated entries before the optional final one.
/// </summary>
public static readonly UcsPropertyMeta StorageConfigIssuesMeta = new UcsPropertyMeta("StorageConfigIssues", "storageConfigIssues", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|flexflash-metadata|unsupported-disk-controller-config|unsupported-expand-to-available|unsupported-use-remaining-disks|unsupported-strip-size-change|zone-capacity|duplicated-lun-name|unsupported-hotspare-change|unsupported-vd-modification|invalid-disk-slot-ownership|disk-role-mismatch|missing-raid-key|orphaned-lun-ref-missing|virtual-drive-access-denied|unsupported-disk-slot-zoning|destructive-local-disk-config|storage-feature-capability-mismatch|insufficient-disks|conflicting-lun-config|unsupported-global-hotspares|drive-cache-not-supported|unsupported-chassis-disk-zoning|flexflash-controller|unsupported-controller|invalid-storage-profile-binding|lun-in-use|disk-sharing-not-supported|incompatible-disk-types|storage-path-configuration-error|disk-type-mismatch|orphaned-lun-ref-access-denied|virtual-drive-deletion-in-progress|unsupported-partial-disk-group-zoning|virtual-drive-hidden-or-transport-ready|unsupported-raid-level|incomplete-lun-config|unsupported-order|embedded-controller-not-supported|unsupported-io-policy|incompatible-number-of-local-disks|flexflash-card|unsupported-destructive-change|invalid-local-lun-disk-policy-reference|set-proper-order|unsupported-chassis-spare-controller|wwnn-assignment|unsupported-orphan-lun-modification|unsupported-lun-map-modification|unsupported-write-cache-policy|invalid-zoning-virtual-drive-state|invalid-zoning-disk-bootable|insufficient-storage-space|order-should-be-unique|virtual-drive-capacity|incompatible-raid-level|invalid-dzp-reference),){0,57}(defaultValue|not-applicable|flexflash-metadata|unsupported-disk-controller-config|unsupported-expand-to-available|unsupported-use-remaining-disks|unsupported-strip-size-change|zone-capacity|duplicated-lun-name|unsupported-hotspare-change|unsupported-vd-modification|invalid-disk-slot-ownership|disk-role-mismatch|missing-raid-key|orphaned-lun-ref-missing|virtual-drive-access-denied|unsupported-disk-slot-zoning|destructive-local-disk-config|storage-feature-capability-mismatch|insufficient-disks|conflicting-lun-config|unsupported-global-hotspares|drive-cache-not-supported|unsupported-chassis-disk-zoning|flexflash-controller|unsupported-controller|invalid-storage-profile-binding|lun-in-use|disk-sharing-not-supported|incompatible-disk-types|storage-path-configuration-error|disk-type-mismatch|orphaned-lun-ref-access-denied|virtual-drive-deletion-in-progress|unsupported-partial-disk-group-zoning|virtual-drive-hidden-or-transport-ready|unsupported-raid-level|incomplete-lun-config|unsupported-order|embedded-controller-not-supported|unsupported-io-policy|incompatible-number-of-local-disks|flexflash-card|unsupported-destructive-change|invalid-local-lun-disk-policy-reference|set-proper-order|unsupported-chassis-spare-controller|wwnn-assignment|unsupported-orphan-lun-modification|unsupported-lun-map-modification|unsupported-write-cache-policy|invalid-zoning-virtual-drive-state|invalid-zoning-disk-bootable|insufficient-storage-space|order-should-be-unique|virtual-drive-capacity|incompatible-raid-level|invalid-dzp-reference){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
/// <summary>
/// The property array lists the eight metas declared above. The privilege list matches
/// AccessPrivilege, and "config-issue" is the same value that MakeRn returns.
/// </summary>
public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentChassisIssues", "equipmentChassisIssues", "config-issue", _VersionMeta.Version312b, UcsMoMeta.AccessType.OutputOnly, new string[] { "FaultInst" }, new string[] { "admin", "pn-equipment", "pn-maintenance", "pn-policy" }, new UcsPropertyMeta[] { ChassisConfigIssuesMeta, ConfigWarningsMeta, DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, StorageConfigIssuesMeta });
		
/// <summary>
/// Bit 4 of dirtyMask0 tracks childAction. WriteXml uses bits 0 to 3 for dn, rn, status and the
/// extra properties.
/// </summary>
private const uint FLD_MASK0_CHILDACTION = 1u<<4;
/// <summary>
/// 0x1f covers bits 0 through 4, which are exactly the five dirty bits that WriteXml checks.
/// </summary>
private const uint FLD_MASK0 = 0x1f;
		
string chassisConfigIssues;
		
public string ChassisConfigIssues { get { return chassisConfigIssues; }}
		
string childAction;
		
/// <summary>
/// Assigning a value flags bit 4, so a later Dirty-mode WriteXml includes the childAction
/// attribute.
/// </summary>
protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}}
		
string configWarnings;
		
public string ConfigWarnings { get { return configWarnings; }}
		
ulong propAcl;
		
public ulong PropAcl { get { return propAcl; }}
		
string sacl;
		
public string Sacl { get { return sacl; }}
		
string storageConfigIssues;
		
public string StorageConfigIssues { get { return storageConfigIssues; }}
		
public static string[] AccessPrivilege = new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy"};

		
		
		
/// <summary>
/// Sets all five tracked bits, so a following Dirty-mode write emits childAction, dn, rn, status
/// and the extra properties. The read-only attributes are still not written in that mode.
/// </summary>
public override void MarkDirty()
{
	dirtyMask0 = FLD_MASK0;
}
		
		
		
		
/// <summary>
/// The cast means that passing a ManagedObject that is not a UcsBase throws InvalidCastException.
/// </summary>
public void AddChild(ManagedObject mo)
{
	child.Add((UcsBase)mo);
}
		
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	WriteXml(w, "equipmentChassisIssues", option);
}

		
/// <summary>
/// All writes every attribute. Dirty returns without writing anything unless IsDirty is true, and
/// then writes only the attributes whose bits are set. Any other option writes the writable
/// attributes and the extra properties, but none of the read-only ones.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	if (option == WriteXmlOption.Dirty && !IsDirty())
	{
		return;
	}

	w.WriteStartElement(localName);
	
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("chassisConfigIssues", chassisConfigIssues);
	}

	if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
	{
		w.WriteAttributeString("childAction", childAction);
	}

	
	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("configWarnings", configWarnings);
	}

	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
	{
		w.WriteAttributeString("dn", dn);
	}

	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
	}

	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
	{
		w.WriteAttributeString("rn", rn);
	}

	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("sacl", sacl);
	}

	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
	{
		w.WriteAttributeString("status", status);
	}

	if (option == WriteXmlOption.All)
	{
		w.WriteAttributeString("storageConfigIssues", storageConfigIssues);
	}

	// Bit 8 covers the whole extra-property group together. Names were stored with an upper-case
	// first letter on load and are lowered again here, so an attribute read as "fooBar" is written
	// back as "fooBar".
	if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
	{
		foreach (string s in xtraProperty.Keys)
		{
			w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
		}
	}

	// Children are written inside this element before it is closed, and each child receives the
	// same option.
	childWriteXml(w, option);
	
	w.WriteEndElement();
}		
		
		
public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
{
	// IsEmptyElement must be captured before moving through the attributes, because after
	// MoveToNextAttribute the reader sits on an attribute node rather than on the element.
	bool isEmpty = r.IsEmptyElement;
	SetHandle(handle);
	while (r.MoveToNextAttribute())
	{
		try
		{
		  switch (r.Name)
		  {
		    case "chassisConfigIssues":
				chassisConfigIssues = r.Value;
				break;
			
		    case "childAction":
				childAction = r.Value;
				break;
			
		    case "configWarnings":
				configWarnings = r.Value;
				break;
			
		    case "dn":
				dn = r.Value;
				break;
			
		    case "propAcl":
				// A value that XmlConvert cannot parse as a ulong throws here, and the catch below
				// keeps the raw text in xtraProperty instead.
				propAcl = XmlConvert.ToUInt64(r.Value);
				break;
			
		    case "rn":
				rn = r.Value;
				break;
			
		    case "sacl":
				sacl = r.Value;
				break;
			
		    case "status":
				status = r.Value;
				break;
			
		    case "storageConfigIssues":
				storageConfigIssues = r.Value;
				break;
			
		    default:
				// Unrecognised attribute names are kept with their first letter upper-cased, so
				// WriteXml can still emit them.
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				break;
		 }
		}
		catch
		{
				xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
		}
	}
	// A self-closing element has no content or end tag, so the child loop would otherwise read
	// past it.
	if (isEmpty) return;
	
	// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at this
	// level belongs to this element and ends the loop.
	while (r.Read())
	{
		// make end element of moTag finish this loop
		if (r.NodeType == XmlNodeType.EndElement) return;
		// Only deal with element
		if (r.NodeType == XmlNodeType.Element)
		{
			// The child's type is chosen from the tag name. The child is added to the list before
			// it is loaded and shares the same handle.
			UcsBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			ch.LoadFromXml(r, handle);
		}
	}
}		
		
		/// <summary>
		/// Returns the fixed relative name, because there is no key property to build it from.
		/// </summary>
		public static string MakeRn()
		{
			return "config-issue";
		}
}
#endregion // EquipmentChassisIssues

}
