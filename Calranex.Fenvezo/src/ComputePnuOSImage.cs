/*
 * Holds a read-only record of an image name and location under the fixed relative name pnuos, and
 * moves it to and from XML. Its only settable field is ChildAction, whose setter flags bit 0x10 in
 * the inherited dirtyMask0; WriteXml uses bits 0x1 to 0x8 for dn, rn, status and extra properties.
 * LoadFromXml fills the fields directly and keeps unknown attributes as extra properties. WriteXml
 * emits imgLoc, imgName and sacl only under WriteXmlOption.All.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs;
    using Calranex.Ucs.Core;
    using System.Xml;

    /// <summary>
    /// ComputePnuOSImage managed object
    /// </summary>
    ///<remarks>
    ///<code>
    ///<para> Class id: computePnuOSImage</para>
    ///<para> Fenvezo DN: pnuos</para>
    ///<para> Access privileges: read-only</para>
    ///</code>
    ///</remarks>
    
    public  class ComputePnuOSImage : FenvezoManagedObject 
    {
        #region Constants
        #region ChildAction constants

        /// <summary>
        /// Bit 4 (0x10) is the first free bit above the four that WriteXml uses for dn, rn, status
        /// and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x1 << 4;

        #endregion

        #region Main mask constants

        /// <summary>
        /// 0xF | 0x10 gives 0x1F, which covers every bit WriteXml checks for this class.
        /// </summary>
        private const uint FLD_MASK0 = 0xF | FLD_MASK0_CHILDACTION;

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// imgLoc, imgName and sacl have getters only, so their values arrive solely through
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        private string imgLoc;
        private string imgName;
        private string sacl;

        #endregion

        #region "override MarkDirty()" method

        /// <summary>
        /// Sets all five bits, so a later Dirty write includes childAction, dn, rn, status and the
        /// extra properties, but still not the fields written only under All.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Type.Properties

        #region ChildAction property

        /// <summary>
        /// The one writable field; it can be set only within the assembly or by subclasses, and the
        /// setter flags bit 0x10.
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

        #region ImgLoc property
         /// <summary>
         /// Marked ReadOnly, like ImgNameMeta and SaclMeta; these three are exactly the attributes
         /// that WriteXml sends only under All.
         /// </summary>
         public static readonly UcsPropertyMeta ImgLocMeta = new UcsPropertyMeta("ImgLoc", "imgLoc", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public string ImgLoc
        {
            get
            {
                return this.imgLoc;
            }

            //This field is readonly. No setter required
        }

        #endregion

        #region ImgName property
         public static readonly UcsPropertyMeta ImgNameMeta = new UcsPropertyMeta("ImgName", "imgName", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public string ImgName
        {
            get
            {
                return this.imgName;
            }

            //This field is readonly. No setter required
        }

        #endregion

        #region Sacl property
         /// <summary>
         /// Allows up to five comma-separated entries from none, del, mod, addchild and cascade,
         /// for example mod,cascade.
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
        /// Writes the element under the class id computePnuOSImage.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "computePnuOSImage", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, the element is skipped unless IsDirty is true, and each
        /// tracked attribute needs its bit. ChildAction is this class's only setter, so any other
        /// bits come from MarkDirty or inherited code.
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

            // imgLoc, imgName and sacl are read-only and are written only under
            // WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("imgLoc", this.imgLoc);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("imgName", this.imgName);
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

            // Extra attributes are written back with their first letter lowered, reversing the
            // raising done on load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string xtraPropertyKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropertyKey), this.xtraProperty[xtraPropertyKey]);
                }
            }

            // Children are written with the same option before this element is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion
        #region Loading Object from XML

        /// <summary>
        /// Reads the attributes first, then the nested elements up to this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, since IsEmptyElement stops describing the
            // element once the reader is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // No value here is parsed; each one is stored as text, and any exception still
                    // falls back to keeping the raw text as an extra property.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "imgLoc":
                            this.imgLoc = r.Value;
                            break;

                        case "imgName":
                            this.imgName = r.Value;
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
                            // Unknown names are stored with the first letter raised, so imgSize
                            // would become ImgSize.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception )
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read, so returning here avoids
            // consuming the parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Each child consumes its own end tag, so this EndElement closes the current
                    // element.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comment nodes between the children are ignored.
                    continue;
                }

                // Although the first name list in Meta is empty, any nested element is still
                // created through ClassFactory, attached and loaded with the same handle.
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
        public static string MakeRn()
        {
            // Always returns the fixed text pnuos, which matches the naming pattern in Meta.
            return "pnuos";
        }
        #endregion
        #endregion

        #region Meta Classs implementation

        #region Field meta definition

        /// <summary>
        /// DnMeta, RnMeta and StatusMeta share version 202m with the image fields, while SaclMeta
        /// uses 302a.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}  );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The pattern allows up to four comma-separated entries from removed, created, modified
        /// and deleted, for example created,modified.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}  );

        #endregion

        #region Meta info of class ComputePnuOSImage 
        /// <summary>
        /// The naming pattern is the constant pnuos, the first name list is empty, and the access
        /// list is read-only. The property list holds all six meta entries of this class, in
        /// alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePnuOSImage", "computePnuOSImage", "pnuos", _VersionMeta.Version202m, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] {"read-only"  }, new UcsPropertyMeta[] { DnMeta, ImgLocMeta, ImgNameMeta, RnMeta, SaclMeta, StatusMeta});
        #endregion

        #region Access privileges
        /// <summary>
        /// Holds the same read-only entry that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"read-only"};
        #endregion
        #endregion
    }
}

#pragma warning restore 1591
