/*
 * GenericMo keeps a managed object as a class id plus a dictionary of string attributes, so
 * objects without a specific class can still be read, changed, written and compared. XML comes in
 * through InitializeFromXml, InitializeFromMo or LoadFromXml, and every attribute passes through
 * SetAttribute. SetAttribute maps XML attribute names to property names using the optional
 * UcsMoMeta and copies dn, rn and status into the base fields. WriteXml reverses that mapping,
 * writing attributes sorted by key and then the child objects. The hooks for metadata lookup,
 * child creation and factory lookup return null here, so a subclass supplies them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Ucs.Core
{
    public class GenericMo : ManagedObject
    {
        /// <summary>
        /// Result of Compare: the class ids differ, a shared attribute differs, or neither.
        /// </summary>
        public enum CompareStatus
        {
            TypesDifferent,
            PropsDifferent,
            Equal
        }

        /// <summary>
        /// Compares class ids first, then only the keys present in both objects, using a
        /// case-sensitive, culture-aware string comparison. A key held by only one side is not
        /// counted as a difference. diffProps is written only when the result is PropsDifferent.
        /// Example: from {a=1, b=2} and to {a=1, b=3, c=4} give PropsDifferent with diffProps
        /// ["b"].
        /// </summary>
        public static CompareStatus Compare(GenericMo from, GenericMo to, ref string[] diffProps)
        {
            var diffPropList = new List<string>();
            if (from.classId != to.classId)
            {
                return CompareStatus.TypesDifferent;
            }
            foreach (var key in from.attrDict.Keys)
            {
                if (to.attrDict.ContainsKey(key) && String.Compare(from.attrDict[key], to.attrDict[key]) != 0)
                {
                    diffPropList.Add(key);
                }
            }
            if (diffPropList.Count > 0)
            {
                diffProps = diffPropList.ToArray();
                return CompareStatus.PropsDifferent;
            }
            return CompareStatus.Equal;
        }

        /// <summary>
        /// XML attribute names whose values SetAttribute also copies into the base dn, rn and
        /// status fields.
        /// </summary>
        private const string DN = "dn";
        private const string RN = "rn";
        private const string STATUS = "status";

        /// <summary>
        /// Class id taken from metadata, or the raw XML tag when no metadata matched the tag.
        /// </summary>
        private string classId;
        /// <summary>
        /// Null when no metadata matched; attributes are then stored and written under their raw
        /// XML names.
        /// </summary>
        private UcsMoMeta moMeta;
        /// <summary>
        /// Keys are property names when moMeta knows the attribute, otherwise XML attribute names;
        /// values are the raw strings.
        /// </summary>
        private Dictionary<string, string> attrDict;
        public string ClassId
        {
            get { return classId; }
        }

        /// <summary>
        /// Sets only classId and handle; attrDict stays unset until InitializeFromXml creates it.
        /// </summary>
        protected GenericMo(string name = "GenericMo", string loadXml = null, BaseHandle handle = null)
        {
            this.classId = name;
            this.handle = handle;
        }

        /// <summary>
        /// Starts with no metadata and an empty attribute dictionary, ready for InitializeFromMo to
        /// fill.
        /// </summary>
        protected GenericMo(ManagedObject specific, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.classId = "GenericMo";
            moMeta = null;
            attrDict = new Dictionary<string, string>();
        }

        /// <summary>
        /// Looks up metadata by XML tag first, then by class id. When XML is given, the first
        /// element's tag redoes the lookup and sets classId, and LoadFromXml reads that element and
        /// its children. Because of the break, any later sibling elements are ignored.
        /// </summary>
        protected virtual void InitializeFromXml(string name, string loadXml, BaseHandle handle)
        {
            moMeta = FindMoMetaByXmlTag(name);
            if (moMeta == null)
            {
                moMeta = FindMoMetaByClassId(name);
            }
            // A new dictionary replaces any earlier attributes, so a repeated call starts empty.
            this.attrDict = new Dictionary<string, string>();
            if (loadXml != null)
            {
                TextReader stream = new StringReader(loadXml);
                using (XmlTextReader xr = new XmlTextReader(stream))
                {
                    while (xr.Read())
                    {
                        if ((xr.NodeType == XmlNodeType.Element))
                        {
                            moMeta = FindMoMetaByXmlTag(xr.Name);
                            if (moMeta != null)
                            {
                                this.classId = moMeta.ClassId;
                            }
                            else
                            {
                                this.classId = xr.Name;    // unknown class
                            }
                            this.LoadFromXml(xr, handle);
                            break;
                        }
                    }
                    xr.Close();
                }
            }
        }

        /// <summary>
        /// Copies a specific object by writing it to ASCII XML in memory. It then parses the first
        /// element back through LoadFromXml, using the source object's handle.
        /// </summary>
        protected virtual void InitializeFromMo(ManagedObject specific, WriteXmlOption option)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings xws = new XmlWriterSettings();
                xws.Encoding = System.Text.Encoding.ASCII;
                xws.OmitXmlDeclaration = true;
                using (XmlWriter xw = XmlWriter.Create(ms, xws))
                {
                    specific.WriteXml(xw, option);
                }
                // The writer's using block has already ended, which flushes its buffered output
                // into the stream; rewinding before that could expose partial XML.
                ms.Position = 0;
                using (XmlTextReader xr = new XmlTextReader(ms))
                {
                    while (xr.Read())
                    {
                        if ((xr.NodeType == XmlNodeType.Element))
                        {
                            moMeta = FindMoMetaByXmlTag(xr.Name);
                            if (moMeta != null)
                            {
                                this.classId = moMeta.ClassId;
                            }
                            else
                            {
                                this.classId = xr.Name;    // unknown class
                            }
                            LoadFromXml(xr, specific.GetHandle());
                            break;
                        }
                    }
                    xr.Close();
                }
            }
        }

        public override string Dn
        {
            set
            {
                // Each of Dn, Rn and Status sets its own dirty bit (1, 2 or 4), and SetAttribute
                // then adds bit 8. Setting Dn on a clean object therefore leaves dirtyMask0 at 9.
                this.dirtyMask0 |= 1u;
                this.SetAttribute(DN, value);
            }
            get
            {
                return dn;
            }
        }

        public override string Rn
        {
            set
            {
                this.dirtyMask0 |= 2u;
                this.SetAttribute(RN, value);
            }
            get
            {
                return this.rn;
            }
        }

        public override string Status
        {
            set
            {
                this.dirtyMask0 |= 4u;
                this.SetAttribute(STATUS, value);
            }
            get
            {
                return this.status;
            }
        }
        /// <summary>
        /// Always sets dirty bit 8. When metadata maps the XML attribute, the value is stored under
        /// the property name, so GetAttribute and RemoveAttribute need that name. The names dn, rn
        /// and status are matched case-insensitively against the name passed in.
        /// </summary>
        public void SetAttribute(string attribute, string value)
        {
            this.dirtyMask0 |= 8u;
            var propMeta = moMeta == null ? null : moMeta.FindPropertyByXmlAttribute(attribute);
            if (propMeta == null)
            {
                attrDict[attribute] = value;
            }
            else
            {
                attrDict[propMeta.Name] = value;

            }
            if (attribute.Equals(DN, StringComparison.InvariantCultureIgnoreCase))
            {
                this.dn = value;
            }
            else if (attribute.Equals(RN, StringComparison.InvariantCultureIgnoreCase))
            {
                this.rn = value;
            }
            else if (attribute.Equals(STATUS, StringComparison.InvariantCultureIgnoreCase))
            {
                this.status = value;
            }
        }

        /// <summary>
        /// Uses the key as SetAttribute stored it; returns null when the key is absent.
        /// </summary>
        public string GetAttribute(string attribute)
        {
            if (attrDict.ContainsKey(attribute))
            {
                return attrDict[attribute];
            }
            return null;
        }

        public bool RemoveAttribute(string attribute)
        {
            // Also returns true when the key was absent, so true means the attribute is not
            // present afterwards.
            return !attrDict.ContainsKey(attribute) || attrDict.Remove(attribute);
        }

        public bool ContainsAttribute(string attribute)
        {
            return attrDict.ContainsKey(attribute);
        }

        public string[] Attributes
        {
            get
            {
                // Returns a fresh array, so callers can add or remove attributes while looping
                // over it.
                var alist = new List<string>(attrDict.Keys);
                return alist.ToArray();
            }
        }

        /// <summary>
        /// Writes this object with WriteXmlOption.All, asks the factory for an object matching the
        /// first element's tag, and loads the XML into it with this object's handle. If the result
        /// is not a ManagedObject, or anything throws (including a null returned by the factory),
        /// the method returns this GenericMo.
        /// </summary>
        public ManagedObject ToManagedObject()
        {
            string xstr = ToXml(WriteXmlOption.All);
            try
            {
                TextReader stream = new StringReader(xstr);
                XmlTextReader xr = new XmlTextReader(stream);
                // Attribute values are read without whitespace normalization, so they reach the
                // specific object as written.
                xr.Normalization = false;
                UcsBase ucsObj = null;
                while (xr.Read())
                {
                    if ((xr.NodeType == XmlNodeType.Element))
                    {
                        var moId = xr.Name;
                        ucsObj = GetMoFromFactory(moId);
                        ucsObj.LoadFromXml(xr, this.GetHandle());
                        break;
                    }
                }
                xr.Close();
                return (ucsObj is ManagedObject) ? ucsObj as ManagedObject : this;
            }
            catch
            {
                return this;  // no specific Mo available from the factory
            }
        }
        public override void MarkDirty()
        {
            // 15 sets all four bits used by the Dn, Rn and Status setters and by SetAttribute.
            this.dirtyMask0 = 15u;
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name is the metadata XML tag when metadata is known, otherwise the class
            // id.
            WriteXml(w, moMeta == null ? classId : moMeta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            var xmlAttributeList = new List<string>(attrDict.Keys);
            xmlAttributeList.Sort();            // alphabetical attributes for comparison

            w.WriteStartElement(localName);
            foreach (string attributeName in xmlAttributeList)
            {
                // Turns a stored property name back into its XML attribute name; a key without
                // metadata is written unchanged.
                var propMeta = moMeta == null ? null : moMeta.FindPropertyByName(attributeName);
                w.WriteAttributeString(propMeta == null ? attributeName : propMeta.XmlAttribute, attrDict[attributeName]);
            }
            // Children are written after the attributes, inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes, then, unless the element is empty, loads one
        /// child object per nested element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because after MoveToNextAttribute the reader sits on an attribute
            // node, where IsEmptyElement reads false.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                SetAttribute(r.Name, r.Value);
            }
            if (empty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child object comes from the GetCustomGenericMo hook, keyed by the element's
                // tag.
                var mo = GetCustomGenericMo(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Lazily yields the GenericMo children whose classId equals the argument exactly (ordinal
        /// and case-sensitive); children of other types are skipped.
        /// </summary>
        public IEnumerable<GenericMo> GetChildClassId(string classId)
        {
            foreach (var ucsBase in child)
            {
                var mo = ucsBase as GenericMo;
                if (mo != null && mo.classId == classId)
                {
                    yield return mo;
                }
            }
        }

        /// <summary>
        /// Removes attributes that metadata cannot match by property name or by XML attribute, and
        /// attributes whose MinVersion is newer than version. With no metadata or a null version,
        /// nothing is removed at this level, but children are still filtered.
        /// </summary>
        public void FilterVersion(UcsVersion version)
        {
            if (moMeta != null && version != null)
            {
                // Keys are copied first because removing from a Dictionary while enumerating it
                // throws.
                var propList = new List<string>(attrDict.Keys);
                foreach (var prop in propList)
                {

                    UcsPropertyMeta propMeta = moMeta.FindPropertyByName(prop);
                    if (propMeta == null)
                    {
                        propMeta = moMeta.FindPropertyByXmlAttribute(prop);
                    }
                    if (propMeta == null || version < propMeta.MinVersion)
                    {
                        attrDict.Remove(prop);
                    }
                }
            }
            foreach (var child in GetChild<GenericMo>())
            {
                child.FilterVersion(version);
            }
        }
        /// <summary>
        /// This base returns null here and in the three hooks below, so metadata, child objects and
        /// factory objects come from a subclass.
        /// </summary>
        public virtual GenericMo GetCustomGenericMo(string classId)
        {

            return null;
        }

        public virtual UcsMoMeta FindMoMetaByXmlTag(string xmlTag)
        {
            return null;
        }

        public virtual UcsMoMeta FindMoMetaByClassId(string classId)
        {
            return null;
        }

        public virtual UcsBase GetMoFromFactory(string classId)
        {
            return null;
        }
    }
}
