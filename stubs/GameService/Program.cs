/*
 * Licence and billing stand-in of the game's web service (not the real service): a plain SOAP
 * endpoint on this machine's loopback only (127.0.0.1, port from the command line, default 18765).
 * The game names the host game-service.example; the standard http_proxy variable points it here,
 * so requests arrive in absolute form (POST http://game-service.example/soap).
 * Requests are read in the JALTANIX_AGDOI_COMMON format (fields joined by '@', machine id first).
 *   unlockGameByToken      -> "machineId@unlockGameByToken@-1"      every token refused (not valid)
 *   activatePurchasedCoins -> "machineId@activatePurchasedCoins@0"  no coins ever bought
 *   getGlobalHighscore, publishMedals -> "ERROR@NOT_UNLOCKED"
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using JALTANIX_AGDOI_COMMON;

namespace GameService
{
    public class Program
    {
        const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18765;
            WebApplication app = Create(port);
            app.Start();
            Console.WriteLine("GameService stand-in on 127.0.0.1:" + port);
            app.WaitForShutdown();
        }

        // 127.0.0.1 only; port 0 takes a free one (see app.Urls once started)
        public static WebApplication Create(int port)
        {
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
            WebApplication app = builder.Build();
            app.MapPost("/soap", Answer);
            return app;
        }

        static async Task Answer(HttpContext context)
        {
            XmlDocument request = new XmlDocument();
            request.LoadXml(await new StreamReader(context.Request.Body).ReadToEndAsync());
            XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
            ns.AddNamespace("soap", SOAP_ENV);
            XmlElement operation = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            string[] fields = WSMessage.Split(operation["arg0"].InnerText);

            string answer = null;
            switch (operation.LocalName)
            {
                case "unlockGameByToken":
                    answer = WSMessage.Join(fields[0], operation.LocalName, "-1");
                    break;
                case "activatePurchasedCoins":
                    answer = WSMessage.Join(fields[0], operation.LocalName, "0");
                    break;
                case "getGlobalHighscore":
                case "publishMedals":
                    answer = WSMessage.Join("ERROR", "NOT_UNLOCKED");
                    break;
            }

            XmlDocument reply = new XmlDocument();
            XmlElement envelope = reply.CreateElement("soap", "Envelope", SOAP_ENV);
            reply.AppendChild(envelope);
            XmlElement body = reply.CreateElement("soap", "Body", SOAP_ENV);
            envelope.AppendChild(body);
            if (answer != null)
            {
                XmlElement response = reply.CreateElement("ns2", operation.LocalName + "Response", operation.NamespaceURI);
                body.AppendChild(response);
                response.AppendChild(reply.CreateElement("return")).InnerText = answer;
            }
            else
            {
                context.Response.StatusCode = 500;
                XmlElement fault = reply.CreateElement("soap", "Fault", SOAP_ENV);
                body.AppendChild(fault);
                fault.AppendChild(reply.CreateElement("faultcode")).InnerText = "soap:Client";
                fault.AppendChild(reply.CreateElement("faultstring")).InnerText = "unknown operation " + operation.LocalName;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync(reply.OuterXml);
        }
    }
}
