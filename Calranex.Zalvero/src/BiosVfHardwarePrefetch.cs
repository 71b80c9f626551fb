/*
 * Holds the hardware prefetch BIOS setting as a managed object with dn, rn, status and the value
 * vpHardwarePrefetch, described by static property and object metadata. The setter flags changes
 * in dirtyMask0, and WriteXml can emit either all attributes or, in Dirty mode, only the flagged
 * ones before nested children. LoadFromXml reads attributes into fields or xtraProperty. It then
 * walks nested elements, creates each through ClassFactory for the handle's model type and lets it
 * load itself. MarkDirty flags every bit so that a Dirty write sends everything.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    /// <summary>
    /// BIOS settings for Hardware Prefetch
    /// vpHardwarePrefetch {Enabled, Disabled, platform-default, disabled, enabled}
    /// </summary>
    public class BiosVfHardwarePrefetch : ZalveroManagedObject
    {
        /// <summary>
        /// Each value exists in a capitalized and a lowercase spelling. Both are listed as valid in
        /// VpHardwarePrefetchMeta.
        /// </summary>
        public const string VP_HARDWARE_PREFETCH_DISABLED = "Disabled";
        /// <summary>
        /// Disabled
        /// </summary>
        public const string _VP_HARDWARE_PREFETCH_DISABLED = "disabled";
        public const string VP_HARDWARE_PREFETCH_ENABLED = "Enabled";
        /// <summary>
        /// Enabled
        /// </summary>
        public const string _VP_HARDWARE_PREFETCH_ENABLED = "enabled";
        public const string VP_HARDWARE_PREFETCH_PLATFORM_DEFAULT = "platform-default";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed"  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// The allowed values are exactly the five constants above, in both spellings, plus
        /// platform-default.
        /// </summary>
        public static readonly UcsPropertyMeta VpHardwarePrefetchMeta = new UcsPropertyMeta("VpHardwarePrefetch", "vpHardwarePrefetch", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled",@"disabled",@"enabled", "platform-default"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Connects the class to the element name biosVfHardwarePrefetch and the rn
        /// Hardware-Prefetch, and lists its four property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfHardwarePrefetch", "biosVfHardwarePrefetch", "Hardware-Prefetch", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpHardwarePrefetchMeta });

        /// <summary>
        /// The modular variant's metadata is taken from BiosVfHardwarePrefetchModular.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfHardwarePrefetchModular.Meta;

        /// <summary>
        /// Set only while loading XML and written only in Normal mode. No dirty bit tracks it.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string VpHardwarePrefetch 
        {
            get
            {
                return this.vpHardwarePrefetch;
            }
            set
            {
                // Flags bit 16 so that a Dirty-mode write includes this attribute. Any assignment
                // flags it, even one that keeps the same value.
                this.dirtyMask0 |= FLD_MASK0_VPHARDWAREPREFETCH;
                this.vpHardwarePrefetch = value;
            }
        }

        /// <summary>
        /// To use methods of the generated class, one of the exposed methods in ZalveroHandle class needs to be invoked for valid ZalveroHandle
        /// object, that will in turn return the proper object of the generated class.
        /// To add the new MO to the Parent Mo please use the AddChild method, need to pass the ManagedObject to be added as a child
        /// This method could be accessed for any MO which is contained by any other objects.
        /// For Example: to add MO BiosVfHardwarePrefetch
        ///             ZalveroHandle handle = new ZalveroHandle();
        ///             handle.Login("https://zalvero-host.example", "admin","<password>");
        ///             BiosVfHardwarePrefetch BiosVfHardwarePrefetchMoObj = new BiosVfHardwarePrefetch();
        ///             obj.AddChild(BiosVfHardwarePrefetchMoObj);
        ///             handle.Commit(obj);
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // A mo that is not a UcsBase fails the cast. Added children are written after the
            // attributes through childWriteXml.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.Normal)
        {
            // The default element name is biosVfHardwarePrefetch; the other overload accepts a
            // different one.
            this.WriteXml(w,"biosVfHardwarePrefetch",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // When nothing is flagged, Dirty mode emits no element at all.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
                return;

            
            w.WriteStartElement(localName);
            // childAction appears only in Normal output.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Attributes below are unconditional except in Dirty mode, which checks bit 1 for dn,
            // 2 for rn, 4 for status, 16 for the setting and 8 for the extras. After MarkDirty the
            // mask is 31, so all of them are written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                            w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
                            w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
                            w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPHARDWAREPREFETCH) != 0)
                            w.WriteAttributeString("vpHardwarePrefetch", this.vpHardwarePrefetch);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were capitalized on load, so lowering the first letter restores the
                    // attribute name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Nested children go inside this element, before it is closed.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, since on an attribute node IsEmptyElement no longer
            // reflects the element.
            bool isEmpty = r.IsEmptyElement;

base.SetHandle(handle);

            // Each attribute is matched by exact, case-sensitive name.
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
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpHardwarePrefetch":
                            // Stored straight into the field, so loading does not mark the setting
                            // dirty.
                            this.vpHardwarePrefetch = r.Value;
                            break;
                
                        default:
                            // Unknown attributes are saved with a capitalized first letter, e.g.
                            // newProp becomes NewProp, and are written back later.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // If handling an attribute throws, the attribute is kept as an extra property
                    // and loading continues.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }   
                }
            // A self-closing element ends here; reading on would run into the parent's content.
            if (isEmpty)
                return;
            
            // Loops to this element's end tag, acting only on child elements.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Without a handle, children are built for CXL_MANAGER. With one, its
                    // ModelType is used, which requires the handle to be an ZalveroHandle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.CXL_MANAGER : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(mo);
                    // The child reads up to and including its own end tag, so the next Read here
                    // reaches the next sibling or this element's end.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            
            // Equal to the rn in Meta.
            return "Hardware-Prefetch";
        }


        #region "AccessPrivilege"
        /// <summary>
        /// Same privilege as declared in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };
        #endregion

        public override void MarkDirty()
        {
           // Sets all five bits at once, so a following Dirty-mode write behaves like a full write
           // apart from childAction.
           this.dirtyMask0 = FLD_MASK0;
        }

        public BiosVfHardwarePrefetch()
        {
        }

    /// <summary>
    /// The setting's dirty bit is 16. The bits for dn, rn, status and extras are 1, 2, 4 and 8,
    /// used as literals in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_VPHARDWAREPREFETCH = (uint)1 << 4;
    /// <summary>
    /// 31 is the union of the five dirty bits.
    /// </summary>
    private const uint FLD_MASK0 = 31u;
    private string childAction;
        private string vpHardwarePrefetch;
    }
}
#pragma warning restore 1591
