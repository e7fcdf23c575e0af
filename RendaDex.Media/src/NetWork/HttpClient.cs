/*
 * Sends a text body by HTTP POST and returns the whole reply as text. Timeout, encoding and
 * content type are fixed per instance, and the one encoding both turns the body into bytes and
 * decodes the reply, whatever charset the server declares.
 */
using System.IO;
using System.Net;
using System.Text;

namespace RendaDex.Media.NetWork
{
    /// <summary>Posts a text body to a URL and returns the reply text.</summary>
    public class HttpClient
    {
        private readonly int timeout;
        private readonly Encoding encoding;
        private readonly string contentType;

        public HttpClient() : this(30, Encoding.UTF8, "application/x-www-form-urlencoded")
        {
        }

        /// <param name="timeout">seconds</param>
        public HttpClient(int timeout, Encoding encoding, string contentType)
        {
            this.timeout = timeout;
            this.encoding = encoding;
            this.contentType = contentType;
        }

        public string Post(string url, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            // The seconds value covers both the wait for the response and each stream read or
            // write, so 30 becomes 30000 ms for each.
            request.Timeout = request.ReadWriteTimeout = timeout * 1000;
            // A null body is posted as zero bytes with ContentLength 0 instead of failing.
            byte[] data = encoding.GetBytes(body ?? "");
            request.ContentLength = data.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            // GetResponse throws WebException for error status codes, so callers get an exception
            // rather than the error body.
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
