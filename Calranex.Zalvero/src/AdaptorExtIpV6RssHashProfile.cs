/*
 * Models the IPv6 RSS hash profile object. It holds ipHash and tcpHash switches alongside the
 * inherited dn, rn and status, and reads and writes them as XML. Property setters set bits in
 * dirtyMask0 so that WriteXml with the Dirty option emits only changed attributes, while MarkDirty
 * sets every bit so that a later Dirty write emits them all. LoadFromXml fills fields straight
 * from attributes, bypassing the setters, so loaded values leave the mask untouched. It then
 * builds a child object for each nested element through ClassFactory. The static meta fields
 * describe the same attributes, their listed values and the fixed rn that MakeRn returns.
 */
using System;
using System.Linq;

using System.Xml;
using System.ComponentModel;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    [Version( "1.5(1f)" )]
    public class AdaptorExtIpV6RssHashProfile : ZalveroManagedObject
    {


        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 are tested in WriteXml for dn, rn, status and the extra
        /// properties, so this class's own fields start above them: ipHash takes 16 and tcpHash 32.
        /// </summary>
        private const uint FLD_MASK0_IPHASH = 16u;
        private const uint FLD_MASK0_TCPHASH = 32u;
        /// <summary>
        /// Union of all six bits in use: 1+2+4+8+16+32 = 63.
        /// </summary>
        private const uint FLD_MASK0 = 63u;
        
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TcpHashMeta = new Calranex.Ucs.Core.UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorExtIpV6RssHashProfile", "adaptorExtIpV6RssHashProfile", "ext-ipv6-rss-hash", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "read-only", "user" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, IpHashMeta, RnMeta, StatusMeta, TcpHashMeta }
        );

        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = AdaptorExtIpV6RssHashProfileModular.Meta;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every attribute tested in WriteXml counts as changed
            // afterwards.
            dirtyMask0 = FLD_MASK0;
        }
                
        /// <summary>
        /// Filled only by LoadFromXml, since no setter exists, and written by WriteXml only under
        /// the All option.
        /// </summary>
        private string childAction;
        private string ipHash;
        private string tcpHash;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public string IpHash
        {
            get
            {
                return this.ipHash;
            }

            set
            {
                // Marks ipHash as changed before storing it; the value is not checked against the
                // Disabled/Enabled list in IpHashMeta.
                this.dirtyMask0 |= FLD_MASK0_IPHASH;

                this.ipHash = value;
            }
        }
        
        public string TcpHash
        {
            get
            {
                return this.tcpHash;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_TCPHASH;

                this.tcpHash = value;
            }
        }
        
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };
        
        #region Child Management Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion // Child Management Methods
        
        #region Other Methods
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the class's own element name; the overload below does the work.
            WriteXml(w, "adaptorExtIpV6RssHashProfile", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // childAction is left out under every option but All, so a Dirty write never sends it.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // Each attribute is written whenever the option is not Dirty, and under Dirty only
            // when its bit is set; for example, a mask of 16 writes ipHash and none of the other
            // masked attributes.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x1) != 0))) w.WriteAttributeString("dn", this.dn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_IPHASH) != 0))) w.WriteAttributeString("ipHash", this.ipHash);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x2) != 0))) w.WriteAttributeString("rn", this.rn);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x4) != 0))) w.WriteAttributeString("status", this.status);
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_TCPHASH) != 0))) w.WriteAttributeString("tcpHash", this.tcpHash);

            // Attributes kept in xtraProperty, which are unknown or unparsable ones from
            // LoadFromXml, all share bit 0x8 and are written back with a lowercased first letter,
            // reversing the uppercasing done on load.
            if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x8) != 0)))
            {
                foreach(string propXtra in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(propXtra), this.xtraProperty[propXtra]);
                }
            }
            // Children are nested inside this element, so they must be written before
            // WriteEndElement closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "ipHash": this.ipHash = r.Value; break;
                        case "tcpHash": this.tcpHash = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;

                        // Unrecognised attribute names are kept under a name with an uppercased
                        // first letter so WriteXml can emit them again.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }


            // A self-closing element has no content or end tag, so reading on would run into nodes
            // that belong after this element.
            if (isEmpty)
            {
                return;
            }
            
            // Text and other non-element nodes are passed over; the loop stops at the next end
            // tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the child's type. With no handle the Zalvero model
                    // type is used; otherwise the handle is cast to ZalveroHandle, which throws
                    // InvalidCastException for any other handle type.
                    UcsBase obj = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Zalvero : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(obj);
                    // The child is added first, then continues reading from its own start element
                    // on the same reader with the same handle.
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        #region Methods
        
        /// <summary>
        /// Returns the fixed rn that also appears in Meta; no key is needed because the name never
        /// varies.
        /// </summary>
        public static string MakeRn()
        {
            return "ext-ipv6-rss-hash";
        }

        #endregion // Methods
        
        #endregion // Other Methods
    }
}
