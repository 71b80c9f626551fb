/*
 * Represents a managed object that carries LAN and SAN connection policy names and converts it to
 * and from an XML element named vnicConnDef. Setters of writable properties OR bits into the
 * inherited dirtyMask0. WriteXml in Dirty mode reads those bits to emit only changed attributes,
 * and MarkDirty sets every bit at once. LoadFromXml assigns fields directly from attributes
 * without touching the mask, then loads nested elements as child objects built by ClassFactory.
 * The static constructor builds the per-property metadata and the class-level Meta, tied to the
 * fixed rn "conn-def" that MakeRn returns.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    using System;
    using System.Xml;

    public class VnicConnDef : FenvezoManagedObject
    {
        /// <summary>
        /// Union of every dirty bit this class uses. The low four bits (1, 2, 4, 8) are the ones
        /// WriteXml tests for dn, rn, status and the extra properties, and 16, 32 and 64 belong to
        /// the setters below, so the value is 15|16|32|64 = 127. A new writable property needs its
        /// own unused bit, included here and tested in WriteXml; otherwise Dirty output would never
        /// carry it.
        /// </summary>
        private const UInt32 FLD_MASK0 = 
                                  ((15
                                  | FLD_MASK0_CHILDACTION)
                                  | FLD_MASK0_LANCONNPOLICYNAME)
                                  | FLD_MASK0_SANCONNPOLICYNAME;

        /// <summary>
        /// Each writable property owns a distinct power of two above the four shared low bits, so
        /// one property's bit can be tested without affecting another's.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 16;
        private const UInt32 FLD_MASK0_LANCONNPOLICYNAME = 32;
        private const UInt32 FLD_MASK0_SANCONNPOLICYNAME = 64;

        /// <summary>
        /// LoadFromXml writes these backing fields directly, so a loaded object starts with no
        /// dirty bits set by the load; only the property setters record changes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read-only aggregate value. LoadFromXml parses it with XmlConvert.ToUInt64, so a
        /// non-numeric or out-of-range attribute lands in xtraProperty and leaves this field
        /// unchanged. WriteXml emits it only in Normal mode.
        /// </summary>
        private UInt64 fltAggr;
        private string lanConnPolicyName;
        private string operLanConnPolicyName;
        private string operSanConnPolicyName;
        private UInt64 propAcl;
        private string sacl;
        private string sanConnPolicyName;
        /// <summary>
        /// Filled once by the static constructor; Meta groups all nine of these property
        /// descriptions.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LanConnPolicyNameMeta;
        public static readonly UcsPropertyMeta OperLanConnPolicyNameMeta;
        public static readonly UcsPropertyMeta OperSanConnPolicyNameMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SanConnPolicyNameMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Holds the same privilege names that the static constructor passes to Meta, but in a
        /// separate array, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server" };

        public VnicConnDef() : base()
        {
        }

        /// <summary>
        /// Replaces the mask with FLD_MASK0 (127) rather than OR-ing into it. A following
        /// Dirty-mode WriteXml then emits every attribute that Dirty mode can emit, including dn,
        /// rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and derived types; setting it records bit 16 so that
        /// Dirty output carries childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        protected internal UInt64 FltAggr
        {
            get
            {
                return this.fltAggr;
            }
        }

        /// <summary>
        /// Records bit 32 before storing the value. The setter does not check the value against the
        /// pattern in LanConnPolicyNameMeta.
        /// </summary>
        public string LanConnPolicyName
        {
            get
            {
                return this.lanConnPolicyName;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_LANCONNPOLICYNAME;
                this.lanConnPolicyName = value;
            }
        }

        /// <summary>
        /// Has no setter and is filled only by LoadFromXml. WriteXml writes it only in Normal mode,
        /// so it never appears in Dirty output; the same holds for OperSanConnPolicyName, PropAcl
        /// and Sacl.
        /// </summary>
        public string OperLanConnPolicyName
        {
            get
            {
                return this.operLanConnPolicyName;
            }
        }

        public string OperSanConnPolicyName
        {
            get
            {
                return this.operSanConnPolicyName;
            }
        }

        public UInt64 PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SanConnPolicyName
        {
            get
            {
                return this.sanConnPolicyName;
            }
            // Records bit 64. As with the LAN name, the value is stored as given.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SANCONNPOLICYNAME;
                this.sanConnPolicyName = value;
            }
        }

        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills from nested elements. A
        /// ManagedObject that is not a UcsBase fails the cast with InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed tag vnicConnDef; the overload below lets a caller choose another
            // element name.
            WriteXml(w, "vnicConnDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode, an object whose IsDirty returns false writes nothing at all, not even
            // an empty element.
            if (((option == WriteXmlOption.Dirty)
                && (!this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute follows one of two rules. Writable ones are written unless the mode
            // is Dirty and their bit is clear. Read-only ones (fltAggr, the two oper names,
            // propAcl, sacl) are written only in Normal mode. So a mode other than Normal and
            // Dirty writes every writable attribute but skips the read-only ones.
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_CHILDACTION) != 0)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn, rn and status are fields of the base class. They are tracked only through the
            // shared bits 1, 2 and 4, which no setter in this class sets, so in Dirty mode they
            // appear only after MarkDirty or a base-class change.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("fltAggr", XmlConvert.ToString(this.fltAggr));
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_LANCONNPOLICYNAME) != 0)))
            {
                w.WriteAttributeString("lanConnPolicyName", this.lanConnPolicyName);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("operLanConnPolicyName", this.operLanConnPolicyName);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("operSanConnPolicyName", this.operSanConnPolicyName);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty)
                        || ((dirtyMask0 
                        & FLD_MASK0_SANCONNPOLICYNAME) != 0)))
            {
                w.WriteAttributeString("sanConnPolicyName", this.sanConnPolicyName);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 8 covers all extra properties together. Their keys pass through
            // CoreUtils.FirstCharLower here, the counterpart of the FirstCharUpper applied when
            // LoadFromXml stored them.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, with the same option, before the element
            // is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element; once
            // MoveToNextAttribute moves to an attribute node, it reports false. An element such as
            // <vnicConnDef dn="x"/> has no content or end tag, so reading further would consume
            // nodes belonging to the parent.
            bool inDirty = r.IsEmptyElement;

            this.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go to their fields. Any other attribute is kept in
                    // xtraProperty so that WriteXml can write it back.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fltAggr":
                            this.fltAggr = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lanConnPolicyName":
                            this.lanConnPolicyName = r.Value;
                            break;
                        case "operLanConnPolicyName":
                            this.operLanConnPolicyName = r.Value;
                            break;
                        case "operSanConnPolicyName":
                            this.operSanConnPolicyName = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "sanConnPolicyName":
                            this.sanConnPolicyName = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value XmlConvert cannot parse, such as fltAggr="abc" or a number above the
                    // UInt64 range, is kept as text in xtraProperty instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (inDirty)
            {
                return;
            }
            
            // A child loaded by this same pattern stops on its own end tag, and this loop's next
            // Read moves past it. The first EndElement this loop sees is therefore this element's
            // closing tag, and the reader is left on it.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);

                    // The child joins the list before it loads, so it stays in the list even if
                    // its own LoadFromXml throws.
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The rn takes no arguments because this class has no naming property; it always equals
        /// the "conn-def" pattern given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "conn-def";
            return rn;
        }
        
        /// <summary>
        /// Runs once, before the type is first used. The patterns limit each policy name to at most
        /// 16 characters from letters, digits and - . : _. They limit sacl to up to five
        /// comma-separated items from none, del, mod, addchild and cascade, and status to up to
        /// four items from removed, created, modified and deleted.
        /// </summary>
        static VnicConnDef()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            LanConnPolicyNameMeta = new UcsPropertyMeta("LanConnPolicyName", "lanConnPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

            OperLanConnPolicyNameMeta = new UcsPropertyMeta("OperLanConnPolicyName", "operLanConnPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            OperSanConnPolicyNameMeta = new UcsPropertyMeta("OperSanConnPolicyName", "operSanConnPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            SanConnPolicyNameMeta = new UcsPropertyMeta("SanConnPolicyName", "sanConnPolicyName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Meta records the class name, the tag vnicConnDef, the rn "conn-def", an array
            // holding "FaultInst", the same privileges as AccessPrivilege, and all nine property
            // metas in alphabetical order.
            Meta = new UcsMoMeta("VnicConnDef", "vnicConnDef", "conn-def", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { "FaultInst" }, new string[] { "admin", "ls-compute", "ls-config", "ls-server" }, new UcsPropertyMeta[] { DnMeta, LanConnPolicyNameMeta, OperLanConnPolicyNameMeta, OperSanConnPolicyNameMeta, PropAclMeta, RnMeta, SaclMeta, SanConnPolicyNameMeta, StatusMeta });
        }
    }
}
