/*
 * Models a reference object named by its exporter name and tracks changes to its writable fields
 * in a bit mask, so XML output can carry only changed attributes. The setters OR a field bit into
 * dirtyMask0, MarkDirty sets all bits, and WriteXml tests those bits when asked for dirty-only
 * output. LoadFromXml fills the fields from an element's attributes and keeps unknown or
 * unparsable attributes in xtraProperty. It then creates and loads any child elements recursively.
 * Static metadata records each attribute's XML name, access type and allowed pattern or values,
 * and MakeRn builds the naming segment.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    public class FabricNetflowMonExporterRef : FenvezoManagedObject {

		/// <summary>
		/// These three values match the allowed values listed in SwitchIdMeta.
		/// </summary>
		public const string SWITCH_ID_A = "A";
		public const string SWITCH_ID_B = "B";
		public const string SWITCH_ID_NONE = "NONE";

        private string childAction;
        private uint index;
        private string nfMonExporterName;
        private string operNfMonExporterName;
        private string sacl;
        private string switchId;

        /// <summary>
        /// Bits 4 to 6 mark the writable fields. WriteXml tests bits 0 to 3 (values 1, 2, 4 and 8)
        /// by literal for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_INDEX = 1u << 5;
        private const uint FLD_MASK0_NFMONEXPORTERNAME = 1u << 6;
        /// <summary>
        /// 0x7F sets bits 0 through 6, so it covers all seven bits that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0       = 0x7F;

        protected internal string ChildAction {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public uint Index {
            get { return index; }
            set { dirtyMask0 |= FLD_MASK0_INDEX; index = value; }
        }
        public string NfMonExporterName {
            get { return nfMonExporterName; }
            set { dirtyMask0 |= FLD_MASK0_NFMONEXPORTERNAME; nfMonExporterName = value; }
        }
        /// <summary>
        /// This and the next two properties have no setter, so they change only through LoadFromXml
        /// and never set a dirty bit.
        /// </summary>
        public string OperNfMonExporterName {
            get { return operNfMonExporterName; }
        }
        public string Sacl {
            get { return sacl; }
        }
        public string SwitchId {
            get { return switchId; }
        }


        /// <summary>
        /// After this call, a DirtyOnly write emits every attribute that is gated by a bit. The
        /// read-only attributes are still left out.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = (uint) FLD_MASK0;
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Index is a naming property. Its listed range is 0-2, unlike the 0-4294967295 range of
        /// the other properties.
        /// </summary>
        public static readonly UcsPropertyMeta IndexMeta = new UcsPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-2" } );
        public static readonly UcsPropertyMeta NfMonExporterNameMeta = new UcsPropertyMeta("NfMonExporterName", "nfMonExporterName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta OperNfMonExporterNameMeta = new UcsPropertyMeta("OperNfMonExporterName", "operNfMonExporterName", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Naming, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "A", "B", "NONE" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The bracketed placeholder in the rn pattern is filled with the exporter name, as MakeRn
        /// does.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricNetflowMonExporterRef", "fabricNetflowMonExporterRef", "flow-exporter-[NfMonExporterName]", _VersionMeta.Version221b, UcsMoMeta.AccessType.Read, new string[] { "FaultInst" }, new string[] {"admin", "ext-lan-config", "ext-lan-policy"}, new UcsPropertyMeta[] { DnMeta, IndexMeta, NfMonExporterNameMeta, OperNfMonExporterNameMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta } );

        public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy" };

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.IncludeAll) {
            WriteXml(w, "fabricNetflowMonExporterRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.IncludeAll) {
            // A DirtyOnly write of an unchanged object emits nothing, not even an empty element.
            if(option == WriteXmlOption.DirtyOnly && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Each check writes the attribute for any option other than DirtyOnly. Under DirtyOnly
            // it writes the attribute only when its bit is set. Example: after only
            // NfMonExporterName is assigned, the mask is 64, so just nfMonExporterName is written.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_INDEX) != 0)
                w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_NFMONEXPORTERNAME) != 0)
                w.WriteAttributeString("nfMonExporterName", nfMonExporterName);
            // The read-only attributes appear only under IncludeAll, so any other option leaves
            // them out.
            if (option == WriteXmlOption.IncludeAll)
                w.WriteAttributeString("operNfMonExporterName", operNfMonExporterName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.IncludeAll)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.IncludeAll)
                w.WriteAttributeString("switchId", switchId);
            // One bit, value 8, gates all extra properties together. Their keys are written back
            // with the first letter lowercased.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
                foreach(string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            // Children are written inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            this.SetHandle(handle);
            // The value is read before the attribute loop, because once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value; 
                            break; 
                        case "index":
                            // A value that is not a valid unsigned 32-bit number throws here. The
                            // catch below then stores the value as an extra property.
                            index = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "nfMonExporterName":
                            nfMonExporterName = r.Value;
                            break;
                        case "operNfMonExporterName":
                            operNfMonExporterName = r.Value;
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
                        case "switchId":
                            switchId = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are stored with the first letter uppercased.
                            // WriteXml lowercases it again, so the attribute name round-trips.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    } // switch
                } catch {
                    // The raw string is kept instead of the failed value, and index keeps its
                    // previous value.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // The loop stops at this element's end tag. Each nested element consumes its own
            // subtree in its LoadFromXml, so the next EndElement seen here belongs to this
            // element.
            while (r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                else if(r.NodeType == XmlNodeType.Element) {
                    UcsBase b = ClassFactory.CreateObject(r.Name);
                    child.Add(b);
                    // The handle is passed down, so every child shares this object's handle.
                    b.LoadFromXml(r, handle);
                }
            }
            return;
        }

            /// <summary>
            /// Example: "exp-1" gives "flow-exporter-exp-1". The name is not checked against the
            /// pattern in NfMonExporterNameMeta.
            /// </summary>
            public static string MakeRn(string nfMonExporterName) {
                string dn = string.Format(@"flow-exporter-{0}", nfMonExporterName);
                return dn;
            }

    }

}
