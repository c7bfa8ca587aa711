// Stand-in for the licensing service that TrialKeyAuthenticator asks. It listens on 127.0.0.1 and
// refuses every trial key: each request gets a SOAP answer whose ServicesSiteResult is False.
// Start: mono LicensingService.exe PORT
using System;
using System.Net;
using System.Text;

namespace LicensingService
{
    public static class Program
    {
        const string Refusal = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
            + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
            + "<ServicesSiteResponse><ServicesSiteResult>False</ServicesSiteResult></ServicesSiteResponse>"
            + "</soap:Body></soap:Envelope>";

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("licensing stand-in: refusing every key on port " + args[0]);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        /// Listens on the port and answers each request until the listener is stopped.
        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            listener.BeginGetContext(Answer, listener);
            return listener;
        }

        static void Answer(IAsyncResult result)
        {
            HttpListener listener = (HttpListener)result.AsyncState;
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(Answer, listener);
            }
            catch (Exception)
            {
                return; // stopped
            }
            byte[] body = Encoding.UTF8.GetBytes(Refusal);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
