/*
 * Talks to a remote software-download service over HTTP. It gets a bearer token by posting
 * form-encoded credentials, pages through image metadata for a platform, and cuts the result down
 * to one entry per image name or to the newest versions in each major.minor line. It then resolves
 * a download URL and streams the file to disk, reporting progress. Each kept metadata entry is
 * stamped with the token, platform, transaction id and proxy, so GetDownloadUrlForImage can later
 * work from that ImageDetails alone. The expected order is GetAccessToken, GetImageList,
 * optionally FilterLatestAsdImages, GetDownloadUrlForImage, then Download. The EULA calls use the
 * same token.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Linq;
using System.Web;
using System.IO.Compression;
using Calranex.Ucs.Core;
using System.Collections.Generic;

namespace Calranex.Ucs.ASD {
    /// <summary>
    /// All members are static and keep no state between calls beyond the constant URL templates.
    /// </summary>
    public class AsdCcoImageHandler{

        private const string TOKENURL = "https://cloudsso.calranex.com/as/token.oauth2";
        /// <summary>
        /// Placeholders are filled by GenerateGetImageUrl in this order: Udi, MdfContextId,
        /// Softwaretypeid, MinRelease, PageIndex.
        /// </summary>
        private const string GETIMAGEURL = "https://api.calranex.com/software/v2.0/metadata/udi/{0}/mdf_id/{1}/software_type_id/{2}/current_release/{3}?page_index={4}";
        /// <summary>
        /// The third value is the metadata transaction id from the metadata response and the fourth
        /// is the image GUID, both read from the ImageDetails.
        /// </summary>
        private const string GETDOWNLOADURL = "https://api.calranex.com/software/v2.0/downloads/urls/udi/{0}/mdf_id/{1}/metadata_trans_id/{2}/image_guids/{3}";
        private const string EULAAGREEMENTURL = "https://api.calranex.com/software/v2.0/compliance/forms/eula";
        /// <summary>
        /// Receives a whole-number percentage and the image name; Download calls it only when that
        /// percentage rises.
        /// </summary>
        public delegate void DownloadProgressDelegate(int percProgress, string imageName );

        /* This method will return the access token value from the API */
        public static string GetAccessToken(HostConfig config) {
            try {

                HttpWebRequest tokenRequest = WebRequest.Create(new Uri(TOKENURL)) as HttpWebRequest;
                if (config.Proxy != null) {
                    tokenRequest.Proxy = (IWebProxy)config.Proxy;
                }
                tokenRequest.Method = "POST";
                tokenRequest.ContentType = "application/x-www-form-urlencoded";

                // ContentLength must equal the UTF-8 byte count of the form body and be set before
                // the request stream is opened.
                byte[] byteArray = Encoding.UTF8.GetBytes(GenerateTokenUrlParam(config));
                tokenRequest.ContentLength = byteArray.Length;

                // The body is written and the stream disposed before GetResponse, so the POST is
                // complete when the response is read.
                using (Stream dataStream = tokenRequest.GetRequestStream()) {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }

                TokenResponse tokenResponse = CoreUtils.GetResponse<TokenResponse>(tokenRequest);
                if (tokenResponse != null) {
                    return tokenResponse.AccessToken;
                }

            } catch (Exception) {
                throw;
            }

            // Reached only when the token response came back null; callers get an empty string
            // rather than an exception.
            return string.Empty;
        }

        /* This method generates the token url parameters required to invoke the access token API */
        private static string GenerateTokenUrlParam(HostConfig config) {

            // Each value is URL-encoded so an '&' or '=' inside it cannot split a field; for
            // example a password "p&q" is sent as "password=p%26q".
            StringBuilder buildUrlParam = new StringBuilder();
            buildUrlParam.Append("client_id=" + HttpUtility.UrlEncode(config.ClientID));
            buildUrlParam.Append("&");
            buildUrlParam.Append("client_secret=" + HttpUtility.UrlEncode(config.ClientSecret));
            buildUrlParam.Append("&");
            buildUrlParam.Append("grant_type=" + HttpUtility.UrlEncode(config.GrantType));
            buildUrlParam.Append("&");
            buildUrlParam.Append("username=" + HttpUtility.UrlEncode(config.HostUserName));
            buildUrlParam.Append("&");
            buildUrlParam.Append("password=" + HttpUtility.UrlEncode(config.HostPassword));

            return buildUrlParam.ToString();
        }

        /* This method returns the image details based on the udi, access token and other parameters provided */
        private static List<ImageDetails> GetImageByUdi(HostConfig hostConfig, Platform platform, string accessToken) {
            // Stays null until an image is kept, so a lookup with no surviving images on any page
            // returns null, not an empty list.
            List<ImageDetails> imageList = null;

            try {

                HttpWebRequest imageRequest = WebRequest.Create(new Uri(GenerateGetImageUrl(platform))) as HttpWebRequest;
                if (hostConfig.Proxy != null) {
                    imageRequest.Proxy = (IWebProxy)hostConfig.Proxy;
                }
                imageRequest.Method = "GET";
                imageRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + accessToken);

                ResponseObject asdResponse = CoreUtils.GetResponse<ResponseObject>(imageRequest);
                if (asdResponse != null) {

                    // A metadata-level exception aborts the whole lookup with a message of the
                    // form "code::message".
                    if (asdResponse.MetadataResponse.MetadataIdList.AsdMetadataException != null) {
                        throw new Exception(asdResponse.MetadataResponse.MetadataIdList.AsdMetadataException.ExceptionCode + "::" + asdResponse.MetadataResponse.MetadataIdList.AsdMetadataException.ExceptionMessage);
                    }

                    PlatformList[] platformList = asdResponse.MetadataResponse.MetadataIdList.SoftwareList.PlatformList;
                    foreach (PlatformList itemPlatform in platformList) {
                        ReleaseList[] releaseList = itemPlatform.ReleaseList;

                        foreach (ReleaseList item in releaseList) {
                            ImageDetails[] asdImages = item.ImageDetails;
                            foreach (ImageDetails ccoImage in asdImages) {
                                // An image is skipped only when its first exception code equals
                                // "is_Deleted", ignoring case; images with no exceptions or with
                                // another first code are kept.
                                if ((ccoImage.AsdImageException == null)
                                    || (ccoImage.AsdImageException.Length < 1)
                                    || (string.Compare(ccoImage.AsdImageException[0].ExceptionCode, "is_Deleted", true) != 0)
                                    ) {

                                    if (imageList == null) {
                                        imageList = new List<ImageDetails>();
                                    }

                                    // These release-level and request-level values are copied onto
                                    // each image because the download step reads them from the
                                    // image alone.
                                    ccoImage.IsSuggestedRelease = item.IsSuggestedRel;
                                    ccoImage.ImageVersion = item.ReleaseVersion;
                                    ccoImage.AccessToken = accessToken;
                                    ccoImage.Platform = platform;
                                    ccoImage.MetadataTransactionId = asdResponse.MetadataResponse.MetadataTransId;
                                    ccoImage.OperatingPlatform = itemPlatform.OperatingPlatform;
                                    ccoImage.Proxy = hostConfig.Proxy;

                                    imageList.Add(ccoImage);
                                }
                            }
                        }
                    }

                    // PageIndex and LastIndex are compared as strings; while they differ, the next
                    // page is fetched recursively. For example, page "1" with last "3" fetches "2"
                    // and then "3", where the recursion stops.
                    if (asdResponse.PaginationResponseRecord.PageIndex != asdResponse.PaginationResponseRecord.LastIndex) {
                        int nextIndex = 0;
                        // A PageIndex that does not parse leaves nextIndex at 0, so page "1" is
                        // requested next.
                        int.TryParse(asdResponse.PaginationResponseRecord.PageIndex, out nextIndex);
                        nextIndex++;
                        // This mutates the caller's Platform, because GenerateGetImageUrl reads
                        // PageIndex from it; after the call it holds the last page fetched.
                        platform.PageIndex = nextIndex.ToString();

                        // Later pages are appended after the current page's images, so the list
                        // keeps page order.
                        List<ImageDetails> nextList = GetImageByUdi(hostConfig, platform, accessToken);
                        if (nextList != null && nextList.Count > 0) {
                            if (imageList == null) {
                                imageList = new List<ImageDetails>();
                            }
                            imageList.AddRange(nextList);
                        }
                    }
                }
            } catch (Exception) {
                throw;
            }

            return imageList;
        }

        /* This method will return the lastest Image versions based on the hostconfig and platform details */ 
        public static List<ImageDetails> GetImageList(HostConfig hostConfig, Platform platform, string accessToken) {
            List<ImageDetails> imageList = GetImageByUdi(hostConfig, platform, accessToken);
            // Null or single-entry lists are returned untouched. Otherwise, the first image seen
            // for each ImageName is kept, which favours earlier pages.
            if (imageList != null && imageList.Count > 1) {
                imageList = imageList.GroupBy(x => x.ImageName)
                    .Select(x => x.First())
                    .ToList();

                // Sort in descending order
                imageList.Sort((x, y) => ((IComparable)new UcsVersion(x.ImageVersion)).CompareTo(new UcsVersion(y.ImageVersion)));
                // The sort above is ascending by UcsVersion, so reversing it puts the newest
                // version first.
                imageList.Reverse();
            }
            return imageList;
        }
        
        /* This method returns the latest asd image version */
        public static List<ImageDetails> FilterLatestAsdImages(List<ImageDetails> asdImageList){
           
            // Images are grouped by the "Major.Minor" key from GetGroupString and each group is
            // ordered newest first with UcsVersionComparer. Every image whose ImageVersion string
            // equals the group's top version is kept, so several images of one release all
            // survive. For example, two 4.1 releases and one 4.2 release leave the newer 4.1
            // images and the 4.2 images.
            if (asdImageList != null && asdImageList.Count > 1) {
                var groupedList =
                    from x in asdImageList
                    group x by GetGroupString(x) into g
                    select g.OrderByDescending(image => image.ImageVersion, new UcsVersionComparer()) into g1
                    select g1.Where(image => image.ImageVersion == g1.FirstOrDefault().ImageVersion); 
                
                if (groupedList != null) {
                    List<ImageDetails> asdLatestImagesList = new List<ImageDetails>();
                    // Flattens the per-group results into one list, in group order.
                    groupedList.ToList().ForEach(x => x.ToList().ForEach(asdLatestImagesList.Add));
                    return asdLatestImagesList.ToList();
                }
                return null;
            }

            // Null, empty or single-entry input is returned as is.
            return asdImageList;
        }
        
        /* This method is used to generate the Image API URL based on the Platform values */
        private static string GenerateGetImageUrl(Platform platform) {

            // The optional parameters are appended with '&' because the template already carries
            // "?page_index=".
            string finalUrl = string.Format(GETIMAGEURL, platform.Udi, platform.MdfContextId, platform.Softwaretypeid, platform.MinRelease, platform.PageIndex);

            // append operating_platform to url
            if (!string.IsNullOrEmpty(platform.OperatingPlatform)) {
                finalUrl += string.Format("&operating_platform={0}", platform.OperatingPlatform);
            }

            // append output_release to url
            if (!string.IsNullOrEmpty(platform.OutPutRelease)) {
                finalUrl += string.Format("&output_release={0}", platform.OutPutRelease);
            }

            return finalUrl;
        }

        /* This method get the first int part of the release version and append the second int part */
        private static string GetGroupString(ImageDetails image){
            UcsVersion version = new UcsVersion(image.ImageVersion);
            // A version whose Major is 4 and Minor is 1 yields the key "4.1".
            return string.Format("{0}.{1}", version.Major, version.Minor);        
        }

        /* This method returns the Download url for the selected image */
        public static DownloadInfoList GetDownloadUrlForImage(ImageDetails ucsCcoimage) {
            DownloadInfoList downloadInfo = null;

            try {

                // The ImageDetails must have been stamped by GetImageByUdi: Platform,
                // MetadataTransactionId, AccessToken and Proxy all come from it.
                string downloadApiUrl = string.Format(GETDOWNLOADURL, ucsCcoimage.Platform.Udi, ucsCcoimage.Platform.MdfContextId, ucsCcoimage.MetadataTransactionId, ucsCcoimage.ImageGuid);

                HttpWebRequest downloadRequest = WebRequest.Create(new Uri(downloadApiUrl)) as HttpWebRequest;
                if (ucsCcoimage.Proxy != null) {
                    downloadRequest.Proxy = (IWebProxy)ucsCcoimage.Proxy;
                }
                downloadRequest.Method = "GET";
                downloadRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + ucsCcoimage.AccessToken);

                DownloadUrlResponse urlResponse = CoreUtils.GetResponse<DownloadUrlResponse>(downloadRequest);
                if (urlResponse != null) {

                    // handling AsdDowloadUrlException
                    if (urlResponse.DownloadInfoList[0].AsdDownloadUrlException != null
                        && urlResponse.DownloadInfoList[0].AsdDownloadUrlException.Length>0
                        && string.Compare(urlResponse.DownloadInfoList[0].AsdDownloadUrlException[0].ExceptionCode,"SW_ADV_IMAGE")!=0
                        ){
                        throw new Exception(urlResponse.DownloadInfoList[0].AsdDownloadUrlException[0].ExceptionCode + "::" + urlResponse.DownloadInfoList[0].AsdDownloadUrlException[0].ExceptionMessage);
                    }

                    downloadInfo = urlResponse.DownloadInfoList[0];
                }
            }
            catch (Exception) {
                throw;
            }
            return downloadInfo;
        }

        /* This method sends the user's EULA action and returns whether the service accepted it */
        public static bool AcceptEulaAgreement(EulaAgreement userAction, string accessToken, WebProxy proxy) {
            // Starts true, so a null response reports acceptance; otherwise the result is true
            // only when StatusNumber is exactly "0".
            bool result = true;

            try {

                // The enum value's name is appended as the user_action query value.
                string eulaUrl = ASD.AsdCcoImageHandler.EULAAGREEMENTURL + "?user_action=" + userAction;

                HttpWebRequest eulaRequest = WebRequest.Create(new Uri(eulaUrl)) as HttpWebRequest;
                if (proxy != null) {
                    eulaRequest.Proxy = (IWebProxy)proxy;
                }
                eulaRequest.Method = "POST";
                eulaRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + accessToken);

                EulaResponse eulaResponse = CoreUtils.GetResponse<EulaResponse>(eulaRequest);
                if (eulaResponse != null) {
                    result = (string.Compare(eulaResponse.StatusNumber, "0") == 0);
                }
            } catch (Exception) {
                result = false;
                throw;
            }
            
            return result;
        }

        /* Check if the end user agrees to the End user license agreements */
        public static bool IsEulaAccepted(string accessToken, WebProxy proxy) {
            // Sends the Declined action and returns whether the service answered with status "0".
            return AcceptEulaAgreement(EulaAgreement.Declined, accessToken, proxy);
        }

        /* This method download the selected image and saves it to the local system */
        public static void Download(string accessToken, ImageDetails imageDetails, DownloadInfoList downloadInfoDetails, string localPath, DownloadProgressDelegate progressDelegate, WebProxy proxy) {

            // The expected size is used only for the percentage; the loop reads until the stream
            // ends, whatever the size says.
            long remoteBytes = Convert.ToInt64(imageDetails.ImageSize);
            int bytesRead = 0;
            int totalBytesRead = 0;

            try {

                // Download it now
                using (WebClient webClient = new WebClient()) {
                    if (proxy != null) {
                        webClient.Proxy = (IWebProxy)proxy;
                    }
                    // The token is appended with '&', which presumes DownloadUrl already has a
                    // query string.
                    using (Stream remoteStream = webClient.OpenRead(new Uri(downloadInfoDetails.DownloadUrl + "&access_token=" + accessToken))) {
                        // FileMode.Create overwrites any existing file at localPath, and
                        // FileShare.None keeps other readers out while it is written.
                        using (Stream localStream = new FileStream(localPath, FileMode.Create, FileAccess.Write, FileShare.None)) {

                            // The 2 MiB buffer (2 × 1024 × 1024 bytes) sets the chunk size, so
                            // progress can advance by several percent per read.
                            byte[] buffer = new byte[2097152];
                            int lastPercentCompleted = 0;

                            while ((bytesRead = remoteStream.Read(buffer, 0, buffer.Length)) > 0) {
                                totalBytesRead += bytesRead;
                                localStream.Write(buffer, 0, bytesRead);
                                // For example, 3,145,728 bytes read of 10,485,760 gives 30; the
                                // callback gets only the latest value when the integer percentage
                                // rises.
                                int percentCompleted = (int)(((double)totalBytesRead / (double)remoteBytes) * 100);
                                if (percentCompleted > lastPercentCompleted) {
                                    lastPercentCompleted = percentCompleted;
                                    if (progressDelegate != null) {
                                        progressDelegate( lastPercentCompleted, imageDetails.ImageName );
                                    }
                                }
                            }
                        }
                    }
                }

            } catch (Exception e) {
                // Any failure, including a file error, is wrapped with the original as inner
                // exception; a partly written file stays at localPath.
                throw new ApplicationException(string.Format("Error downloading file (Exception={0})", e.Message), e);
            }
        }

    }
}
