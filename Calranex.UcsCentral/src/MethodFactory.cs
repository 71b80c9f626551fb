using System;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Builds each XML API request, sends it through the handle and returns the reply of the same
    /// method type (null when the reply is of another type).
    /// </summary>
    public class MethodFactory
    {
        public static AaaLogin AaaLogin(BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null)
        {
            // Login sends no cookie because none exists yet.
            lock (handle)
            {
                AaaLogin method = new AaaLogin();
                method.InName = inName;
                method.InPassword = inPassword;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaLogin) ? m as AaaLogin : null;
            }
        }

        public static AaaRefresh AaaRefresh(BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null)
        {
            // Refresh replaces the handle cookie, so it holds the lock while reading the old one
            // and writing the new one.
            lock (handle)
            {
                AaaRefresh method = new AaaRefresh();
                method.InCookie = handle.Cookie;
                method.InName = inName;
                method.InPassword = inPassword;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                if (m != null && m is AaaRefresh)
                {
                    // The cookie is replaced only on success; on failure the handle keeps the old one.
                    if (m.ErrorCode == 0)
                        handle.Cookie = (m as AaaRefresh).OutCookie;
                    return m as AaaRefresh;
                }
                return null;
            }
        }

        public static AaaLogout AaaLogout(BaseHandle handle, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                AaaLogout method = new AaaLogout();
                method.InCookie = handle.Cookie;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is AaaLogout) ? m as AaaLogout : null;
            }
        }

        /// <summary>
        /// Asks for every object of classId that passes inFilter (all of them when inFilter is
        /// null). The last four parameters are taken as every caller passes them, with their
        /// defaults, and add nothing to the request.
        /// </summary>
        public static ConfigResolveClass ConfigResolveClass(BaseHandle handle, string classId, FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null,
            string reserved1 = null, string reserved2 = null, ushort reserved3 = 0, ushort reserved4 = 0)
        {
            lock (handle)
            {
                ConfigResolveClass method = new ConfigResolveClass();
                method.ClassId = classId;
                method.Cookie = handle.Cookie;
                method.InFilter = inFilter;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveClass) ? m as ConfigResolveClass : null;
            }
        }

        public static ConfigResolveDn ConfigResolveDn(BaseHandle handle, string dn, string inHierarchical, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                ConfigResolveDn method = new ConfigResolveDn();
                method.Cookie = handle.Cookie;
                method.Dn = dn;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigResolveDn) ? m as ConfigResolveDn : null;
            }
        }

        /// <summary>
        /// Configures the object at dn; during a transaction the handle keeps the request and
        /// answers with it instead of sending it.
        /// </summary>
        public static ConfigConfMo ConfigConfMo(BaseHandle handle, string dn, ConfigConfig inConfig, string inHierarchical, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                ConfigConfMo method = new ConfigConfMo();
                method.Cookie = handle.Cookie;
                method.Dn = dn;
                method.InConfig = inConfig;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigConfMo) ? m as ConfigConfMo : null;
            }
        }

        public static ConfigConfMos ConfigConfMos(BaseHandle handle, ConfigMap inConfigs, string inHierarchical, Action<string> dumpXml = null)
        {
            lock (handle)
            {
                ConfigConfMos method = new ConfigConfMos();
                method.Cookie = handle.Cookie;
                method.InConfigs = inConfigs;
                method.InHierarchical = inHierarchical;

                ExternalMethod m = handle.XmlQuery(method, WriteXmlOption.All, dumpXml);
                return (m != null && m is ConfigConfMos) ? m as ConfigConfMos : null;
            }
        }
    }
}
