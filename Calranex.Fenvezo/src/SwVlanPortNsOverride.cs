/*
 * Models an XML element named swVlanPortNsOverride. It follows the same load and write pattern as
 * SwVlanPortNs but carries only a settable limit and a read-only sacl of its own. Setting Limit or
 * ChildAction ORs a bit into the inherited dirtyMask0. WriteXml then reads those bits to send only
 * changed attributes under the Dirty option. LoadFromXml fills fields without touching the mask.
 */
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class SwVlanPortNsOverride : FenvezoManagedObject 
    {         
        /// <summary>
        /// Bit 32 is added for limit on top of the shared bits: 1 dn, 2 rn, 4 status, 8 extras and
        /// 16 childAction. FLD_MASK0 is therefore 1+2+4+8+16+32 = 63.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_LIMIT = 32u;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LimitMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        private string childAction;
        private uint limit;
        private string sacl;

        public static string[] AccessPrivilege;

        /// <summary>
        /// With all six bits set, a Dirty write carries limit as well as childAction, dn, rn,
        /// status and the extras. sacl is still omitted, because it is written only for the All
        /// option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public uint Limit
        {
            get { return limit; }
            // Every assignment ORs in bit 32, even when the value is unchanged. For example, Limit
            // = 100 followed by WriteXml(w, WriteXmlOption.Dirty) writes limit="100" along with
            // any other attributes whose bits are set.
            set
            {
                dirtyMask0 |= FLD_MASK0_LIMIT;
                limit = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml and written only with the All option.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "swVlanPortNsOverride", option);
        }

        /// <summary>
        /// The rules match the namespace class, with one difference: limit is gated by its own
        /// dirty bit instead of needing All. That makes sacl the only attribute here limited to
        /// All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LIMIT) != 0u)
            {
                w.WriteAttributeString("limit", XmlConvert.ToString(limit));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same flow as the other loader. isEmpty is captured before the attributes, a limit that
        /// is not a whole number from 0 to 4294967295 falls to the catch and is kept as extra text,
        /// and child elements load through ClassFactory until the end tag. Setting limit here does
        /// not set bit 32.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "limit":
                            limit = XmlConvert.ToUInt32(r.Value);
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn is the fixed text vlan-port-override, matching the third argument given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "vlan-port-override";
        }

        public SwVlanPortNsOverride()
        {
        }

        /// <summary>
        /// Builds five property metas; Limit and Status are the ReadWrite entries. Meta and
        /// AccessPrivilege both use the admin privilege, and Meta receives an empty array where the
        /// namespace class passes FaultInst.
        /// </summary>
        static SwVlanPortNsOverride()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            LimitMeta = new UcsPropertyMeta("Limit", "limit", typeof(uint), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version142b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
            Meta = new UcsMoMeta("SwVlanPortNsOverride", "swVlanPortNsOverride", "vlan-port-override", _VersionMeta.Version142b, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin" }, new UcsPropertyMeta[]
            {
                DnMeta, LimitMeta, RnMeta, SaclMeta, StatusMeta
            });
            AccessPrivilege = new string[] { "admin" };
        }
    }    
}
