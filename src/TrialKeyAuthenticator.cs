using System;
using System.Net;
using System.IO;
using System.Security;
using System.Xml;

namespace EltaRex
{
    /// <summary>
    /// Validates a trial key by posting a SOAP request to SelectServerUri and reading a true/false
    /// verdict, with ServiceSite used as the XML namespace of the request element.
    /// </summary>
    public class TrialKeyAuthenticator
    {
        /// <summary>
        /// Both fields are read each time AuthenticateTrialKey runs, so changing them between calls
        /// redirects later requests.
        /// </summary>
        private string selectServerUri, serviceSite;

        #region Properties
        public string SelectServerUri
        {
            get { return selectServerUri; }
            set { this.selectServerUri = value; }
        }
        public string ServiceSite
        {
            get { return this.serviceSite; }
            set { this.serviceSite = value; }
        }
        #endregion
        public TrialKeyAuthenticator()
        {
            this.SelectServerUri = " http://licensing.example/bss/ws/Misc.asmx";
            this.ServiceSite = "http://licensing.example/selectserver/webservices/";
        }
        /// <summary>
        /// No checks here; a null or bad URI only fails later, inside AuthenticateTrialKey, which
        /// then returns 2.
        /// </summary>
        public TrialKeyAuthenticator(string serverUri, string site)
        {
            this.SelectServerUri = serverUri;
            this.ServiceSite = site;
        }
        /// <summary>
        /// authenticate against the TrialKey Service
        /// </summary>
        /// <param name="trialKey">TrialKey   </param>
        /// <param name="exceptionMessage">Exception message </param>
        /// <returns>0: success, 1: invalid TK, 2: exception</returns>
        public int AuthenticateTrialKey(string trialKey, ref String exceptionMessage)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this.SelectServerUri);
                req.Headers.Add("SOAP:Action");
                req.ContentType = "text/xml;charset=\"utf-8\"";
                req.Accept = "text/xml";
                req.Method = "POST";

                XmlDocument doc = new XmlDocument();

                // SecurityElement.Escape turns a key such as a<b into a&lt;b so it cannot break
                // the envelope; malformed XML makes LoadXml throw, which is reported as 2.
                doc.LoadXml(@"<?xml version=""1.0"" encoding=""utf-8""?>
                                        <soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
                                        <soap:Body>
                                        <ServicesSite xmlns=""" + this.ServiceSite + @""">
                                        <ActivationKey>" + SecurityElement.Escape(trialKey) + @"</ActivationKey>
                                        </ServicesSite>
                                        </soap:Body>
                                        </soap:Envelope>");

                // The body must be fully written before GetResponse, which sends the request.
                using (Stream stream = req.GetRequestStream())
                {
                    doc.Save(stream);
                }

                //Response
                using (WebResponse Serviceres = req.GetResponse())
                {
                    using (StreamReader sr = new StreamReader(Serviceres.GetResponseStream()))
                    {
                        //Let's read the response
                        XmlDocument doc2 = new XmlDocument();
                        // A null resolver keeps Load from fetching external DTDs or entities named
                        // in the response.
                        doc2.XmlResolver = null;
                        doc2.Load(sr);

                        // Only the first matching element is used; if none exists, Item(0) is null
                        // and the resulting exception yields 2.
                        XmlNodeList nodeList = doc2.GetElementsByTagName("ServicesSiteResult"); // Retrieve the XML element

                        string isValid = nodeList.Item(0).LastChild.InnerText.Trim();

                        // Only "True" in any letter case, after trimming, counts as valid;
                        // "False", empty text or anything else gives 1.
                        if (isValid.Equals("True", StringComparison.InvariantCultureIgnoreCase))
                        {
                            return 0;
                        }
                        else return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Network failures and HTTP error statuses from GetResponse also land here;
                // exceptionMessage is set only on this path.
                exceptionMessage = ex.Message;
                return 2;
            }
        }
    }
}
