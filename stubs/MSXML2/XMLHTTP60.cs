// Stand-in for the MSXML2 COM class XMLHTTP60 (Mono has no COM): the members that WebDavHelper
// calls, doing a real synchronous HTTP request through HttpWebRequest.
using System.IO;
using System.Net;
using System.Text;

namespace MSXML2
{
    public class XMLHTTP60
    {
        private HttpWebRequest request;

        public string responseText { get; private set; } = "";

        public void open(string bstrMethod, string bstrUrl, object varAsync = null, object bstrUser = null, object bstrPassword = null)
        {
            request = (HttpWebRequest)WebRequest.Create(bstrUrl);
            request.Method = bstrMethod;
            // Each request on a fresh connection: one that the program's PUT requests left open
            // is refused (400 Bad Request) when reused.
            request.KeepAlive = false;
            if (bstrUser != null)
            {
                request.Credentials = new NetworkCredential(bstrUser.ToString(), bstrPassword?.ToString());
                request.PreAuthenticate = true;
            }
        }

        public void setRequestHeader(string bstrHeader, string bstrValue)
        {
            if (bstrHeader == "Content-Type")
            {
                request.ContentType = bstrValue;
            }
            else
            {
                request.Headers[bstrHeader] = bstrValue;
            }
        }

        public void send(object varBody = null)
        {
            if (varBody != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(varBody.ToString());
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                {
                    responseText = ReadAll(response);
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                responseText = ReadAll(ex.Response);
                throw;
            }
        }

        private static string ReadAll(WebResponse response)
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
