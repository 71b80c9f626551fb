/*
 * Maps one computePoolable XML element to an object and back. LoadFromXml fills the backing fields
 * straight from the element's attributes, keeps unknown or unparsable ones in xtraProperty and
 * builds nested elements through ClassFactory. WriteXml turns the fields back into attributes,
 * filtered by the option and by dirtyMask0. Within this class, only the public setters and
 * MarkDirty set dirtyMask0 bits, so a load sets none here, and a Dirty write then emits just what
 * was changed afterwards. MakeRn and the static meta fields describe the naming pattern and the
 * rules for each attribute.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputePoolable : FenvezoManagedObject
    {
        /// <summary>
        /// Sets every bit of FLD_MASK0 (bits 0 to 5, value 63), so the next Dirty write treats each
        /// masked attribute as changed; PoolDn and Sacl have no bit and still appear only with All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The setter records bit 4 so a Dirty write emits childAction; LoadFromXml assigns the
        /// field directly and records nothing.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_CHILDACTION);
                this.childAction = value;
            }
        }

        /// <summary>
        /// The setter marks bit 5; WriteXml formats the value with XmlConvert, so 42 is written as
        /// id="42".
        /// </summary>
        public UInt64 Id
        {
            get
            {
                return id;
            }
            set
            {
                dirtyMask0 |= (uint)(FLD_MASK0_ID);
                this.id = value;
            }
        }

        /// <summary>
        /// Filled only by LoadFromXml and written back only when the option is All, because no
        /// dirty bit exists for it.
        /// </summary>
        public string PoolDn
        {
            get
            {
                return poolDn;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        //End Class getters

        /// <summary>
        /// Add child managed object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        // Write this managed object to the specified XmlWriter.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name computePoolable to the overload below, which does all the
            // writing.
            WriteXml(w, "computePoolable", option);
        }

        // Write this managed object to the the specified XmlWriter using localName.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports nothing changed, a Dirty write emits no element at all, not
            // even an empty one; any option other than Dirty writes every attribute guarded by
            // option != Dirty.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION))
                w.WriteAttributeString("childAction", this.childAction);
            // Dn, Rn, Status and XtraProperty use the literal bits 1, 2, 4 and 8, matching bits 0
            // to 3 of FLD_MASK0; a Dirty write with dirtyMask0 = 32 emits only id.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u /*Dn*/))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ID))
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("poolDn", this.poolDn);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2u /*Rn*/))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4u /*Status*/))
                w.WriteAttributeString("status", this.status);
            // All extra attributes share bit 3, so in Dirty mode they are written together or not
            // at all, each name passed through FirstCharLower, the counterpart of the
            // FirstCharUpper used on load.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8u /*XtraProperty*/))
                foreach (string x in this.xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(x), this.xtraProperty[x]);
            // Children follow the attributes because an XmlWriter accepts attributes only before
            // any child content of the element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Load class attributes from XmlReader
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read before the attribute loop, since once the reader sits on
            // an attribute it no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;

            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert, such as id="abc" making ToUInt64 throw, lands in
                // the catch and is kept as raw text in xtraProperty instead of aborting the load.
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = (string)(r.Value);
                            break;

                        case "dn":
                            dn = (string)(r.Value);
                            break;

                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "poolDn":
                            this.poolDn = (string)(r.Value);
                            break;

                        case "rn":
                            this.rn = (string)(r.Value);
                            break;

                        case "sacl":
                            this.sacl = (string)(r.Value);
                            break;

                        case "status":
                            this.status = (string)(r.Value);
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
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
                return;

            // Reads up to this element's end tag; each nested element is created by ClassFactory
            // from its name and loads itself up to its own end tag, so this loop resumes at the
            // next sibling, and text or other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Generates the relative name for this ManagedObject given the input parameters.
        /// </summary>
        /// <param name="id"> of type UInt64</param>
        public static string MakeRn(ulong id)
        {
            // Builds the relative name from Id alone, matching the pool-[Id] pattern in Meta: id
            // 42 gives pool-42.
            return string.Format("pool-{0}", id.ToString());
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(UInt64), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Write, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to five tokens from none, del, mod,
        /// addchild and cascade, such as del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same scheme as SaclMeta with up to four tokens from removed, created, modified and
        /// deleted, such as created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Joins the element name, the pool-[Id] naming pattern, the read-only privilege and all
        /// six property metas into one description of the class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePoolable", "computePoolable", "pool-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "ComputePoolPolicyRef" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, PoolDnMeta, RnMeta, SaclMeta, StatusMeta });

        private const UInt32 FLD_MASK0_CHILDACTION = (uint)0x1 << 4;
        private const UInt32 FLD_MASK0_ID = (uint)0x1 << 5;
        private const UInt32 FLD_MASK0 = (uint)(0x1 << 0 /*Dn*/ | 0x1 << 1 /*Rn*/ | 0x1 << 2 /*Status*/ | 0x1 << 3 /*XtraProperty*/ | 0x1 << 4 /*ChildAction*/ | 0x1 << 5 /*Id*/);

        /// <summary>
        /// new hides the base member of the same name, so ComputePoolable.AccessPrivilege yields
        /// this array while access through the base type yields the base one.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] { "read-only" };

        private string childAction;
        private UInt64 id;
        private string poolDn;
        private string sacl;
    }

}
