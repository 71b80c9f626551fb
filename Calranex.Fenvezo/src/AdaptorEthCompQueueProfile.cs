/*
 * Holds one managed object whose XML element is adaptorEthCompQueueProfile and whose rn is the
 * fixed value eth-comp-q, and converts it to and from XML. The writable setters set bits in the
 * inherited dirtyMask0. WriteXml reads those bits under the Dirty option so that only changed
 * attributes are written. LoadFromXml assigns fields directly and does not change the mask. Child
 * elements are loaded through ClassFactory and written through childWriteXml, so a whole subtree
 * makes the round trip. The static constructor builds the property and class metadata once.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    
    
    /// <summary>
    /// adaptor Eth Comp Queue Profile
    /// </summary>
    public class AdaptorEthCompQueueProfile : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 0x10 of dirtyMask0 tracks childAction. Bits 1, 2, 4 and 8 are used as literals in
        /// WriteXml, for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = ((uint) 0x10);
        
        /// <summary>
        /// Bit 0x20 tracks count, so setting Count ORs 0x20 into the mask.
        /// </summary>
        private const uint FLD_MASK0_COUNT = ((uint) 0x20);
        
        /// <summary>
        /// This is the union of all six tracked bits (1|2|4|8|0x10|0x20 = 0x3F), and MarkDirty
        /// assigns it.
        /// </summary>
        private const uint FLD_MASK0 = ((uint) 0x3F);
        
        /// <summary>
        /// Gets RnMeta, Meta data of Rn property
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta;
        
        /// <summary>
        /// Gets CountMeta, Meta data of Count property
        /// </summary>
        public static readonly UcsPropertyMeta CountMeta;
        
        /// <summary>
        /// Gets DnMeta, Meta data of Dn property
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        
        /// <summary>
        /// Gets RingSizeMeta, Meta data of RingSize property
        /// </summary>
        public static readonly UcsPropertyMeta RingSizeMeta;
        
        /// <summary>
        /// Gets SaclMeta, Meta data of Sacl property
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta;
        
        /// <summary>
        /// Gets StatusMeta, Meta data of Status property
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta;
        
        /// <summary>
        /// Gets Meta data for class AdaptorEthCompQueueProfile
        /// </summary>
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        
        private ushort count;
        
        /// <summary>
        /// ringSize and sacl have no setter and no dirty bit. They get values only from LoadFromXml
        /// and are written only under WriteXmlOption.All.
        /// </summary>
        private ushort ringSize;
        
        private string sacl;
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Because the setter ORs in its bit, a later Dirty write includes childAction even if the
        /// value is unchanged or null.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }
        
        /// <summary>
        /// The metadata gives a range of 1-2000, but this setter stores any ushort without checking
        /// it.
        /// </summary>
        public ushort Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
                this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_COUNT;
            }
        }
        
        public ushort RingSize
        {
            get
            {
                return this.ringSize;
            }
        }
        
        /// <summary>
        /// This lists the same four privileges that the static constructor passes to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin", 
                "ls-config-policy", 
                "ls-network", 
                "ls-server-policy"};
        
        public AdaptorEthCompQueueProfile()
        {
        }
        
        /// <summary>
        /// The rn is constant, so this class has at most one such child under a given parent dn.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-comp-q";
        }
        
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException if mo does not derive from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Supplies the element name used in Meta, so callers need only choose the option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "adaptorEthCompQueueProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty returns false writes nothing at all, not even
            // an empty element, and its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (this.IsDirty() == false))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each tracked attribute is written for every option except Dirty, and under Dirty
            // only when its bit is set. For example, a mask of 0x20 writes only count.
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_CHILDACTION)) != ((uint)0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & FLD_MASK0_COUNT)) != ((uint)0)))
            {
                w.WriteAttributeString("count", XmlConvert.ToString(this.count));
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 1)) != ((uint)0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // The read-only ringSize is written only under All, so any other option omits it even
            // if it was loaded.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ringSize", XmlConvert.ToString(this.ringSize));
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 2)) != ((uint)0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 4)) != ((uint)0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 controls all unknown attributes kept from loading as one group. Their keys are
            // lowered again on output, so "Foo" is written as foo.
            if ((option != WriteXmlOption.Dirty) || (((uint)(this.dirtyMask0 & 8)) != ((uint)0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // The children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads this element's attributes and then its child elements. The reader must be on this
        /// element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This is captured first because moving onto the attributes changes what
            // IsEmptyElement reports.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "count":
                            // XmlConvert.ToUInt16 throws for text such as "70000" or "abc". The
                            // catch below then keeps the raw text as an extra property, and count
                            // keeps its previous value.
                            this.count = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ringSize":
                            this.ringSize = XmlConvert.ToUInt16(r.Value);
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
                            // An unrecognised attribute is kept under a name with its first letter
                            // upper-cased, so WriteXml can later write it back with the first
                            // letter lowered.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // This catch is the fallback for a value that fails to convert, under the same
                    // key form as the default case.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the nodes that follow it.
            if (empty) { return; }
            // Each child element is created from its tag name and reads its own subtree. The loop
            // stops at this element's end tag and skips text and other non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                else if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Sets every tracked bit, so a following Dirty write emits all six tracked attributes.
        /// sacl and ringSize are still left out.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        static AdaptorEthCompQueueProfile()
        {
            {
                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                // Count is read-write with a recorded range of 1-2000.
                CountMeta = new UcsPropertyMeta("Count", "count", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] {
                            "1-2000"});
                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[0], new string[] {
                            "0-4294967295"});
                // RingSize is read-only and its only recorded value is 1.
                RingSizeMeta = new UcsPropertyMeta("RingSize", "ringSize", typeof(ushort), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                            "1-1"});
                // Sacl accepts up to five comma-separated words from none, del, mod, addchild and
                // cascade, for example "del,mod".
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                            "0-4294967295"});
                // This class metadata ties the class name, XML name and fixed rn together, and
                // lists the properties in alphabetical order rather than declaration order.
                Meta = new UcsMoMeta("AdaptorEthCompQueueProfile", "adaptorEthCompQueueProfile", "eth-comp-q", _VersionMeta.Version101e, UcsMoMeta.AccessType.NamedSensitive, new string[0], new string[] {
                            "admin", 
                            "ls-config-policy", 
                            "ls-network", 
                            "ls-server-policy"}, new UcsPropertyMeta[] {
                            CountMeta, 
                            DnMeta, 
                            RingSizeMeta, 
                            RnMeta, 
                            SaclMeta, 
                            StatusMeta});
            }
        }
    }
}
