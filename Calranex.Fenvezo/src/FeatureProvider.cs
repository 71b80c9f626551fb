/*
 * Holds a feature provider managed object and moves it to and from XML. LoadFromXml fills its
 * fields from an element's attributes and builds child objects from nested elements. WriteXml
 * writes the fields back, either in full or, with the Dirty option, only the attributes whose bits
 * are set in dirtyMask0. The Name and ChildAction setters and MarkDirty set those bits, so changes
 * made through them decide what a Dirty write sends. The static metadata describes each property
 * and the rn pattern that MakeRn builds.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// _FeatureProvider is auto-generated for FENVEZO_ class.
    /// </summary>
    public class FeatureProvider : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 4 and 5 of dirtyMask0 track childAction and name. WriteXml tests bits 0 to 3 by
        /// literal value for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_NAME = (uint)1 << 5;
        /// <summary>
        /// 0x3F sets bits 0 through 5, which covers every dirty bit this class tests, so MarkDirty
        /// can mark all of them at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x3F;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to four of removed, created, modified and deleted joined by commas,
        /// such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "prov-[Name]" is the form MakeRn builds. The property list does not
        /// include childAction.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FeatureProvider", "featureProvider", "prov-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "FeatureDefinitionRef", "FeatureFruCapProviderRef" }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });
        private string childAction ;
        private string name ;
        /// <summary>
        /// sacl has no dirty bit and no setter. It is filled only by LoadFromXml and written only
        /// when the option is All.
        /// </summary>
        private string sacl ;

        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so exactly bits 0 to 5 end up set. A
        /// following Dirty write then emits dn, rn, status, the extra properties, childAction and
        /// name.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            // Any assignment sets bit 4, even one that repeats the current value, so childAction
            // goes out on the next Dirty write.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public string Name
        {
            get { return name; }
            // Bit 5 is set on every assignment. The value is stored as given and is not checked
            // against NameMeta here.
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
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
            WriteXml(w, "featureProvider", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object for which IsDirty is false writes nothing, not even its start
            // element. Otherwise each attribute is written when the option is not Dirty or its bit
            // is set. Example: with mask 0x20 under Dirty, only name is written, plus whatever
            // childWriteXml emits.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
            // Bit 8 gates all extra properties together. Their keys were stored with the first
            // letter raised and are lowered back to attribute form here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (var e in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(e), xtraProperty[e]);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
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
                            // Unknown attributes are kept under their name with the first letter
                            // raised, so that WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                }
                catch(Exception)
                {
                    // If handling a listed attribute throws, the attribute is recorded with the
                    // extra properties instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (emptyElement) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each nested element becomes an object chosen by its element name. The object
                    // is added to the child list and then loads itself from the same reader and
                    // handle. Node types other than Element and EndElement are passed over.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
           }
        }
        #endregion
        /// <summary>
        /// Builds the relative name that matches "prov-[Name]", so "abc" gives "prov-abc".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("prov-{0}", name);
        }

    };
}
