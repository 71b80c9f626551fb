/*
 * Represents one SAS expander definition that is read from and written back to XML. LoadFromXml
 * fills the fields from the element's attributes and builds any nested child objects through
 * ClassFactory. WriteXml emits the same attributes, either all of them or only those whose bits
 * are set in the inherited dirtyMask0. The setters of the four writable properties, and MarkDirty,
 * are what set those bits. The static constructor builds the per-property metadata and the
 * class-level Meta, which repeat the XML tag and the fixed rn.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    

    /// <summary>
    /// EquipmentStorageSasExpanderDef is an concrete managed object.
    /// SAS Expander definition
    /// </summary>
    public class EquipmentStorageSasExpanderDef : FenvezoManagedObject
    {
        /// <summary>
        /// Allowed values for forceUpdateVersion as listed in ForceUpdateVersionMeta; LoadFromXml
        /// stores whatever string arrives without checking it against these.
        /// </summary>
        public const string FORCE_UPDATE_VERSION_FALSE = "false";
        public const string FORCE_UPDATE_VERSION_NO = "no";
        public const string FORCE_UPDATE_VERSION_TRUE = "true";
        public const string FORCE_UPDATE_VERSION_YES = "yes";
        public const string INT_ID_NONE = "none";
        public const string OOB_INTERFACE_SUPPORTED_FALSE = "false";
        public const string OOB_INTERFACE_SUPPORTED_NO = "no";
        public const string OOB_INTERFACE_SUPPORTED_TRUE = "true";
        public const string OOB_INTERFACE_SUPPORTED_YES = "yes";
        /// <summary>
        /// Values listed in PolicyOwnerMeta; the PolicyOwner setter itself accepts any string.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        
        /// <summary>
        /// Of these fields, only childAction, descr, name and policyOwner have setters that flag
        /// dirty bits; the others are private and, within this class, are assigned only by
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string forceUpdateVersion;
        private string intId;
        private string name;
        private string oobInterfaceSupported;
        /// <summary>
        /// Stays 0 until a policyLevel attribute is parsed, so WriteXml with option All writes "0"
        /// for an object that was never loaded.
        /// </summary>
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// One bit per writable field, placed above the base-class bits, e.g. CHILDACTION is 16 and
        /// NAME is 64; read-only fields get no bit because they are written only under option All.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = (uint)1L << 4;
        private const UInt32 FLD_MASK0_DESCR = (uint)1L << 5;
        private const UInt32 FLD_MASK0_NAME = (uint)1L << 6;
        private const UInt32 FLD_MASK0_POLICYOWNER = (uint)1L << 7;
        /// <summary>
        /// Union of the base-class bits and this class's four bits; MarkDirty assigns it whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

        /// <summary>
        /// All assigned once in the static constructor and grouped into Meta.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta ForceUpdateVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta OobInterfaceSupportedMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege = {""};
        /// <summary>
        /// Replaces rather than ORs the mask, so a following WriteXml with option Dirty emits every
        /// writable attribute plus dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
             dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// ChildAction property.
        ///
        /// An internal Function, Class, or Structure. 
        /// </summary>
        /// <value></value>
        protected internal string ChildAction { 
            get {
                return this.childAction;
            }
            set {
                // Any assignment sets the bit, even one that stores the value already held, so a
                // later dirty write includes this attribute.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION; 
                this.childAction = value;
            }
        }
        
        /// <summary>
        /// Descr property.
        ///
        /// </summary>
        /// <value></value>
        public string Descr { 
            get {
                return this.descr;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_DESCR; 
                this.descr = value;
            }
        }
        
        /// <summary>
        /// ForceUpdateVersion property.
        ///
        /// </summary>
        /// <value></value>
        public string ForceUpdateVersion { 
            // No setter exists, so this value comes only from a forceUpdateVersion attribute read
            // by LoadFromXml.
            get {
                return this.forceUpdateVersion;
            }
        }
        
        /// <summary>
        /// IntId property.
        ///
        /// </summary>
        /// <value></value>
        protected internal string IntId { 
            get {
                return this.intId;
            }
        }
        
        /// <summary>
        /// Name property.
        ///
        /// </summary>
        /// <value></value>
        public string Name { 
            get {
                return this.name;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_NAME; 
                this.name = value;
            }
        }
        
        /// <summary>
        /// OobInterfaceSupported property.
        ///
        /// </summary>
        /// <value></value>
        public string OobInterfaceSupported { 
            get {
                return this.oobInterfaceSupported;
            }
        }
        
        /// <summary>
        /// PolicyLevel property.
        ///
        /// </summary>
        /// <value></value>
        public uint PolicyLevel { 
            get {
                return this.policyLevel;
            }
        }
        
        /// <summary>
        /// PolicyOwner property.
        ///
        /// </summary>
        /// <value></value>
        public string PolicyOwner { 
            get {
                return this.policyOwner;
            }
            set {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER; 
                this.policyOwner = value;
            }
        }
        
        /// <summary>
        /// Sacl property.
        ///
        /// </summary>
        /// <value></value>
        public string Sacl { 
            get {
                return this.sacl;
            }
        }
        
        // constructor
        public EquipmentStorageSasExpanderDef()
        {
        }
        
        /// <summary>
        /// Adds a child managedObject to this managedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast means a ManagedObject that does not derive from UcsBase throws
            // InvalidCastException here instead of being added.
            this.child.Add((UcsBase)mo);
        }

           
            
        
        /// <summary>
        /// Writes the object payload as XML.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the fixed tag name so callers that do not pass one get the element name
            // used for this class in Meta.
            this.WriteXml(w, "equipmentStorageSasExpanderDef", option);
        }

        /// <summary>
        /// Writes the object payload as XML.
        /// </summary>
        /// <param name="localName">xml tag name</param>>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty attributes are wanted and IsDirty reports false, nothing is written,
            // not even an empty element or the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable and base attributes follow one rule: written for any option other than
            // Dirty, and under Dirty only when their bit is set. Example: Name assigned on a fresh
            // object, option Dirty, gives an element with just name="...".
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes are written only under option All, so neither option Dirty nor
            // any other option emits them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceUpdateVersion", this.forceUpdateVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oobInterfaceSupported", this.oobInterfaceSupported);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the uint in invariant form, matching the XmlConvert.ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                // Extra properties go out with their first letter lowered, reversing the
                // FirstCharUpper applied when they were stored on load.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), (string)this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes, so they must come
            // before WriteEndElement.
            this.childWriteXml(w,option);

            w.WriteEndElement();
        }

        
        /// <summary>
        /// Populates the object properties with xmlNodes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node this property no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored on this object and passed unchanged to every child loaded
            // below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names map to fields; direct field assignment skips the
                    // setters, so loading leaves dirtyMask0 as it was.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceUpdateVersion":
                            this.forceUpdateVersion = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "oobInterfaceSupported":
                            this.oobInterfaceSupported = r.Value;
                            break;
                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on text like "abc" or "-1"; the catch
                            // then stores the raw text in xtraProperty under "PolicyLevel" and
                            // policyLevel keeps its old value.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with their first letter raised so
                            // WriteXml can emit them again.
                            this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent or to siblings.
            if (isEmptyElement)
            {
                return;
            }
            // Reads until this element's end tag; text and other node types are skipped. Each
            // nested element becomes an object chosen by its tag name, is added to child before it
            // loads, and loads itself with the same handle. When that child's LoadFromXml consumes
            // through its own end tag, as this one does, the next EndElement seen here is this
            // object's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// The rn is a constant because the class has no naming property, so each parent holds at
        /// most one object with this rn.
        /// </summary>
        public static string MakeRn() {
            return "sas-expander-def";
        }
        
        // static constructor
        static EquipmentStorageSasExpanderDef()
        {
            // Descr allows up to 256 characters drawn from printable punctuation, letters and
            // digits; Dn and Rn instead pass 0 and 256 as bounds with no pattern.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // The allowed-value arrays reuse the public constants above, so a new value must be
            // added in both places.
            ForceUpdateVersionMeta = new UcsPropertyMeta("ForceUpdateVersion", "forceUpdateVersion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { FORCE_UPDATE_VERSION_FALSE, FORCE_UPDATE_VERSION_NO, FORCE_UPDATE_VERSION_TRUE, FORCE_UPDATE_VERSION_YES }, new string[] { "0-4294967295" });
            // Name allows up to 16 characters from letters, digits and "-.:_", e.g. "exp-01" fits
            // and a 17-character name does not.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
            OobInterfaceSupportedMeta = new UcsPropertyMeta("OobInterfaceSupported", "oobInterfaceSupported", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { OOB_INTERFACE_SUPPORTED_FALSE, OOB_INTERFACE_SUPPORTED_NO, OOB_INTERFACE_SUPPORTED_TRUE, OOB_INTERFACE_SUPPORTED_YES }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            // Sacl is a comma-separated list of up to five of none, del, mod, addchild and
            // cascade; Status is the same form over removed, created, modified and deleted, up to
            // four entries.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

            // Ties the class name, the XML tag and the rn returned by MakeRn to the ten property
            // metas; childAction and intId have no entry here.
            Meta = new UcsMoMeta("EquipmentStorageSasExpanderDef", "equipmentStorageSasExpanderDef", "sas-expander-def", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] {
                DescrMeta,
                DnMeta,
                ForceUpdateVersionMeta,
                NameMeta,
                OobInterfaceSupportedMeta,
                PolicyLevelMeta,
                PolicyOwnerMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
            } );

        }
    }
}
