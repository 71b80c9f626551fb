/*
 * Holds an error reply as a read-only managed object built from an error XML element. LoadFromXml
 * copies the five known attributes, cookie, errorCode, errorDescr, invocationResult and response,
 * into string fields. It keeps any other attribute in xtraProperty and loads nested elements as
 * children through ClassFactory. WriteXml writes the five attributes back only in Normal mode. The
 * static constructor describes those five properties and then the object itself in Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
#region Managed Object

///<summary>
///Error messages are returned by the GARVILIA when a problem with processing an XML request is encountered. The error message will be returned in the following general format:
///<error cookie="conf538a60d6/0" response="yes" errorCode="552" invocationResult="unidentified-fail" errorDescr="Test error message">
///The response attribute indicates that the request was received and the reply is complete. The invocationResult provides a basic description of the reported error.
///</summary>
public class Error : ZalveroManagedObject {
   public static readonly UcsPropertyMeta CookieMeta;
   public static readonly UcsPropertyMeta ErrorCodeMeta;
   public static readonly UcsPropertyMeta ErrorDescrMeta;
   public static readonly UcsPropertyMeta InvocationResultMeta;
   public static readonly UcsPropertyMeta ResponseMeta;
   public static readonly UcsMoMeta Meta;
   public static readonly UcsMoMeta ModularMeta;

   public static String[] AccessPrivilege;

   /// <summary>
   /// Every property here is get-only and is set only by LoadFromXml, so each stays null when its
   /// attribute was absent.
   /// </summary>
   public String Cookie {
      get {
         return cookie;
      }
   }

   /// <summary>
   /// Kept as text rather than parsed, so a code such as 552 is returned as the string "552", and
   /// non-numeric text is stored without error.
   /// </summary>
   public String ErrorCode {
      get {
         return errorCode;
      }
   }

   public String ErrorDescr {
      get {
         return errorDescr;
      }
   }

   public String InvocationResult {
      get {
         return invocationResult;
      }
   }

   public String Response {
      get {
         return response;
      }
   }
#region DirtyMask
   /// <summary>
   /// 15 sets bits 1, 2, 4 and 8. WriteXml here tests none of them, so they do not choose which
   /// attributes are written.
   /// </summary>
   private const UInt32 FLD_MASK0 = 15u;

   public override void MarkDirty() { 
      dirtyMask0 = FLD_MASK0;
   }
#endregion DirtyMask

#region Prop Field
   private string cookie;
   private string errorCode;
   private string errorDescr;
   private string invocationResult;
   private string response;
#endregion Prop Field
   public void AddChild(ManagedObject mo)
   {
      this.child.Add((UcsBase)mo);
   }

   public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
   {
      this.WriteXml(w, "error", option);
   }

   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.Normal)
   {
      // In Dirty mode a clean object writes nothing. A dirty one writes an element without
      // attributes, since all five are gated on Normal, followed by its children.
      if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
      {
         return;
      }
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("cookie", this.Cookie);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("errorCode", this.ErrorCode);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("errorDescr", this.ErrorDescr);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("invocationResult", this.InvocationResult);
      if (option == WriteXmlOption.Normal)
           w.WriteAttributeString("response", this.Response);

      this.childWriteXml(w, option);
      w.WriteEndElement();
   }

   public override void LoadFromXml(XmlReader r, BaseHandle handle=null) {
      // Read before moving onto the attributes, because IsEmptyElement is false on an attribute
      // node.
      var isEmpty = r.IsEmptyElement;
      this.SetHandle(handle);

      while(r.MoveToNextAttribute()) {
         try {
            switch (r.Name) {
               case "cookie":
                  cookie = r.Value;
                  break;
               case "errorCode":
                  errorCode = r.Value;
                  break;
               case "errorDescr":
                  errorDescr = r.Value;
                  break;
               case "invocationResult":
                  invocationResult = r.Value;
                  break;
               case "response":
                  response = r.Value;
                  break;
               default:
                  // Any other attribute is stored with its first letter raised, e.g. foo is kept
                  // as Foo.
                  this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                  break;
            }
         }
         catch (Exception) {
            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
         }
      }

      // A self-closing error element has no content or end tag, so the loop below must not run.
      if (isEmpty)
           return;
      while(r.Read()) {
         if (r.NodeType == XmlNodeType.EndElement) {
             break;
         }

         if (r.NodeType == XmlNodeType.Element) {
            // Nested elements become children created by element name, with the handle's ModelType
            // or the default one when no handle is given. Each child is added before it loads from
            // the same reader.
            var dnObject = ClassFactory.CreateObject(r.Name, handle == null ? default(ModelType) : ((ZalveroHandle)handle).ModelType);
            this.child.Add(dnObject);
            dnObject.LoadFromXml(r, handle);
         }
      }
   }

   public static string MakeRn()
   {
      var rn = String.Format("");
      return rn;
   }

   public Error() {
   }

   /// <summary>
   /// The five property metas are assigned before Meta, whose array reads them; building Meta first
   /// would capture nulls.
   /// </summary>
   static Error() {
      CookieMeta = new UcsPropertyMeta("Cookie", "cookie", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"} );

      ErrorCodeMeta = new UcsPropertyMeta("ErrorCode", "errorCode", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"} );

      ErrorDescrMeta = new UcsPropertyMeta("ErrorDescr", "errorDescr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"} );

      InvocationResultMeta = new UcsPropertyMeta("InvocationResult", "invocationResult", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"} );

      // Response is the only meta here with a value list, six spellings of yes, no, true and
      // false; the response="yes" in the sample above is one of them.
      ResponseMeta = new UcsPropertyMeta("Response", "response", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"No", "Yes", "false", "no", "true", "yes"}, new String[] {"0-4294967295"} );

      Meta = new UcsMoMeta("Error", "error", "", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new String[0], new String[] {""}, new UcsPropertyMeta[] {CookieMeta, ErrorCodeMeta, ErrorDescrMeta, InvocationResultMeta, ResponseMeta});
      // Reading ErrorModular.Meta first runs that type's static initialization if it has not run
      // yet.
      ModularMeta = ErrorModular.Meta;
      AccessPrivilege = new String[] {""};
   }
}

#endregion Managed Object

} // Calranex.Zalvero
