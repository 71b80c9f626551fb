/*
 * Models one disk entry of a storage LUN as a read-only managed object. Static metadata describes
 * its properties and its naming pattern, setters record changes in a bitmask, and the XML methods
 * convert the object to and from an element that carries its values as attributes. LoadFromXml
 * fills the fields straight from the reader's attributes and then builds child objects
 * recursively. WriteXml emits either every attribute or, under the Dirty option, only those whose
 * bits are set in dirtyMask0. MarkDirty and the setters feed that same mask, so a change must go
 * through a setter or MarkDirty before a Dirty write will include it.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Runtime.CompilerServices;

    #region StorageLunDisk
    /// <summary>
    /// Defines class that represents the FENVEZO managed object storageLunDisk.
    /// </summary>
    public class StorageLunDisk : FenvezoManagedObject
    {
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Id has Naming access, so its value is the part of the rn that tells sibling disks apart;
        /// it is typed uint, matching the XmlConvert.ToUInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts up to five of the listed words joined by commas, such as del,mod, or
        /// an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts up to four of the listed words joined by commas, for example
        /// created,modified, or an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class to the tag storageLunDisk and to the rn pattern disk-[Id], which MakeRn
        /// reproduces; the object as a whole is read-only and needs the read-only privilege, the
        /// same list AccessPrivilege holds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageLunDisk", "storageLunDisk", "disk-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { StorageLunDisk.DnMeta, StorageLunDisk.IdMeta, StorageLunDisk.RnMeta, StorageLunDisk.SaclMeta, StorageLunDisk.StatusMeta });

        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// WriteXml uses bits 0 to 3 of dirtyMask0 for dn (0x01), rn (0x02), status (0x04) and the
        /// extra properties (0x08); childAction takes bit 4 (0x10) and id takes bit 5 (0x20).
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private string childAction;

        const uint FLD_MASK0_ID = (uint)1u << 5;
        private uint id;

        /// <summary>
        /// Sacl has no mask bit and no setter, so only LoadFromXml fills it and WriteXml writes it
        /// only under the Default option.
        /// </summary>
        private string sacl;

        /// <summary>
        /// Union of all six bits: 0x0F | 0x10 | 0x20 = 0x3F.
        /// </summary>
        const uint FLD_MASK0 = (uint)0x0Fu | (uint)FLD_MASK0_CHILDACTION | (uint)FLD_MASK0_ID;

        /// <summary>
        /// Marks all fields of the managed object as dirty.
        /// This is needed when the object is updated.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so after this call a Dirty write emits childAction, dn, id,
            // rn, status and the extra properties.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This property is used internally in BMD. Not applicable for the user.
        /// </summary>
        protected internal string ChildAction { get { return childAction ; } set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        /// <summary>
        /// [NOTE] The Disk id.
        /// </summary>
        public uint Id { get { return id ; } set { this.dirtyMask0 |= FLD_MASK0_ID; id = value; } }

        /// <summary>
        /// Security Access Control List allows FENVEZO internal access restriction control
        /// </summary>
        public string Sacl { get { return sacl ; } }

        /// <summary>
        /// Adds child object(s) of this managed object.
        /// </summary>

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a non-null object that is not a
            // UcsBase.
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Use this function to serialize a managed object's contents into XML format.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "storageLunDisk", option);
        }

        /// <summary>
        /// Use this function to serialize a managed object's contents into XML format with the specified xml tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object with nothing changed writes no element at all, not even an
            // empty tag.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;

            w.WriteStartElement(localName);

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x01u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_ID) != 0))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x02u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }

            // Sacl is written only under Default, and is skipped under Dirty or any other option,
            // because it has no dirty bit.
            if ((option == WriteXmlOption.Default))
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x04u) != 0))
            {
                w.WriteAttributeString("status", status);
            }

            // Another loop for XtraProperties
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x08u) != 0))
            {
                // Each key passes through CoreUtils.FirstCharLower, the counterpart of the
                // FirstCharUpper call that LoadFromXml used when it stored the key.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This function marshals the object from XML format.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {

            // IsEmptyElement has to be read while the reader is still on the element, because once
            // MoveToNextAttribute moves it onto an attribute the property reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);

            // Fields are set directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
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
                            // Text that is not a whole number, or that exceeds 4294967295, throws
                            // here; the catch then keeps the raw text in xtraProperty under the
                            // upper-cased name instead of failing the whole load.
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
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes of the next sibling.
            if (empty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is created from its tag name and attached before it loads with the
                    // same handle; the LoadFromXml methods shown read through their own end tag,
                    // so this loop then resumes at the next sibling.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Make the RN of this managed object from its properties.
        /// </summary>
        public static string MakeRn(uint id)
        {
            // For id 7 this returns disk-7, the same text that the disk-[Id] pattern in Meta
            // describes.
            return System.String.Format("disk-{0}", id.ToString());
        }

        #region Constructor
        public StorageLunDisk() { }
        #endregion //Constructor
    }
    #endregion //StorageLunDisk
}
