using System;
using System.IO;
using System.Net;
using System.Text;

namespace UserClassLibrary
{
    public static class HtmlHelper
    {
        /// <summary>
        /// GETs url and decodes the body with encoding. A non-empty cookie is sent as the Cookie
        /// header. Any failure (no answer, an HTTP error status) gives "", which the callers
        /// treat as "nothing found".
        /// </summary>
        public static string GetHtml_Get(string url, string cookie, Encoding encoding)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Timeout = 30000;
                if (!string.IsNullOrEmpty(cookie))
                {
                    request.Headers[HttpRequestHeader.Cookie] = cookie;
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// How many times text occurs in html, without overlaps; 0 when either is empty.
        /// </summary>
        public static int GetAppearNum(string text, string html)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(html)) return 0;
            int count = 0;
            int index = html.IndexOf(text, StringComparison.Ordinal);
            while (index >= 0)
            {
                count++;
                index = html.IndexOf(text, index + text.Length, StringComparison.Ordinal);
            }
            return count;
        }
    }
}
