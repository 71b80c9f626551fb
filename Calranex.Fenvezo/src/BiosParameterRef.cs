/*
 * Holds one managed object that XML reads and writes, with child objects nested under it; it
 * differs from its siblings mainly in its extra read-only propertyName field. LoadFromXml copies
 * known attributes into fields, keeps unknown attributes in xtraProperty, and creates children
 * through ClassFactory from nested elements. WriteXml writes the attributes back, and under the
 * Dirty option it writes only those whose bits are set in dirtyMask0. The ChildAction and Name
 * setters and MarkDirty are what set those bits.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosParameterRef : FenvezoManagedObject 
    {
        /// <summary>
        /// Bits 0x1 to 0x8 of dirtyMask0 belong to dn, rn, status and the extra properties. Here
        /// 0x10 marks childAction and 0x20 marks name, so FLD_MASK0 equals 0x3F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0 = 
            (0xF) | (FLD_MASK0_CHILDACTION) | (FLD_MASK0_NAME);

        /// <summary>
        /// Sets the whole mask, so the next Dirty write behaves like a full write for every
        /// writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The setter flags 0x10 whether or not the value changes.
        /// </summary>
        protected internal string ChildAction
            { get { return childAction; } set {  dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        private string childAction;

        /// <summary>
        /// Read-only: only LoadFromXml fills it, and only an All write emits it.
        /// </summary>
        public string IsSupported
            { get { return isSupported; }  }

        private string isSupported;
        /// <summary>
        /// These match the enumeration in IsSupportedMeta.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        /// <summary>
        /// The setter flags 0x20 so that a Dirty write includes name.
        /// </summary>
        public string Name
            { get { return name; } set {  dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

        private string name;

        /// <summary>
        /// Read-only and without a dirty bit, so it is written only under WriteXmlOption.All.
        /// </summary>
        public string PropertyName
            { get { return propertyName; }  }

        private string propertyName;

        public string Sacl
            { get { return sacl; }  }

        private string sacl;


/*
            This method is used to add a child object
        */
        
        public void AddChild(ManagedObject mo)
        {
            // A non-UcsBase argument fails the cast and throws instead of being added.
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the same element name as the XML name in Meta.
            WriteXml(w,"biosParameterRef",option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, nothing is written for a clean object, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each writable attribute appears unconditionally for any option but Dirty, and under
            // Dirty only when its bit is set. Example: with dirtyMask0 == 0x11 the attributes
            // written are childAction and dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
                w.WriteAttributeString("dn", dn);
            // Read-only attributes such as isSupported, propertyName and sacl are written only for
            // All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isSupported", isSupported);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("propertyName", propertyName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
                w.WriteAttributeString("status", status);
            // One bit, 0x8, covers all extra properties. Each key is written back with its first
            // letter lowered, undoing the upper-casing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element and receive the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement does
            // not report on the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            // Known attributes fill their fields. Any other is kept in xtraProperty with its first
            // letter upper-cased, so "extraAttr" is stored as "ExtraAttr".
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "isSupported":
                        isSupported = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "propertyName":
                        propertyName = r.Value;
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
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception){
                	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has nothing more to read, so continuing would read into the
            // parent's content.
            if (isEmpty)
                return;

            // Ends at the first end-element node, taken to be this element's own end tag. Each
            // child's LoadFromXml has to consume its subtree first.
            while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
                if (r.NodeType == XmlNodeType.Element) {
                        // The element name picks the child's class. The child is added to the list
                        // and then loads itself with the same handle.
                        UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                        child.Add(child_mo);
                        child_mo.LoadFromXml(r,handle);
                }
            }
        }

        public static string MakeRn(string name)
        {
// MakeRn("Foo") gives "parameter-ref-Foo", the "parameter-ref-[Name]" form from Meta. The name is
// not validated here.
const string format = "parameter-ref-{0}";			return string.Format(format, name);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"no","yes", }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Name is the one ReadWrite property here and must be 1 to 256 characters from the allowed
        /// set.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,256}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// The pattern allows up to 16 letters, digits, '-', '.', ':' or '_', and the empty string
        /// matches.
        /// </summary>
        public static readonly UcsPropertyMeta PropertyNameMeta = new UcsPropertyMeta("PropertyName", "propertyName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Matches a comma-separated list of up to five of none, del, mod, addchild and cascade,
        /// such as "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Matches up to four of removed, created, modified and deleted joined by commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Gives the XML name "biosParameterRef" and the rn form "parameter-ref-[Name]", and names
        /// BiosSettingRef as a related class. It lists seven property metas, and none of them is
        /// ChildAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosParameterRef", "biosParameterRef", "parameter-ref-[Name]", _VersionMeta.Version131c, UcsMoMeta.AccessType.Naming, new string[] { "BiosSettingRef" }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, NameMeta, PropertyNameMeta, RnMeta, SaclMeta, StatusMeta }); 
	
	public static string[] AccessPrivilege = new string[] { ""	};
    }
}
