/*
 * Models an object carrying a name and an ecode string, and converts it to and from an XML
 * element. The ChildAction, Ecode and Name setters each set one bit in dirtyMask0, which WriteXml
 * reads so a Dirty write carries only the changed attributes; sacl appears only in a Default
 * write. LoadFromXml assigns fields straight from the attributes, keeps unknown ones in
 * xtraProperty and loads nested elements as children. MarkDirty marks every tracked field for the
 * next Dirty write.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
using Calranex.Fenvezo;

namespace Calranex.Fenvezo
{
    public class TopMetaInf : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 4 to 6 cover the three settable fields. They must stay clear of each other and of
        /// the FenvezoManagedObject bits joined into FLD_MASK0.
        /// </summary>
        new private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_ECODE           = (uint)1 << 5;
        private const uint FLD_MASK0_NAME            = (uint)1 << 6;
        /// <summary>
        /// Adds 16+32+64 = 112 for bits 4 to 6 to the inherited DN, RN, STATUS and XTRAPROPS bits.
        /// </summary>
        new private const uint FLD_MASK0             = FenvezoManagedObject.FLD_MASK0_DN |
                                                       FenvezoManagedObject.FLD_MASK0_RN |
                                                       FenvezoManagedObject.FLD_MASK0_STATUS |
                                                       FenvezoManagedObject.FLD_MASK0_XTRAPROPS |
                                                       FLD_MASK0_CHILDACTION |
                                                       FLD_MASK0_ECODE |
                                                       FLD_MASK0_NAME;

        public static new readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta EcodeMeta = new UcsPropertyMeta("Ecode", "ecode", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, 0, 8, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name must start with a letter followed by up to 29 letters, digits or hyphens, so it is
        /// 1 to 30 characters long, for example "a-1". A name with a leading digit or hyphen does
        /// not match.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, null, null, @"[a-zA-Z][a-zA-Z0-9-]{0,29}", new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RO, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.RO, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static new readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.RW, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the two policy classes' metas, the privileges here are only read-only, the same
        /// list as AccessPrivilege, and the rn is meta, as MakeRn returns.
        /// </summary>
        public static new readonly UcsMoMeta Meta = new UcsMoMeta("TopMetaInf", "topMetaInf", "meta", _VersionMeta.Version111j, UcsMoMeta.AccessType.Read, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, EcodeMeta, NameMeta, RnMeta, SaclMeta, StatusMeta });

        new private string childAction;
        private string ecode;
        private string name;
        private string sacl;

        public new static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// Replacing the mask marks childAction, dn, ecode, name, rn, status and extra properties
        /// for the next Dirty write; sacl stays Default-only.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        new protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string Ecode
        {
            get
            {
                return this.ecode;
            }
            set
            {
                // Stores the value as given and then sets bit 5 (32).
                this.ecode = value;
                dirtyMask0 |= FLD_MASK0_ECODE;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                // Setting Name to "a-1" sets bit 6 (64). If no other bit is set, a Dirty write
                // emits name as the element's only attribute.
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "topMetaInf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Skips the object entirely in a Dirty write when IsDirty() says nothing changed, so
            // no empty element is produced.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // A tracked attribute is written under any option except Dirty, and under Dirty only
            // when its bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0U))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_DN) != 0U))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ECODE) != 0U))
            {
                w.WriteAttributeString("ecode", this.ecode);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0U))
            {
                w.WriteAttributeString("name", this.name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_RN) != 0U))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no bit, so it is written only under Default and left out of Dirty writes
            // even after MarkDirty.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_STATUS) != 0U))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FenvezoManagedObject.FLD_MASK0_XTRAPROPS) != 0U))
            {
                // Extra properties follow the named attributes. Their keys are written with a
                // lower-case first letter, undoing the upper-casing done on load.
                foreach (string xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), (string)xtraProperty[xtraProp]);
                }
            }
            // Children go after all attributes because XmlWriter accepts attributes only before an
            // element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read first, because after MoveToNextAttribute the reader sits on an attribute, where
            // IsEmptyElement is false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment leaves dirtyMask0 untouched, so loading sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "ecode":
                            this.ecode = r.Value;
                            continue;
                        case "name":
                            this.name = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                } catch (Exception e) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Loops to the first end element, relying on each child's LoadFromXml to consume
                // the child's own subtree. Text nodes are ignored.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // Creates the child from its element name, adds it to this.child and loads
                        // it with the same handle before reading on.
                        UcsBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, handle);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the constant rn meta, the same value Meta declares.
        /// </summary>
        public static string MakeRn() {
            return "meta";
        }
    }
}
