/*
 * Represents the apeControllerManager element as a managed object that tracks changes only for
 * childAction and otherwise carries the dn, rn, sacl and status values inherited from the base or
 * loaded from XML. WriteXml emits attributes and children, limiting itself under the Dirty option
 * to the fields whose dirtyMask0 bits are set. LoadFromXml reads attributes into the fields
 * without marking them dirty, keeps unmatched or failing ones in xtraProperty, and recursively
 * builds nested children through ClassFactory. The static constructor assembles the property
 * metadata and Meta, whose fixed naming pattern "Controller" is what MakeRn returns.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    // Represents the set of attributes that are applicable to the set of components on the Apollo BMC, such as its endpoints and applications, that the application abstracts. Common examples of components that the Apollo BMC controller abstracts are LEDs, power supplies, and component firmware.
    public class ApeControllerManager : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 0x0010u;
        /// <summary>
        /// Hides the base constant; 0x001f covers this class's single field bit 0x0010 and the four
        /// bits below it.
        /// </summary>
        private new const uint FLD_MASK0 = 0x001fu;

        public override void MarkDirty()
        {
            // Replacing the mask marks childAction and every low bit at once, so the next Dirty
            // write carries all of those fields.
            this.dirtyMask0 = ApeControllerManager.FLD_MASK0;
        }
        // Action to add a child or remove an existing child.
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                // Only childAction has a tracking setter here. The other written fields change
                // dirtyMask0 only through the base class or MarkDirty.
                this.dirtyMask0 |= ApeControllerManager.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        private string childAction;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        /// <summary>
        /// Read-only, with no dirty bit, so its value comes only from LoadFromXml and is emitted
        /// only under the Default option.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl ; }
        }

        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        // The condition of the instance with regard to the requested state.
        // 
        // * The `removed` state indicates the object has been deleted.
        // * The `created` state indicates the object has been added.
        // * The `modified` state indicates an operation that modifies the object
        //     is in progress.
        // * The `deleted` state indicates ta delete operation is in progress.
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase. Duplicates are not rejected.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeControllerManager", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Returning before WriteStartElement means a clean object contributes nothing under
            // Dirty, not even an empty tag.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) { return; }

            {
                w.WriteStartElement(localName);
                // Outside Dirty mode every attribute is written. Under Dirty, each depends on its
                // bit; for example, with only 0x0010 set among this class's bits, childAction is
                // written.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerManager.FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", childAction);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerManager.FLD_MASK0_DN) != 0)
                {
                    w.WriteAttributeString("dn", dn);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerManager.FLD_MASK0_RN) != 0)
                {
                    w.WriteAttributeString("rn", rn);
                };
                // No sacl bit exists, so only the Default option writes sacl.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", sacl);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerManager.FLD_MASK0_STATUS) != 0)
                {
                    w.WriteAttributeString("status", status);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerManager.FLD_MASK0_XTRAPROPERTY) != 0)
                {
                    // Keys were upper-cased on load and are lowered back here, so unmatched
                    // attributes reappear with their original leading case.
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                };
                // This runs after the attributes because XmlWriter refuses attributes once element
                // content has begun.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            };
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute, since the flag reads false while the
            // reader is on an attribute node.
            bool emptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // The values go straight into the fields, skipping the setters, so a freshly loaded
            // object is not marked dirty by loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                sacl = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            {
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any exception thrown while handling an attribute leaves its raw value in
                    // xtraProperty instead of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing tag has no end tag to wait for; continuing would read into the
            // parent's content.
            if (emptyElement) { return; }
            // A child object is created for each element name by ClassFactory, attached, and left
            // to read its own subtree. Non-element nodes are passed over, and this element's end
            // tag stops the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }


        // Create a relative name for naming policy.
        public static string MakeRn()
        {
            // A constant name, matching the "Controller" pattern in Meta, so a parent can hold
            // only one such object under this relative name.
            return "Controller";
        }

        // Constructor
        static ApeControllerManager()
        {
            // The property metas must exist before Meta below, which copies references to them
            // into its array.
            ApeControllerManager.DnMeta =
                new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x0100u, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerManager.RnMeta =
                new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x0100u, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerManager.SaclMeta =
                new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Accepts at most four comma-separated status words, for example "removed" or
            // "created,modified".
            ApeControllerManager.StatusMeta =
                new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Meta groups the four property metas in the same order that WriteXml emits dn, rn,
            // sacl and status.
            ApeControllerManager.Meta = new UcsMoMeta("ApeControllerManager", "apeControllerManager", "Controller", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "ApeControllerChassis" }, new string[] { "read-only" }, new UcsPropertyMeta[] { ApeControllerManager.DnMeta, ApeControllerManager.RnMeta, ApeControllerManager.SaclMeta, ApeControllerManager.StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }

        public static string[] AccessPrivilege;
    }

}
