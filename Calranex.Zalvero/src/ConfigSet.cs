/*
 * Holds the managed objects of a configuration reply and can trim them against a filter tree
 * before building them. Given a filter, LoadFromXml calls CloneConfigSet, which runs FilterOutXml
 * over the outConfigs element. FilterOutXml takes the class ID named in the filter and copies each
 * element of that class whose attributes pass CheckNode into an in-memory writer. CloneConfigSet
 * then returns a new reader over that copy, and LoadFromXml reads the copy instead of the
 * original, creating each child through ClassFactory and letting it load itself. CheckNode
 * recurses through And, Or and Not nodes down to leaf comparisons, and its ordering tests go
 * through CompareValues.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class ConfigSet : UcsBase
    {

        /// <summary>
        /// Drains the original reader through the outConfigs end tag, so the caller resumes after
        /// that element. The returned reader has already been advanced once and sits on the copied
        /// outConfigs start tag, the position LoadFromXml expects. If no element passes, the copy
        /// is a self-closing outConfigs, which LoadFromXml treats as empty.
        /// </summary>
        private static XmlReader CloneConfigSet(XmlReader r, FilterFilter inFilter = null)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.ASCII;
            settings.OmitXmlDeclaration = true;
            settings.NewLineHandling = NewLineHandling.None;
            MemoryStream ms = new MemoryStream();
            // Leaving the using block disposes the writer, which flushes everything written into
            // the memory stream before it is rewound.
            using (XmlWriter w = XmlWriter.Create(ms, settings))
            {
                FilterOutXml(w, r, inFilter);
            }
            ms.Position = 0;

            string data = new StreamReader(ms).ReadToEnd();            
            XmlTextReader rv = new XmlTextReader(new StringReader(data.Trim()));
            rv.Normalization = false;
            // One Read moves from the initial state onto the outConfigs start tag; with the
            // declaration omitted and the text trimmed, no other node comes first.
            rv.Read();
            return rv;
        }

        /// <summary>
        /// Finds the class ID named in the filter tree; the first comparison leaf met returns at
        /// once, while a nested And, Or or Not result may be overwritten by later siblings.
        /// </summary>
        private static string GetCFilterClassId(UcsBase inFilter)
        {
            String classId = null;
            foreach (UcsBase child in inFilter.GetChild())
            {
                // Dispatch compares namespace-qualified type names from ToString, so a filter
                // whose ToString gives other text matches no case and is passed over.
                switch (child.ToString())
                {
                    case "Calranex.Zalvero.AndFilter":
                        classId = GetCFilterClassId(child as AndFilter);
                        break;
                    case "Calranex.Zalvero.OrFilter":
                        classId = GetCFilterClassId(child as OrFilter);
                        break;
                    case "Calranex.Zalvero.NotFilter":
                        classId = GetCFilterClassId(child as NotFilter);
                        break;
                    case "Calranex.Zalvero.EqFilter":
                        classId = (child as EqFilter).Class;
                        return classId;
                    case "Calranex.Zalvero.WcardFilter":
                        classId = (child as WcardFilter).Class;
                        return classId;
                    case "Calranex.Zalvero.NeFilter":
                        classId = (child as NeFilter).Class;
                        return classId;
                    case "Calranex.Zalvero.GtFilter":
                        return (child as GtFilter).Class;
                    case "Calranex.Zalvero.GeFilter":
                        return (child as GeFilter).Class;
                    case "Calranex.Zalvero.LtFilter":
                        return (child as LtFilter).Class;
                    case "Calranex.Zalvero.LeFilter":
                        return (child as LeFilter).Class;
                    case "Calranex.Zalvero.BwFilter":
                        return (child as BwFilter).Class;
                    case "Calranex.Zalvero.AllbitsFilter":
                        return (child as AllbitsFilter).Class;
                    case "Calranex.Zalvero.AnybitFilter":
                        return (child as AnybitFilter).Class;
                }
            }
            return classId;
        }
        

        /// <summary>
        /// Copies into w only elements named by the filter's class ID and drops everything else.
        /// Non-matching elements are entered rather than skipped, so matches at any depth below
        /// outConfigs are tested. depth records the outConfigs level so that only its own end tag
        /// stops the walk. For example, with class ID item and an equality test on dn equal to a,
        /// two item children with dn a and dn b leave only the first in the copy.
        /// </summary>
        private static void FilterOutXml(XmlWriter w, XmlReader r, FilterFilter inFilter = null)
        {
            w.WriteStartElement("outConfigs");
            String classId = null;            
            classId = GetCFilterClassId(inFilter);
            bool skipRead = false;
            int depth = r.Depth;
            // An empty outConfigs has no end tag to stop at and nothing to copy.
            if (r.IsEmptyElement)
            {
                w.WriteEndElement();
                return;
            }
            // Walks the nodes up to the end tag of outConfigs; skipRead avoids reading past a node
            // that WriteNode already advanced to.
            while (skipRead || r.Read())
            {
                skipRead = false;
                if (r.NodeType == XmlNodeType.EndElement && r.Depth == depth)
                {                    
                    w.WriteEndElement();
                    return;
                }
                if (r.NodeType == XmlNodeType.Element && r.NodeType == XmlNodeType.Element && classId.Equals(r.Name))
                {
                    bool result = false;
                    foreach (UcsBase child in inFilter.GetChild())
                    {
                        result = CheckNode(r, child);
                    }

                    if (result)
                    {
                        // WriteNode copies the element with its whole subtree and leaves the
                        // reader on the node after it, so skipRead suppresses the next Read.
                        w.WriteNode(r, true);
                        skipRead = true;
                    }
                        
                }

            }           
        }

        /// <summary>
        /// Evaluates one filter node against the attributes of the element the reader is on,
        /// without moving the reader. And stops at the first false child, and Or stops at the first
        /// true one; with no children both return the initial true. Not inverts its last child, so
        /// Not over an equality test on dn equal to a rejects an element whose dn is a. A filter
        /// type that no case names also yields true.
        /// </summary>
        private static bool CheckNode(XmlReader r, UcsBase inFilter)
        {
            bool result = true;
            UcsBase filter = inFilter;
            switch (filter.ToString())
            {
                case "Calranex.Zalvero.AndFilter":
                     foreach (UcsBase child in filter.GetChild())
                     {
                         result = CheckNode(r, child);
                         if (!result) return result;
                     }
                     break;
                case "Calranex.Zalvero.OrFilter":
                     foreach (UcsBase child in filter.GetChild())
                     {
                         result = CheckNode(r, child);
                         if (result) return result;
                     }
				    break;
                case "Calranex.Zalvero.NotFilter":
                    UcsBase innerFilter = null;
                    foreach (UcsBase child in filter.GetChild())
                    {
                        innerFilter = child;
                    }
                    result = CheckNode(r, innerFilter);
                    if (result) return false;
                    return true;
                case "Calranex.Zalvero.EqFilter":
                       // An attribute the element lacks counts as an empty value.
                       string val = r.GetAttribute((filter as EqFilter).Property) ?? string.Empty;
                       if (val.Equals((filter as EqFilter).Value)) return true;
                       return false;
                case "Calranex.Zalvero.NeFilter":
                       string val2 = r.GetAttribute((filter as NeFilter).Property) ?? string.Empty;
                       if (!val2.Equals((filter as NeFilter).Value)) return true;
                       return false;
                case "Calranex.Zalvero.WcardFilter":
                       string val3 = r.GetAttribute((filter as WcardFilter).Property) ?? string.Empty;
                       // The filter value is used as a regular expression and IsMatch is
                       // unanchored, so the pattern abc accepts any value containing abc, such as
                       // xabcy.
                       if (System.Text.RegularExpressions.Regex.IsMatch(val3, (filter as WcardFilter).Value)) return true;
                       return false;
                case "Calranex.Zalvero.GtFilter":
                       // For example, GtFilter with value 9 accepts attribute 10 numerically, and
                       // accepts 9a but rejects 10a, because those compare as ordinal text.
                       return CompareValues(r.GetAttribute((filter as GtFilter).Property), (filter as GtFilter).Value) > 0;
                case "Calranex.Zalvero.GeFilter":
                       return CompareValues(r.GetAttribute((filter as GeFilter).Property), (filter as GeFilter).Value) >= 0;
                case "Calranex.Zalvero.LtFilter":
                       return CompareValues(r.GetAttribute((filter as LtFilter).Property), (filter as LtFilter).Value) < 0;
                case "Calranex.Zalvero.LeFilter":
                       return CompareValues(r.GetAttribute((filter as LeFilter).Property), (filter as LeFilter).Value) <= 0;
                case "Calranex.Zalvero.BwFilter":
                       string val4 = r.GetAttribute((filter as BwFilter).Property);
                       // Both bounds are inclusive: the attribute passes when it is at or above
                       // the first value and at or below the second.
                       return CompareValues(val4, (filter as BwFilter).FirstValue) >= 0 && CompareValues(val4, (filter as BwFilter).SecondValue) <= 0;
                case "Calranex.Zalvero.AllbitsFilter":
                       // Bit values are comma lists: every bit of the filter must be set.
                       return Array.TrueForAll((filter as AllbitsFilter).Value, b => Array.IndexOf((r.GetAttribute((filter as AllbitsFilter).Property) ?? string.Empty).Split(','), b) >= 0);
                // Values match as whole comma-separated tokens with no trimming, so attribute a, b
                // holds tokens a and " b"; an empty Value array makes Allbits true and Anybit
                // false.
                case "Calranex.Zalvero.AnybitFilter":
                       return Array.Exists((filter as AnybitFilter).Value, b => Array.IndexOf((r.GetAttribute((filter as AnybitFilter).Property) ?? string.Empty).Split(','), b) >= 0);
            }
          
            return result;
        }

        /// <summary>
        /// Orders an attribute value against a filter value: as numbers when both are numbers,
        /// else as text. An attribute the element lacks counts as an empty value.
        /// </summary>
        private static int CompareValues(string attribute, string value)
        {
            decimal a, b;
            // decimal.TryParse uses the current culture, so the separators accepted depend on the
            // running thread's settings. Example: 10 against 9 parses both and gives 1, while 10
            // against 9x falls back to ordinal text and gives a negative result, since 1 sorts
            // before 9.
            if (decimal.TryParse(attribute, out a) && decimal.TryParse(value, out b)) return a.CompareTo(b);
            return string.CompareOrdinal(attribute ?? string.Empty, value);
        }

        public void LoadFromXml(XmlReader r, BaseHandle handle = null, UcsBase inFilter = null)
        {
            if(inFilter != null) r = CloneConfigSet(r, inFilter as FilterFilter);
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            // The switch has no cases; the loop only steps over any attributes the element
            // carries.
            while (r.MoveToNextAttribute())
                switch (r.Name)
                {
                    

                    
                }
            if (isEmptyElement) return;
            // Each child element gets an object from ClassFactory, keyed by its tag name and the
            // handle's model type (Classic without a handle); a non-null handle must be a
            // ZalveroHandle or the cast throws. The child reads its own subtree, and the first end
            // tag seen here ends the set.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Writes the set under the element name configSet; the overload taking a name writes it
        /// under any other element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            WriteXml(w, "configSet", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Dirty)
        {
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
                switch (r.Name)
                {
                    

                    
                }
            if (isEmptyElement) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name, ((handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Classic));
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
    }
}
