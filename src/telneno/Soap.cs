using System;
using System.Text;
using System.IO;

namespace telneno
{
    public class Soap
    {
        public static string SendRequest(string sUrl, string sSoapRequest)
        {
            System.Net.HttpWebRequest webRequest = System.Net.WebRequest.Create(sUrl) as System.Net.HttpWebRequest;
            webRequest.ContentType = "application/soap+xml";
            webRequest.Method = "POST";

            using (StreamWriter stmw = new StreamWriter(webRequest.GetRequestStream(), Encoding.UTF8))
            {
                stmw.Write(sSoapRequest);
                stmw.Close();
            }
            string strResult;
            using (System.Net.HttpWebResponse webResponse = webRequest.GetResponse() as System.Net.HttpWebResponse)
            {
                using (StreamReader srdr = new StreamReader(webResponse.GetResponseStream(), Encoding.UTF8))
                {
                    strResult = srdr.ReadToEnd();
                    srdr.Close();
                }
                webResponse.Close();
            }
            try
            {
                System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
                // Stops the parser fetching external DTDs or entities.
                xdoc.XmlResolver = null;
                // Fix encoding bug
                xdoc.LoadXml(strResult.Replace("<?xml version=\"1.0\"?>",""));
                
                // Takes four levels of first child elements from the document. If any level is
                // missing, the null result throws and the catch keeps the whole reply.
                strResult = xdoc.SelectSingleNode("*").SelectSingleNode("*").SelectSingleNode("*").SelectSingleNode("*").InnerXml;
            }
            catch (Exception )
            {
            }
            // Decoding after parsing turns escaped markup in the payload into real markup, and
            // escaped text in the payload does not break the parse.
            strResult = System.Net.WebUtility.HtmlDecode(strResult);

            return strResult;
        }
    }
}
