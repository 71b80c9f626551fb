/*
 * Models a read-only storage operation record whose values come only from XML. LoadFromXml copies
 * known attributes into string fields, keeps unknown ones in xtraProperty, and builds child
 * objects recursively through ClassFactory. WriteXml writes the same attributes back out, then the
 * children through childWriteXml. The static meta objects describe each property and the class to
 * the surrounding Ucs framework, and MakeRn supplies the fixed relative name. No property has a
 * setter, so the fields declared here stay null on a new instance until LoadFromXml runs.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Zalvero
{
    /// <summary>
    ///<para>A class that represents the most current information about the storage operation management entity in Calranex ZALVERO.
    ///The managed object contains the storage operation information.This class provides a method to retrieve that information.</para>
    ///</summary>
    public class StorageOperation : ZalveroManagedObject
    {
        /// <summary>
        /// Mask that MarkDirty copies whole into dirtyMask0, so every tracked bit is set at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xF;

        /// <summary>
        ///<para>Represents the current large running operation (LRO) being executed on the server.</para>
        ///</summary>
        public static readonly UcsPropertyMeta CurrentLropMeta = new UcsPropertyMeta("CurrentLrop", "currentLrop", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ElapsedSecondsMeta = new UcsPropertyMeta("ElapsedSeconds", "elapsedSeconds", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        ///<para>Represents if an LRO is running or not.</para>
        ///</summary>
        public static readonly UcsPropertyMeta LropInProgressMeta = new UcsPropertyMeta("LropInProgress", "lropInProgress", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ProgressPercentMeta = new UcsPropertyMeta("ProgressPercent", "progressPercent", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Bundles the seven property descriptors above with the XML element name
        /// "storageOperation" and the relative name "storage-operation". That relative name is the
        /// string MakeRn returns, so change the two together.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageOperation", "storageOperation", "storage-operation", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { CurrentLropMeta, DnMeta, ElapsedSecondsMeta, LropInProgressMeta, ProgressPercentMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Gives access to the descriptor of StorageOperationModular through this class.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = StorageOperationModular.Meta;

        /// <summary>
        /// Lists the same three roles as the privilege array in Meta, in a different order.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "user", "read-only" };


        /// <summary>
        /// Set only by LoadFromXml from the attribute of the same name.
        /// </summary>
        private string childAction;
        private string currentLrop;
        private string elapsedSeconds;
        private string lropInProgress;
        private string progressPercent;

        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so any earlier dirty state is replaced by
        /// all tracked bits set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string CurrentLrop {
            get {
                return currentLrop;
            }
        }

        public string ElapsedSeconds {
            get {
                return elapsedSeconds;
            }
        }

        public string LropInProgress {
            get {
                return lropInProgress;
            }
        }

        public string ProgressPercent {
            get {
                return progressPercent;
            }
        }

        #region Add
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Delegates with the default element name, which matches the XML name in Meta.
            WriteXml(w, "storageOperation", option);
        }
 
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only in Normal mode, so any other option that passes the
            // dirty check produces a bare element holding just the children. For example, Dirty on
            // a dirty object writes storageOperation with no attributes.
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("currentLrop", currentLrop);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("elapsedSeconds", elapsedSeconds);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("lropInProgress", lropInProgress);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("progressPercent", progressPercent);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Normal) 
            {
               w.WriteAttributeString("status", status);
            }
            // Children are written inside this element before it is closed, and they receive the
            // same option.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
              // Read before the attribute loop because IsEmptyElement reports false once
              // MoveToNextAttribute has moved the reader onto an attribute. Without this, a
              // self-closing element would enter the child loop and consume the elements that
              // follow it.
              bool isEmptyElem = r.IsEmptyElement;

            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill the matching fields. dn, rn and status are base-class
                    // fields that WriteXml also writes.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "currentLrop":
                            currentLrop = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "elapsedSeconds":
                            elapsedSeconds = r.Value;
                            break;
                        case "lropInProgress":
                            lropInProgress = r.Value;
                            break;
                        case "progressPercent":
                            progressPercent = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept rather than dropped, keyed by the
                            // name after CoreUtils.FirstCharUpper.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } // switch
                } // try
                catch
                {
                    // If anything in the switch throws, the attribute is still kept in
                    // xtraProperty under the same key the default branch uses.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                } // catch
            } // while

            // A self-closing element has no content, so the reader stays where it is and nothing
            // more is read.
            if (!isEmptyElem)
            {
              while (r.Read())
              {
                // This relies on each child's LoadFromXml reading through its own end tag, so the
                // first end tag seen here belongs to this element. Returning leaves the reader on
                // that end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                  return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                  // The model type comes from the handle when one is given, and is
                  // default(ModelType) otherwise. A non-null handle that is not a ZalveroHandle
                  // makes the cast throw InvalidCastException.
                  UcsBase child = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : default(ModelType));
                  // The child is added before it loads, so it stays in the list even if its own
                  // load throws partway through.
                  this.child.Add(child);
                  child.LoadFromXml(r, handle);
                }
              }
            }        
        }

        #endregion

        #region Meta

        /// <summary>
        /// Returns a fixed name with no key part, identical to the relative name in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "storage-operation";
        }

        #endregion

    } // StorageOperation
}
