namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;

    public class GmetaEp : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 4 (value 16), the highest of the five bits covered by FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1<<4;

        /// This field holds the mask for all flags within classId GmetaEp. 
        private const uint FLD_MASK0 = 31u;

        /// A method that sets dirtyMask for the current Managed Object(MO) .
        public override void MarkDirty()
        {
                // FLD_MASK0 is 31, bits 0 to 4: dn (1), rn (2), status (4), extra properties (8)
                // and childAction (16).
                dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The property for the child action tag. 
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Setting the property marks it dirty even when the value is unchanged, so Dirty
                // output will include it.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        /// Method that writes Managed Object(MO) object as xml using XmlWriter.
        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "gmetaEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, so a
            // parent's dirty output skips it entirely.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written in Dirty mode only when its bit in dirtyMask0 is set; any
            // other option writes it unconditionally.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // sacl has no dirty bit and is read-only, so it is written only in Default mode, never
            // in Dirty mode.
            if(option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // All extra properties share bit 8, so one change resends every one; keys are
                // stored capitalised and lowered again here.
                foreach(string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving through attributes, because the reader no longer reports the
            // element's emptiness once positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Loading assigns fields directly, so values read from XML do not set
                            // dirty bits.
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        // Unknown attributes go into xtraProperty under a capitalised key so
                        // WriteXml can send them back.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a known field throws while being set, the raw value is kept as an extra
                    // property; a duplicate key there would throw out of this handler.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's content.
            if(isEmpty)
            {
                return;
            }
            while(r.Read())
            {
                // The first end tag reached closes this element; each child's LoadFromXml consumes
                // its own end tag, so nested ones never reach here.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes an object chosen by its tag name and is loaded
                    // with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn()
        {
            // Every GmetaEp has this fixed RN, so there is one per parent.
            string rn = "gmeta";
            return rn;
        }
        /// A constructor for class Calranex.Fenvezo.GmetaEp 
        public GmetaEp(){}

        /// <summary>
        /// This defines an MO property for Managed Object identifier (DN). 
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This defines an MO property for Naming propery which is unique for an instance of this MO. DN specifies the RN for this instance 
        /// and all the RNs of its parent objects. 
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This defines a meta property for system defined hidden "Security Access Control List". This is an extra security feature to control 
        /// access to MO in ucs. 
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This defines an MO property for Status attribute to specifiy current status of MO. 
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This defines meta information about the GmetaEp class hierarchy in Ucs.
        /// This contains a list of other meta-classes which are parents of GmetaEp, list of all the Property of GmetaEp and Access privileges for the GmetaEp class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("GmetaEp", "gmetaEp", "gmeta", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, (new string[] { "GmetaHolder", "GmetaPolicyMapHolder" }), (new string[] { "admin" }), new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta }); 

        private string childAction;

        /// This field holds the access privileges for the MO GmetaEp class 
        public static string[] AccessPrivilege = new string[] { "admin" };

        private string sacl;
    }

}
