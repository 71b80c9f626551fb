/*
 * Holds one compute platform record, identified by vendor, model and revision, and moves it to and
 * from XML. Setters for the writable fields set bits in the inherited dirtyMask0. Under
 * WriteXmlOption.Dirty, WriteXml reads those bits so that only changed attributes are emitted;
 * bits 0x1 to 0x8 track dn, rn, status and the extra properties. LoadFromXml fills fields directly
 * without touching the mask, so loading alone sets no field bits. The static meta entries describe
 * each attribute and the naming pattern that MakeRn produces.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// ComputePlatform managed object
    /// </summary>
    ///<remarks>
    ///<code>
    ///<para> Class id: computePlatform</para>
    ///<para> Fenvezo DN: manufacturer-{vendor}-model-{model}-revision-{revision}</para>
    ///<para> Access privileges: </para>
    ///</code>
    ///</remarks>
    
    public  class ComputePlatform : FenvezoManagedObject 
    {
        #region Constants
        #region ChildAction constants

        /// <summary>
        /// Bits 0 to 3 are used by dn, rn, status and extra properties in WriteXml, so this class's
        /// own flags start at bit 4 (0x10).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1 << 4;

        #endregion

        #region Model constants

        private const uint FLD_MASK0_MODEL = 0x1 << 5;

        #endregion

        #region Revision constants

        private const uint FLD_MASK0_REVISION = 0x1 << 6;

        #endregion

        #region Vendor constants

        private const uint FLD_MASK0_VENDOR = 0x1 << 7;

        #endregion

        #region Main mask constants

        /// <summary>
        /// Combines the four low bits with the four field bits: 0xF | 0x10 | 0x20 | 0x40 | 0x80
        /// gives 0xFF, which covers every flag WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION | FLD_MASK0_MODEL | FLD_MASK0_REVISION | FLD_MASK0_VENDOR;

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// productName, propAcl and sacl have no setter, so they change only through LoadFromXml.
        /// </summary>
        private string childAction;
        private string model;
        private string productName;
        private ulong propAcl;
        private string revision;
        private string sacl;
        private string vendor;

        #endregion

        #region "override MarkDirty()" method

        /// <summary>
        /// Sets every tracked bit at once, so a following Dirty write emits all dirty-tracked
        /// attributes; productName, propAcl and sacl are still skipped there because they are
        /// written only under All.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Type.Properties

        #region ChildAction property

        /// <summary>
        /// Settable only within the assembly or by subclasses; the setter flags bit 0x10 like the
        /// public setters do.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set 
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        #endregion

        #region Model property

        /// <summary>
        /// The setter flags bit 0x20 even when the new value equals the old one, since no
        /// comparison is made.
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }

            set 
            {
                dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        #endregion

        #region ProductName property
         /// <summary>
         /// Marked ReadOnly to match the getter-only property below; the field is filled only from
         /// an incoming productName attribute.
         /// </summary>
         public static readonly UcsPropertyMeta ProductNameMeta = new UcsPropertyMeta("ProductName", "productName", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public string ProductName
        {
            get
            {
                return this.productName;
            }

            //This field is readonly. No setter required
        }

        #endregion

        #region PropAcl property
         /// <summary>
         /// Stored as ulong and written with XmlConvert, so it round-trips as plain decimal text
         /// such as 42.
         /// </summary>
         public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }

            //This field is readonly. No setter required
        }

        #endregion

        #region Revision property

        /// <summary>
        /// Changing the revision here does not rebuild rn; the setter only stores the value and
        /// flags bit 0x40.
        /// </summary>
        public string Revision
        {
            get
            {
                return this.revision;
            }

            set 
            {
                dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
            }
        }

        #endregion

        #region Sacl property
        /// <summary>
        /// The pattern allows up to five comma-separated entries from none, del, mod, addchild and
        /// cascade, for example del,mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}  );

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

            //This field is readonly. No setter required
        }

        #endregion

        #region Vendor property

        /// <summary>
        /// The setter flags bit 0x80 and does not update rn.
        /// </summary>
        public string Vendor
        {
            get
            {
                return this.vendor;
            }

            set 
            {
                dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }

        #endregion
        #endregion

        #region Constructor
		

        #endregion

        #region Stringify

        #endregion

        #region Methods

        #region Adding Child managed object to class

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion
        #region Writing object to XML

        /// <summary>
        /// Uses computePlatform as the element name, the same class id used in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "computePlatform", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, the element is skipped when IsDirty returns false, and each
        /// tracked attribute needs its bit in dirtyMask0. With any other option, dn, rn, status,
        /// the writable fields and the extra properties are written. For example, if the mask was
        /// zero and only Model is set, a Dirty write yields an element with just the model
        /// attribute plus whatever the children write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", this.model);
            }

            // productName, propAcl and sacl are read-only, so they are sent only under
            // WriteXmlOption.All and never in a Dirty or other partial write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("productName", this.productName);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", this.revision);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            // Extra attributes gathered by LoadFromXml are written back with their first letter
            // lowered again, so unknown attributes keep their names on a round trip.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraPropertyKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropertyKey), this.xtraProperty[xtraPropertyKey]);
                }
            }

            // Children are written inside this element, before it is closed, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion
        #region Loading Object from XML

        /// <summary>
        /// Reads the attributes first, then the nested child elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values go straight into the fields rather than through the setters, so
                    // loading leaves dirtyMask0 unchanged.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "model":
                            this.model = r.Value;
                            break;

                        case "productName":
                            this.productName = r.Value;
                            break;

                        case "propAcl":
                            // XmlConvert.ToUInt64 throws on non-numeric or out-of-range text such
                            // as -1; the catch below then keeps the raw text as an extra property
                            // instead of ending the load.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "revision":
                            this.revision = r.Value;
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

                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept with the first letter raised, so
                            // fooBar is stored as FooBar, and WriteXml lowers it again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception )
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first EndElement
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between the children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class through ClassFactory, and the child gets the
                // same handle as this object.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        #endregion

        #region Get Rn value. 

        /// <summary>
        /// Utility method to create Rn. 
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            // Joins the three parts in the Meta naming pattern: vendor A, model B and revision 2
            // give manufacturer-A-model-B-revision-2. A null part becomes empty text, as
            // string.Format does with null arguments.
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
        #endregion
        #endregion

        #region Meta Classs implementation

        #region Field meta definition

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}  );

        /// <summary>
        /// ModelMeta, RevisionMeta and VendorMeta are the only ReadWrite entries, matching the
        /// three public setters.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, 0x1, 0x1fe, null, new string[] {  }, new string[] {"0-4294967295"}  );

        #endregion

        #region Meta info of class ComputePlatform 
        /// <summary>
        /// The naming pattern fills Vendor, Model and Revision in the same order as MakeRn. The
        /// property list names all nine UcsPropertyMeta entries declared in this class, in
        /// alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePlatform", "computePlatform", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] {"BiosSettings"  }, new string[] {""  }, new UcsPropertyMeta[] { DnMeta, ModelMeta, ProductNameMeta, PropAclMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta});
        #endregion

        #region Access privileges
        /// <summary>
        /// Holds a single empty string, so no named privilege is given for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{""};
        #endregion
        #endregion
    }
}

#pragma warning restore 1591
