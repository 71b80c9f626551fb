/*
 * Maps a read-only record of an earlier initiator name between XML and fields. LoadFromXml fills
 * the fields from an element's attributes and then builds child objects recursively. WriteXml
 * turns the fields back into an element, either in full or, under the Dirty option, only the
 * attributes whose bit is set in dirtyMask0. In this class, only the ChildAction setter and
 * MarkDirty set bits in that mask. The static constructor builds the property and class metadata
 * before the type is first used.
 */
using System;
using System.Web;
using Calranex.Ucs.Core;
using System.Xml;


namespace Calranex.Fenvezo
{
    public class VnicIqnHistory : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = null;
        public static readonly UcsPropertyMeta OldInitiatorNameMeta = null;
        public static readonly UcsPropertyMeta RnMeta = null;
        public static readonly UcsPropertyMeta SaclMeta = null;
        public static readonly UcsPropertyMeta StatusMeta = null;
        public static readonly UcsMoMeta Meta = null;
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Bit 4 of dirtyMask0; WriteXml tests bits 0 to 3 for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        /// <summary>
        /// 31 is bits 0 through 4 all set, which covers the four base bits plus
        /// FLD_MASK0_CHILDACTION.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        private string childAction;
        private string oldInitiatorName;
        private string sacl;

        /// <summary>
        /// Marks all properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // After this, a Dirty write emits childAction, dn, rn, status and every extra
            // property, but still not oldInitiatorName or sacl, because WriteXml writes those two
            // only under AllConfig.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The method that adds the child.
        /// </summary>
        /// <param name="mo">any child mo</param>

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
            this.child.Add((UcsBase)mo);
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // Setting the bit lets a later Dirty write include childAction even when the new
                // value equals the old one.
                this.dirtyMask0 |= VnicIqnHistory.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        /// <summary>
        /// Has no setter, so the value only ever comes from LoadFromXml.
        /// </summary>
        public string OldInitiatorName
        {
            get
            {
                return this.oldInitiatorName;
            }
        }
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            WriteXml(w, "vnicIqnHistory", option);
        }

        /// <summary>
        /// Writes to xml based on option
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Start of Element Name
            w.WriteStartElement(localName);
        
            // Writing element attributes
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", childAction); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            { w.WriteAttributeString("dn", dn); }
            
            // Read-only values are written only for AllConfig; Dirty and any other option skip
            // them.
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("oldInitiatorName", oldInitiatorName); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            { w.WriteAttributeString("rn", rn); }
            
            if (option == WriteXmlOption.AllConfig)
            { w.WriteAttributeString("sacl", sacl); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            { w.WriteAttributeString("status", status); }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Keys were stored with their first letter raised on load, so lowering it restores
                // the wire name, for example "FooBar" back to "fooBar".
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
        
            // Children are written inside this element, after all the attributes.
            childWriteXml(w, option);
            // Closing of Element
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
		
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "oldInitiatorName":
                            this.oldInitiatorName = r.Value;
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
                            // Unknown attributes are kept rather than dropped, so WriteXml can
                            // emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling an attribute sends its raw value to
                    // xtraProperty, so that attribute still appears on a later write.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
		    // A self-closing element has no children or end tag, so reading on would consume the
		    // nodes that follow it.
		    if (empty) 
            {
                return;
            }
            // Each child element is built from its name and loads its own subtree, so this loop
            // only stops at this element's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    b.LoadFromXml(r, handle);
                }
            }
          }
        
        public static string MakeRn()
        {
            // The name is fixed, which matches the "iqn-history" naming pattern in Meta, so at
            // most one such record sits under a parent.
            return "iqn-history";
        }
        
        
                #region Constructors
        public VnicIqnHistory()
        {
        }
        
        #endregion
        static VnicIqnHistory()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        
            OldInitiatorNameMeta = new UcsPropertyMeta("OldInitiatorName", "oldInitiatorName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1fe, null, new string[] {  }, new string[] { "0-4294967295" });
        
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        
            // Accepts a comma-separated list of up to five values drawn from none, del, mod,
            // addchild and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
            // Accepts a comma-separated list of up to four values drawn from removed, created,
            // modified and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
            Meta = new UcsMoMeta("VnicIqnHistory", "vnicIqnHistory", "iqn-history", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, OldInitiatorNameMeta, RnMeta, SaclMeta, StatusMeta }
        );
            AccessPrivilege = new string[] { "read-only" };
        
        }

    }

}
