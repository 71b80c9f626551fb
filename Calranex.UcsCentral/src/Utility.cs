using System.IO;
using System.Net;
using Calranex.Ucs.Core;

namespace Calranex.UcsCentral
{
    /// <summary>
    /// Helpers around the XML API.
    /// </summary>
    public class Utility
    {
        public delegate void UploadProgressUpdate(long progressLength, long fileLength);

        /// <summary>
        /// Posts the file at uploadFile to uri (which carries the session cookie) in 64 KiB blocks,
        /// reporting the bytes sent after each block, and returns the server's reply text. Returns
        /// null when a proxy would have to buffer a plain http upload.
        /// </summary>
        public static string UploadFile(BaseHandle hUcs, string uri, string file, string uploadFile, UploadProgressUpdate progressUpdate = null)
        {
            FileInfo fileInfo = new FileInfo(uploadFile);
            long fileLength = fileInfo.Length;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.ProtocolVersion = HttpVersion.Version11;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            request.KeepAlive = true;
            request.Timeout = -1;
            // Chunked sending with write buffering off streams the file to the socket instead of
            // holding it in memory.
            request.SendChunked = true;
            request.AllowWriteStreamBuffering = false;

            if (hUcs.Proxy != null)
            {
                request.Proxy = hUcs.Proxy;
                if (request.Address.Scheme.Equals("http"))
                {
                    return null;
                }
            }

            using (Stream s = request.GetRequestStream())
            {
                using (FileStream f = new FileStream(uploadFile, FileMode.Open, FileAccess.Read))
                {
                    byte[] b = new byte[65536];
                    int read;
                    long total = 0;
                    while ((read = f.Read(b, 0, b.Length)) != 0)
                    {
                        s.Write(b, 0, read);
                        total += read;
                        if (progressUpdate != null)
                        {
                            progressUpdate(total, fileLength);
                        }
                    }
                }
            }

            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
