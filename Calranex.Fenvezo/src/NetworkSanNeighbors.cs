/*
 * Models the container of SAN neighbor entries as a managed object that is read from and written
 * to XML under a fixed relative name. Its own state is small: childAction and sacl are declared
 * here, dn, rn and status are inherited, and dirtyMask0 uses bits 0x1 to 0x10. LoadFromXml takes
 * the attributes, then builds each nested element as a child through ClassFactory; Meta names
 * NetworkSanNeighborEntry as the class that belongs there. WriteXml writes the attributes, then
 * hands the same option to the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    /// <summary>
    /// Container of the SAN neighbor entries
    /// Class Id: networkSanNeighbors
    /// </summary>
    public class NetworkSanNeighbors : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 0x1 to 0x8 are tested inline for dn, rn, status and the extra properties, and
        /// childAction takes 0x10. FLD_MASK0 is their union 0x1f, without the 0x20 bit that the
        /// entry class uses for localInterface.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        new private const uint FLD_MASK0 = 0x1f;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl",  typeof(string),  _VersionMeta.Version302a,   UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern san-neighbors has no placeholder, so every instance under one parent gets
        /// the same relative name. NetworkSanNeighborEntry is the one class named in the first
        /// string array.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkSanNeighbors", "networkSanNeighbors", "san-neighbors" , _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {"NetworkSanNeighborEntry"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] { "read-only"}; 
    private string childAction;
    private string sacl;
        
        public override void MarkDirty()
        {
            // Assigns 0x1f, which marks childAction, dn, rn, status and the extra properties for
            // the next Dirty write. sacl has no bit, so it never appears in a Dirty write.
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
                // This is the only setter in the class, and it records bit 0x10 so the change
                // reaches a Dirty write.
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
            // Appends to the inherited child list without comparing against Meta. The cast throws
            // for a ManagedObject that is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "networkSanNeighbors", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, no marked bit means no element and no children are written.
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
            // sacl is written only when the option is exactly All.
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
            // Children follow the attributes with the same option, so each child applies its own
            // dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement is false.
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
                            // Unrecognised attributes are stored under the
                            // CoreUtils.FirstCharUpper form of their name, and WriteXml writes
                            // them back with FirstCharLower.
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

            // Each nested element is created by tag name, added, and loaded recursively with the
            // same handle. The loop stops at the first end tag it meets, which closes this element
            // when the children read through their own end tags.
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
            // Always returns san-neighbors, the fixed rn given in Meta.
            return string.Format(@"san-neighbors");
        }
    }
}
