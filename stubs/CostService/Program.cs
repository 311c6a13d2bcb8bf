// Stand-in for the company's cost web service, which can't be had here. It answers the SOAP calls
// of the client's WebReference.Service on 127.0.0.1, computing every table from its data file
// (see CostData.cs and data.xml). Start: mono CostService.exe <port> [data file].
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace CostService
{
    public class CostServer
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://tempuri.org/";

        readonly CostData data;
        readonly HttpListener listener = new HttpListener();

        public CostServer(string dataFile)
        {
            data = new CostData(dataFile);
        }

        static void Main(string[] args)
        {
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            new CostServer(dataFile).Start(Convert.ToInt32(args[0]));
            Console.WriteLine("Cost service stand-in on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on 127.0.0.1 at the port and answers each request on a thread of its own.
        /// </summary>
        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Answer(context));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Reads the method and its arguments from the SOAP body and writes the computed table as
        /// soap:Envelope/soap:Body/{Method}Response/{Method}Result.
        /// </summary>
        void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlNamespaceManager names = new XmlNamespaceManager(request.NameTable);
            names.AddNamespace("soap", SoapNs);
            XmlElement call = (XmlElement)request.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
            DataTable table = data.Answer(call.LocalName, name => call[name, ServiceNs] == null ? null : call[name, ServiceNs].InnerText);
            if (table == null)
            {
                context.Response.StatusCode = 500;
                context.Response.Close();
                return;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                writer.WriteStartElement(call.LocalName + "Response", ServiceNs);
                writer.WriteStartElement(call.LocalName + "Result", ServiceNs);
                ((IXmlSerializable)table).WriteXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            context.Response.Close();
        }
    }
}
