using System;
using System.Linq;
using System.Xml;
using System.Net.Sockets;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <p>Pool of equipment</p>
    /// <p>A class representing the configuration for equipment resource pools and the policy-resolved pool assigned to a managed endpoint.</p>
    /// </summary>
    public partial class EquipmentPool : FenvezoManagedObject
    {
        /// <summary>
        /// Marks every tracked field dirty at once, so a later write with the Dirty option sends
        /// all settable attributes and not only those changed through a setter.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Number of member resources currently assigned from a resource pool.  
        /// </summary>
        public uint Assigned
        {
            get
            {
                return assigned;
            }
        }

        /// <summary>
        /// Allocation policy to use to pick individual member resources out of the pool.  
        /// </summary>
        public string AssignmentOrder
        {
            get
            {
                return assignmentOrder;
            }
        }

        /// <summary>
        /// Operational Action: Delete, Create, Modify, None (default)
        /// NONE : Default value, contains property has been updated in this command.
        /// CREATED : MO has been created. So, createOnly properties can be updated in Modify MO request.
        /// DELETED : MO has been marked for deletion.
        /// MODIFIED : MO has been modified.
        /// DONT_CARE : Ignore MO information. Make changes to this MO in DB without checking its other parameters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The flag is set before the value is stored, and nothing clears it here; it stays
                // set until some other code resets the mask.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Resource pool description.  
        /// A user-defined description for the Resource Pool managed object.  
        /// 
        /// Cautions:If your description includes spaces, special characters, or punctuation, you must begin and end your description with quotation marks. The quotation marks will not appear in the description field of any show command output.  
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // Only assignments through this setter mark the field; values filled in by
                // LoadFromXml write the field directly and leave the mask untouched.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Internal state of the pool manager.  
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        /// <summary>
        /// Resource pool name.  
        /// The name of the Resource Pool managed object.  
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Changing the name does not change the rn or dn already held, since those are
                // separate fields read from XML or set elsewhere.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Resource pool policy resolution level.  
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        /// <summary>
        /// Resource pool policy owner.  
        /// </summary>
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        /// <summary>
        /// Flags to propagate managed object operations.  
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Resource pool size.  
        /// </summary>
        public uint Size
        {
            get
            {
                return size;
            }
        }

        /// <summary>
        /// Adds the child MO to the EquipmentPool's child collection.
        /// </summary>
        /// <param name="mo">
        /// The managed object to add.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object passed is not a UcsBase, and
            // nothing stops the same child from being added twice.
            this.child.Add((UcsBase)mo);
        }

        #region ManagedObject Implementation

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPool", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // In Dirty mode an object with no flagged fields writes no element at all, not even an
            // empty one, so its children are skipped as well.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes such as assigned, assignmentOrder, intId, policyLevel, sacl and
            // size are written only with the All option, never in Dirty mode.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("assigned", XmlConvert.ToString(this.assigned));
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("assignmentOrder", this.assignmentOrder);
            }
            // Settable attributes are written under any option other than Dirty, and under Dirty
            // only when their mask bit is set.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0 to 3 are fixed positions for dn, rn, status and the extra attributes, which
            // is why the named field masks start at bit 4.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("intId", this.intId);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("size", XmlConvert.ToString(this.size));
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                // Extra attributes are written back under their lower-cased first letter, the
                // reverse of the upper-casing applied when they were read.
                foreach (string attributeName in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attributeName), xtraProperty[attributeName]);
                }
            }
            // Children are written before the end tag so they nest inside this element; with
            // Dirty, each child decides for itself whether it is written.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the attribute loop because MoveToNextAttribute moves the reader
            // onto attribute nodes.
            bool isEmpty = r.IsEmptyElement;

            // The same handle is passed to every child loaded below, so the whole subtree shares
            // it.
            this.SetHandle(handle);

            #region Attributes Parsing

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "assigned":
                            // XmlConvert.ToUInt32 throws on a value that is negative, non-numeric
                            // or above 4294967295; the catch below then keeps the raw text as an
                            // extra attribute.
                            this.assigned = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "assignmentOrder":
                            this.assignmentOrder = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "size":
                            this.size = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first letter upper-cased, so they survive a round trip through
                            // WriteXml.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }

                }
                catch (Exception)
                {
                    // Dictionary.Add throws if the same key already exists, for example when two
                    // source names differ only in their first letter's case; that exception is not
                    // caught here.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #endregion Attributes Parsing

            if (isEmpty)
            {
                // A self-closing element has no children and no end tag, so reading on would
                // consume the next sibling's nodes.
                return;
            }

            while (r.Read())
            {
                // The first end tag reached closes this element, provided that each child's
                // LoadFromXml consumes its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the type, and the child is added to the collection
                    // before it is loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }

            }
        }

        #endregion ManagedObject Implementation

        public static string MakeRn(string name)
        {
            // For example, a name of "p1" gives "equipment-pool-p1", the same form as the rn
            // pattern "equipment-pool-[Name]" in Meta.
            return String.Format("equipment-pool-{0}", name);
        }
    }
    /// <summary>
    /// <p>Reference to the pool policy of a chassis pool</p>
    /// </summary>
    public partial class EquipmentPoolPolicyRef : FenvezoManagedObject
    {
        /// <summary>
        /// The mask covers bits 0 to 3 plus the childAction and id bits, so every settable
        /// attribute is written in Dirty mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Operational Action: Delete, Create, Modify, None (default)
        /// NONE : Default value, contains property has been updated in this command.
        /// CREATED : MO has been created. So, createOnly properties can be updated in Modify MO request.
        /// DELETED : MO has been marked for deletion.
        /// MODIFIED : MO has been modified.
        /// DONT_CARE : Ignore MO information. Make changes to this MO in DB without checking its other parameters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Pool reference unique id.  
        /// This field identifies a configurable locally unique identifier for each pool reference.
        /// </summary>
        public ulong Id
        {
            get
            {
                return id;
            }
            set
            {
                // The id is also the key in the rn, so setting it marks only the id field and
                // leaves rn and dn as they were.
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
            }
        }

        /// <summary>
        /// Pool policy virtual function dn field.  
        /// </summary>
        public string PolicyDn
        {
            get
            {
                return policyDn;
            }
        }

        /// <summary>
        /// Flags to propagate managed object operations.  
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Adds the child MO to the EquipmentPoolPolicyRef's child collection.
        /// </summary>
        /// <param name="mo">
        /// The managed object to add.
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }


        #region ManagedObject Implementation

        public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            WriteXml(w, "equipmentPoolPolicyRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
        {
            // Nothing is written for a clean object in Dirty mode, and that includes its children.
            if ((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                // The ulong is written in invariant decimal form by XmlConvert, the same form
                // ToUInt64 reads back in LoadFromXml.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            // The policyDn and sacl values are read-only and are written only with the All option.
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("policyDn", this.policyDn);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == Calranex.Ucs.Core.WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                // Extra attributes are written after the named ones; a lowered name that matches a
                // known attribute would write that attribute twice.
                foreach (string attributeName in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attributeName), xtraProperty[attributeName]);
                }
            }
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the attributes are visited; after MoveToNextAttribute the reader
            // sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(handle);

            #region Attributes Parsing

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Any value outside the ulong range or not numeric throws and is
                            // stored as an extra attribute by the catch below.
                            this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "policyDn":
                            this.policyDn = r.Value;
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

                }
                catch (Exception)
                {
                    // Adding a key that is already present throws again from inside this handler
                    // and ends the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #endregion Attributes Parsing

            if (isEmpty)
            {
                // An empty element carries only attributes, so the method stops before reading any
                // further nodes.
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
                    // Each child element is created by name, attached first and then loaded with
                    // the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }

            }
        }

        #endregion ManagedObject Implementation

        public static string MakeRn(ulong id)
        {
            // For example, an id of 7 gives "chassis-poolref-7", the same form as the rn pattern
            // "chassis-poolref-[Id]".
            return String.Format("chassis-poolref-{0}", id);
        }
    }
}
