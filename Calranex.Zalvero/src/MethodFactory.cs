using System;
using System.Net.Sockets;
using System.Net;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// Static entry points that build one request, send it over the handle and return the typed
    /// reply. Each returns null when the reply is missing or of another type.
    /// </summary>
    public class MethodFactory
    {
        /// <summary>
        /// ConfigResolveClass method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="classId">INPUT (REQUIRED): class ID of the managed object(s) to be retrieved</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical retrieval; No=limit to class level, Yes=recursively query children; must be specified as>0 in outCount; default is No</param>
        /// <param name="inFilter">INPUT (OPTIONAL): filter expression; Child managed objects which do not satisfy the filter criterion are not included in the results</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigResolveClass method response object</returns>
        public static ConfigResolveClass ConfigResolveClass(BaseHandle handle, string classId, FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null)
        {
            // Locking the handle keeps one request and its cookie read paired, so calls sharing a
            // handle are sent one at a time.
            lock (handle)
            {
                ConfigResolveClass method = new ConfigResolveClass();
                method.ClassId = classId;
                method.Cookie = handle.Cookie;
                method.InHierarchical = inHierarchical;
                method.InFilter = inFilter;


                // The full object is written, not only changed fields, because WriteXmlOption.All
                // is passed.
                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                // A reply of another method type yields null, not a cast exception.
                return (m != null && m is ConfigResolveClass) ? m as ConfigResolveClass : null;
            }
        }

        /// <summary>
        /// AaaGetComputeAuthTokens method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>AaaGetComputeAuthTokens method response object</returns>
        public static AaaGetComputeAuthTokens AaaGetComputeAuthTokens(BaseHandle handle, Action<string> dumpXml = null)
        {
            // The cookie is read under the lock so a concurrent refresh cannot swap it
            // mid-request.
            lock (handle)
            {
                AaaGetComputeAuthTokens method = new AaaGetComputeAuthTokens();
                method.Cookie = handle.Cookie;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaGetComputeAuthTokens) ? m as AaaGetComputeAuthTokens : null;
            }
        }

        /// <summary>
        /// AaaKeepAlive method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>AaaKeepAlive method response object</returns>
        public static AaaKeepAlive AaaKeepAlive(BaseHandle handle, Action<string> dumpXml = null)
        {
            // Keep-alive only sends the current cookie and does not update it here.
            lock (handle)
            {
                AaaKeepAlive method = new AaaKeepAlive();
                method.Cookie = handle.Cookie;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaKeepAlive) ? m as AaaKeepAlive : null;
            }
        }

        /// <summary>
        /// AaaLogin method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="inName">INPUT (REQUIRED): user name of the account used for logging in</param>
        /// <param name="inPassword">INPUT (REQUIRED): password associated with the account</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>AaaLogin method response object</returns>
        public static AaaLogin AaaLogin(BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null)
        {
            // Login sends no cookie because none exists yet; this method does not store the
            // returned cookie on the handle.
            lock (handle)
            {
                AaaLogin method = new AaaLogin();
                method.InName = inName;
                method.InPassword = inPassword;


                // Credentials travel in the request, so anything passed as dumpXml sees them in
                // plain text.
                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaLogin) ? m as AaaLogin : null;
            }
        }

        /// <summary>
        /// AaaLogout method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>AaaLogout method response object</returns>
        public static AaaLogout AaaLogout(BaseHandle handle, Action<string> dumpXml = null)
        {
            // Logout sends the cookie as InCookie, not Cookie, matching the attribute name this
            // method writes.
            lock (handle)
            {
                AaaLogout method = new AaaLogout();
                method.InCookie = handle.Cookie;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaLogout) ? m as AaaLogout : null;
            }
        }

        /// <summary>
        /// AaaRefresh method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="inName">INPUT (REQUIRED): user name of the account used for logging in</param>
        /// <param name="inPassword">INPUT (REQUIRED): password associated with the account</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>AaaRefresh method response object</returns>
        public static AaaRefresh AaaRefresh(BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null)
        {
            // Refresh replaces the handle cookie, so it must hold the lock while reading the old
            // one and writing the new one.
            lock (handle)
            {
                AaaRefresh method = new AaaRefresh();
                method.InCookie = handle.Cookie;
                method.InName = inName;
                method.InPassword = inPassword;


                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                if ((m != null) && (m is AaaRefresh)){
                    // The cookie is replaced only on error code 0; on failure the handle keeps the
                    // old cookie.
                    if (m.ErrorCode == 0){
                        //STEP-1: Set Refreshed Cookie
                        handle.Cookie = (m as AaaRefresh).OutCookie;
                    }
                    // The reply is returned even when it carries an error code, so callers must
                    // check ErrorCode themselves.
                    return (m as AaaRefresh);
                }

                // Reached only when the reply is null or another type, so this always returns
                // null.
                return (m != null && m is AaaRefresh) ? m as AaaRefresh : null;
            }
        }

        /// <summary>
        /// ConfigConfMo method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dn">INPUT (REQUIRED): DN of existing managed object to update or DN for new managed object with corresponding rn</param>
        /// <param name="inConfig">INPUT (REQUIRED): managed object definition</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical configuration; No=configure based on DN in inConfig, Yes=configure based on DN and recursively child managed object definitions in inConfig; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigConfMo method response object</returns>
        public static ConfigConfMo ConfigConfMo(BaseHandle handle, string dn, ConfigConfig inConfig, string inHierarchical, Action<string> dumpXml = null)
        {
            // Dn names the target object; an existing DN updates it, a new one creates it.
            lock (handle)
            {
                ConfigConfMo method = new ConfigConfMo();
                method.Cookie = handle.Cookie;
                method.Dn = dn;
                method.InConfig = inConfig;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigConfMo) ? m as ConfigConfMo : null;
            }
        }

        /// <summary>
        /// ConfigConfMos method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="inConfigs">INPUT (REQUIRED): a list of objects with their associated DNs pair by key=dn and value=config</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical configuration; No=configure based on DN in inConfigs, Yes=configure based on DN and recursively child managed object definitions in inConfigs; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigConfMos method response object</returns>
        public static ConfigConfMos ConfigConfMos(BaseHandle handle, ConfigMap inConfigs, string inHierarchical, Action<string> dumpXml = null)
        {
            // Several objects are configured in one request, keyed by DN in the map.
            lock (handle)
            {
                ConfigConfMos method = new ConfigConfMos();
                method.Cookie = handle.Cookie;
                method.InConfigs = inConfigs;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigConfMos) ? m as ConfigConfMos : null;
            }
        }

        /// <summary>
        /// ConfigResolveChildren method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="classId">INPUT (OPTIONAL): class ID of the managed object(s) to be retrieved; Only managed object of the specified class ID will be included in the results; If empty, all classes of managed objects under the parent managed object are returned</param>
        /// <param name="inDn">INPUT (REQUIRED): DN of the parent managed object</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical retrieval; No=limit to child level, Yes=recursively query all children; must be specified as>0 in outCount; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigResolveChildren method response object</returns>
        public static ConfigResolveChildren ConfigResolveChildren(BaseHandle handle, string classId, string inDn, string inHierarchical, Action<string> dumpXml = null)
        {
            // An empty classId asks for children of every class under inDn.
            lock (handle)
            {
                ConfigResolveChildren method = new ConfigResolveChildren();
                method.ClassId = classId;
                method.Cookie = handle.Cookie;
                method.InDn = inDn;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveChildren) ? m as ConfigResolveChildren : null;
            }
        }

        /// <summary>
        /// ConfigResolveClass method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="classId">INPUT (REQUIRED): class ID of the managed object(s) to be retrieved</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical retrieval; No=limit to class level, Yes=recursively query children; must be specified as>0 in outCount; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigResolveClass method response object</returns>
        public static ConfigResolveClass ConfigResolveClass(BaseHandle handle, string classId, string inHierarchical, Action<string> dumpXml = null)
        {
            // This overload sends no filter, so the reply is never narrowed locally.
            lock (handle)
            {
                ConfigResolveClass method = new ConfigResolveClass();
                method.ClassId = classId;
                method.Cookie = handle.Cookie;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveClass) ? m as ConfigResolveClass : null;
            }
        }

        /// <summary>
        /// ConfigResolveDn method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dn">INPUT (REQUIRED): DN to retrieve</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical retrieval; No=limit to DN level, Yes=recursively query children; must be specified as>0 in outCount; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigResolveDn method response object</returns>
        public static ConfigResolveDn ConfigResolveDn(BaseHandle handle, string dn, string inHierarchical, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                ConfigResolveDn method = new ConfigResolveDn();
                method.Cookie = handle.Cookie;
                method.Dn = dn;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveDn) ? m as ConfigResolveDn : null;
            }
        }

        /// <summary>
        /// ConfigResolveParent method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dn">INPUT (REQUIRED): child DN</param>
        /// <param name="inHierarchical">INPUT (OPTIONAL): hierarchical retrieval; No=limit to parent level, Yes=recursively query children; must be specified as>0 in outCount; default is No</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>ConfigResolveParent method response object</returns>
        public static ConfigResolveParent ConfigResolveParent(BaseHandle handle, string dn, string inHierarchical, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                ConfigResolveParent method = new ConfigResolveParent();
                method.Cookie = handle.Cookie;
                method.Dn = dn;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveParent) ? m as ConfigResolveParent : null;
            }
        }

        /// <summary>
        /// EventSubscribe method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>EventSubscribe method response object</returns>
        public static EventSubscribe EventSubscribe(BaseHandle handle, Action<string> dumpXml = null)
        {
            // Subscribes this session's cookie to events; unsubscribing uses the same cookie.
            lock (handle)
            {
                EventSubscribe method = new EventSubscribe();
                method.Cookie = handle.Cookie;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is EventSubscribe) ? m as EventSubscribe : null;
            }
        }

        /// <summary>
        /// EventUnsubscribe method
        /// </summary>
        /// <param name="handle">UcsHandle for communication with UCS</param>
        /// <param name="dumpXml">Action<string> that can be used to click on the XML sent out for this method. This can be used for logging purposes</param>
        /// <returns>EventUnsubscribe method response object</returns>
        public static EventUnsubscribe EventUnsubscribe(BaseHandle handle, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                EventUnsubscribe method = new EventUnsubscribe();
                method.Cookie = handle.Cookie;

                ExternalMethod m = (ExternalMethod)handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is EventUnsubscribe) ? m as EventUnsubscribe : null;
            }
        }

    }
}
