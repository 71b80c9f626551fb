using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Threading;
using Calranex.Ucs.Core;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Timers;

namespace Calranex.Zalvero
{
   /// <summary>
   /// This is the handle to the GARVILIA or UCS service. Use this handle to execute 
   /// <see cref="Calranex.Ucs.Core.MoMeta">methods</see> on managed objects in the GARVILIA or UCS management 
   /// information tree. When the method is complete, or when the object is 
   /// disposed of, the object  is logged out of the management 
   /// information tree. A potential symptom of failure to log out properly is an 
   /// inability to log on because all sessions are in use. 
   /// </summary>
   /// <example>
   /// <code>
   /// 
   /// TopSystem topSystem;
   /// using (ZalveroHandle zalveroHandle = new ZalveroHandle())
   /// {
   ///   bool success = zalveroHandle.Login("192.168.1.1", "admin", "password");
   ///   if (success) topSystem = (TopSystem)zalveroHandle.ConfigResolveDn(TopSystem.ConstMeta.Rn);
   /// }
   /// </code>
   /// </example>
   public class ZalveroHandle : BaseHandle
   {
      private String model;
      private RackSeries series;
      private HttpWebRequest watchWebRequest;
      private System.Timers.Timer keepAliveTimer;
      private String serial;
      private ModelType modelType;
      private ConfigMap configMap = new ConfigMap();


      /// <summary>
      /// Model (PID) in string format
      /// </summary>
      public String Model
      {
         get { return model; }
      }

      public ModelType ModelType
      {
         get { return modelType; }
      }

      /// <returns>Number of managed object configuration requests pending for 
      /// transaction.</returns>
      public int NumPendingConfigs
      {
         get { return configMap.GetChildCount(); }
      }

      /// <returns>Calranex GARVILIA, for example ucsc-c260-m2.</returns>
      public string Zalvero
      {
         get { return ucs; }
      }

     /// <summary>
      /// Create an ZalveroHandle object.
      /// </summary>
      public ZalveroHandle()
         : base()
      {
        
      }

      /// <summary>
      /// Create an ZalveroHandle object using a custom webproxy instance for http requests.
      /// </summary>
      /// <param name="customProxy">WebProxy instance which can be used for http requests. If null user default proxy configured in application will be used for http requests.</param>
      public ZalveroHandle(WebProxy customProxy)
         : base()
      {
         if (customProxy != null)
         {
            this.proxy = customProxy;
         }
      }

      /// <summary>
      /// Restore a ZalveroHandle instance from a string.
      /// </summary>
      /// <param name="xml">The string that contains this session in Xml format.</param>
      /// <returns>A restored ZalveroHandle object.</returns>
      public static ZalveroHandle UnFreeze(string xml)
      {
         byte[] byteArray = new UTF8Encoding().GetBytes(xml);
         MemoryStream stream = new MemoryStream(byteArray, 0, byteArray.Length, false, true);
         stream.Position = 0;
         XmlReader reader = XmlReader.Create(stream);
         ZalveroHandle zalveroHandle = new ZalveroHandle();
         zalveroHandle.ReadXml(reader);
         return zalveroHandle;
      }

      /// <summary>
      /// A method used to implement the IXmlSerializable interface for an ZalveroHandle object.
      /// <para> Generates an Xml schema that describes an ZalveroHandle object. </para>
      /// </summary>
      /// <returns>An XmlSchema instance.</returns>
      public System.Xml.Schema.XmlSchema GetSchema()
      {
         return null;
      }

      /// <summary>
      /// A method used to implement the IXmlSerializable interface for an ZalveroHandle object.
      /// <para> Fromm Xml format to C# object. </para>
      /// </summary>
      /// <param name="reader">XmlReader instance from which to read ZalveroHandle object.</param>
      private void ReadXml(XmlReader reader)
      {
         bool wasEmpty = reader.IsEmptyElement;
         reader.ReadStartElement();
         if (!wasEmpty)
         {
            name = reader.ReadElementString("name");
            noSsl = bool.Parse(reader.ReadElementString("noSsl"));
            port = ushort.Parse(reader.ReadElementString("port"));
            userName = reader.ReadElementString("userName");
            cookie = reader.ReadElementString("cookie");
            domains = reader.ReadElementString("domains");
            lastUpdateTime = DateTime.Parse(reader.ReadElementString("lastUpdateTime"));
            ucs = reader.ReadElementString("ucs");
            refreshPeriod = uint.Parse(reader.ReadElementString("refreshPeriod"));
            sessionId = reader.ReadElementString("sessionId");
            transactionInProgress = bool.Parse(reader.ReadElementString("transactionInProgress"));
            virtualIpv4Address = reader.ReadElementString("virtualIpv4Address");
            priv = reader.ReadElementString("priv").Split(',');
            version = new UcsVersion(reader.ReadElementString("versionString"));
            string seriesAsString = reader.ReadElementString("series");
            if (!string.IsNullOrEmpty(seriesAsString))
            {
                series = (RackSeries)Enum.Parse(series.GetType(), seriesAsString);
            }
            model = reader.ReadElementString("model");
            if (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "ucsPassword")
            {
               reader.Read();
               byte[] rv = new byte[1000];
               reader.ReadContentAsBase64(rv, 0, 1000);
               byte[] unprotected = ProtectedData.Unprotect(rv, Encoding.Unicode.GetBytes(""), DataProtectionScope.CurrentUser);
               char[] chars = Encoding.UTF8.GetChars(unprotected);
               password = new SecureString();
               foreach (char c in chars) password.AppendChar(c);
               reader.Read();
            }
            if (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "proxy")
            {
               reader.Read();
               proxy = new WebProxy(reader.ReadElementString("address"), int.Parse(reader.ReadElementString("port")));
               proxy.UseDefaultCredentials = bool.Parse(reader.ReadElementString("useDefaultCredentials"));
               proxy.BypassList = reader.ReadElementString("bypassList").Split(',');
               proxy.BypassProxyOnLocal = bool.Parse(reader.ReadElementString("bypassOnLocal"));
               if (reader.MoveToContent() == XmlNodeType.Element && reader.LocalName == "credentials")
               {
                   reader.Read();
                   string proxyUserName = reader.ReadElementString("userName");
                   reader.Read();
                   byte[] rv = new byte[1000];
                   reader.ReadContentAsBase64(rv, 0, 1000);
                   byte[] unprotected = ProtectedData.Unprotect(rv, Encoding.Unicode.GetBytes(""), DataProtectionScope.CurrentUser);
                   string proxyPassword = Encoding.UTF8.GetString(unprotected);
                   proxy.Credentials = new NetworkCredential(proxyUserName, proxyPassword);
                  reader.Read();
                  reader.Read();
               }
               reader.Read();
            }
            reader.ReadEndElement();

            // fire refresh timer

            refreshTimer = new System.Timers.Timer();
            refreshTimer.Elapsed += (sender, e) => Refresh();
            refreshTimer.Interval = (refreshPeriod * 1000u > 60000) ? (refreshPeriod * 1000 - 60000) : 60000;
            refreshTimer.Enabled = true;
         }
      }

      /// <summary>
      /// Serializes this ZalveroHandle to an XmlWriter.
      /// </summary>
      /// <param name="writer">XmlWriter instance.</param>
      protected override void WriteXml(XmlWriter writer)
      {
         lock (lockObject)
         {
            refreshTimer.Enabled = false;
         }
         writer.WriteStartElement("ZalveroHandle");
         writer.WriteElementString("name", name);
         writer.WriteElementString("noSsl", noSsl.ToString());
         writer.WriteElementString("port", port.ToString());
         writer.WriteElementString("userName", userName);
         writer.WriteElementString("cookie", cookie);
         writer.WriteElementString("domains", domains);
         writer.WriteElementString("lastUpdateTime", lastUpdateTime.ToLocalTime().ToString());
         writer.WriteElementString("ucs", ucs);
         writer.WriteElementString("refreshPeriod", refreshPeriod.ToString());
         writer.WriteElementString("sessionId", sessionId);
         writer.WriteElementString("transactionInProgress", transactionInProgress.ToString());
         writer.WriteElementString("virtualIpv4Address", virtualIpv4Address);
         writer.WriteElementString("priv", string.Join(",", priv));
         writer.WriteElementString("versionString", version.ToString());
         writer.WriteElementString("series", series.ToString());
         writer.WriteElementString("model", model);
         byte[] protectedData = ProtectedData.Protect(new UTF8Encoding().GetBytes(CoreUtils.ConvertToUnsecureString(password)), Encoding.Unicode.GetBytes(""), DataProtectionScope.CurrentUser);
         writer.WriteStartElement("ucsPassword");
         writer.WriteBase64(protectedData, 0, protectedData.Length);
         writer.WriteEndElement();

         // proxy settings
         if (proxy != null)
         {
            writer.WriteStartElement("proxy");
            writer.WriteElementString("address", proxy.Address.Host);
            writer.WriteElementString("port", proxy.Address.Port.ToString());
            writer.WriteElementString("useDefaultCredentials", proxy.UseDefaultCredentials.ToString());
            writer.WriteElementString("bypassList", string.Join(",", proxy.BypassList));
            writer.WriteElementString("bypassOnLocal", proxy.BypassProxyOnLocal.ToString());
            if (proxy.Credentials!=null)
            {
                NetworkCredential networkProxyCredentials = proxy.Credentials.GetCredential(proxy.Address, ""); 
                writer.WriteStartElement("credentials");
                writer.WriteElementString("userName", networkProxyCredentials.UserName);
                byte[] passwordData = ProtectedData.Protect(new UTF8Encoding().GetBytes(networkProxyCredentials.Password), Encoding.Unicode.GetBytes(""), DataProtectionScope.CurrentUser);
                writer.WriteStartElement("password");
                writer.WriteBase64(passwordData, 0, passwordData.Length);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
         }
         writer.WriteEndElement();
      }

      /// <summary>
      /// Begin caching config requests to the managed object configuration store.
      /// </summary>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public override void StartTransaction(Action<string> dumpXml = null)
      {
         transactionInProgress = true;
      }

      /// <summary>
      /// Clear all recorded changes to the managed object configuration store.
      /// </summary>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public override void UndoTransaction(Action<string> dumpXml = null)
      {
         base.UndoTransaction(dumpXml);
         // clear the transaction copy
         configMap = new ConfigMap();                  
      }

      /// <summary>
      /// Commit the transaction to the managed object configuration store.
      /// </summary>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public List<ConfigConfMo> CompleteTransaction(Action<string> dumpXml = null)
      {
         transactionInProgress = false;
         List<ConfigConfMo> configConfMos = new List<ConfigConfMo>();
         #region insert new patterns into config map
         ReduceConfigMap();
         #endregion
         foreach (Pair pair in configMap.GetChild<Pair>())
         {
            ConfigConfig inConfig = new ConfigConfig();
            foreach (ManagedObject mo in pair.GetChild<ManagedObject>())
            {
               inConfig.AddChild(mo);
            }
            ConfigConfMo configConfMo = MethodFactory.ConfigConfMo(this, pair.Key, inConfig, "false", dumpXml);
            configConfMos.Add(configConfMo);
         }
         configMap = new ConfigMap();    // clear the transaction copy
         return configConfMos;
      }

      /// <summary>
      /// Reduction is a feature that enables you to combine multiple managed objects of the same type 
      /// into a single object, such as adding two IP address into separate blocks.
      /// 
      /// Pairs listed in the inclusions absorb the managed objects of their direct child pairs.
      /// </summary>
      private void ReduceConfigMap()
      {
         List<Pair> pairs = new List<Pair>(configMap.GetChild<Pair>());
         AddParents(pairs);
         ReorderConfigMap(pairs);
         List<Pair> reducedPairs = pairs.FindAll(x => Inclusions.Item.ContainsKey(x.Key));
         Pair[] pairArray = pairs.ToArray();
         if (reducedPairs != null)
         {
            foreach (Pair parentPair in reducedPairs)
            {
               // absorb the direct children into the parent pair
               for (int index = 0; index < pairArray.Length; index++)
               {
                  if ((!pairArray[index].Equals(parentPair)) &&
                  Regex.IsMatch(pairArray[index].Key, string.Format(@"{0}/[^/]+$", Regex.Escape(parentPair.Key))) &&
                  Version >= Inclusions.Item[parentPair.Key].SupportedVersion)
                  {
                     foreach (ManagedObject parentConfig in parentPair.GetChild<ManagedObject>())
                     {
                        foreach (ManagedObject childConfig in pairArray[index].GetChild<ManagedObject>())
                        {
                           parentConfig.AddManagedObject(childConfig);
                        }
                     }
                     configMap.RemoveChild(pairArray[index]);
                  }
               }

               // Remove auto added bogus identities.
               if (parentPair.Key.Contains(LsbootDef.MakeRn()) ||
                     parentPair.Key.Contains(LsbootDevPrecision.MakeRn()))
               {
                  foreach (ManagedObject config in parentPair.GetChild<ManagedObject>())
                  {
                     if (!IsAllAddCmdlets(config))
                        continue;

                     List<ManagedObject> childMos = new List<ManagedObject>(config.GetChild<ManagedObject>());

                     foreach (ManagedObject child in childMos)
                        config.RemoveChild(child);

                     List<ManagedObject> childMosWithNoOrder = childMos.FindAll(x =>
                     {
                        return GetPropertyValue(x, "Order") == null || GetPropertyValue(x, "Order") == "0";
                     });

                     childMosWithNoOrder.ForEach(x =>
                     {
                        childMos.Remove(x);
                     });

                     childMos.Sort((mo1, mo2) =>
                     {
                        if ((mo1 == null) || (mo2 == null))
                           return 0;

                        short order1 = 0, order2 = 0;
                        short.TryParse(GetPropertyValue(mo1, "Order"), out order1);
                        short.TryParse(GetPropertyValue(mo2, "Order"), out order2);
                        return order1.CompareTo(order2);
                     });

                     Thread.MemoryBarrier();
                     childMos.ForEach(config.AddManagedObject);
                     childMosWithNoOrder.ForEach(config.AddManagedObject);
                  }
               }
            }
         }
        }

      /// <summary>
      /// This method will return true if the child MO CmdletType is Add ie created in all the boot precision/ lsboot
      /// </summary>
      /// <param name="pmo">Parent managed object whose children are checked.</param>
      /// <returns>True if every child has the created status.</returns>
      private bool IsAllAddCmdlets(ManagedObject pmo)
      {
          bool isAllChildAdd = false;
          foreach (ManagedObject child in pmo.GetChild<ManagedObject>())
          {
              string status = GetPropertyValue(child, LsbootDef.StatusMeta.Name);
              if (string.IsNullOrEmpty(status)
                  || status != "created")
              {
                  isAllChildAdd = false;
                  break;
              }
              else
                  isAllChildAdd = true;
          }

          return isAllChildAdd;
      }

      /// <summary>
      /// Returns the value of the property provided based on its name.
      /// </summary>
      /// <param name="mo"></param>
      /// <param name="propertyName"></param>
      /// <returns></returns>
      private string GetPropertyValue(ManagedObject mo, string propertyName)
      {
          string value = null;
          PropertyInfo propertyInfo = mo.GetType().GetProperty(propertyName);
          if (propertyInfo != null)
          {
              object ovalue = propertyInfo.GetValue(mo, null);
              value = (ovalue != null && !string.IsNullOrEmpty(ovalue.ToString())) ? ovalue.ToString() : null;
          }

          return value;
      }

      /// <summary>
      /// Some parent MOs need to be added to complete the configuration.
      /// </summary>
      /// <param name="pairs"></param>
      private void AddParents(List<Pair> pairs)
      {
          SortedDictionary<int, string> insertionCandidates = new SortedDictionary<int, string>();
          foreach (KeyValuePair<string, Inclusions.TransactionMos> entry in Inclusions.Item)
          {
              int firstChildIndex = GetFirstChildIndex(configMap, pairs.ToArray(), entry.Key);
              if (firstChildIndex != -1)
              {
                  insertionCandidates.Add(firstChildIndex, entry.Key);
              }
          }
          int x = 0;
          foreach (KeyValuePair<int, string> entry in insertionCandidates)
          {
              ManagedObject managedObject = ClassFactory.CreateObject(Inclusions.Item[entry.Value].ClassId, modelType) as ManagedObject;
              managedObject.Dn = entry.Value;
              managedObject.Status = "modified";
              Pair pair = new Pair();
              pair.Key = managedObject.Dn;
              pair.AddChild(managedObject);
              pairs.Insert(entry.Key + x <= pairs.Count ? (entry.Key + x) : pairs.Count, pair);
              x++;
          }
      }

      /// <summary>
      /// Rebuilds the config map from the given pairs, in their order.
      /// </summary>
      /// <param name="pairs"></param>
      private void ReorderConfigMap(List<Pair> pairs)
      {
          configMap = new ConfigMap();
          foreach (Pair pair in pairs)
          {
              configMap.AddChild(pair);
          }
      }

      /// <summary>
      /// This method will return the index of the first child from the pairs list.
      /// </summary>
      /// <param name="dn">Mos dn</param>
      /// <param name="configMap">Modified Mos</param>
      /// <param name="pairs">Old configmap list</param>
      /// <returns>Index of first child</returns>
      private int GetFirstChildIndex(ConfigMap configMap, Pair[] pairs, string dn)
      {
          int firstChildIndex = -1;
          bool found = false;
          for (int index = 0; index < pairs.Length; index++)
          {
              if (Regex.IsMatch(pairs[index].Key, string.Format(@"{0}/[^/]+$", Regex.Escape(dn))))
              {
                  firstChildIndex = index;
                  found = true;
                  break;
              }
          }

          if (found)
          {
              // Also check whether the parent is modified.
              for (int index = 0; index < pairs.Length; index++)
              {
                  if (Regex.IsMatch(pairs[index].Key, string.Format(@"{0}$", Regex.Escape(dn))))
                  {
                      return -1;
                  }
              }
              return firstChildIndex;
          }
          return firstChildIndex;
      }



      /// <summary>
      /// Submit the request to the service and return the reply.
      /// </summary>
      /// <exception cref="UcsException">An exception occurred during processing,
      /// such as <c>UcsLoginException</c>, <c>UcsLogoutException</c>, 
      /// <c>UcsQueryException</c>, or <c> UcsConfigException</c>.</exception>
      /// <param name="methodRequest">ExternalMethod to be submitted.</param>
      /// <param name="options">Options for writing Xml.</param>			  			  
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      /// <returns>ExternalMethod that is returned in response.</returns>
      public override ExternalMethod XmlQuery(ExternalMethod methodRequest, WriteXmlOption options, Action<string> dumpXml=null)
      {
         if (transactionInProgress && methodRequest is ConfigConfMo)
         {
            ConfigConfMo configConfMo = methodRequest as ConfigConfMo;
            ConfigConfMo configConfMoClone = new ConfigConfMo();
            configConfMoClone.Dn = configConfMo.Dn;
            configConfMoClone.InConfig = new ConfigConfig();
            Pair pair = new Pair();
            pair.Key = configConfMo.Dn;
            foreach (ManagedObject managedObject in configConfMo.InConfig.GetChild<ManagedObject>())
            {
               pair.AddChild((ManagedObject)managedObject.Clone());
               ManagedObject managedObjectClone = (ManagedObject)managedObject.Clone();
               managedObjectClone.MarkClean();
               managedObjectClone.SetHandle(this);
               configConfMoClone.InConfig.AddChild(managedObjectClone is GenericMo ? ((GenericMo)managedObjectClone).ToManagedObject() : managedObjectClone);
            }
            configMap.AddChild(pair);
            configConfMoClone.InToOut();
            return configConfMoClone;
         }
         else
         {
            Stream responseStream = null;
            WebResponse webResponse = null;
            Stream requestStream = null;
            try
            {
               XmlWriterSettings settings = new XmlWriterSettings();
               settings.Encoding = Encoding.ASCII;
               settings.OmitXmlDeclaration = true;
               settings.NewLineHandling = NewLineHandling.None;
               var ms = new MemoryStream();
               using (XmlWriter xmlTextWriter = XmlWriter.Create(ms, settings))
               {
                  methodRequest.WriteXml(xmlTextWriter, options);
               }
               ms.Position = 0;
               if (dumpXml != null)
               {
                  if (methodRequest is AaaLogin)
                  {
                     AaaLogin clonedAaaLogin = methodRequest.Clone() as AaaLogin;
                     clonedAaaLogin.InPassword = "****";
                     dumpXml(string.Format("==>{0}:{1}", name, clonedAaaLogin.ToXml(options)));
                  }
                  else if (methodRequest is AaaRefresh)
                  {
                     AaaRefresh clonedAaaRefresh = methodRequest.Clone() as AaaRefresh;
                     clonedAaaRefresh.InPassword = "****";
                     dumpXml(string.Format("==>{0}:{1}",
                         ucs, clonedAaaRefresh.ToXml(options)));
                  }
                  else
                  {
                     dumpXml(string.Format("==>{0}:{1}", ucs, new StreamReader(ms).ReadToEnd()));
                     ms.Position = 0;
                  }
               }

               HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Uri.ToString() + "/nuova");
               webRequest.Method = "POST";
               webRequest.ContentType = "text/xml";
               webRequest.ContentLength = ms.Length;
               webRequest.AllowWriteStreamBuffering = false;
               webRequest.KeepAlive = false;
               webRequest.AllowAutoRedirect = false;
               webRequest.Timeout = 240000;
               if (proxy != null)
               {
                   webRequest.Proxy = proxy;
                   if (webRequest.Address.Scheme.Equals("http"))
                   {
                       webRequest.AllowWriteStreamBuffering = true;
                   }
                }
               webRequest.ServicePoint.Expect100Continue = false;
               // UseUnsafeHeaderParsing is internal API must be invoke by reflection; .NET has no
               // such type beside HttpWebRequest, so there the lookup below finds nothing.
               Assembly assembly = Assembly.GetAssembly(typeof(HttpWebRequest));
               if (assembly != null)
               {
                  Type settingsSectionType = assembly.GetType("System.Net.Configuration.SettingsSectionInternal");
                  if (settingsSectionType != null)
                  {
                     object anInstance = settingsSectionType.InvokeMember("Section", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.NonPublic, null, null, new object[] { });
                     if (anInstance != null)
                     {
                        FieldInfo aUseUnsafeHeaderParsing = settingsSectionType.GetField("useUnsafeHeaderParsing", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (aUseUnsafeHeaderParsing != null)
                        {
                           aUseUnsafeHeaderParsing.SetValue(anInstance, true);
                        }
                     }
                  }
               }
               requestStream = webRequest.GetRequestStream();
               requestStream.Write(ms.ToArray(), 0, (int)ms.Length);
               webResponse = webRequest.GetResponse();
               HttpWebResponse webResponse1 = webResponse as HttpWebResponse;

               if (webResponse1.StatusCode == HttpStatusCode.MovedPermanently || webResponse1.StatusCode == HttpStatusCode.Found)
               {
                   String newRedirectLocation = webResponse1.Headers["Location"];
                   requestStream.Close();
                   requestStream = null;
                   webResponse.Close();
                   webResponse = null;
                   ms.Position = 0;
                   webRequest = (HttpWebRequest)WebRequest.Create(newRedirectLocation);
                   webRequest.Method = "POST";
                   webRequest.ContentType = "text/xml";
                   webRequest.ContentLength = ms.Length;
                   webRequest.AllowWriteStreamBuffering = false;
                   webRequest.KeepAlive = false;
                   webRequest.AllowAutoRedirect = false;
                   if (proxy != null)
                   {
                       webRequest.Proxy = proxy;
                       if (webRequest.Address.Scheme.Equals("http"))
                       {
                           webRequest.AllowWriteStreamBuffering = true;
                       }
                   }
                    webRequest.ServicePoint.Expect100Continue = false;
                    requestStream = webRequest.GetRequestStream();
                    requestStream.Write(ms.ToArray(), 0, (int)ms.Length);
                    webResponse = webRequest.GetResponse();
               }
               ms.Close();
               responseStream = webResponse.GetResponseStream();
               string responseXml = new StreamReader(responseStream).ReadToEnd();
               responseXml = responseXml.Replace("\n", string.Empty).Replace(Environment.NewLine, string.Empty).Replace("&","&amp;");
               if (dumpXml != null)
               {
                  dumpXml(string.Format("<=={0}:{1}", (methodRequest is AaaLogin) ? name : ucs, responseXml));
               }
               if (!string.IsNullOrEmpty(responseXml))
               {
                  string noWhiteSpaceChars = responseXml.Trim();
                  bool xmlErrorMsg = !noWhiteSpaceChars.StartsWith("<") &&
                                     !noWhiteSpaceChars.EndsWith(">") &&
                                      noWhiteSpaceChars.ToLower().Contains("xml parsing error");

                  if (xmlErrorMsg)
                  {
                     throw new Exception(noWhiteSpaceChars);
                  }
               }
               XmlTextReader reader = new XmlTextReader(new StringReader(responseXml));
               // StringReader.Read() already normalizes to XML spec, this is just
               // to try to accommodate DME.			
               reader.Normalization = false;
               reader.XmlResolver = null;
               UcsBase responseMethod = null;
               while (reader.Read())
               {
                  if (reader.NodeType == XmlNodeType.Element)
                  {
                     responseMethod = ClassFactory.CreateObject(reader.Name, modelType);
                     if (methodRequest is ConfigResolveClass && responseMethod is Error == false)
                     {
                        (responseMethod as ConfigResolveClass).LoadFromXml(reader, this, (methodRequest as ConfigResolveClass).InFilter);
                     }
                     else
                     {
                        responseMethod.LoadFromXml(reader, this);
                     }
                     break;
                  }
               }
               reader.Close();

               if (responseMethod is GenericMo)
               {
                   string message = null;
                   if ((responseMethod as GenericMo).ContainsAttribute("errorDescr"))
                   {
                       message = (responseMethod as GenericMo).GetAttribute("errorDescr");
                   }

                   if (!string.IsNullOrEmpty(message))
                   {
                       throw new Exception(message);
                   }
               }
               else if (responseMethod is Error)
               {
                   string message = (responseMethod as Error).ErrorDescr;
                   if (!string.IsNullOrEmpty(message))
                   {
                       throw new Exception(message);
                   }
               }
               
               if (responseMethod == null || responseMethod is ExternalMethod == false)
               {
                  return null;
               }
               else if (responseMethod.GetType() == methodRequest.GetType())
               {
                  return responseMethod as ExternalMethod;
               }
               else if (responseMethod is ExternalMethod)
               {
                  return methodRequest.ErrorResponse(301, responseMethod.ToXml(WriteXmlOption.Everything));
               }
            }
            catch (Exception ex)
            {
               return methodRequest.ErrorResponse(300, ex.Message);
            }
            finally
            {
               // Close the response object.
               if (requestStream != null) { requestStream.Close();}
               if (responseStream != null) { responseStream.Close(); }
               if (webResponse != null) { webResponse.Close(); }
            }
            return null;
         }
      }

      /// <summary>
      /// Starts a thread to watch for events from this GARVILIA or UCS.
      /// </summary>
      protected override void StartWatchThread()
      {
         watchThreadSignal.Reset();
         watchThread = new Thread(() =>
         {
            Thread startedWatchThread = watchThread;
            lock (this)
            {
               try
               {
                  string eventSubscribeString = string.Format(@"<eventSubscribe cookie=""{0}"" />", cookie);
                  watchWebRequest = (HttpWebRequest)WebRequest.Create(Uri.ToString() + "/nuova");
                  watchWebRequest.Method = "POST";
                  watchWebRequest.ContentType = "text/xml";
                  watchWebRequest.ContentLength = eventSubscribeString.Length;
                  watchWebRequest.AllowWriteStreamBuffering = false;
                  watchWebRequest.ReadWriteTimeout = -1;
                  watchWebRequest.Timeout = -1;
                  watchWebRequest.KeepAlive = false;
                  watchWebRequest.AllowAutoRedirect = false;
                  if (proxy != null)
                  {
                     watchWebRequest.Proxy = proxy;
                  }
                  Stream requestStream = watchWebRequest.GetRequestStream();
                  requestStream.Write(Encoding.UTF8.GetBytes(eventSubscribeString), 0, eventSubscribeString.Length);
                  requestStream.Close();
                  watchWebResponse = watchWebRequest.GetResponse();
                  StartKeepAliveTimer();
               }
               catch (Exception)
               {
                  watchThread = null;
                  StopKeepAliveTimer();
                  return;
               }
               finally
               {
                  watchThreadSignal.Set();
               }
            }
            
            try
            {
               StreamReader sr = new StreamReader(watchWebResponse.GetResponseStream());
               int chi;
               while (true)
               {
                  StringBuilder xmlString = new StringBuilder();
                  do
                  {
                     chi = sr.Read();
                     if (chi == -1)
                        throw new EndOfStreamException();
                     xmlString.Append((char)chi);
                  }
                  while (!IsEndOfMessage(xmlString.ToString()));
                  GenericMo genericMo = null;
                  try
                  {
                      genericMo = new ZalveroGenericMo("GenericMo", xmlString.ToString(), this, modelType);
                  }
                  catch { }
                  lock (wbs)
                  {
                     if (watchThread == startedWatchThread)
                     {
                        UcsMoChangeEvent changeEvent = genericMo != null
                           ? new UcsMoChangeEvent(0, genericMo.ToManagedObject(), genericMo.Attributes)
                           : new UcsMoChangeEvent(0, new ManagedObject { Status = xmlString.ToString() }, null);
                        foreach (WatchBlock watchBlock in wbs)
                        {
                           if (watchBlock.Filter(changeEvent))
                           {
                              watchBlock.Enqueue(changeEvent);
                              changeEvent = null;
                           }
                        }
                     }
                  }
               }
            }
            catch
            {
               lock (wbs)
               {
                  foreach (WatchBlock watchBlock in wbs)
                  {
                     watchBlock.ErrorCode = -1;
                  }
               }
            }
            finally
            {
               lock (this)
               {
                   StopKeepAliveTimer();
                   watchThread = null;
                   watchWebResponse = null;
                   watchThreadSignal.Set();
               }
            }
         });
         watchThread.Start();
         // wait for the watch thread to set the signal
         watchThreadSignal.WaitOne();
      }

      private bool IsEndOfMessage(string message)
      {
         if (string.IsNullOrEmpty(message)) return false;
         if (message[message.Length - 1] != '>') return false;
         XmlDocument xmlDocument = new XmlDocument();
         xmlDocument.XmlResolver = null;
         try
         {
            xmlDocument.LoadXml(message);
            return true;
         }
         catch { return false; }
      }

      private void StartKeepAliveTimer()
      {
          keepAliveTimer = new System.Timers.Timer();
          keepAliveTimer.Elapsed += new ElapsedEventHandler((sender, e) => KeepAlive());
          keepAliveTimer.Interval = 550000;
          keepAliveTimer.Enabled = true;
      }

      private void KeepAlive()
      {
          HttpWebRequest webRequest = null;
          WebResponse webResponse = null;
          try
          {
              keepAliveTimer.Enabled = false;
              string keepAliveString = string.Format(@"<aaaKeepAlive cookie=""{0}"" />", cookie);
              webRequest = (HttpWebRequest)WebRequest.Create(Uri.ToString() + "/nuova");
              webRequest.Method = "POST";
              webRequest.ContentType = "text/xml";
              webRequest.ContentLength = keepAliveString.Length;
              webRequest.KeepAlive = false;
              if (proxy != null)
              {
                  webRequest.Proxy = proxy;
              }
              Stream requestStream = webRequest.GetRequestStream();
              requestStream.Write(Encoding.UTF8.GetBytes(keepAliveString), 0, keepAliveString.Length);
              requestStream.Close();
              webResponse = webRequest.GetResponse();
          }
          finally
          {
              webRequest = null;
              if (webResponse != null)
              {
                  webResponse.Close();
              }
              keepAliveTimer.Enabled = true;
          }
      }

      /// <summary>
      /// This method stops and disposes the keepAliveTimer
      /// </summary>
      private void StopKeepAliveTimer()
      {
          if (keepAliveTimer != null)
          {
              keepAliveTimer.Enabled = false;
              keepAliveTimer.Dispose();
              keepAliveTimer = null;
          }
      }

      /// <summary>
      /// Stops a thread to watch for events from this GARVILIA or UCS.
      /// </summary>
      protected override void StopWatchThread()
      {
         lock (this)
         {
             try
             {
                StopKeepAliveTimer();
                if (watchWebRequest != null)
                {
                    watchWebRequest.Abort();
                    watchWebRequest = null;
                }
                if (watchWebResponse != null)
                {
                    watchWebResponse.Close();
                    watchWebResponse = null;
                   }
             }
             catch { }
         }
      }

      /// <summary>
      /// Submit the raw XML request to the service and return the raw XML reply.
      /// </summary>
      /// <param name="xmlQuery">Raw query XML.</param>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      /// <returns>Raw reply XML.</returns>
      public override string XmlRawQuery(string xmlQuery, Action<string> dumpXml = null)
      {
         Stream responseStream = null;
         WebResponse webResponse = null;
         Stream requestStream = null;
         try
         {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xmlQuery);
            xmlDoc.DocumentElement.SetAttribute("cookie", cookie);
            xmlQuery = xmlDoc.InnerXml;
            if (dumpXml != null) dumpXml(string.Format("==>{0}:{1}", ucs, xmlQuery));

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Uri.ToString() + "/nuova");
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml";
            byte[] data = Encoding.UTF8.GetBytes(xmlQuery);
            webRequest.ContentLength = data.Length;
            webRequest.AllowWriteStreamBuffering = false;
            webRequest.KeepAlive = false;
            webRequest.AllowAutoRedirect = false;
            if (proxy != null)
            {
                webRequest.Proxy = proxy;
                if (webRequest.Address.Scheme.Equals("http"))
                {
                    webRequest.AllowWriteStreamBuffering = true;
                }
            }
            requestStream = webRequest.GetRequestStream();
            requestStream.Write(data, 0, data.Length);
            webResponse = webRequest.GetResponse();

            HttpWebResponse webResponse1 = webResponse as HttpWebResponse;
            if (webResponse1.StatusCode == HttpStatusCode.Found || webResponse1.StatusCode == HttpStatusCode.MovedPermanently)
            {
                String newRedirectLocation = webResponse1.Headers["Location"];
                requestStream.Close();
                requestStream = null;
                webResponse.Close();
                webResponse = null;
                webRequest = (HttpWebRequest)WebRequest.Create(newRedirectLocation);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml";
                webRequest.ContentLength = data.Length;
                webRequest.AllowWriteStreamBuffering = false;
                webRequest.KeepAlive = false;
                webRequest.AllowAutoRedirect = false;
                if (proxy != null)
                {
                    webRequest.Proxy = proxy;
                    if (webRequest.Address.Scheme.Equals("http"))
                    {
                        webRequest.AllowWriteStreamBuffering = true;
                    }
                }
                webRequest.ServicePoint.Expect100Continue = false;
                requestStream = webRequest.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                webResponse = webRequest.GetResponse();
            }

            responseStream = webResponse.GetResponseStream();
            string responseXml = new StreamReader(responseStream).ReadToEnd();
            if (dumpXml != null) dumpXml(string.Format("<=={0}:{1}", ucs, responseXml));
            return responseXml;
         }
         finally
         {
            if (requestStream != null)
                requestStream.Close();
            if (responseStream != null)
               responseStream.Close();
            if (webResponse != null)
               webResponse.Close();
         }
      }

      /// <summary>
      /// Validate that the server is a supported rack server.
      /// </summary>
      /// <returns>True if the server is a supported rack server, false if it is not.</returns>
      public override bool ValidateFenvezoServer()
      {
         return ValidateCSeries();
      }

      public bool ValidateCSeries()
      {
         bool result = false;
         ConfigResolveDn configResolveDn = MethodFactory.ConfigResolveDn(this, CoreUtils.MakeDn(TopSystem.MakeRn(), ComputeRackUnit.MakeRn("1")), "no", null);
         if (configResolveDn.ErrorCode == 0)
         {
            foreach (ComputeRackUnit computeRackUnit in configResolveDn.OutConfig.GetChild<ComputeRackUnit>())
            {
               model = computeRackUnit.Model;
               pid = computeRackUnit.Model;
               serial = computeRackUnit.Serial;
               if (model.StartsWith("UCSC", StringComparison.OrdinalIgnoreCase) ||
                   model.Contains("R460-4640810") || model.Contains("C260-BASE-2646") ||
                   model.Contains("UCSC-C3X60"))
               {
                  series = RackSeries.C_Series;
               }
               else if (model.StartsWith("UCS-E", StringComparison.OrdinalIgnoreCase))
               {
                  series = RackSeries.E_Series;
               }

               
               // this may be either a C-Series or UCS-E rack server. Confirm.
               if (series == RackSeries.C_Series || series == RackSeries.E_Series)
               {
                  result = true;
                  modelType = ModelType.Classic;
               }
            }
         }
         if (result == false)
         {
             //In case classic not match try modular
             ConfigResolveClass modularPlatformOut = MethodFactory.ConfigResolveClass(this, "computeServerNode", "no", null);
             if (modularPlatformOut.ErrorCode == 0)
             {
                 foreach (ComputeServerNode computeRackUnitModular in modularPlatformOut.OutConfigs.GetChild<ComputeServerNode>())
                 {
                     model = computeRackUnitModular.Model;
                     pid = computeRackUnitModular.Model;
                     serial = computeRackUnitModular.Serial;

                     result = true;
                     modelType = ModelType.Modular;
                     break;
                 }
             }
             else
             {
                 return false;
             }

         }
         if(result)
         {
             //this check is made because some modular chasis does contain the computeServerNode classid
             //eg. UCS B200 which does not have a garvilia
             ConfigResolveClass configResolveClassNetworkElement = MethodFactory.ConfigResolveClass(this, "networkElement", "no", null);
             if(configResolveClassNetworkElement.ErrorCode == 0)
             {
                 return false;
             }
         }
         return result;
      }

      /// <summary>
      /// Create a session with the GARVILIA or UCS service.
      /// </summary>
      /// <exception cref="Calranex.Ucs.Core.UcsLoginException">If the login fails, such as timeout or connection loss.</exception>
      /// <param name="name">The Server hostname/IP for GARVILIA or FENVEZO</param>
      /// <param name="userName">Username to use to connect to GARVILIA or UCS.</param>
      /// <param name="password">Password associated with the username.</param>
      /// <param name="noSsl">Use an insecure connection. The recommended setting is false.</param>
      /// <param name="port">The port to use to connect.</param>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      /// <returns></returns>
      public override bool Login(string name, string userName, SecureString password, bool noSsl = false, ushort? port = null, Action<string> dumpXml=null)
      {         
         //U100229 - throws exception if login parameters are invalid
         if (name == null || userName == null || password == null)
         {
            throw new UcsLoginException("", "Username, password and rack server name cannot be null.");
         }
         if (cookie != null) Logout(dumpXml);

         // U98536 : set default security protocol
         System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                           SecurityProtocolType.Tls11 |
                                                           SecurityProtocolType.Tls12;
         
         ucs = name;
         this.name = name;
         this.userName = userName;
         this.password = password;
         this.noSsl = noSsl;
         if (port.HasValue)
            this.port = port.Value;
         else
            this.port = noSsl ? (ushort)80 : (ushort)443;
         cookie = null;
         AaaLogin aaaLogin = MethodFactory.AaaLogin(this, userName, CoreUtils.ConvertToUnsecureString(password), dumpXml);
         if (aaaLogin.ErrorCode != 0)
         {
             ucs = null;
             virtualIpv4Address = null;     // listening ip addr
             this.name = null;
             this.userName = null;
             this.password = null;
             this.noSsl = false;
             this.port = 443;
             throw new UcsLoginException(aaaLogin.ErrorCode.ToString(), aaaLogin.ErrorDescr);
         }
         cookie = aaaLogin.OutCookie;
         // For GARVILIA, this must be computed with the System time
         lastUpdateTime = DateTime.Now;
         domains = aaaLogin.OutDomains;
         priv = aaaLogin.OutPriv.Split(',');
         refreshPeriod = aaaLogin.OutRefreshPeriod;
         sessionId = aaaLogin.OutSessionId;
         version = new UcsVersion(aaaLogin.OutVersion);
        
         if (!ValidateCSeries())
         {
             Logout(dumpXml);
             throw new UcsLoginException(string.Empty, "Invalid GARVILIA");
         }
        ConfigResolveDn configResolveDn = MethodFactory.ConfigResolveDn(this, TopSystem.MakeRn(), "false", dumpXml);
        if (configResolveDn.ErrorCode == 0)
        {
            foreach (TopSystem topSystem in configResolveDn.OutConfig.GetChild<TopSystem>())
            {
                ucs = topSystem.Name;
                virtualIpv4Address = topSystem.Address;	// might not be running an ssl server on listening ip address
            }
        }

         #region get firmware version in case of GARVILIA missing from AAA login response

         if (string.IsNullOrEmpty(aaaLogin.OutVersion))
         {
             configResolveDn = MethodFactory.ConfigResolveDn(this,
                                                             CoreUtils.MakeDn(TopSystem.MakeRn(),
                                                                              ComputeRackUnit.MakeRn("1"),
                                                                              MgmtController.MakeRn(),
                                                                              FirmwareRunning.MakeRn("system")),
                                                             "false",
                                                             dumpXml);
             if (configResolveDn.ErrorCode == 0)
             {
                 foreach (FirmwareRunning firmwareRunning in configResolveDn.OutConfig.GetChild<FirmwareRunning>())
                 {
                     version = new UcsVersion(firmwareRunning.Version);
                 }
             }
         }

         #endregion get firmware version in case of GARVILIA missing from AAA login response

         refreshTimer = new System.Timers.Timer();
         refreshTimer.Elapsed += new ElapsedEventHandler((sender, e) => Refresh());
         refreshTimer.Interval = (refreshPeriod * 1000u > 60000) ? (refreshPeriod * 1000 - 60000) : 60000;
         refreshTimer.Enabled = true;
         return true;
      }

      /// <summary>
      /// Destroy a session with the GARVILIA or UCS service if there is no watch thread active. 
      /// </summary>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public override bool Logout(Action<string> dumpXml = null)
      {
         if (refreshTimer != null)
            refreshTimer.Enabled = false;
          StopKeepAliveTimer();
          if (cookie == null)
             return true;
         lock (this)
         {
             if (watchWebRequest != null)
                watchWebRequest.Abort();
         }

         AaaLogout aaaLogout = MethodFactory.AaaLogout(this, dumpXml);
         cookie = null;
         lastUpdateTime = DateTime.Now;
         domains = null;
         priv = null;
         sessionId = null;
         version = null;
         if (aaaLogout.ErrorCode != 0)
            return false;
         return true;
      }

      /// <summary>
      /// Destroy a session with the GARVILIA or UCS service if there is no watch thread active, and return logoutStatus object . 
      /// </summary>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public override BaseLogoutStatus LogoutSession(Action<string> dumpXml = null)
      {
          if (refreshTimer != null)
              refreshTimer.Enabled = false;
          StopKeepAliveTimer();
          if (cookie == null)
              return null;
          lock (this)
          {
              if (watchWebRequest != null)
                  watchWebRequest.Abort();
          }

          AaaLogout aaaLogout = MethodFactory.AaaLogout(this, dumpXml);
          ZalveroLogoutStatus logoutStatus = new ZalveroLogoutStatus(this, aaaLogout.OutStatus);
          lastUpdateTime = DateTime.Now;
          if (aaaLogout.ErrorCode == 0)
          {
              cookie = null;
              lastUpdateTime = DateTime.Now;
              domains = null;
              priv = null;
              sessionId = null;
              version = null;
          }
          else
              throw new UcsException(aaaLogout.ErrorCode.ToString(), aaaLogout.ErrorDescr);
          return logoutStatus;
      }


      /// <summary>
      /// Update the session timeout.
      /// </summary>
      /// <param name="autoRelogin">If true, Refresh() will automatically Login() again if the session already timed out.</param>
      /// <param name="dumpXml">Optional delegate for the method to call with an outgoing or incoming Xml string.</param>
      public override bool Refresh(bool autoRelogin=false, Action<string> dumpXml=null)
      {
         lock (lockObject)
         {
            if (!refreshTimer.Enabled)
               return false;
            refreshTimer.Enabled = false;

            AaaRefresh aaaRefresh = MethodFactory.AaaRefresh(this, userName, CoreUtils.ConvertToUnsecureString(password), dumpXml);
            if (aaaRefresh.ErrorCode != 0) // note: maybe the network is broken
            {
               cookie = null;
               if (autoRelogin)
               {
                   try
                   {
                       return Login(name, userName, password, noSsl, port, dumpXml);
                   }
                   catch (UcsLoginException) { return false; }
               }
               return false;
            }

            lastUpdateTime = DateTime.Now;
            domains = aaaRefresh.OutDomains;
            priv = aaaRefresh.OutPriv.Split(',');
            refreshPeriod = aaaRefresh.OutRefreshPeriod;
            refreshTimer.Interval = (refreshPeriod * 1000u > 60000) ? (refreshPeriod * 1000 - 60000) : 60000;
            refreshTimer.Enabled = true;
         }
         return true;
      }

      /// <summary>
      /// Returns the RackSeries of this ZalveroHandle object.
      /// </summary>
      /// <returns>The rack series of server</returns>
      public RackSeries GetRackSeries()
      {
         return series;
      }

      /// <summary>
      /// Releases all resources used by an ZalveroHandle object.
      /// </summary>
      public override void Dispose()
      {
         base.Dispose();
         Cleanup();
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Finalizer for an ZalveroHandle object.
      /// </summary>
      ~ZalveroHandle()
      {
         Cleanup();
      }

      /// <summary>
      /// Cleans up an ZalveroHandle object.
      /// </summary>
      public override void Cleanup()
      {
         if (!preventLogout && IsSessionValid()) Logout();
      }

      /// <summary>
      /// Find the MO Meta information by XML element name.
      /// </summary>
      /// <param name="xmlTag">Tag to search for.</param>
      /// <returns>MO Meta information.</returns>
      public override UcsMoMeta FindMoMetaByXmlTag(string xmlTag)
      {
        return Calranex.Zalvero.Utils.FindMoMetaByXmlTag(xmlTag, (modelType == ModelType.Modular));
      }

      /// <summary>
      /// Find the MO Meta information by ClassId.
      /// </summary>
      /// <param name="classId">ClassId to find.</param>
      /// <returns>MO Meta information.</returns>
      public override UcsMoMeta FindMoMetaByClassId(string classId)
      {
        return Utils.FindMoMetaByClassId(classId, false, (modelType == ModelType.Modular));
      }

      public override UcsMoMeta FindMoMetaByCaseInsensitiveClassId(string classId)
      {
          return Utils.FindMoMetaByCaseInsensitiveClassId(classId, (modelType == ModelType.Modular));
      }

      public override BaseHardwareProfile GetHardwareProfile()
      {
         return new ZalveroHardwareProfile();
      }

      public override string GetUDI()
      {
         return string.Format("PID:{0}VID:{1}SN:{2}", pid, version, serial);
      }
   }
}
