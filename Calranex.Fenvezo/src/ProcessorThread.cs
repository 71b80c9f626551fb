/*
 * Describes a read-only managed object that is named "thr-[Id]", and reads and writes it as XML.
 * The ChildAction and Id setters set bits in dirtyMask0, and WriteXml checks that mask under
 * WriteXmlOption.Dirty so that only changed attributes are written. LoadFromXml assigns fields
 * directly without touching the mask, then builds nested elements through ClassFactory and loads
 * each one recursively. Attributes that are unknown or fail to parse are kept in xtraProperty with
 * the first letter upper-cased, and WriteXml writes them back with the first letter lowered.
 */
namespace Calranex.Fenvezo
{
    using System;

    using Calranex.Ucs.Core;

    using System.Diagnostics.CodeAnalysis;
    using System.Xml;

    /// <summary>
    /// ProcessorThread Managed Object
    /// ClassId: processorThread                                                                                                        
    /// </summary>
    public class ProcessorThread : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 16 and 32 belong to this class's own fields, while WriteXml tests bits 1, 2, 4 and
        /// 8 for dn, rn, status and the extra properties; 63 is 1+2+4+8+16+32, all six bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_ID = 32u;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(System.UInt32), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

        /// <summary>
        /// The rn pattern "thr-[Id]" matches the string that MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ProcessorThread", "processorThread", "thr-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta }
        );

        private string childAction;
        private uint id;
        private string sacl;

        /// <summary>
        /// Setting every bit makes a Dirty write emit each mask-guarded attribute, though sacl is
        /// still written only under WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = ProcessorThread.FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // puts childAction into the next Dirty write.
                this.dirtyMask0 |= ProcessorThread.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }

            set
            {
                this.dirtyMask0 |= ProcessorThread.FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// Sacl has no setter, so its value comes only from LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the fixed element name "processorThread"; the overload below accepts any name.
            WriteXml(w, "processorThread", option);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When nothing is dirty, a Dirty write emits no element at all, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            
            w.WriteStartElement(localName);

            // Any option other than Dirty writes this attribute whatever the mask holds; for
            // example, Dirty with dirtyMask0 = 32 writes only id, plus whatever the children
            // write.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ProcessorThread.FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ProcessorThread.FLD_MASK0_ID) != 0)) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }

            // Sacl has no dirty bit, so it is skipped under Dirty and under every option except
            // All.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }

            // One bit, 8, controls all the extra properties together: they are written as a group
            // or not at all.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                foreach (string xtraPropKey
                 in this.xtraProperty.Keys){
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]); 
                }
            }

            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because the flag describes the element node
            // and not its attributes.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
        
                try {
                    
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                    
                        case "dn":
                            this.dn = r.Value;
                            break;
                    
                        case "id":
                            // XmlConvert.ToUInt32 throws on text that is not a number or is out of
                            // range, and the catch below then stores the raw text instead; for
                            // example, id="abc" ends up in xtraProperty under "Id" and id stays
                            // unchanged.
                            this.id = XmlConvert.ToUInt32(r.Value);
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
                    
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // An empty element has no content and no end tag, so reading further would consume the
            // nodes that follow it.
            if (emptyElement) {
                return;
            }

            // Each nested child consumes its own end tag inside its LoadFromXml, so the first
            // EndElement seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);

                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(uint id)
        {
            // For example, id 7 gives "thr-7".
            return string.Format("thr-{0}", id.ToString());
        }

        public static string[] AccessPrivilege = { "read-only" };

    }
}
