/*
 * Represents an output-only object whose dn, rn, status and childAction come from XML and are
 * written back only in full. The static constructor builds the property and class metadata,
 * including the fixed relative name "bdgep" and a list of three related class names. Under
 * WriteXml, only Default emits attributes, so Dirty and any other option write just the element
 * and its children. LoadFromXml fills the fields, keeps unknown attributes as extras and creates a
 * child for each nested element.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosBOT : ZalveroManagedObject
	{
            public static readonly UcsPropertyMeta DnMeta;
            public static readonly UcsPropertyMeta RnMeta;
            public static readonly UcsPropertyMeta StatusMeta;
            public static readonly UcsMoMeta Meta;
            public static readonly UcsMoMeta ModularMeta;
            
                // Property member variables.
            private string childAction;
            /// <summary>
            /// 0xF sets bits 0 to 3 only. No property here has a bit of its own, and WriteXml never
            /// tests the mask.
            /// </summary>
            private const uint FLD_MASK0 = 0x0000000F;

        static BiosBOT()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
            // The status pattern accepts up to four comma-separated words from removed, created,
            // modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The relative-name template "bdgep" matches MakeRn. The privilege list equals
            // AccessPrivilege in another order, and the three class names precede it.
            Meta = new UcsMoMeta("BiosBOT", "biosBOT", "bdgep", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { "BiosBootDevGrp", "BiosBootDevPrecision", "BiosBootMode" }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta });
            // ModularMeta is read from BiosBOTModular.Meta, so that class's static initialization
            // runs when this constructor reaches this line.
            ModularMeta = BiosBOTModular.Meta;
        }

        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        
                /// Write as Xml.
          public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
          {
        
            WriteXml(w, "biosBOT", option);
            
          }

	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
if (option == WriteXmlOption.Dirty && !IsDirty()) {
    return;
}
        w.WriteStartElement(localName);
        
        // Every attribute here is Default-only, so a Dirty write of a dirty object emits a bare
        // element followed by its children.
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("rn", rn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("status", status);
        }

        
        childWriteXml(w, option);
        
        w.WriteEndElement();
        }

	    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	    {
        // IsEmptyElement has to be captured before moving onto the attributes, where it would
        // report false.
        var orgInputElemEmptyStatus = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
        try
        {
        switch (r.Name)
        {
        case "childAction" :
                childAction = r.Value;
                break;
        case "dn" :
                dn = r.Value;
                break;
        case "rn" :
                rn = r.Value;
                break;
        case "status" :
                status = r.Value;
                break;
        default:
            // An unknown attribute, or one whose handling throws, is kept as an extra with its
            // first letter raised.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        } catch {   
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
        }

        if (orgInputElemEmptyStatus)
        return;

        // The first EndElement reached closes this element, because each child element is built by
        // ClassFactory and reads itself to its own end.
        while (r.Read())
        {
       
            if (r.NodeType == XmlNodeType.EndElement)
                return;
          
            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase anUCSClassElem = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.MO);
                child.Add(anUCSClassElem);
                anUCSClassElem.LoadFromXml(r, handle);
            }
        }
	    }

     public static string MakeRn()
            {
                // The same fixed string as the "bdgep" template in Meta.
                return "bdgep";
            }
    }
}
