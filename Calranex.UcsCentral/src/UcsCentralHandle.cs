using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Timers;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// The handle to a UcsCentral: it logs in, keeps the session refreshed, sends the XML API
    /// methods to {uri}/nuova and reads the replies into their method types. During a transaction
    /// the configConfMo requests are kept on the client and sent together as one configConfMos by
    /// CompleteTransaction.
    /// </summary>
    public class UcsCentralHandle : BaseHandle
    {
        private ConfigMap configMap = new ConfigMap();

        /// <summary>
        /// Number of managed object configuration requests pending for the transaction.
        /// </summary>
        public int NumPendingConfigs
        {
            get { return configMap.GetChildCount(); }
        }

        /// <summary>
        /// The name of the UcsCentral, as its top system reports it.
        /// </summary>
        public string UcsCentral
        {
            get { return ucs; }
        }

        public UcsCentralHandle()
            : base()
        {
        }

        /// <summary>
        /// Uses the given proxy for the http requests; with null the default proxy is used.
        /// </summary>
        public UcsCentralHandle(WebProxy customProxy)
            : base()
        {
            if (customProxy != null)
            {
                this.proxy = customProxy;
            }
        }

        /// <summary>
        /// Begins keeping configuration requests on the client instead of sending them.
        /// </summary>
        public override void StartTransaction(Action<string> dumpXml = null)
        {
            transactionInProgress = true;
        }

        /// <summary>
        /// Drops the requests kept since StartTransaction; nothing is sent.
        /// </summary>
        public override void UndoTransaction(Action<string> dumpXml = null)
        {
            base.UndoTransaction(dumpXml);
            configMap = new ConfigMap();
        }

        /// <summary>
        /// Ends the transaction and sends every kept request as one configConfMos, one pair per
        /// request in the order they were made.
        /// </summary>
        public ConfigConfMos CompleteTransaction(Action<string> dumpXml = null)
        {
            transactionInProgress = false;
            ConfigMap inConfigs = configMap;
            configMap = new ConfigMap();
            return MethodFactory.ConfigConfMos(this, inConfigs, "false", dumpXml);
        }

        /// <summary>
        /// Opens a session with the UcsCentral.
        /// </summary>
        /// <exception cref="UcsLoginException">The login failed, for example a wrong password or no answer.</exception>
        public override bool Login(string name, string userName, SecureString password, bool noSsl = false, ushort? port = null, Action<string> dumpXml = null)
        {
            if (name == null || userName == null || password == null)
            {
                throw new UcsLoginException("", "Username, password and UcsCentral name cannot be null.");
            }
            if (cookie != null) Logout(dumpXml);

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
                virtualIpv4Address = null;
                this.name = null;
                this.userName = null;
                this.password = null;
                this.noSsl = false;
                this.port = 443;
                throw new UcsLoginException(aaaLogin.ErrorCode.ToString(), aaaLogin.ErrorDescr);
            }
            cookie = aaaLogin.OutCookie;
            lastUpdateTime = DateTime.Now;
            domains = aaaLogin.OutDomains;
            priv = (aaaLogin.OutPriv ?? string.Empty).Split(',');
            refreshPeriod = aaaLogin.OutRefreshPeriod;
            sessionId = aaaLogin.OutSessionId;
            version = new UcsVersion(aaaLogin.OutVersion);

            ConfigResolveDn configResolveDn = MethodFactory.ConfigResolveDn(this, TopSystem.MakeRn(), "false", dumpXml);
            if (configResolveDn.ErrorCode == 0 && configResolveDn.OutConfig != null)
            {
                foreach (TopSystem topSystem in configResolveDn.OutConfig.GetChild<TopSystem>())
                {
                    if (!string.IsNullOrEmpty(topSystem.Name))
                        ucs = topSystem.Name;
                    virtualIpv4Address = topSystem.Address;
                }
            }

            refreshTimer = new Timer();
            refreshTimer.Elapsed += new ElapsedEventHandler((sender, e) => Refresh());
            refreshTimer.Interval = (refreshPeriod * 1000u > 60000) ? (refreshPeriod * 1000 - 60000) : 60000;
            refreshTimer.Enabled = true;
            return true;
        }

        /// <summary>
        /// Closes the session.
        /// </summary>
        public override bool Logout(Action<string> dumpXml = null)
        {
            if (refreshTimer != null)
                refreshTimer.Enabled = false;
            if (cookie == null)
                return true;

            AaaLogout aaaLogout = MethodFactory.AaaLogout(this, dumpXml);
            cookie = null;
            lastUpdateTime = DateTime.Now;
            domains = null;
            priv = null;
            sessionId = null;
            version = null;
            return aaaLogout.ErrorCode == 0;
        }

        /// <summary>
        /// Closes the session and returns its status; null when there was no session.
        /// </summary>
        /// <exception cref="UcsException">The server refused the logout.</exception>
        public override BaseLogoutStatus LogoutSession(Action<string> dumpXml = null)
        {
            if (refreshTimer != null)
                refreshTimer.Enabled = false;
            if (cookie == null)
                return null;

            AaaLogout aaaLogout = MethodFactory.AaaLogout(this, dumpXml);
            UcsCentralLogoutStatus logoutStatus = new UcsCentralLogoutStatus(this, aaaLogout.OutStatus);
            lastUpdateTime = DateTime.Now;
            if (aaaLogout.ErrorCode != 0)
                throw new UcsException(aaaLogout.ErrorCode.ToString(), aaaLogout.ErrorDescr);
            cookie = null;
            domains = null;
            priv = null;
            sessionId = null;
            version = null;
            return logoutStatus;
        }

        /// <summary>
        /// Renews the session before it times out.
        /// </summary>
        /// <param name="autoRelogin">If true, logs in again when the session has already timed out.</param>
        public override bool Refresh(bool autoRelogin = false, Action<string> dumpXml = null)
        {
            lock (lockObject)
            {
                if (refreshTimer == null || !refreshTimer.Enabled)
                    return false;
                refreshTimer.Enabled = false;

                AaaRefresh aaaRefresh = MethodFactory.AaaRefresh(this, userName, CoreUtils.ConvertToUnsecureString(password), dumpXml);
                if (aaaRefresh.ErrorCode != 0)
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
                priv = (aaaRefresh.OutPriv ?? string.Empty).Split(',');
                refreshPeriod = aaaRefresh.OutRefreshPeriod;
                refreshTimer.Interval = (refreshPeriod * 1000u > 60000) ? (refreshPeriod * 1000 - 60000) : 60000;
                refreshTimer.Enabled = true;
            }
            return true;
        }

        /// <summary>
        /// Sends the request and reads the reply into the request's method type. A configConfMo
        /// made during a transaction is kept instead and answered with itself. A reply that is an
        /// error, or of another method, comes back as the request type's error reply.
        /// </summary>
        public override ExternalMethod XmlQuery(ExternalMethod methodRequest, WriteXmlOption options, Action<string> dumpXml = null)
        {
            if (transactionInProgress && methodRequest is ConfigConfMo)
            {
                ConfigConfMo configConfMo = methodRequest as ConfigConfMo;
                ConfigConfMo configConfMoClone = new ConfigConfMo();
                configConfMoClone.Dn = configConfMo.Dn;
                configConfMoClone.InConfig = new ConfigConfig();
                Pair pair = new Pair();
                pair.Key = configConfMo.Dn;
                if (configConfMo.InConfig != null)
                {
                    foreach (ManagedObject managedObject in configConfMo.InConfig.GetChild<ManagedObject>())
                    {
                        pair.AddChild((ManagedObject)managedObject.Clone());
                        ManagedObject managedObjectClone = (ManagedObject)managedObject.Clone();
                        managedObjectClone.SetHandle(this);
                        configConfMoClone.InConfig.AddChild(managedObjectClone);
                    }
                }
                configMap.AddChild(pair);
                configConfMoClone.InToOut();
                return configConfMoClone;
            }

            try
            {
                string requestXml = methodRequest.ToXml(options);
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
                        dumpXml(string.Format("==>{0}:{1}", ucs, clonedAaaRefresh.ToXml(options)));
                    }
                    else
                    {
                        dumpXml(string.Format("==>{0}:{1}", ucs, requestXml));
                    }
                }

                string responseXml = Post(Encoding.UTF8.GetBytes(requestXml));
                if (dumpXml != null)
                {
                    dumpXml(string.Format("<=={0}:{1}", (methodRequest is AaaLogin) ? name : ucs, responseXml));
                }

                UcsBase responseMethod = null;
                using (XmlTextReader reader = new XmlTextReader(new StringReader(responseXml)))
                {
                    reader.Normalization = false;
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            responseMethod = ClassFactory.CreateObject(reader.Name);
                            responseMethod.LoadFromXml(reader, this);
                            break;
                        }
                    }
                }

                if (responseMethod is GenericMo && (responseMethod as GenericMo).ContainsAttribute("errorDescr"))
                {
                    // An <error> element, or a reply element the library has no type for.
                    GenericMo error = responseMethod as GenericMo;
                    uint code;
                    if (!uint.TryParse(error.GetAttribute("errorCode"), out code))
                        code = 300;
                    return methodRequest.ErrorResponse(code, error.GetAttribute("errorDescr"));
                }
                if (responseMethod != null && responseMethod.GetType() == methodRequest.GetType())
                {
                    return responseMethod as ExternalMethod;
                }
                return methodRequest.ErrorResponse(301, responseMethod == null ? responseXml : responseMethod.ToXml(WriteXmlOption.All));
            }
            catch (Exception ex)
            {
                return methodRequest.ErrorResponse(300, ex.Message);
            }
        }

        /// <summary>
        /// Posts the request to {uri}/nuova, following one redirect, and returns the reply text.
        /// </summary>
        private string Post(byte[] data)
        {
            WebResponse webResponse = null;
            Stream requestStream = null;
            Stream responseStream = null;
            try
            {
                HttpWebRequest webRequest = CreateRequest(Uri + "/nuova", data.Length);
                requestStream = webRequest.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                webResponse = webRequest.GetResponse();
                HttpWebResponse httpResponse = webResponse as HttpWebResponse;
                if (httpResponse.StatusCode == HttpStatusCode.MovedPermanently || httpResponse.StatusCode == HttpStatusCode.Found)
                {
                    string newRedirectLocation = httpResponse.Headers["Location"];
                    requestStream.Close();
                    requestStream = null;
                    webResponse.Close();
                    webResponse = null;
                    webRequest = CreateRequest(newRedirectLocation, data.Length);
                    requestStream = webRequest.GetRequestStream();
                    requestStream.Write(data, 0, data.Length);
                    webResponse = webRequest.GetResponse();
                }
                responseStream = webResponse.GetResponseStream();
                return new StreamReader(responseStream).ReadToEnd();
            }
            finally
            {
                if (requestStream != null) requestStream.Close();
                if (responseStream != null) responseStream.Close();
                if (webResponse != null) webResponse.Close();
            }
        }

        private HttpWebRequest CreateRequest(string uri, long contentLength)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            webRequest.Method = "POST";
            webRequest.ContentType = "text/xml";
            webRequest.ContentLength = contentLength;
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
            return webRequest;
        }
    }
}
