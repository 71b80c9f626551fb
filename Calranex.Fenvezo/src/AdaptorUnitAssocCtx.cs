/*
 * Models one read-only adaptor unit association context as a managed object that records which
 * fields changed and converts to and from an XML element. The ChildAction and Id setters set bits
 * in the inherited dirtyMask0, MarkDirty sets all tracked bits at once, and WriteXml checks those
 * bits when asked for dirty output only. LoadFromXml fills fields straight from attributes, sends
 * unknown or unparsable attributes to xtraProperty, and builds nested children through
 * ClassFactory. MakeRn builds the relative name that matches the Meta naming pattern.
 */
using System;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// Only Id can be set from outside; FruCapDn, PciAddr and Sacl have getters alone and get
    /// values only through LoadFromXml.
    /// </summary>
    public class AdaptorUnitAssocCtx : FenvezoManagedObject
    {
        /// <summary>
        /// WriteXml tests bits 0 to 3 as literals for dn, rn, status and extra properties, so these
        /// two constants take bits 4 and 5 and any new field must start at bit 6.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_ID = 1u << 5;
        /// <summary>
        /// 63 is binary 111111, so it covers bits 0 through 5, exactly the six bits WriteXml
        /// checks.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta FruCapDnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("FruCapDn", "fruCapDn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Id is the naming property, whose value fills the [Id] slot of the rn pattern in Meta.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta PciAddrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PciAddr", "pciAddr", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The Sacl regex allows up to five comma-separated keywords, and the Status regex below
        /// allows up to four.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RwVolatile, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Meta lists all seven property metas; its rn pattern with Id 7 gives
        /// "adaptorunit-assoc-ctx-7", the same string MakeRn(7) returns.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorUnitAssocCtx", "adaptorUnitAssocCtx", "adaptorunit-assoc-ctx-[Id]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[]{}, new string[]{"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{ DnMeta, FruCapDnMeta, IdMeta, PciAddrMeta, RnMeta, SaclMeta, StatusMeta });

        private string childAction;
        private string fruCapDn;
        private uint id;
        private string pciAddr;
        private string sacl;

        /// <summary>
        /// After this call, a Dirty write emits every attribute that the Dirty option allows,
        /// including the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only assignment through this setter records bit 4; LoadFromXml writes the field directly
        /// and leaves the bit clear.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        public string FruCapDn { get { return fruCapDn; } }
        
        /// <summary>
        /// Setting Id records bit 5, so with only that bit set a Dirty write emits just the id
        /// attribute.
        /// </summary>
        public uint Id { get { return id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; } }

        public string PciAddr { get { return pciAddr; } }
        
        public string Sacl { get { return sacl; } }

        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            WriteXml(w,"adaptorUnitAssocCtx",option);
        }
        
        /// <summary>
        /// Under Dirty, an object that IsDirty reports as unchanged writes nothing; otherwise only
        /// attributes whose bits are set are written. Any other option writes childAction, dn, id,
        /// rn, status and extras unconditionally. For example, with only bit 5 set (mask 32), Dirty
        /// output carries the id attribute alone.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // begin save on dirty, return if not dirty
            if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !IsDirty())
                return;
            // end save on dirty, return if not dirty
            w.WriteStartElement(localName);
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
                w.WriteAttributeString("dn", dn);
            // end save on option not dirty or field dirty, write attributes
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("fruCapDn", fruCapDn);
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint)id));
            
            // fruCapDn, pciAddr and sacl have no dirty bit, so they appear only under All and are
            // skipped by Dirty and by any other option.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("pciAddr", pciAddr);
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
                w.WriteAttributeString("rn", rn);
            // end save on option not dirty or field dirty, write attributes
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
                w.WriteAttributeString("status", status);
            
            // begin save on option not dirty or field dirty, write attributes
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
                foreach (string w2 in xtraProperty.Keys)
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(w2), xtraProperty[w2]);
            
            // Children are written inside this element before it is closed, with the same option
            // passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// IsEmptyElement is read before walking attributes because, once the reader sits on an
        /// attribute, it no longer describes the element.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            bool fromInside = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly here, so loading leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fruCapDn":
                            fruCapDn = r.Value;
                            break;
                        // An id that is not a valid unsigned 32-bit number, such as "-1" or
                        // "4294967296", throws. The catch then stores the raw text under "Id" in
                        // xtraProperty and leaves id unchanged.
                        case "id":
                            id = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pciAddr":
                            pciAddr = r.Value;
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
                        // Unknown names are stored after FirstCharUpper; WriteXml applies
                        // FirstCharLower to the keys when writing them back.
                        default:
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (fromInside)
                return;
            // Each nested element becomes a child created by element name through ClassFactory and
            // loaded with the same handle; the loop returns at the first end tag it reads itself.
            while(r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                };
            }
        }
        
        /// <summary>
        /// For example, MakeRn(42) returns "adaptorunit-assoc-ctx-42".
        /// </summary>
        public static string MakeRn(uint id)
        {
            return String.Format("adaptorunit-assoc-ctx-{0}", id.ToString());
        }

        /// <summary>
        /// Repeats the "read-only" privilege also listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "read-only" };
    }
}
