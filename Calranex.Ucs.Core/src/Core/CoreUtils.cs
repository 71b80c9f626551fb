using System;
using System.ComponentModel;
using System.IO;
using System.Management.Automation;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Text;
using System.Threading;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Helpers shared by the libraries and the modules: names, dns, secure strings, privileges,
    /// cmdlet text, file download and the JSON web calls of the hardware-profile service.
    /// </summary>
    public static class CoreUtils
    {
        public static string FirstCharUpper(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return char.ToUpperInvariant(value[0]) + value.Substring(1);
        }

        public static string FirstCharLower(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return char.ToLowerInvariant(value[0]) + value.Substring(1);
        }

        /// <summary>
        /// Joins relative names into a dn with "/", leaving out empty parts.
        /// </summary>
        public static string MakeDn(params string[] rns)
        {
            return string.Join("/", Array.FindAll(rns ?? new string[0], rn => !string.IsNullOrEmpty(rn)));
        }

        public static string ConvertToUnsecureString(SecureString secure)
        {
            if (secure == null)
                return null;
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = Marshal.SecureStringToGlobalAllocUnicode(secure);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }

        /// <summary>
        /// True when one of the privileges held is one of those required, or when nothing is
        /// required.
        /// </summary>
        public static bool CheckPrivilege(string[] requiredPrivs, string[] heldPrivs)
        {
            if (requiredPrivs == null || requiredPrivs.Length == 0)
                return true;
            if (heldPrivs == null)
                return false;
            foreach (string held in heldPrivs)
                if (Array.Exists(requiredPrivs, p => string.Equals(p, held, StringComparison.OrdinalIgnoreCase)))
                    return true;
            return false;
        }

        /// <summary>
        /// Writes a property value as a cmdlet parameter value: numbers and booleans bare, other
        /// text in single quotes.
        /// </summary>
        public static string FormatCmdletParameterValue(string value, Type type)
        {
            if (value == null)
                return "$null";
            if (type != null && type != typeof(string) && (type.IsPrimitive || type == typeof(decimal)))
            {
                if (type == typeof(bool))
                    return "$" + value.ToLowerInvariant();
                return value;
            }
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Downloads a file of the handle's server (url relative to its address) with the session
        /// cookie, reporting progress, and returns when the download has ended; the caller's
        /// completed handler tells how it ended and signals its own event (done) on success.
        /// </summary>
        public static void DownloadFile(BaseHandle handle, string url, string path, ManualResetEvent done,
            DownloadProgressChangedEventHandler progress, AsyncCompletedEventHandler completed)
        {
            Uri address = new Uri(new Uri(handle.Uri + "/"), url);
            using (CookieWebClient client = new CookieWebClient(new Cookie("cookie", handle.Cookie ?? "", "/", address.Host)))
            using (ManualResetEvent ended = new ManualResetEvent(false))
            {
                if (handle.Proxy != null)
                    client.Proxy = handle.Proxy;
                if (progress != null)
                    client.DownloadProgressChanged += progress;
                client.DownloadFileCompleted += (s, e) =>
                {
                    try
                    {
                        if (completed != null)
                            completed(s, e);
                    }
                    finally
                    {
                        ended.Set();
                    }
                };
                client.DownloadFileAsync(address, path);
                ended.WaitOne();
            }
        }

        /// <summary>
        /// Sends a request to a JSON web service with the credential's user name and password
        /// (basic authentication) and returns the body of the reply. A reply that is not a success
        /// throws, with the text the service answered.
        /// </summary>
        public static string JsonQuery(PSCredential cred, string data, string url, string method, string contentType,
            WebHeaderCollection headers, WebProxy proxy)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method ?? "GET";
            request.Accept = "application/json";
            if (proxy != null)
                request.Proxy = proxy;
            if (headers != null)
                request.Headers.Add(headers);
            if (cred != null)
            {
                string pair = cred.UserName + ":" + ConvertToUnsecureString(cred.Password);
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(pair));
            }
            byte[] body = Encoding.UTF8.GetBytes(data ?? string.Empty);
            if (request.Method != "GET")
            {
                request.ContentType = contentType ?? "application/json";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException e)
            {
                if (e.Response == null)
                    throw;
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                {
                    string text = reader.ReadToEnd();
                    throw new WebException(string.IsNullOrEmpty(text) ? e.Message : text, e, e.Status, e.Response);
                }
            }
        }

        public static T LoadFromJson<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return default(T);
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (T)serializer.ReadObject(stream);
            }
        }

        public static T[] LoadFromJsonArray<T>(string json)
        {
            if (string.IsNullOrEmpty(json))
                return new T[0];
            return LoadFromJson<T[]>(json);
        }

        public static string WriteJson<T>(T obj)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Sends a prepared request and reads its JSON reply into T.
        /// </summary>
        public static T GetResponse<T>(HttpWebRequest request)
        {
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return LoadFromJson<T>(reader.ReadToEnd());
            }
        }
    }
}
