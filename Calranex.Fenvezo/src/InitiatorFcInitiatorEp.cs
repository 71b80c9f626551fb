/*
 * Represents an initiator endpoint record (WWPN, protocol, preference, endpoint dn) and converts
 * it to and from an XML element, including nested child objects. Only Name and the protected
 * ChildAction have setters; each ORs its bit into dirtyMask0, which WriteXml checks under the
 * Dirty option to decide which attributes to send. Every other field of this class is filled only
 * by LoadFromXml, which assigns fields directly without marking them dirty and puts unknown or
 * unparsable attributes into xtraProperty. Static property metadata and MakeRn describe the
 * allowed values and the fc-ini-[Name] naming rule.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo
{
    [MoMeta(Constants.INITIATORFCINITIATOREP)]
    public class InitiatorFcInitiatorEp : FenvezoManagedObject
    {
        public const string PREF_ALTERNATE = "alternate";                       ///<summary> Alternate </summary>
        public const string PREF_PREFERRED = "preferred";                       ///<summary> Preferred </summary>
        public const string PROT_DERIVED = "derived";
        public const string PROT_FC = "fc";                                     ///<summary> FC </summary>
        public const string PROT_ISCSI = "iscsi";                               ///<summary> Iscsi </summary>
        /// <summary>
        /// Bits 0 to 3 are taken by dn, rn, status and the extra properties (the literals 1, 2, 4
        /// and 1U &lt;&lt; 3 in WriteXml), so the two settable fields use bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;                 //16
        private const uint FLD_MASK0_NAME = 1U << 5;                        //32
        /// <summary>
        /// Bits 0 through 5, value 63; MarkDirty assigns it so every tracked attribute counts as
        /// changed.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4) | (1U << 5);   //63

        private string childAction;
        /// <summary>
        /// epDn, id, pref, prot, sacl and wwpn have no dirty bit and are emitted only by a WriteXml
        /// call with the All option.
        /// </summary>
        private string epDn;
        private ulong id;
        private string name;
        private string pref;
        private string prot;
        private string sacl;
        private string wwpn;

        public override void MarkDirty() 
        {
            // Replaces the mask instead of ORing, so bits already set stay set and the rest are
            // added in one step.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return childAction; }
            // Assigning always sets the bit, even when the value is unchanged.
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }
        
        public string EpDn
        {
            get { return epDn; }
            
        }
        
        public ulong Id
        {
            get { return id; }
            
        }
        
        public string Name
        {
            get { return name; }
            set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
        }
        
        public string Pref
        {
            get { return pref; }
            
        }
        
        public string Prot
        {
            get { return prot; }
            
        }
        
        public string Sacl
        {
            get { return sacl; }
            
        }
        
        public string Wwpn
        {
            get { return wwpn; }
            
        }
        
        /// <summary>
        /// The single privilege that Meta also lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };
        
        ///<summary>Utility method to add child to mo</summary>
        public void AddChild(ManagedObject mo)
        {
            // Casts to UcsBase, so a ManagedObject of another kind throws InvalidCastException;
            // accepted children are later written by childWriteXml.
            child.Add((UcsBase)mo);
        } 
        
        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is the XML class name held in Meta.
            WriteXml(w, "initiatorFcInitiatorEp", option);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        	// A Dirty write of an object that IsDirty reports as unchanged emits no element at
        	// all.
        	if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
            w.WriteStartElement(localName);
            // Masked attributes are written for any option other than Dirty, and under Dirty only
            // when their bit is set; after only Name is assigned, a Dirty write emits name plus
            // whatever the mask already held.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
				w.WriteAttributeString("dn", dn);
            // Read-only attributes are written only with All, never with Dirty or any other
            // option.
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("epDn", epDn);
            // id is a ulong formatted with XmlConvert, so it parses back with XmlConvert.ToUInt64
            // on load.
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
				w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("pref", pref);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("prot", prot);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
				w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
				w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("wwpn", wwpn);
            // Bit 3 covers all extra properties together; their stored keys get their lower-case
            // first letter back as attribute names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 3)) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are nested inside this element, before the end tag, with the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
            
        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) 
        {
            // Read first: after MoveToNextAttribute the reader is on an attribute node, where
            // IsEmptyElement no longer reflects the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                  // Known attribute names are assigned directly, leaving dirtyMask0 untouched.
                  switch(r.Name)
                  {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "epDn":
                        epDn = r.Value;
                        break;
                    case "id":
                        // A non-numeric or out-of-range id makes XmlConvert throw; the catch then
                        // stores the text as extra property Id, and id keeps its prior value.
                        id = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "pref":
                        pref = r.Value;
                        break;
                    case "prot":
                        prot = r.Value;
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
                    case "wwpn":
                        wwpn = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept with an upper-cased first letter, e.g.
                        // vendorTag becomes VendorTag, for WriteXml to emit again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                }
                catch (Exception)
                {
                   xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has nothing further to read.
            if (isEmpty)
                return;
            // Stops at this element's end tag; each child element becomes an object chosen by
            // ClassFactory from the tag name, is appended to child, and reads its own content with
            // the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                   break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string name)
        {
            // For name a it returns fc-ini-a, matching the fc-ini-[Name] pattern in Meta; the name
            // is not validated here.
            return string.Format("fc-ini-{0}", name);
        }
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming property: 1 to 16 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pref and Prot are read-only, with value lists that the PREF and PROT constants mirror.
        /// </summary>
        public static readonly UcsPropertyMeta PrefMeta = new UcsPropertyMeta("Pref", "pref", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"alternate", "preferred", }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta ProtMeta = new UcsPropertyMeta("Prot", "prot", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"derived", "fc", "iscsi", }, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Wwpn is either eight colon-separated pairs of hex digits or the single character 0.
        /// </summary>
        public static readonly UcsPropertyMeta WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] {"0-4294967295"});
        public InitiatorFcInitiatorEp() : base()
        {
        }
        
        /// <summary>
        /// Binds the class to its XML name, the rn pattern fc-ini-[Name], the parent class
        /// StorageEpUser, the read-only privilege and the property metadata list above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("InitiatorFcInitiatorEp", "initiatorFcInitiatorEp", "fc-ini-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {"StorageEpUser", }, new string[] {"read-only", }, new UcsPropertyMeta[] {DnMeta, EpDnMeta, IdMeta, NameMeta, PrefMeta, ProtMeta, RnMeta, SaclMeta, StatusMeta, WwpnMeta, });
    }
}
