/*
 * Exposes a fabricComputeSlotEp object as typed properties and moves it to and from XML.
 * LoadFromXml copies each attribute of the current element into the instance fields, keeps unknown
 * or unparsable attributes in xtraProperty, then builds child objects through ClassFactory until
 * the element closes. Setters on the writable properties OR a MaskEnum0 bit into dirtyMask0.
 * WriteXml reads that mask in DirtyOnly mode to emit just the flagged attributes, while Normal
 * mode writes every attribute. MarkDirty sets every bit, so each mask-guarded attribute then
 * passes DirtyOnly's test.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    [Serializable]
    public partial class FabricComputeSlotEp : FenvezoManagedObject
    {
        #region Properties

        /// <summary>
        /// Setters only store the value and raise their bit. Nothing checks the text against
        /// AdminStateMeta's literals, and no code in this class clears a bit once set; MarkDirty
        /// only ever raises all of them.
        /// </summary>
        public string AdminState { get { return adminState; } set { adminState = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_ADMINSTATE; }}
        /// <summary>
        /// Properties without a setter have no dirty bit. Their fields change only through
        /// LoadFromXml, and WriteXml emits them only in Normal mode.
        /// </summary>
        public uint AggrPortId { get { return aggrPortId; } }
        public string AutoNegotiate { get { return autoNegotiate; } set { autoNegotiate = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_AUTONEGOTIATE; }}
        public string BoardAggregationRole { get { return boardAggregationRole; } }
        public string ChassisId { get { return chassisId; } set { chassisId = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_CHASSISID; }}
        /// <summary>
        /// protected internal, so only derived types and code in the same assembly can call it.
        /// Setting it raises FLD_MASK0_CHILDACTION, value 0x80.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_CHILDACTION; }}
        /// <summary>
        /// Returns the field's array reference, not a copy. It is null until LoadFromXml sees a
        /// connPath attribute, then holds the comma-split pieces.
        /// </summary>
        public string [] ConnPath { get { return connPath; } }
        public string [] ConnStatus { get { return connStatus; } }
        public string Discovery { get { return discovery; } }
        public string DiscoveryStatus { get { return discoveryStatus; } }
        public string EpDn { get { return epDn; } }
        /// <summary>
        /// Read-only and protected internal, like the fsm values below. These have no descriptors
        /// and no dirty bits.
        /// </summary>
        protected internal ulong FltAggr { get { return fltAggr; } }
        public string FruIdentTrigTs { get { return fruIdentTrigTs; } }
        protected internal string FsmDescr { get { return fsmDescr; } }
        protected internal string FsmPrev { get { return fsmPrev; } }
        protected internal byte FsmProgr { get { return fsmProgr; } }
        protected internal string FsmRmtInvErrCode { get { return fsmRmtInvErrCode; } }
        protected internal string FsmRmtInvErrDescr { get { return fsmRmtInvErrDescr; } }
        protected internal string FsmRmtInvRslt { get { return fsmRmtInvRslt; } }
        protected internal string FsmStageDescr { get { return fsmStageDescr; } }
        protected internal string FsmStamp { get { return fsmStamp; } }
        protected internal string FsmStatus { get { return fsmStatus; } }
        protected internal byte FsmTry { get { return fsmTry; } }
        public string IfRole { get { return ifRole; } }
        public string IfType { get { return ifType; } }
        public string LcTs { get { return lcTs; } }
        public ulong LicGP { get { return licGP; } }
        public string LicState { get { return licState; } }
        public string Locale { get { return locale; } }
        public string ManagingInst { get { return managingInst; } }
        public string Model { get { return model; } }
        /// <summary>
        /// Starting from a zero mask, setting Name makes dirtyMask0 0x100. A DirtyOnly write then
        /// emits name as the only mask-guarded attribute, provided the object reports itself dirty.
        /// </summary>
        public string Name { get { return name; } set { name = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_NAME; }}
        public string OperState { get { return operState; } }
        public string OperStateReason { get { return operStateReason; } }
        public uint PeerAggrPortId { get { return peerAggrPortId; } }
        public string PeerChassisId { get { return peerChassisId; } }
        public string PeerDn { get { return peerDn; } }
        public uint PeerPortId { get { return peerPortId; } }
        public string PeerSlotEpDn { get { return peerSlotEpDn; } }
        public uint PeerSlotId { get { return peerSlotId; } }
        public uint PortId { get { return portId; } }
        public string Presence { get { return presence; } }
        public string PresencePath { get { return presencePath; } }
        public string Revision { get { return revision; } }
        public string Sacl { get { return sacl; } }
        public string Serial { get { return serial; } }
        /// <summary>
        /// Raises FLD_MASK0_SLOTID, value 0x200. The setter does not rebuild rn or dn, so those
        /// still hold whatever LoadFromXml read until they are changed separately.
        /// </summary>
        public uint SlotId { get { return slotId; } set { slotId = value; dirtyMask0 |= (uint)MaskEnum0.FLD_MASK0_SLOTID; }}
        public string SwitchId { get { return switchId; } }
        public string Transport { get { return transport; } }
        public string Type { get { return type; } }
        public string Vendor { get { return vendor; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default: strings and arrays null, numbers zero, until
        /// LoadFromXml or a setter fills them.
        /// </summary>
        public FabricComputeSlotEp()
        {
        }

        #endregion

        #region ManagedObject Overrides
        /// <summary>
        /// 0x3ff sets bits 0 through 9, one per MaskEnum0 flag (1 &lt;&lt; 9 is 0x200, and 0x200
        /// plus the nine lower bits 0x1ff gives 0x3ff). After this, dn, rn, status, the extra
        /// properties and all six settable attributes pass the DirtyOnly bit test.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x3ff;
        }
        #endregion

        #region ManagedObject Methods

        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase. The
        /// object goes into the same child list that LoadFromXml appends to.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses fabricComputeSlotEp, the element name registered in Meta. The overload below lets a
        /// caller pick a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "fabricComputeSlotEp", option);
        }

        /// <summary>
        /// Each attribute falls into one of two guards. Read-only attributes appear only when
        /// option is Normal. The settable, naming and status attributes appear for any option
        /// except DirtyOnly, and under DirtyOnly only when their MaskEnum0 bit is set. So an option
        /// that is neither Normal nor DirtyOnly writes every mask-guarded attribute and no
        /// read-only ones. Output order is fixed: known attributes alphabetically, then extra
        /// properties, then children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // skip writing empty node
            if (option == WriteXmlOption.DirtyOnly && !(this.IsDirty()))
            {
                // Returning before WriteStartElement means an object that is not dirty leaves no
                // element at all, not even an empty one, and its children are not written either.
                return;
            }
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.Normal)
            {
                // XmlConvert.ToString formats numbers without culture-specific separators, which
                // is the form XmlConvert.ToUInt32 accepts when LoadFromXml reads the value back.
                w.WriteAttributeString("aggrPortId", XmlConvert.ToString(aggrPortId));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_AUTONEGOTIATE) != 0))
            {
                w.WriteAttributeString("autoNegotiate", autoNegotiate);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("boardAggregationRole", boardAggregationRole);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_CHASSISID) != 0))
            {
                w.WriteAttributeString("chassisId", chassisId);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // A null array is written as an empty attribute. After a reload it becomes {""} rather
            // than null: null turns into an empty array, the join gives "", and the split gives
            // one empty element.
            if (option == WriteXmlOption.Normal)
            {
                // An empty list round-trips: "" splits to {""}, which joins back to "".
                w.WriteAttributeString("connPath", string.Join(",",connPath ?? new string[0]));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("connStatus", string.Join(",",connStatus ?? new string[0]));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("discovery", discovery);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("discoveryStatus", discoveryStatus);
            }
            // dn, rn and status are guarded by bits 0 to 2, which no setter here raises. In
            // DirtyOnly mode they appear only after MarkDirty.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("epDn", epDn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(fltAggr));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fruIdentTrigTs", fruIdentTrigTs);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmDescr", fsmDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmPrev", fsmPrev);
            }
            if (option == WriteXmlOption.Normal)
            {
                // Byte values 0 to 255 written here parse back with XmlConvert.ToByte in
                // LoadFromXml. fsmTry below is handled the same way.
                w.WriteAttributeString("fsmProgr", XmlConvert.ToString(fsmProgr));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvErrCode", fsmRmtInvErrCode);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvErrDescr", fsmRmtInvErrDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmRmtInvRslt", fsmRmtInvRslt);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStageDescr", fsmStageDescr);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStamp", fsmStamp);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmStatus", fsmStatus);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("fsmTry", XmlConvert.ToString(fsmTry));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("ifRole", ifRole);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("ifType", ifType);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("lcTs", lcTs);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("licGP", XmlConvert.ToString(licGP));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("licState", licState);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("locale", locale);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("managingInst", managingInst);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("model", model);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("operState", operState);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("operStateReason", operStateReason);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(peerAggrPortId));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerChassisId", peerChassisId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerDn", peerDn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerPortId", XmlConvert.ToString(peerPortId));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerSlotEpDn", peerSlotEpDn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("peerSlotId", XmlConvert.ToString(peerSlotId));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("portId", XmlConvert.ToString(portId));
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("presence", presence);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("presencePath", presencePath);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("revision", revision);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("serial", serial);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_SLOTID) != 0))
            {
                // Written as the plain number, the same digits MakeRn puts after slot-.
                w.WriteAttributeString("slotId", XmlConvert.ToString(slotId));
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("transport", transport);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            // xtraProperty keys were stored with the first letter raised, so FirstCharLower
            // restores the attribute name. For example, an unknown fooBar was kept as FooBar and
            // is written back as fooBar. These come after every known attribute.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & (uint)MaskEnum0.FLD_MASK0_EXTMO) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children must follow all attributes, because XmlWriter accepts attributes only
            // before an element's content. childWriteXml receives the same option, so DirtyOnly
            // filtering continues down the tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag. It walks the attributes first, then, unless the
        /// element is empty, reads child elements until it reaches an end tag. It leaves r on this
        /// element's own end tag, which is what lets a parent's loop carry on past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle may be the default null. The same value is later passed unchanged to
            // every child's LoadFromXml.
            SetHandle(handle);
            // Fields are not reset first, so loading into an existing object keeps old values for
            // any attribute the new XML does not contain.
            while (r.MoveToNextAttribute())
            {

                // Any exception from parsing, such as FormatException for "abc" or
                // OverflowException for "4294967296" in a uint attribute, skips the assignment.
                // The field keeps its previous value, and the raw text goes to xtraProperty.
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = (string)(r.Value);
                            break;
                        case "aggrPortId":
                            this.aggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "autoNegotiate":
                            this.autoNegotiate = (string)(r.Value);
                            break;
                        case "boardAggregationRole":
                            this.boardAggregationRole = (string)(r.Value);
                            break;
                        case "chassisId":
                            this.chassisId = (string)(r.Value);
                            break;
                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;
                        case "connPath":
                            // Split keeps empty entries, so "A,,B" yields three elements with an
                            // empty middle one.
                            this.connPath = r.Value.Split(new char []{','});
                            break;
                        case "connStatus":
                            this.connStatus = r.Value.Split(new char []{','});
                            break;
                        case "discovery":
                            this.discovery = (string)(r.Value);
                            break;
                        case "discoveryStatus":
                            this.discoveryStatus = (string)(r.Value);
                            break;
                        case "dn":
                            this.dn = (string)(r.Value);
                            break;
                        case "epDn":
                            this.epDn = (string)(r.Value);
                            break;
                        case "fltAggr":
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fruIdentTrigTs":
                            this.fruIdentTrigTs = (string)(r.Value);
                            break;
                        case "fsmDescr":
                            this.fsmDescr = (string)(r.Value);
                            break;
                        case "fsmPrev":
                            this.fsmPrev = (string)(r.Value);
                            break;
                        case "fsmProgr":
                            this.fsmProgr = XmlConvert.ToByte(r.Value);
                            break;
                        case "fsmRmtInvErrCode":
                            this.fsmRmtInvErrCode = (string)(r.Value);
                            break;
                        case "fsmRmtInvErrDescr":
                            this.fsmRmtInvErrDescr = (string)(r.Value);
                            break;
                        case "fsmRmtInvRslt":
                            this.fsmRmtInvRslt = (string)(r.Value);
                            break;
                        case "fsmStageDescr":
                            this.fsmStageDescr = (string)(r.Value);
                            break;
                        case "fsmStamp":
                            this.fsmStamp = (string)(r.Value);
                            break;
                        case "fsmStatus":
                            this.fsmStatus = (string)(r.Value);
                            break;
                        case "fsmTry":
                            this.fsmTry = XmlConvert.ToByte(r.Value);
                            break;
                        case "ifRole":
                            this.ifRole = (string)(r.Value);
                            break;
                        case "ifType":
                            this.ifType = (string)(r.Value);
                            break;
                        case "lcTs":
                            this.lcTs = (string)(r.Value);
                            break;
                        case "licGP":
                            this.licGP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "licState":
                            this.licState = (string)(r.Value);
                            break;
                        case "locale":
                            this.locale = (string)(r.Value);
                            break;
                        case "managingInst":
                            this.managingInst = (string)(r.Value);
                            break;
                        case "model":
                            this.model = (string)(r.Value);
                            break;
                        case "name":
                            this.name = (string)(r.Value);
                            break;
                        case "operState":
                            this.operState = (string)(r.Value);
                            break;
                        case "operStateReason":
                            this.operStateReason = (string)(r.Value);
                            break;
                        case "peerAggrPortId":
                            this.peerAggrPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerChassisId":
                            this.peerChassisId = (string)(r.Value);
                            break;
                        case "peerDn":
                            this.peerDn = (string)(r.Value);
                            break;
                        case "peerPortId":
                            this.peerPortId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "peerSlotEpDn":
                            this.peerSlotEpDn = (string)(r.Value);
                            break;
                        case "peerSlotId":
                            this.peerSlotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portId":
                            this.portId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "presence":
                            this.presence = (string)(r.Value);
                            break;
                        case "presencePath":
                            this.presencePath = (string)(r.Value);
                            break;
                        case "revision":
                            this.revision = (string)(r.Value);
                            break;
                        case "rn":
                            this.rn = (string)(r.Value);
                            break;
                        case "sacl":
                            this.sacl = (string)(r.Value);
                            break;
                        case "serial":
                            this.serial = (string)(r.Value);
                            break;
                        case "slotId":
                            this.slotId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        case "switchId":
                            this.switchId = (string)(r.Value);
                            break;
                        case "transport":
                            this.transport = (string)(r.Value);
                            break;
                        case "type":
                            this.type = (string)(r.Value);
                            break;
                        case "vendor":
                            this.vendor = (string)(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter raised. For
                            // example, fooBar is stored under FooBar, and WriteXml lowers it again
                            // on output.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Uses the same raised-first-letter key as the default branch. For example, a
                    // bad aggrPortId value is stored as AggrPortId.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content and no separate end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement) return;

            while (r.Read())
            {
                // Each child's LoadFromXml stops on its own end tag, so the next end tag this loop
                // sees is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the child's type from the element name. The child joins the
                // list before it loads, so it stays in the list even if its loading throws
                // partway.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Builds the relative name that fits Meta's slot-[SlotId] pattern: MakeRn(3) returns
        /// slot-3. No range check is made, so 0 or 9, both outside SlotIdMeta's 1-8, are formatted
        /// the same way.
        /// </summary>
        public static string MakeRn(uint slotId)
        {
            string RnPattern = @"slot-{0}";
            
            return string.Format(RnPattern, slotId.ToString());
        }

        #endregion
    }
}
