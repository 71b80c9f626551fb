using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;



namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Generic base class that support Xml serialization/de-serialization and object hierarchy.
    /// All the XML data that is de-serialized from UCS are modeled as a heirarchy of objects
    /// that are derived from this base class.  
    /// </summary>
    public class UcsBase
    {
       
        // List of child objects
        protected List<UcsBase> child;

        // Handle to the UCS object that is used for communication with the UCS server.
        protected BaseHandle handle;

        public UcsBase()
        {
            // The child list is never null, so the child helpers below can loop without checking.
            child = new List<UcsBase>();
        }

        /// <summary>
        /// Sets the UCS Handle for this object.
        /// </summary>
        /// <param name="handle">The Handle</param>
        public void SetHandle(BaseHandle handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// Returns the Handle of this object..
        /// </summary>
        /// <returns></returns>
        public BaseHandle GetHandle()
        {
            return handle;
        }

        /// <summary>
        /// Returns an IEnumerable containing all the child objects.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<UcsBase>  GetChild()
        {
               // Hands out the live list, so a caller that casts it back can change the children
               // directly.
               return child;
        }

        /// <summary>
        /// Gets child of type T.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public IEnumerable<T> GetChild<T>()
        {
            // Yields lazily; changing the child list while enumerating throws.
            foreach (UcsBase obj in child)
                if (obj is T)
                    yield return (T)(object)obj;
        }

        /// <summary>
        /// Return the number of child objects.
        /// </summary>
        /// <returns></returns>
        public int GetChildCount()
        {
            return child.Count;
        }

        
        /// <summary>
        /// Writes the children in list order, so the XML order follows the order in which children
        /// were added.
        /// </summary>
        protected void childWriteXml(XmlWriter w, WriteXmlOption option)
        {
            foreach (UcsBase o in child)
            {
                o.WriteXml(w, option);
            }
        }

        public virtual void RemoveChild(UcsBase obj)
        {
            // Removes only the first matching instance, compared with Equals; does nothing if the
            // object is absent.
            child.Remove(obj);
        }

        protected virtual bool childIsDirty()
        {
            // Stops at the first dirty child; with no children the result is false.
            foreach (UcsBase c in child)
            {
                if (c.IsDirty())
                {
                    return true;
                }
            }
            return false;
        }

        protected virtual void childMarkClean()
        {
            foreach (UcsBase c in child)
            {
                c.MarkClean();
            }
        }

        /// <summary>
        /// Emits XML generated from the data contained in this object and its child
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public virtual void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        }

        /// <summary>
        /// Emits XML generated from the data contained in this object with specified name and its child
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName"> Element local name </param>
        /// <param name="option"></param>
        public virtual void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        }

        /// <summary>
        /// De-Serializes the data in the XML to recreate the UCS object
        /// hierarchy and populate it with the role data.
        /// </summary>
        /// <param name="r"></param>
        /// <param name="handle"></param>
        public virtual void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
        }

        /// <summary>
        /// Marks this object as "Dirty" meaning that there 
        /// are changes in the object that need to be sent to the device thru 
        /// Set operation.
        /// </summary>
        public virtual void MarkDirty()
        {  
        }

        /// <summary>
        /// Resets the "Dirty" flag on this object and all its child objects.
        /// </summary>
        public virtual void MarkClean()
        {
        }

        /// <summary>
        /// If true, one of the properties of this object or its child is modified 
        /// and need to be sent to the switch thru a Set operation.
        /// If false, no properties has changed and does not require 
        /// a Set operation.
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDirty()
        {
           // The base has no dirty state of its own, so it is dirty only through a child;
           // ManagedObject adds its own field mask.
           return childIsDirty();
        }

       /// <summary>
       /// Creates a copy of this object (including the handle).
       /// </summary>
       /// <returns></returns>
        public UcsBase Clone()
        {
            // Shallow copy: the handle and any reference fields are shared with the original; only
            // the child list is rebuilt.
            UcsBase bm = this.MemberwiseClone() as UcsBase;
            bm.child = new List<UcsBase>();
            foreach (UcsBase c in this.child) {
                // The recursion deep-copies the whole subtree; each child clone shares its handle
                // with its source.
                bm.child.Add(c.Clone());
            }
            return bm;
        }

        /// <summary>
        /// Returns an XML text generated from this object and its child.
        /// </summary>
        /// <param name="options">Determine the kind of XML to be returned-</param>
        /// <returns></returns>
        public string ToXml(WriteXmlOption options = WriteXmlOption.All)
        {
            MemoryStream str = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            // ASCII encoding means characters above 127 are written as "?" unless the writer
            // escapes them.
            settings.Encoding = Encoding.ASCII;
            settings.OmitXmlDeclaration = true;
            // The writer must be disposed before the stream is read, so that it flushes its buffer
            // into the stream.
            using (XmlWriter w = XmlWriter.Create(str, settings))
            {
                WriteXml(w,options);
            }
            // Rewinds the stream, because writing left the position at the end and ReadToEnd would
            // otherwise return an empty string.
            str.Position = 0;
            return new StreamReader(str).ReadToEnd();
        }

    }

}
