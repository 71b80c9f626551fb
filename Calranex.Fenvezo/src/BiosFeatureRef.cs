/*
 * Holds one managed object that is read from and written back to XML, with its child objects
 * nested inside it. LoadFromXml stores the element's attributes in fields, keeps attributes it
 * does not know in xtraProperty, and builds a child through ClassFactory for each nested element.
 * WriteXml emits those attributes again and can limit output to fields flagged in dirtyMask0. The
 * ChildAction and Name setters each flag their own bit, and MarkDirty flags them all. The static
 * metadata sets the rn pattern and the value rules that MakeRn and the properties follow.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosFeatureRef : FenvezoManagedObject 
    {
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 stand for dn, rn, status and the extra properties, as the
        /// checks in WriteXml show. This class adds bit 0x10 for childAction and 0x20 for name, so
        /// FLD_MASK0 is 0xF | 0x10 | 0x20 = 0x3F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        private const uint FLD_MASK0 = 
            (0xF) | (FLD_MASK0_CHILDACTION) | (FLD_MASK0_NAME);

        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so a later Dirty write emits every
        /// writable attribute and not just those assigned through setters.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The setter flags bit 0x10 even when the new value equals the old one, so a Dirty write
        /// will include childAction.
        /// </summary>
        protected internal string ChildAction
            { get { return childAction; } set {  dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        private string childAction;

        /// <summary>
        /// There is no setter, so only LoadFromXml assigns this field. With no dirty bit of its
        /// own, it is written only under WriteXmlOption.All.
        /// </summary>
        public string FtrMoClassName
            { get { return ftrMoClassName; }  }

        private string ftrMoClassName;

        public string IsSupported
            { get { return isSupported; }  }

        private string isSupported;
        /// <summary>
        /// These are the two values IsSupportedMeta allows.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        /// <summary>
        /// Assigning flags bit 0x20, so the next Dirty write carries name.
        /// </summary>
        public string Name
            { get { return name; } set {  dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

        private string name;

        public string Sacl
            { get { return sacl; }  }

        private string sacl;


/*
            This method is used to add a child object
        */
        
        public void AddChild(ManagedObject mo)
        {
            // The cast means an argument that is not a UcsBase throws InvalidCastException instead
            // of being added.
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The element name matches the XML name given in Meta, so output can be read back
            // under the same tag.
            WriteXml(w,"biosFeatureRef",option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of an object with no bits set writes no element at all, and so none of
            // its children either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Any option other than Dirty writes this attribute unconditionally; Dirty writes it
            // only when its bit is set. Example: with dirtyMask0 == 0x20, a Dirty write emits name
            // and none of this element's other attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
                w.WriteAttributeString("dn", dn);
            // Read-only fields have no dirty bit. They appear only under All, so Dirty and any
            // other option leave them out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ftrMoClassName", ftrMoClassName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isSupported", isSupported);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
                w.WriteAttributeString("status", status);
            // Bit 3 gates every extra property together. LoadFromXml stored each key with its
            // first letter upper-cased, and it is lowered back here, so "fooBar" is read and
            // written as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element before its end tag and get the same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to attributes: once the reader sits on an attribute node,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set before any child loads, and the same handle is passed to each
            // child.
            SetHandle(handle);

            // A known attribute goes to its field. Any other goes to xtraProperty under its name
            // with the first letter upper-cased, so "fooBar" becomes the key "FooBar".
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "ftrMoClassName":
                        ftrMoClassName = r.Value;
                        break;
                    case "isSupported":
                        isSupported = r.Value;
                        break;
                    case "name":
                        name = r.Value;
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

            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty)
                return;

            // Stops at the first end-element node reached and treats it as this element's own end
            // tag. This relies on each child's LoadFromXml leaving the reader past that child's
            // subtree.
            while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
                if (r.NodeType == XmlNodeType.Element) {
                        // ClassFactory picks the child's class from its element name. The child is
                        // added to the list before it loads its own attributes.
                        UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                        child.Add(child_mo);
                        child_mo.LoadFromXml(r,handle);
                }
            }
        }

        /// <summary>
        /// MakeRn("Foo") returns "feature-ref-Foo", following the rn form "feature-ref-[Name]" in
        /// Meta. The argument is not checked against NameMeta here.
        /// </summary>
        public static string MakeRn(string name)
        {
const string format = "feature-ref-{0}";			return string.Format(format, name);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// The pattern allows 0 to 16 characters, each a letter, a digit, '-', '.', ':' or '_'.
        /// </summary>
        public static readonly UcsPropertyMeta FtrMoClassNameMeta = new UcsPropertyMeta("FtrMoClassName", "ftrMoClassName", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"no","yes", }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Name is the only ReadWrite property of this class. Its pattern allows 1 to 256
        /// characters drawn from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{1,256}", new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Matches a comma-separated list of up to five tokens from none, del, mod, addchild and
        /// cascade, such as "del,mod". The empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Matches up to four of removed, created, modified and deleted, separated by commas. The
        /// property is marked Internal.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Links the class to the XML name "biosFeatureRef" and the rn form "feature-ref-[Name]",
        /// and names BiosParameterRef as a related class. It lists the property metadata in
        /// alphabetical order, and ChildAction has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosFeatureRef", "biosFeatureRef", "feature-ref-[Name]", _VersionMeta.Version131c, UcsMoMeta.AccessType.Naming, new string[] { "BiosParameterRef" }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, FtrMoClassNameMeta, IsSupportedMeta, NameMeta, RnMeta, SaclMeta, StatusMeta }); 
	
	public static string[] AccessPrivilege = new string[] { ""	};
    }
}
