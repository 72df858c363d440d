// The stand-in for the central configuration service ("manager API"), which cannot be had here. It
// answers the two operations that ServiceConfiguration calls, GetConfiguration and
// SynchronizeConfiguration, with the SOAP 1.1 messages of BasicHttpBinding, written and read with the
// library's own data contracts; every other operation gets a fault.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using Framework.Configuration.ManagerServiceReference;

namespace ManagerApi
{
    public class ManagerApiService
    {
        public const string Address = "http://localhost:80/managerapi/";
        const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNamespace = "http://tempuri.org/";
        const string ActionPrefix = "http://tempuri.org/IMonitorServiceWork/";

        HttpListener listener;

        public ManagerApiService()
        {
            Central = new List<Setting>();
            Registered = new List<Setting>();
        }

        /// <summary>
        /// The settings that GetConfiguration returns.
        /// </summary>
        public List<Setting> Central { get; private set; }

        /// <summary>
        /// The settings that services registered, each under its name and service name.
        /// </summary>
        public List<Setting> Registered { get; private set; }

        /// <summary>
        /// Reads a data file of lines "central|Name|Type|Value" and "registered|Name|Type|Value|ServiceName";
        /// blank lines and lines starting with # are skipped.
        /// </summary>
        public void Load(string path)
        {
            foreach (var line in File.ReadAllLines(path).Select(x => x.Trim()).Where(x => x.Length > 0 && !x.StartsWith("#")))
            {
                var fields = line.Split('|');
                var converter = TypeDescriptor.GetConverter(Type.GetType(fields[2], true));
                Put(fields[0] == "registered" ? Registered : Central, new Setting
                    {
                        Name = fields[1],
                        Value = converter.ConvertFromInvariantString(fields[3]),
                        ServiceName = fields.Length > 4 ? fields[4] : null
                    });
            }
        }

        /// <summary>
        /// Stores a setting under its name and service name, replacing one stored there.
        /// </summary>
        public void Put(List<Setting> settings, Setting setting)
        {
            lock (settings)
            {
                settings.RemoveAll(x => x.Name == setting.Name && x.ServiceName == setting.ServiceName);
                settings.Add(setting);
            }
        }

        public Setting[] Snapshot(List<Setting> settings)
        {
            lock (settings)
            {
                return settings.ToArray();
            }
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Address);
            listener.Start();
            var serving = listener;
            new Thread(() => Serve(serving)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve(HttpListener serving)
        {
            while (serving.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = serving.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            var operation = (context.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace(ActionPrefix, "");
            Console.WriteLine("{0:HH:mm:ss} {1}", DateTime.Now, operation);
            var reply = new MemoryStream();
            using (var reader = XmlReader.Create(context.Request.InputStream))
            using (var writer = XmlWriter.Create(reply))
            {
                writer.WriteStartElement("s", "Envelope", SoapNamespace);
                writer.WriteStartElement("s", "Body", SoapNamespace);
                ConfigurationResponse result = null;
                if (operation == "GetConfiguration")
                {
                    result = new ConfigurationResponse { Settings = Snapshot(Central) };
                }
                else if (operation == "SynchronizeConfiguration")
                {
                    reader.ReadToFollowing("configurationRequest", ServiceNamespace);
                    var request = (ConfigurationRequest) new DataContractSerializer(typeof(ConfigurationRequest), "configurationRequest", ServiceNamespace).ReadObject(reader);
                    foreach (var setting in request.Settings)
                    {
                        Console.WriteLine("  {0} = {1} ({2})", setting.Name, setting.Value, setting.ServiceName);
                        Put(Registered, setting);
                    }
                    result = new ConfigurationResponse { Settings = Snapshot(Registered) };
                }

                if (result == null)
                {
                    context.Response.StatusCode = 500;
                    writer.WriteStartElement("s", "Fault", SoapNamespace);
                    writer.WriteElementString("faultcode", "s:Client");
                    writer.WriteElementString("faultstring", "The stand-in answers only GetConfiguration and SynchronizeConfiguration, not " + operation + ".");
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement(operation + "Response", ServiceNamespace);
                    new DataContractSerializer(typeof(ConfigurationResponse), operation + "Result", ServiceNamespace).WriteObject(writer, result);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply.GetBuffer(), 0, (int) reply.Length);
            context.Response.Close();
        }
    }
}
