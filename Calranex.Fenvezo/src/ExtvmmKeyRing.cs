/*
 * Models a keyring managed object and serializes it to and from an XML element named
 * extvmmKeyRing, using its certificate file, location, name and path fields plus inherited ones.
 * Property setters record each change as a bit in the inherited dirtyMask0. WriteXml reads those
 * bits under the Dirty option so that it emits only changed attributes. LoadFromXml fills fields
 * directly and leaves the mask alone, stores unrecognized attributes in xtraProperty for later
 * writing, and turns nested elements into child objects built by ClassFactory. Static metadata
 * describes each property and the "keyring-[Name]" naming pattern that MakeRn reproduces.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ExtvmmKeyRing : FenvezoManagedObject
    {
        public const string LOCATION_FTP = "ftp";
        public const string LOCATION_NONE = "none";
        public const string LOCATION_SCP = "scp";
        public const string LOCATION_SFTP = "sftp";
        public const string LOCATION_TFTP = "tftp";
        public const string LOCATION_USB_A = "usbA";
        public const string LOCATION_USB_B = "usbB";
        public const string LOCATION_USBDRIVE = "usbdrive";
        public const string LOCATION_VOLATILE = "volatile";
        public const string LOCATION_WORKSPACE = "workspace";

        /// <summary>
        /// Bits 4 to 8 belong to the five string fields declared below. Bits 0 to 3 have no named
        /// constants, but WriteXml tests them for dn, rn, status and the extra properties, in that
        /// order.
        /// </summary>
        private const uint FLD_MASK0_CERTFILE = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_LOCATION = (uint)1 << 6;
        private const uint FLD_MASK0_NAME = (uint)1 << 7;
        private const uint FLD_MASK0_PATH = (uint)1 << 8;
        /// <summary>
        /// This is the union of bits 0 through 8, which equals 511. Apart from MarkDirty, nothing
        /// in this class sets bits 0 to 3.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | FLD_MASK0_CERTFILE | FLD_MASK0_CHILDACTION | FLD_MASK0_LOCATION | FLD_MASK0_NAME | FLD_MASK0_PATH;

        public override void MarkDirty()
        {
            // This assigns rather than ORs, which has the same effect here because FLD_MASK0
            // already holds every bit WriteXml tests. A Dirty write after this call emits every
            // attribute except sacl.
            this.dirtyMask0 = FLD_MASK0;
        }

        private string certFile;
        private string childAction;
        private string location;
        private string name;
        private string path;
        private string sacl;

        /// <summary>
        /// These are the same four names that Meta below receives as privileges. They are two
        /// separate arrays, so an edit to one list must be repeated in the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","ls-config","ls-config-policy","pn-policy",};

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name and the String
        /// type. Meta at the end of the class lists all eight of them.
        /// </summary>
        public static readonly UcsPropertyMeta CertFileMeta = new UcsPropertyMeta("CertFile",
                                                                            "certFile",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.ReadWrite,
                                                                            0,
                                                                            (uint)510,
                                                                            null,
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        public string CertFile
        {
            get
            {
                return this.certFile;
            }
            set
            {
                this.certFile = value;
                // Suppose the mask was 0 and CertFile and then Path are set. The mask becomes 16 |
                // 256 = 272, so a Dirty write includes certFile and path and no other field
                // declared in this class.
                this.dirtyMask0 |= FLD_MASK0_CERTFILE;
            }
        }

        /// <summary>
        /// Because this is protected internal, only subclasses and code in the same assembly can
        /// set it. Its setter still marks bit 5, just like the public setters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn",
                                                                            "dn",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.Internal,
                                                                            0,
                                                                            (FLD_MASK0_PATH),
                                                                            null,
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        /// <summary>
        /// The value list passed here is the ten LOCATION_ constants. The Location setter does not
        /// compare against them, so any string gets stored and written out.
        /// </summary>
        public static readonly UcsPropertyMeta LocationMeta = new UcsPropertyMeta("Location",
                                                                            "location",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.ReadWrite,
                                                                            null,
                                                                            null,
                                                                            null,
                                                                            new string[] {LOCATION_FTP, LOCATION_NONE, LOCATION_SCP, LOCATION_SFTP, LOCATION_TFTP, LOCATION_USB_A, LOCATION_USB_B, LOCATION_USBDRIVE, LOCATION_VOLATILE, LOCATION_WORKSPACE, },
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        public string Location
        {
            get
            {
                return this.location;
            }
            set
            {
                this.location = value;
                this.dirtyMask0 |= FLD_MASK0_LOCATION;
            }
        }

        /// <summary>
        /// Name is the only property given the Naming access type. Its value is what fills the
        /// [Name] slot of the rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name",
                                                                            "name",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.Naming,
                                                                            1,
                                                                            (uint)510,
                                                                            null,
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public static readonly UcsPropertyMeta PathMeta = new UcsPropertyMeta("Path",
                                                                            "path",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.ReadWrite,
                                                                            0,
                                                                            (uint)510,
                                                                            null,
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
                this.dirtyMask0 |= FLD_MASK0_PATH;
            }
        }

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn",
                                                                            "rn",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.Internal,
                                                                            0,
                                                                            (FLD_MASK0_PATH),
                                                                            null,
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        /// <summary>
        /// This pattern allows up to five comma-separated tokens drawn from none, del, mod,
        /// addchild and cascade. For example, "del,mod" matches as one "del," repetition followed
        /// by a final "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl",
                                                                            "sacl",
                                                                            typeof(String),
                                                                            _VersionMeta.Version302a,
                                                                            UcsPropertyMeta.AccessType.Internal,
                                                                            null,
                                                                            null,
                                                                            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        
        /// <summary>
        /// This property has no setter. Its only assignment in this class is in LoadFromXml, so
        /// sacl reflects what was loaded from XML.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// This pattern allows up to four comma-separated words from removed, created, modified and
        /// deleted. For example, "created,modified" matches as one repetition plus a final word.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status",
                                                                            "status",
                                                                            typeof(String),
                                                                            _VersionMeta.Version111j,
                                                                            UcsPropertyMeta.AccessType.ReadWrite,
                                                                            null,
                                                                            null,
                                                                            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                                                                            new string[] {},
                                                                            new string[] { "0-4294967295" }
                                                                           );
        

        /// <summary>
        /// The arguments give the class name, the XML element name, the rn pattern and the
        /// privilege list that AccessPrivilege repeats, and they tie together the eight property
        /// metas above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtvmmKeyRing", "extvmmKeyRing", "keyring-[Name]", _VersionMeta.Version111j, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] { "admin", "ls-config", "ls-config-policy", "pn-policy" }, new UcsPropertyMeta[] { CertFileMeta, DnMeta, LocationMeta, NameMeta, PathMeta, RnMeta, SaclMeta, StatusMeta });

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase. Objects added here are
            // written out by childWriteXml during WriteXml.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // This supplies the default element name. The overload exists so that callers can
            // write the same attributes under a different element name.
            WriteXml(w, "extvmmKeyRing", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
           
            // Under Dirty, if IsDirty reports no change, the method writes nothing, not even an
            // empty element. Under any other option the element is always written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute follows the same rule: any option other than Dirty writes it, and
            // Dirty writes it only if its bit is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CERTFILE) != 0)
                   w.WriteAttributeString("certFile", this.certFile);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                   w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                   w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_LOCATION) != 0)
                   w.WriteAttributeString("location", this.location);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                   w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PATH) != 0)
                   w.WriteAttributeString("path", this.path);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 1) != 0)
                   w.WriteAttributeString("rn", this.rn);
            // The sacl attribute is written only under All. It is never written under Dirty, even
            // after MarkDirty has set every bit.
            if (option == WriteXmlOption.All)
                   w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 2) != 0)
                   w.WriteAttributeString("status", this.status);
            // A single bit, bit 3, controls all extra properties together. Each key is passed
            // through FirstCharLower, which mirrors the FirstCharUpper call applied when the key
            // was stored on load.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 3) != 0)
                    foreach(string key in xtraProperty.Keys)
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);

            // The children are written after every attribute and before the end tag. XmlWriter
            // needs attributes to come before any child content.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

      public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
      {
         // This must be captured before the reader moves onto the attributes. IsEmptyElement
         // returns false on an attribute node, so a later check would treat an empty element as
         // having content and read into the nodes after it.
         bool isEmpty = r.IsEmptyElement;
         // The same handle is passed down to every child's LoadFromXml below.
         this.SetHandle(handle);
         // The loop counts down from AttributeCount and calls MoveToNextAttribute once per
         // attribute. If there are no attributes, the body never runs and the reader stays on the
         // element.
         for (int attrCount = r.AttributeCount; attrCount > 0; attrCount--)
         {
            r.MoveToNextAttribute();
            try
            {
               switch (r.Name)
               {
               case "certFile":
                  // These cases assign fields directly and bypass the setters, so loading leaves
                  // dirtyMask0 unchanged. A later Dirty write then reflects only the property
                  // changes made after loading.
                  this.certFile = r.Value;
                  break;

               case "childAction":
                  this.childAction = r.Value;
                  break;

               case "dn":
                  this.dn = r.Value;
                  break;

               case "location":
                  this.location = r.Value;
                  break;

               case "name":
                  this.name = r.Value;
                  break;

               case "path":
                  this.path = r.Value;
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
                  // Any attribute name not listed above is kept in xtraProperty, with its name
                  // passed through FirstCharUpper. WriteXml emits these again when bit 3 is set or
                  // the option is not Dirty.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                  break;
               }
            }
            catch
            {
               xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
         }

         // A self-closing element such as <extvmmKeyRing .../> has no children and no end tag.
         // Returning here stops the loop below from consuming the sibling nodes that follow it.
         if (isEmpty) return;
         while (r.Read())
         {
            // The loop stops at the first end element it sees. That is this element's own end tag
            // as long as each child's LoadFromXml consumes its own subtree, which this class's
            // version does.
            if (r.NodeType == XmlNodeType.EndElement) break;
            // Text, whitespace and comment nodes match neither check, so the loop skips them.
            if (r.NodeType == XmlNodeType.Element)
            {
               // The element's local name selects which class ClassFactory builds. The child is
               // added to the list before it loads its own attributes and descendants from the
               // same reader.
               UcsBase child = ClassFactory.CreateObject(r.Name);
               this.child.Add(child);
               child.LoadFromXml(r, handle);
            }
         }
      }

        public static string MakeRn(string name)
        {
            // For example, a name of "abc" gives "keyring-abc", which matches the "keyring-[Name]"
            // pattern in Meta. The name is inserted as given, without any check.
            return string.Format("keyring-{0}", name);
        }
    }
}
