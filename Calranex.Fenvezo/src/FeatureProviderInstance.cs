/*
 * Holds a feature provider instance managed object and moves it to and from XML. Its naming
 * property forms the rn "inst-[Name]", and it also carries a read-only operProviderDn. LoadFromXml
 * sets fields straight from attributes and recursively loads nested elements as children. WriteXml
 * emits them, and under the Dirty option it sends only the attributes flagged in dirtyMask0. The
 * Name and ChildAction setters and MarkDirty are what raise those flags.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// _FeatureProviderInstance is auto-generated for FENVEZO_ class.
    /// </summary>
    public class FeatureProviderInstance : FenvezoManagedObject
    {
        /// <summary>
        /// The same bit layout applies as in the write code: bits 0 to 3 are dn, rn, status and
        /// extra properties, bit 4 is childAction and bit 5 is name.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_NAME = (uint)1 << 5;
        /// <summary>
        /// Covers bits 0 to 5. operProviderDn and sacl have no bit, so a Dirty write never includes
        /// them.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x3F;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Names are limited to 1 to 16 characters drawn from letters, digits, '-', '.', ':' and
        /// '_'. For example, "slot_1.a" fits and an empty name does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// operProviderDn is read-only here: it can only arrive through LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta OperProviderDnMeta = new UcsPropertyMeta("OperProviderDn", "operProviderDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "inst-[Name]" matches MakeRn. There are six property metas, and
        /// childAction is not among them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FeatureProviderInstance", "featureProviderInstance", "inst-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, NameMeta, OperProviderDnMeta, RnMeta, SaclMeta, StatusMeta });
        private string childAction ;
        private string name ;
        private string operProviderDn ;
        /// <summary>
        /// operProviderDn and sacl have getters only and are filled solely from XML attributes.
        /// </summary>
        private string sacl ;

        /// <summary>
        /// Replaces the whole mask with 0x3F, which clears any higher bits and sets all six tracked
        /// ones.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            // The setter ORs in bit 4 before storing the value, so earlier dirty bits stay set.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public string Name
        {
            get { return name; }
            // Sets bit 5 on every assignment without comparing against the old value or checking
            // the name pattern.
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        public string OperProviderDn
        {
            get { return operProviderDn;  }
        }

        public string Sacl
        {
            get { return sacl;  }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public static string[] AccessPrivilege = new string[]
        {
                ""
        };

        #region Run methods
        #endregion

        #region XML methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "featureProviderInstance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written when IsDirty reports false. For a dirty object, only
            // flagged attributes follow the start element. Example: mask 0x04 writes status alone,
            // then the children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            // Written only for the All option. Any other option leaves operProviderDn out, because
            // it has no dirty bit to test.
            if (option == WriteXmlOption.All) w.WriteAttributeString("operProviderDn", operProviderDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
            // All extra properties share bit 8 and are written with their first letter lowered
            // again.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (var e in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                }
            }
            // Children receive the same option, so a Dirty write can reach into them too.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because the reader loses this information once
            // it moves onto an attribute.
            var emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                       case "childAction":
                            childAction = r.Value;
                          break;
                       case "dn":
                            dn = r.Value;
                          break;
                       case "name":
                            name = r.Value;
                          break;
                       case "operProviderDn":
                            operProviderDn = r.Value;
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
                            // Any attribute not listed is kept, keyed with an uppercase first
                            // letter, so it survives a later write.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                }
                catch(Exception)
                {
                    // An exception while handling a listed attribute routes that attribute into
                    // the extra properties.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element ends here, since there are no child nodes or end tag to read.
            if (emptyElement) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name. The child is added
                    // and then reads its own subtree from the shared reader, so the loop continues
                    // after that child.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
           }
        }
        #endregion
        /// <summary>
        /// Formats the relative name as "inst-" plus the name, so "a1" gives "inst-a1".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("inst-{0}", name);
        }

    };
}
