/*
 * Holds a single pooled entry object, its property and class metadata, and its XML round trip. It
 * follows the same dirty-tracking scheme as the other managed objects: the ChildAction and Id
 * setters set bits in the inherited dirtyMask0, and WriteXml uses them in Dirty mode. LoadFromXml
 * parses attributes into fields, keeps unknown or unparseable ones in xtraProperty, and loads any
 * child elements through ClassFactory. MakeRn formats the numeric id into the pool-[Id] relative
 * name.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IqnpoolPoolable : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 0x1 to 0x8 are used for dn, rn, status and extra properties in WriteXml, so the
        /// field bits start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_ID = 0x20u;
        /// <summary>
        /// This evaluates to 0xF | 0x10 | 0x20 = 0x3F, every bit that WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = (0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_ID);

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint)0x00, (uint)0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The type is ulong, while the range string lists 0-4294967295. LoadFromXml parses it with
        /// ToUInt64, so larger values are still accepted.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Create, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint)0x00, (uint)0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint)0x00, (uint)0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists no child classes, and its only privilege, "read-only", is the same as
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IqnpoolPoolable", "iqnpoolPoolable", "pool-[Id]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Read, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, IdMeta, PoolDnMeta, RnMeta, SaclMeta, StatusMeta });

        private string childAction;
        /// <summary>
        /// id is the only writable field that feeds the relative name; MakeRn formats it directly.
        /// </summary>
        private ulong id;
        private string poolDn;
        private string sacl;


        public static string[] AccessPrivilege = new string[] { "read-only"};

        /// <summary>
        /// Sets every bit, including dn, rn, status and extras, so that a later Dirty write emits
        /// all attributes except poolDn and sacl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public ulong Id
        {
            get { return id; }
            // The bit is set even when the value does not change.
            set { dirtyMask0 |= FLD_MASK0_ID; id = value; }
        }

        /// <summary>
        /// PoolDn has no setter or dirty bit; it is filled only by LoadFromXml and written only in
        /// Normal mode.
        /// </summary>
        public string PoolDn { get { return poolDn; } }

        public string Sacl { get { return sacl; } }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) { child.Add((Calranex.Ucs.Core.UcsBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, @"iqnpoolPoolable", option);
        }

        /// <summary>
        /// Writes the same three groups as the other managed objects: read-only poolDn and sacl
        /// only for Normal, writable ones unless Dirty leaves their bit clear, and extras by bit
        /// 0x8.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0x0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0x0)
                w.WriteAttributeString("dn", dn);
            // For example, with id = 7 this writes id="7".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0x0)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            // In Dirty mode poolDn is never written, even after MarkDirty.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("poolDn", poolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0x0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0x0)
                w.WriteAttributeString("status", status);
            // Extra keys are written with their first letter lowered, which undoes the
            // upper-casing done in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0x0)
            {
                foreach (var key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields, then, unless the element is self-closing,
        /// loads each child element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the reader moves onto the attributes, where IsEmptyElement
            // would no longer refer to the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "id":
                            // A value that is non-numeric or too large for ulong throws here and
                            // is kept as the "Id" extra property, leaving id unchanged.
                            id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "poolDn":
                            poolDn = (r.Value);
                            break;
                        case "rn":
                            rn = (r.Value);
                            break;
                        case "sacl":
                            sacl = (r.Value);
                            break;
                        case "status":
                            status = (r.Value);
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The catch covers every case, so a failed parse keeps the raw text instead of
                    // ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Returning here stops a self-closing element from reading its parent's following
            // nodes.
            if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element's type comes from its name, and the child consumes its
                    // own content from the shared reader.
                    Calranex.Ucs.Core.UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, MakeRn(42) returns "pool-42", the form given by "pool-[Id]" in Meta.
        /// </summary>
        public static string MakeRn(ulong id)
        {
            return String.Format(@"pool-{0}", id);
        }
    }
}
