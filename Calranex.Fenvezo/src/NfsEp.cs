/*
 * Models the NFS endpoint that Meta names as the parent of NfsMountDef objects, as a managed
 * object that is read from and written to XML under the fixed relative name nfs-ep. It declares
 * childAction and sacl itself and uses the inherited dn, rn, status, xtraProperty and child list.
 * LoadFromXml fills these from attributes, then creates nested elements through ClassFactory.
 * WriteXml writes either all attributes or, under Dirty, only those flagged in dirtyMask0, and
 * then the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    /// <summary>
    /// Nfs EP - parent object of all NFS mount profiles
    /// Class Id: nfsEp
    /// </summary>
    public class NfsEp : FenvezoManagedObject
    {
        /// <summary>
        /// childAction uses bit 0x10, above the four bits WriteXml tests inline (dn 0x1, rn 0x2,
        /// status 0x4, extras 0x8). 0x1f covers all five.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        new private const uint FLD_MASK0 = 0x1f;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn",  typeof(string),  _VersionMeta.Version211a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn",  typeof(string),  _VersionMeta.Version211a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl",  typeof(string),  _VersionMeta.Version302a,   UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status",  typeof(string),  _VersionMeta.Version211a,   UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses Version211a where Sacl uses Version302a, and lists admin rather than read-only as
        /// its privilege. NfsMountDef is the one class named in the first string array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NfsEp", "nfsEp", "nfs-ep" , _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] {"NfsMountDef"}, new string[] {"admin"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] { "admin"}; 
    private string childAction;
    private string sacl;
        
        public override void MarkDirty()
        {
            // Sets all five bits at once, so a Dirty write then repeats every writable attribute;
            // sacl still appears only with All.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Marking 0x10 is what lets a changed childAction reach a Dirty write.
                this.childAction = value;
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }

        // Access Control List (user access privileges)
        // Range: 0-4294967295, ExpectedValue: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // mo may be any UcsBase, and the cast throws for other ManagedObject kinds.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "nfsEp", option);
        }

        /// <summary>
        /// Two rules decide each attribute. childAction, dn, rn, status and the extras appear
        /// unless the option is Dirty and their bit is clear; sacl appears only with All. For
        /// example, dirtyMask0 = 0x4 under Dirty writes only status, plus any dirty children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read first, because moving onto an attribute makes IsEmptyElement false.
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
                            continue;
                        case "dn":
                            this.dn = r.Value;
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
                            // Unknown names are kept in xtraProperty rather than dropped, so a
                            // later write repeats them.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;

                    }
                }
                catch  {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            if(empty)
            {
                return;
            }

            // Each nested element becomes a child via ClassFactory and is added before it loads
            // its own attributes and subtree with the same handle. The loop ends at an end tag or
            // when the reader runs out of input.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);

                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // Returns nfs-ep, the fixed relative name from Meta, and takes no arguments.
            return string.Format(@"nfs-ep");
        }
    }
}
