/*
 * Holds one vnicMacHistory managed object and converts it to and from an XML element. Only
 * ChildAction can be changed through a property; every other field is set only by LoadFromXml.
 * LoadFromXml copies attributes into fields and recursively loads nested elements as children.
 * WriteXml writes them back and uses dirtyMask0 to limit Dirty output to changed attributes.
 * oldaddr and sacl have no setter and no dirty bit, so they appear only in WriteXmlOption.All
 * output.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;
namespace Calranex.Fenvezo
{
    public class VnicMacHistory : FenvezoManagedObject
    {
        /// <summary>
        /// ChildAction is the only settable field, so it gets the only class-specific bit. WriteXml
        /// tests bits 0 to 3 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        /// <summary>
        /// 31 is binary 11111, which covers bits 0 to 4.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts six colon-separated hex pairs, such as "0A:1b:2C:3d:4E:5f", or the
        /// single value "0".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta OldaddrMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Oldaddr", "oldaddr", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INTERNAL, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template is the fixed text "mac-history", the same string MakeRn returns. The one
        /// listed privilege is also exposed through AccessPrivilege.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("VnicMacHistory", "vnicMacHistory", "mac-history", _VersionMeta.Version212a, Calranex.Ucs.Core.UcsMoMeta.AccessType.COMPOSITERN, new string[]{}, new string[]{"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{VnicMacHistory.DnMeta, VnicMacHistory.OldaddrMeta, VnicMacHistory.RnMeta, VnicMacHistory.SaclMeta, VnicMacHistory.StatusMeta});

        private string childAction;
        private string oldaddr;
        private string sacl;
        public static string[] AccessPrivilege = new string[]{"read-only"};

        /// <summary>
        /// After this call, a Dirty write emits childAction, dn, rn, status and the extra
        /// properties. It still omits oldaddr and sacl.
        /// </summary>
        public override void MarkDirty()
        {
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
                // Sets bit 4 (value 16) before storing, even if the value is unchanged.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// The value comes only from the oldaddr attribute read in LoadFromXml.
        /// </summary>
        public string Oldaddr
        {
            get
            {
                return this.oldaddr;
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
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicMacHistory", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, nothing is written, children included, when IsDirty reports false.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes with a mask bit are written for every option except Dirty. Under Dirty
            // they are written only when their bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            // oldaddr and sacl are written only for WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("oldaddr", oldaddr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Every extra property rides on bit 3. Keys pass through CoreUtils.FirstCharLower when
            // written.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Nested objects are written before this element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first because, after MoveToNextAttribute, IsEmptyElement reflects
            // the attribute node and not the element.
            var _isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch ((string)r.Name)
                    {
                        case "childAction":
                           // Direct field assignment bypasses the ChildAction setter, so a freshly
                           // loaded object has no dirty bits from this method.
                           this.childAction = r.Value;
                            break;

                        case "dn":
                           this.dn = r.Value;
                            break;

                        case "oldaddr":
                           this.oldaddr = r.Value;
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

                        // Unknown names are stored via CoreUtils.FirstCharUpper, so WriteXml can
                        // emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception while handling an attribute makes it fall back to being stored
                    // with the extra properties.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element ends here, because it has no end tag for the loop below to
            // find.
            if (_isEmptyElement)
            {
                return;
            }

            // Reads until this element's own end tag. Each nested element becomes a child from
            // ClassFactory by its name and parses itself with the same handle.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed rn given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "mac-history";
        }
    }
}
