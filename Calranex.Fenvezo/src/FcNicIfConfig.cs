/*
 * Models a read-only managed object whose relative name is "if-config", with dn, rn, sacl, status
 * and childAction attributes plus a bag of unrecognized ones. LoadFromXml fills the fields from an
 * element's attributes, files unknown names under xtraProperty, then creates each child element
 * through ClassFactory and loads it recursively. WriteXml reverses this. In Dirty mode it emits
 * only attributes whose bits are set in dirtyMask0, which MarkDirty and the ChildAction setter
 * maintain.
 */
using System.Collections.Concurrent;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FcNicIfConfig : FenvezoManagedObject
    {
    /// <summary>
    /// Bit 0x10 tracks childAction. WriteXml tests 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the
    /// extra properties.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10;
    /// <summary>
    /// The five bits 0x1 through 0x10 combined, so MarkDirty flags every tracked attribute at once.
    /// </summary>
    private const uint FLD_MASK0 = 0x1F;
        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a comma-separated list of at most five of none, del, mod, addchild and cascade.
        /// </summary>
        public new static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("FcNicIfConfig", "fcNicIfConfig", "if-config", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta});

        private string childAction;
        private string sacl; 

        public override void MarkDirty()
        {
            // Assigns rather than ORs, replacing any partial mask with all bits set.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
            // The bit is set on every assignment, so a Dirty write includes childAction even when
            // the value did not change.
            set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; }
        }
        public string Sacl
        {
            get { return this.sacl; }
        }
        public static string[] AccessPrivilege = new string[] {"read-only"};
            
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            this.WriteXml(w, "fcNicIfConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
          // In Dirty mode a clean object writes no element at all, so its children are skipped
          // too.
          if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
          {
             return;
          }

          w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", this.rn);
            // sacl has no dirty bit and is written only in Defaults mode, so other options always
            // leave it out.
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            // A single bit, 0x8, gates all extra properties together. Names are written with a
            // lowered first character, reversing the FirstCharUpper applied on load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string attributeName in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attributeName), this.xtraProperty[attributeName]);
                }
            }

            this.childWriteXml(w, option);
          w.WriteEndElement();
      }

      public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
      {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node this no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while(r.MoveToNextAttribute())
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // If assigning a known attribute throws, its value is kept as an extra
                    // property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, so there is nothing more to read.
            if (empty) return;
            UcsBase child;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first end element seen
                // here closes this element. Text and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        
       public static string MakeRn()
       {
           // Matches the "if-config" relative name declared in Meta.
           return "if-config";
       }
 
    } /* End of class FcNicIfConfig */

}/* End of namespace Calranex.Fenvezo */
