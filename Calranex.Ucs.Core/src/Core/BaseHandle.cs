/*
 * Talks to a management server over HTTP or HTTPS: the abstract BaseHandle keeps one session's
 * connection identity, cookie and watch state, and subclasses supply login, refresh, logout and
 * metadata lookup. XmlRawQuery is the one network path here: it stamps the session cookie onto a
 * caller's XML, POSTs it to the server's /nuova endpoint, follows at most one same-host redirect
 * and returns the reply text. Freeze turns the handle into an XML string, with passwords wrapped
 * by Windows DPAPI, and stops the session from being logged out on dispose. Encrypt and Decrypt
 * are a matched pair that must derive the same key from the same salt fields. Watch blocks are
 * counted under a lock, so that adding the first starts the watch thread and removing the last
 * stops it.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Net;
using System.Threading;
using System.IO;
using System.Text;
using System.Web;
using System.Net.Security;
using System.Timers;

namespace Calranex.Ucs.Core
{

    /// <summary>
    /// Holds the host, port, SSL choice, credentials and session fields for one server connection.
    /// Most operations here are virtual defaults that return false or null until a subclass
    /// overrides them.
    /// </summary>
    public abstract class BaseHandle : IDisposable
    {
        /// <summary>
        /// Cleanup calls this with no argument when the handle is disposed or finalized and the
        /// session still looks valid.
        /// </summary>
        public abstract bool Logout(Action<string> dumpXml = null);
        public abstract BaseLogoutStatus LogoutSession(Action<string> dumpXml = null);

        #region Public Methods

        /// <summary>
        /// Cookie
        /// </summary>
        public string Cookie
        {
            get
            {
                return cookie;
            }

            set
            {
                // lockObject is static, so this serializes cookie writes across every handle in
                // the process; WriteXml takes the same lock, and the getter reads without it.
                lock (lockObject)
                {
                    cookie = value;

                }
            }
        }

        /// <summary>
        /// Domains
        /// </summary>
        public string Domains { get { return domains; } }

        /// <summary>
        /// LastUpdateTime
        /// </summary>
        public DateTime LastUpdateTime { get { return lastUpdateTime; } }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// NoSsl
        /// </summary>
        public bool NoSsl { get { return noSsl; } }

        /// <summary>
        /// NumWatchers
        /// </summary>
        public int NumWatchers { get { return wbs.Count; } }

        /// <summary>
        /// Port
        /// </summary>
        public ushort Port { get { return port; } }

        /// <summary>
        /// Priv
        /// </summary>
        public string[] Priv { get { return priv; } }

        /// <summary>
        /// PromptOnCompleteTransaction
        /// </summary>
        public bool PromptOnCompleteTransaction { get { return promptOnCompleteTransaction; } set { promptOnCompleteTransaction = value; } }

        /// <summary>
        /// Proxy
        /// </summary>
        public WebProxy Proxy { get { return proxy; } set { proxy = value; } }

        /// <summary>
        /// RefreshPeriod
        /// </summary>
        public uint RefreshPeriod { get { return refreshPeriod; } }

        /// <summary>
        /// SessionId
        /// </summary>
        public string SessionId { get { return sessionId; } }

        /// <summary>
        /// TransactionInProgress
        /// </summary>
        public bool TransactionInProgress { get { return transactionInProgress; } }

        /// <summary>
        /// URI
        /// </summary>
        public string Uri
        {
            get
            {
                return string.Format("{0}://{1}{2}", noSsl ? "http" : "https", name,
                    ((noSsl && port == 80) || (!noSsl && port == 443)) ? "" : ":" + port.ToString());
            }
        }

        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get { return userName; } }

        /// <summary>
        /// Version
        /// </summary>
        public UcsVersion Version { get { return version; } }

        /// <summary>
        /// VirtualIpv4Address
        /// </summary>
        public string VirtualIpv4Address { get { return virtualIpv4Address; } }

        /// <summary>
        /// WatchThreadStatus
        /// </summary>
        public string WatchThreadStatus { get { return (watchThread != null) ? "Running" : "None"; } }

        /// <summary>
        /// Constructors
        /// </summary>
        public BaseHandle()
        {
            // By default, we limit number connections per server to 5.
            ServicePointManager.DefaultConnectionLimit = 5;
        }

        /// <summary>
        /// A null customProxy leaves the proxy field null, so requests are sent without setting an
        /// explicit proxy.
        /// </summary>
        public BaseHandle(WebProxy customProxy)
        {
            // ServicePointManager.DefaultConnectionLimit is process-wide, so constructing any
            // handle resets the limit for every later HTTP connection in the application.
            ServicePointManager.DefaultConnectionLimit = 5;
            if (customProxy != null)
            {
                this.proxy = customProxy;
            }
        }

        /// <summary>
        /// Freeze
        /// </summary>
        /// <returns></returns>
        public virtual string Freeze()
        {

            // Writes through an ASCII-encoded XmlWriter with no declaration and no newline
            // rewriting, so the result is one compact line of XML.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.ASCII;
            settings.OmitXmlDeclaration = true;
            settings.NewLineHandling = NewLineHandling.None;
            MemoryStream mStream = new MemoryStream();
            string retVal;
            XmlWriter xmlWriter;

            using (xmlWriter = XmlWriter.Create(mStream, settings))
            {
                WriteXml(xmlWriter);
            }

            // The writer emits only ASCII bytes, and these decode the same way under UTF-8.
            retVal = Encoding.UTF8.GetString(mStream.ToArray());
            // Once frozen, Cleanup skips Logout, so disposing or finalizing this object leaves the
            // server session open.
            preventLogout = true;

            return retVal;
        }

        /// <summary>
        /// GetSchema
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// The server's name with a dn, as a target shown to the user.
        /// </summary>
        public string UcsDn(string dn)
        {
            // GetName returns the ucs field, so ucs "srv" with dn "org-root" yields
            // "srv:org-root".
            return string.Format("{0}:{1}", GetName(), dn);
        }

        /// <summary>
        /// GetErrorCode
        /// </summary>
        /// <returns></returns>
        public virtual uint GetErrorCode()
        {
            return errCode;
        }

        /// <summary>
        /// GetErrorDescr
        /// </summary>
        /// <returns></returns>
        public virtual string GetErrorDescr()
        {
            return errDescr;
        }

        /// <summary>
        /// GetName
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            return ucs;
        }

        /// <summary>
        /// Writes the XML
        /// </summary>
        /// <param name="writer"></param>
        protected virtual void WriteXml(XmlWriter writer)
        {
            lock (lockObject)
            {
                // The refresh timer is switched off before the state is captured, and nothing here
                // switches it back on.
                refreshTimer.Enabled = false;
            }

            writer.WriteStartElement("BaseHandle");

            writer.WriteElementString("name", name);
            writer.WriteElementString("noSsl", noSsl.ToString());
            writer.WriteElementString("port", port.ToString());
            writer.WriteElementString("userName", userName);
            writer.WriteElementString("cookie", cookie);
            writer.WriteElementString("domains", domains);
            // Stored as a local-time string in the current culture's format, not in a round-trip
            // format.
            writer.WriteElementString("lastUpdateTime", lastUpdateTime.ToLocalTime().ToString());
            writer.WriteElementString("ucs", ucs);
            writer.WriteElementString("refreshPeriod", refreshPeriod.ToString());
            writer.WriteElementString("sessionId", sessionId);
            writer.WriteElementString("transactionInProgress", transactionInProgress.ToString());
            writer.WriteElementString("virtualIpv4Address", virtualIpv4Address);
            // The privilege array is flattened to a comma-separated string, so a value that itself
            // contains a comma cannot be split back apart cleanly.
            writer.WriteElementString("priv", String.Join(",", priv));
            writer.WriteElementString("versionString", version.ToString());
            // DPAPI with CurrentUser scope means only the same Windows user account can unprotect
            // this blob; it is then written as base64 inside ucsPassword.
            var encPassword = ProtectedData.Protect(new UTF8Encoding().GetBytes(CoreUtils.ConvertToUnsecureString(password)), System.Text.Encoding.Unicode.GetBytes(""), System.Security.Cryptography.DataProtectionScope.CurrentUser);
            writer.WriteStartElement("ucsPassword");
            writer.WriteBase64(encPassword, 0, encPassword.Length);
            writer.WriteEndElement();
            // The proxy element appears only when a proxy is set, and the credentials element
            // appears only when that proxy has credentials.
            if (proxy != null)
            {
                writer.WriteStartElement("proxy");
                writer.WriteElementString("address", proxy.Address.Host);
                writer.WriteElementString("port", proxy.Address.Port.ToString());
                writer.WriteElementString("useDefaultCredentials", proxy.UseDefaultCredentials.ToString());
                writer.WriteElementString("bypassList", String.Join(",", proxy.BypassList));
                writer.WriteElementString("bypassOnLocal", proxy.BypassProxyOnLocal.ToString());
                if (proxy.Credentials != null)
                {
                    writer.WriteStartElement("credentials");
                    // Asks the proxy's credential object for the credential that applies to the
                    // proxy address, then protects its password the same way as the session
                    // password.
                    var credential = proxy.Credentials.GetCredential(proxy.Address, "");
                    writer.WriteElementString("userName", credential.UserName);
                    encPassword = ProtectedData.Protect(new UTF8Encoding().GetBytes(credential.Password), System.Text.Encoding.Unicode.GetBytes(""), System.Security.Cryptography.DataProtectionScope.CurrentUser);
                    writer.WriteStartElement("password");
                    writer.WriteBase64(encPassword, 0, encPassword.Length);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// StartTransaction
        /// </summary>
        public virtual void StartTransaction(Action<string> dumpXml = null)
        {
            // The base class only records the flag; any server-side work belongs to overrides.
            transactionInProgress = true;
        }

        /// <summary>
        /// UndoTransaction
        /// </summary>
        public virtual void UndoTransaction(Action<string> dumpXml = null)
        {
            transactionInProgress = false;
        }

        /// <summary>
        /// XmlQuery
        /// </summary>
        /// <param name="methodRequest"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public virtual ExternalMethod XmlQuery(ExternalMethod methodRequest, WriteXmlOption options, Action<string> dumpXml = null)
        {
            // Subclasses that support structured queries override this; the base returns no
            // result.
            return null;
        }

        /// <summary>
        /// StartWatchThread
        /// </summary>
        protected virtual void StartWatchThread()
        {
        }

        /// <summary>
        /// StopWatchThread
        /// </summary>
        protected virtual void StopWatchThread()
        {
            // Locks on the handle itself, which is a different lock from the wbs lock that
            // RemoveWatchBlock holds when it calls this method.
            lock (this)
            {
                try
                {
                    // Exceptions from closing the watch response are swallowed, so stopping the
                    // watch never throws.
                    if (watchWebResponse != null)
                        watchWebResponse.Close();
                }
                catch
                {
                }


            }
        }

        /// <summary>
        /// AddWatchBlock
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="capacity"></param>
        /// <returns></returns>
        public virtual WatchBlock AddWatchBlock(Core.FilterMoChangeEvent filter, uint capacity = 500)
        {
            // The whole check-start-add sequence runs under the wbs lock, so two callers cannot
            // both see an empty list and start two watch threads.
            lock (wbs)
            {
                if (cookie == null)
                {
                    // A handle without a cookie has no session, so no block is created.
                    return null;
                }

                if (wbs.Count == 0)
                {
                    // Only the first block triggers StartWatchThread, and the base version does
                    // nothing.
                    StartWatchThread();
                }

                if (watchThread == null)
                {
                    // If no override has set watchThread, the watch could not start and the caller
                    // gets null instead of a block that would never be fed.
                    return null;
                }

                // capacity is passed through to the block; it is 500 when the caller omits it.
                var wb = new WatchBlock(filter, capacity);
                wbs.Add(wb);
                return wb;
            }

        }

        /// <summary>
        /// RemoveWatchBlock
        /// </summary>
        /// <param name="wb"></param>
        public virtual void RemoveWatchBlock(WatchBlock wb)
        {
            lock (wbs)
            {
                // Removing a block that is not in the list has no effect, but the count check
                // below still runs, so an empty list calls StopWatchThread again.
                wbs.Remove(wb);

                // Removing the last watcher stops the shared watch thread.
                if (wbs.Count == 0)
                    StopWatchThread();
            }

        }

        /// <summary>
        /// XmlRawQuery
        /// </summary>
        /// <param name="xmlQuery"></param>
        /// <returns></returns>
        public virtual string XmlRawQuery(string xmlQuery, Action<string> dumpXml = null)
        {
            Stream dataStream = null;
            WebResponse response = null;
            Stream requestStream = null;

            try
            {
                // parse xmlQuery to make sure it's good clean xml

                XmlDocument xDoc = new XmlDocument();
                // LoadXml throws on malformed input before any network call is made, and the
                // finally block has nothing to close at that point.
                xDoc.LoadXml(xmlQuery);
                // Every request carries the current session cookie as an attribute on the root
                // element, which overwrites any cookie attribute the caller supplied.
                xDoc.DocumentElement.SetAttribute("cookie", cookie);
                xmlQuery = xDoc.InnerXml;

                // Outgoing XML is reported with a "==>" prefix and the server name, and replies
                // get "<==", so a log can pair requests with responses.
                if (dumpXml != null)
                    dumpXml(string.Format("==>{0}:{1}", ucs, xmlQuery));

                // All raw queries go to the fixed /nuova path under the scheme, host and port
                // built by Uri.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Uri + "/nuova");

                request.Method = "POST";
                request.ContentType = "text/xml";
                byte[] byteArray = Encoding.UTF8.GetBytes(xmlQuery);
                // ContentLength is set in advance and buffering is off, so the body streams
                // straight to the connection. Auto-redirect is off because a POST must be replayed
                // with its body, which the code below does by hand.
                request.ContentLength = byteArray.Length;
                request.AllowWriteStreamBuffering = false;
                request.KeepAlive = false;
                request.AllowAutoRedirect = false;

                if (proxy != null)
                {
                    request.Proxy = proxy;

                    //Turn buffering ON for http when proxy enabled
                    if (request.Address.Scheme.Equals("http"))
                        request.AllowWriteStreamBuffering = true;
                }

                requestStream = request.GetRequestStream();
                requestStream.Write(byteArray, 0, byteArray.Length);


                // Without auto-redirect, a 301 or 302 comes back here as a normal response rather
                // than being followed.
                response = request.GetResponse();

                HttpWebResponse response1 = response as HttpWebResponse;
                System.Uri newLocation;
                // Only one redirect hop is followed, and only when TryGetRedirectUri accepts the
                // target. Any other status, or a rejected Location, falls through and the redirect
                // body is read as the answer.
                if ((response1.StatusCode == HttpStatusCode.Found || response1.StatusCode == HttpStatusCode.MovedPermanently)
                    && TryGetRedirectUri(request.Address, response1.Headers["Location"], out newLocation))
                {
                    // The first request's stream and response are closed and nulled before the
                    // retry, so the finally block does not close them twice.
                    requestStream.Close();
                    requestStream = null;
                    response.Close();
                    response = null;
                    request = (HttpWebRequest)WebRequest.Create(newLocation);
                    request.Method = "POST";
                    request.ContentType = "text/xml";
                    request.ContentLength = byteArray.Length;
                    request.AllowWriteStreamBuffering = false;
                    request.KeepAlive = false;
                    request.AllowAutoRedirect = false;

                    if (proxy != null)
                    {
                       request.Proxy = proxy;

                       //Turn buffering ON for http when proxy enabled
                       if (request.Address.Scheme.Equals("http"))
                           request.AllowWriteStreamBuffering = true;
                    }
                    // The resent POST turns off Expect: 100-continue on its service point, so the
                    // body is sent without waiting for a continue reply.
                    request.ServicePoint.Expect100Continue = false;
                    requestStream = request.GetRequestStream();
                    requestStream.Write(byteArray, 0, byteArray.Length);
                    response = request.GetResponse();
                }

                dataStream = response.GetResponseStream();
                // The whole reply is read into memory as text.
                string responseFromServer = new StreamReader(dataStream).ReadToEnd();


                if (dumpXml != null)
                    dumpXml(string.Format("<=={0}:{1}", ucs, responseFromServer));

                return responseFromServer;

            }
            finally
            {
                // Runs on success and on any exception, releasing whichever of the three resources
                // were actually opened.
                if (requestStream != null)
                    requestStream.Close();
                if (dataStream != null)
                    dataStream.Close();
                if (response != null)
                    response.Close();
            }

        }

        private static bool TryGetRedirectUri(System.Uri current, string location, out System.Uri target)
        {
            target = null;
            if (string.IsNullOrEmpty(location) || !System.Uri.TryCreate(current, location, out target))
                return false;
            if (!string.Equals(target.Host, current.Host, StringComparison.OrdinalIgnoreCase))
                return false;
            if (target.Scheme == System.Uri.UriSchemeHttps)
                return true;
            return target.Scheme == System.Uri.UriSchemeHttp && current.Scheme == System.Uri.UriSchemeHttp;
        }

        /// <summary>
        /// ValidateFenvezoServer
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidateFenvezoServer()
        {
            var validate = false;
            // Any exception from the session check is caught here, so this method never throws.
            try
            {

                if (this != null)
                {
                    var sessionValid = IsSessionValid();
                }



            }
            catch
            {
            }
            return validate;
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="name"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="noSsl"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public virtual bool Login(string name, string userName, SecureString password, bool noSsl = false, ushort? port = null, Action<string> dumpXml = null)
        {
            return false;
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="name"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="noSsl"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public virtual bool Login(bool forceLogin, string name, string userName, SecureString password, bool noSsl = false, ushort? port = null, Action<string> dumpXml = null)
        {
            // With forceLogin false, a true result from ValidateFenvezoServer skips logging in
            // again; in every other case the six-argument Login overload does the work.
            if (!forceLogin && ValidateFenvezoServer())
                return true;
            return Login(name, userName, password, noSsl, port, dumpXml);
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="autoRelogin"></param>
        /// <returns></returns>
        public virtual bool Refresh(bool autoRelogin = false, Action<string> dumpXml = null)
        {
            return false;
        }

        /// <summary>
        /// IsSessionValid
        /// </summary>
        /// <returns></returns>
        public virtual bool IsSessionValid()
        {
            // The base test is only whether a cookie is held; it does not contact the server.
            return !(cookie == null);
        }

        /// <summary>
        /// Decrypt
        /// </summary>
        /// <param name="name"></param>
        /// <param name="username"></param>
        /// <param name="noSsl"></param>
        /// <param name="port"></param>
        /// <param name="encPassword"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static SecureString Decrypt(string name, string username, bool noSsl, ushort port, SecureString encPassword, SecureString key)
        {
            // Returns null instead of throwing when any step fails, such as bad base64, a wrong
            // key or bad padding, so callers must check for null.
            SecureString retVal = null;
            try
            {
                // The salt ties the key to the connection. For example, host "h1", user "u", noSsl
                // false and port 443 give "h1|u|False|443". It must match Encrypt's salt exactly,
                // or decryption fails and null is returned.
                string salt = string.Format("{0}|{1}|{2}|{3}", name, username, noSsl.ToString(), port.ToString());
                System.Security.Cryptography.RijndaelManaged rij = new
                System.Security.Cryptography.RijndaelManaged();

                // PBKDF2 over the key text and the ASCII salt bytes, using the class's default
                // iteration count; its output is consumed in order, key first and then IV.
                System.Security.Cryptography.Rfc2898DeriveBytes kp =
                    new System.Security.Cryptography.Rfc2898DeriveBytes(CoreUtils.ConvertToUnsecureString(key), System.Text.Encoding.ASCII.GetBytes(salt));


                rij.Padding = System.Security.Cryptography.PaddingMode.ISO10126;
                // With RijndaelManaged's defaults of a 256-bit key and a 128-bit block, this takes
                // 32 bytes for the key and the next 16 for the IV, the same order Encrypt uses.
                rij.Key = kp.GetBytes(rij.KeySize / 8);
                rij.IV = kp.GetBytes(rij.BlockSize / 8);
                string encPasswordStr = CoreUtils.ConvertToUnsecureString(encPassword);

                // The SecureString holds base64 text, which is decoded to raw ciphertext here.
                System.IO.MemoryStream mstreamDecryptedData = new
                System.IO.MemoryStream(Convert.FromBase64String(encPasswordStr));
                mstreamDecryptedData.Seek(0, System.IO.SeekOrigin.Begin);
                System.Security.Cryptography.CryptoStream csDecryptedData =
                    new System.Security.Cryptography.CryptoStream(mstreamDecryptedData,
                    rij.CreateDecryptor(),
                    System.Security.Cryptography.CryptoStreamMode.Read);

                //now read from the Cryptostream
                byte[] abyPasswordDecoded = new byte[encPasswordStr.Length];
                int bytesRead = csDecryptedData.Read(abyPasswordDecoded, 0, encPasswordStr.Length);
                // The plaintext is read as UTF-16, matching the UnicodeEncoding that Encrypt uses
                // on the way in.
                encPasswordStr = new System.Text.UnicodeEncoding().GetString(abyPasswordDecoded, 0, bytesRead);
                retVal = new SecureString();

                foreach (char ch in encPasswordStr.ToCharArray())
                {
                    retVal.AppendChar(ch);
                }

                // The returned SecureString is read-only, so callers cannot append to it.
                retVal.MakeReadOnly();


            }
            catch (System.Exception)
            {
            }
            return retVal;

        }

        /// <summary>
        /// Encrypt
        /// </summary>
        /// <param name="hUcs"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string Encrypt(BaseHandle hUcs, SecureString key)
        {
            // This must use the same salt layout as Decrypt; changing a field or its order here
            // makes every stored value unreadable.
            string salt = string.Format("{0}|{1}|{2}|{3}", hUcs.name, hUcs.userName, hUcs.noSsl.ToString(), hUcs.port.ToString());
            System.Security.Cryptography.RijndaelManaged rij = new
            System.Security.Cryptography.RijndaelManaged();

            System.Security.Cryptography.Rfc2898DeriveBytes kp =
                new System.Security.Cryptography.Rfc2898DeriveBytes(CoreUtils.ConvertToUnsecureString(key), System.Text.Encoding.ASCII.GetBytes(salt));

            // Key and IV are drawn in the same order as in Decrypt. Setting the padding after them
            // has no effect on the result.
            rij.Key = kp.GetBytes(rij.KeySize / 8);
            rij.IV = kp.GetBytes(rij.BlockSize / 8);
            rij.Padding = System.Security.Cryptography.PaddingMode.ISO10126;
            // The password is encoded as UTF-16, two bytes per char, before encryption.
            byte[] encrypted = new System.Text.UnicodeEncoding().GetBytes(CoreUtils.ConvertToUnsecureString(hUcs.password));
            System.IO.MemoryStream mStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream csEncryptedData =
                new System.Security.Cryptography.CryptoStream(mStream,
                    rij.CreateEncryptor(),
                    System.Security.Cryptography.CryptoStreamMode.Write);
            //write to the crypotstream
            csEncryptedData.Write(encrypted, 0, encrypted.Length);
            //flush it
            csEncryptedData.FlushFinalBlock();
            //it's important that you close the cryptostream first

            csEncryptedData.Close();
            return System.Convert.ToBase64String(mStream.ToArray());
        }

        #endregion
        #region Protected

        /// <summary>
        /// Suppresses the finalizer after Cleanup, so logout is not attempted twice.
        /// </summary>
        public virtual void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Backup path for a handle that was never disposed. It runs on the finalizer thread, so
        /// Cleanup and Logout may execute there.
        /// </summary>
        ~BaseHandle()
        {
            // delete unmanaged objects
            // DO NOT delete Managed objects

            Cleanup();                  // use destructor as back up when dispose is not called
        }

        public virtual void Cleanup()
        {
            // Logs out only when Freeze has not been called and a cookie is held.
            if (!preventLogout && IsSessionValid())
            {
                Logout();
            }
        }

        /// <summary>
        /// Static, so one lock is shared by every handle instance, not one per connection.
        /// </summary>
        protected static readonly object lockObject = new object();
        /// <summary>
        /// Format template for a device identifier, filled in order with PID, VID and serial
        /// number.
        /// </summary>
        protected const string CONST_UDI = "PID:{0}VID:{1}SN:{2}";
        protected uint errCode;
        protected string errDescr;
        protected string name;
        protected bool noSsl;
        /// <summary>
        /// Defaults to the HTTPS port until a login sets another.
        /// </summary>
        protected ushort port = 443;
        protected string userName;
        protected SecureString password;
        protected string cookie;
        protected string domains;
        protected DateTime lastUpdateTime;
        protected string ucs;
        protected string[] priv;
        protected uint refreshPeriod;
        protected string sessionId;
        protected bool transactionInProgress;
        protected UcsVersion version;
        protected string virtualIpv4Address;
        protected WebProxy proxy;
        protected bool preventLogout;
        protected bool promptOnCompleteTransaction;
        protected string udi;
        protected string pid;

        /// <summary>
        /// The watch blocks currently registered; the list object also serves as the lock for
        /// adding and removing them.
        /// </summary>
        protected List<Core.WatchBlock> wbs = new List<WatchBlock>();
        protected System.Threading.Thread watchThread;
        protected ManualResetEvent watchThreadSignal = new ManualResetEvent(false);
        protected WebResponse watchWebResponse;
        /// <summary>
        /// Used here only by WriteXml, which disables it. Starting and running it is left to
        /// subclasses.
        /// </summary>
        protected System.Timers.Timer refreshTimer;

        /// <summary>
        /// FindMoMetaByXmlTag
        /// </summary>
        /// <param name="xmlTag"></param>
        /// <returns></returns>
        public virtual UcsMoMeta FindMoMetaByXmlTag(string xmlTag)
        {
            return null;
        }

        /// <summary>
        /// FindMoMetaByClassId
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public virtual UcsMoMeta FindMoMetaByClassId(string classId)
        {
            return null;
        }

        /// <summary>
        /// Find the Mo Meta
        /// </summary>
        /// <param name="classId"> class ID</param>
        /// <returns></returns>
        public virtual UcsMoMeta FindMoMetaByCaseInsensitiveClassId(string classId)
        {
            return null;
        }

        /// <summary>
        /// GetHardwareProfile()
        /// </summary>
        /// <returns></returns>
        public virtual BaseHardwareProfile GetHardwareProfile()
        {
            return null;
        }

        public virtual string GetUDI()
        {
            // The base handle has no hardware identity, so this yields "PID:-VID:SN:".
            return string.Format(CONST_UDI, "-", string.Empty, string.Empty);
        }

        public virtual string GetPID()
        {
            return pid;
        }
        #endregion

    }

    /// <summary>
    /// Carries the server's error code and text as strings, both set once at construction.
    /// </summary>
    public class UcsException : ApplicationException
    {
        #region Ctors

        public UcsException(string errorCode, string errorDesc)
        {
            ErrorCode = errorCode;
            ErrorDescription = errorDesc;
        }

        #endregion

        #region Public Properties

        public string ErrorCode { get; private set; }
        public string ErrorDescription { get; private set; }

        #endregion
    }

    public abstract class BaseLogoutStatus
    {
        #region Public Properties

        public string InCookie { get; protected set; }
        public string Name { get; protected set; }
        public string OutStatus { get; protected set; }
        public string SessionId { get; protected set; }
        public string Uri { get; protected set; }
        public UcsVersion Version { get; protected set; }

        #endregion

        #region Ctors

        /// <summary>
        /// Copies the handle's name, cookie, session id, URI and version at construction time, so
        /// later changes to the handle do not show up here.
        /// </summary>
        public BaseLogoutStatus(BaseHandle hUcs, string status)
        {
            Name = hUcs.Name;
            InCookie = hUcs.Cookie;
            // A null status is stored as an empty string, so OutStatus is never null.
            this.OutStatus = status == null ? String.Empty : status;
            this.SessionId = hUcs.SessionId;
            this.Uri = hUcs.Uri;
            this.Version = hUcs.Version;
        }

        #endregion
    }

    /// <summary>
    /// Pairs a handle with the logout status it produced; both properties start null.
    /// </summary>
    public class LogoutStatusItem
    {
        #region Public Properties

        public BaseLogoutStatus LogoutStatus { get; set; }
        public BaseHandle Handle { get; set; }

        #endregion

        #region Ctors

        public LogoutStatusItem()
        {
        }

        #endregion
    }

    /// <summary>
    /// CookieWebClient
    /// </summary>
    public class CookieWebClient : System.Net.WebClient
    {
        /// <summary>
        /// CookieContainer
        /// </summary>
        CookieContainer ccUcs = new CookieContainer();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="cookie"></param>
        public CookieWebClient(Cookie cookie)
        {
            // The container is per instance and starts with just the cookie passed in; Add throws
            // if that cookie is null.
            ccUcs.Add(cookie);
        }

        /// <summary>
        /// GetWebRequest
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest res = base.GetWebRequest(address);

            // This is an exact type match, so subclasses of HttpWebRequest and non-HTTP requests
            // go out without the cookie container.
            if (res.GetType().Equals(typeof(HttpWebRequest))) {
              ((HttpWebRequest)res).CookieContainer = ccUcs;
            }

            return res;
        }

    }

}
