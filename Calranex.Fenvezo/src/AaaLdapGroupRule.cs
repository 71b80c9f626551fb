/*
 * Represents one LDAP group rule object. Its settable attributes live in private fields, and each
 * setter records a bit in the inherited dirtyMask0, which WriteXml checks when asked for changes
 * only. LoadFromXml fills the same fields straight from an XmlReader, bypassing the setters, and
 * builds child objects through ClassFactory. The static UcsPropertyMeta and UcsMoMeta values
 * describe each property's XML name, access, format and allowed values. MakeRn returns the fixed
 * relative name also given in Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class AaaLdapGroupRule : FenvezoManagedObject
    {

        /// <summary>
        /// Allowed authorization values, the same two listed in AuthorizationMeta.
        /// </summary>
        public const string AUTHORIZATION_DISABLE = "disable";
        public const string AUTHORIZATION_ENABLE = "enable";
        public const string TRAVERSAL_NON_RECURSIVE = "non-recursive";
        public const string TRAVERSAL_RECURSIVE = "recursive";
        /// <summary>
        /// usePrimaryGroup accepts both the true/false and yes/no spellings, and all four appear in
        /// UsePrimaryGroupMeta.
        /// </summary>
        public const string USE_PRIMARY_GROUP_FALSE = "false";
        public const string USE_PRIMARY_GROUP_NO = "no";
        public const string USE_PRIMARY_GROUP_TRUE = "true";
        public const string USE_PRIMARY_GROUP_YES = "yes";

        /// <summary>
        /// Dirty bits for the fields declared here start at 0x10, because WriteXml uses 0x1, 0x2,
        /// 0x4 and 0x8 for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_AUTHORIZATION = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_TARGETATTR = 0x100;
        private const uint FLD_MASK0_TRAVERSAL = 0x200;
        private const uint FLD_MASK0_USEPRIMARYGROUP = 0x400;
        /// <summary>
        /// 0x7FF sets every bit from 0x1 up to 0x400: the four low bits plus the seven bits above,
        /// eleven in all.
        /// </summary>
        private const uint FLD_MASK0 = 0x7FF;

        /// <summary>
        /// Each property meta pairs the C# name with its XML attribute name, the version it appears
        /// from and its access type, then adds any pattern or list of allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta AuthorizationMeta = new UcsPropertyMeta("Authorization", "authorization", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"disable", "enable"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Descr allows up to 256 characters drawn from the listed punctuation, letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name allows up to 16 letters, digits or the characters - . : _.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Sacl is read-only and exists only from Version302a; the pattern allows up to five
        /// comma-separated flags.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TargetAttrMeta = new UcsPropertyMeta("TargetAttr", "targetAttr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, 0, 63, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta TraversalMeta = new UcsPropertyMeta("Traversal", "traversal", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"non-recursive", "recursive"}, new string[] {"0-4294967295"});
        /// <summary>
        /// UsePrimaryGroup is only present from Version221b, later than most properties here.
        /// </summary>
        public static readonly UcsPropertyMeta UsePrimaryGroupMeta = new UcsPropertyMeta("UsePrimaryGroup", "usePrimaryGroup", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists ten property metas but has no entry for ChildAction, even though that
        /// attribute is written and read as XML; its privileges match AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaLdapGroupRule", "aaaLdapGroupRule", "ldapgroup-rule", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"aaa", "admin"}, new UcsPropertyMeta[] {AuthorizationMeta, DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TargetAttrMeta, TraversalMeta, UsePrimaryGroupMeta});

        private string authorization;
        private string childAction;
        private string descr;
        private string name;
        private string sacl;
        private string targetAttr;
        private string traversal;
        private string usePrimaryGroup;

        public static string[] AccessPrivilege = new string[] {"aaa", "admin"};


        #region Constructors
        #endregion Constructors

        #region Instance Properties

        /// <summary>
        /// Setting every dirty bit, including the dn, rn, status and extra-property bits, makes a
        /// following DirtyOnly write emit every mask-guarded attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Authorization
        {
            get
            {
                return authorization;
            }
            set 
            {
                // Marks authorization as changed so that a DirtyOnly WriteXml includes it; the
                // other setters do the same with their own bit.
                dirtyMask0 |= 0x10;
                authorization = value;
            }
        }

        /// <summary>
        /// ChildAction is not public, but it still round-trips through XML under bit 0x20.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set 
            {
                dirtyMask0 |= 0x20;
                childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
            set 
            {
                dirtyMask0 |= 0x40;
                descr = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set 
            {
                dirtyMask0 |= 0x80;
                name = value;
            }
        }

        /// <summary>
        /// Sacl has no setter and no dirty bit, so it changes only through LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
            
        }

        public string TargetAttr
        {
            get
            {
                return targetAttr;
            }
            set 
            {
                dirtyMask0 |= 0x100;
                targetAttr = value;
            }
        }

        public string Traversal
        {
            get
            {
                return traversal;
            }
            set 
            {
                dirtyMask0 |= 0x200;
                traversal = value;
            }
        }

        public string UsePrimaryGroup
        {
            get
            {
                return usePrimaryGroup;
            }
            set 
            {
                dirtyMask0 |= 0x400;
                usePrimaryGroup = value;
            }
        }

        #endregion // Properties

        #region Methods
        
        /// <summary>
        /// Appends to the inherited child list; the cast throws InvalidCastException when mo is not
        /// a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the same element name that Meta gives as the XML name.
            WriteXml(w, "aaaLdapGroupRule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default) {
            // In DirtyOnly mode an object that IsDirty reports as clean writes nothing at all, not
            // even its children.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Any option other than DirtyOnly writes the attribute, while DirtyOnly writes it only
            // when its bit is set; for example, after Descr = "x" on a loaded object with no other
            // bits, dirtyMask0 is 0x40, and among these tests only the descr one passes.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x10) != 0)
            {
                w.WriteAttributeString("authorization", authorization); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x20) != 0)
            {
                w.WriteAttributeString("childAction", childAction); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x40) != 0)
            {
                w.WriteAttributeString("descr", descr); 
            }
            // dn, rn and status are inherited fields that use the low bits 0x1, 0x2 and 0x4.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x80) != 0)
            {
                w.WriteAttributeString("name", name); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn); 
            }
            // This is an equality test, so only Default writes sacl; other options that are not
            // DirtyOnly skip it.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x100) != 0)
            {
                w.WriteAttributeString("targetAttr", targetAttr); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x200) != 0)
            {
                w.WriteAttributeString("traversal", traversal); 
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x400) != 0)
            {
                w.WriteAttributeString("usePrimaryGroup", usePrimaryGroup); 
            }
            // All extra attributes share bit 0x8; their keys were stored with an upper-case first
            // letter on load and are lowered back here.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x8) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // IsEmptyElement is read before moving to the attributes, because once the reader sits
            // on an attribute it reports false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored on this object and then passed to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name) {
                    case "authorization" : 
                        // Fields are assigned directly instead of through the setters, so loading
                        // adds no dirty bits.
                        authorization = r.Value;
                        break;
                    case "childAction" : 
                        childAction = r.Value;
                        break;
                    case "descr" : 
                        descr = r.Value;
                        break;
                    case "dn" : 
                        dn = r.Value;
                        break;
                    case "name" : 
                        name = r.Value;
                        break;
                    case "rn" : 
                        rn = r.Value;
                        break;
                    case "sacl" : 
                        sacl = r.Value;
                        break;
                    case "status" : 
                        status = r.Value;
                        break;
                    case "targetAttr" : 
                        targetAttr = r.Value;
                        break;
                    case "traversal" : 
                        traversal = r.Value;
                        break;
                    case "usePrimaryGroup" : 
                        usePrimaryGroup = r.Value;
                        break;
                    default : 
                        // Unknown attributes are kept in xtraProperty under a key with an
                        // upper-case first letter, so WriteXml can emit them again.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) 
                {
                    // If handling an attribute throws, its raw value is still kept as an extra
                    // property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading stops
            // here.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // When children load the same way, each child's LoadFromXml consumes its own end
                // tag, so the first end tag seen at this level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class, and the new object is added to child
                    // before it reads its own attributes and subtree with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion // Methods
        #region Static Methods
        
        public static string MakeRn()
        {
            // The rn has no naming part and does not depend on Name; it is the same string as
            // Meta's third argument.
            return "ldapgroup-rule";
        }
        #endregion // Static Methods
    }
}
