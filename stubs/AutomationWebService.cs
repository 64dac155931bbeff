// Stand-in for the automation web service that the generated proxy calls: a loopback
// HttpListener answering the SOAP 1.1 document/literal calls SaveRun and GetRunById, with the
// runs kept in memory and read and written with XmlSerializer.
using System;
using System.Collections;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Selmevex.Core.Component.Automation.Implementation.Documents;

namespace Stubs
{
  /// <summary>
  /// The web service stand-in, listening at the URL that it is given.
  /// </summary>
  public class AutomationWebService
  {
    const string SERVICE_NAMESPACE = "http://selmevex.com/webservices/core";
    const string SOAP_NAMESPACE = "http://schemas.xmlsoap.org/soap/envelope/";

    readonly HttpListener listener = new HttpListener();
    readonly Hashtable runs = Hashtable.Synchronized(new Hashtable());

    public AutomationWebService(string inUrl)
    {
      listener.Prefixes.Add(inUrl);
    }

    public void Start()
    {
      listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
      listener.Close();
    }

    void Serve()
    {
      while (true)
      {
        HttpListenerContext context;
        try
        {
          context = listener.GetContext();
        }
        catch (Exception)
        {
          // The listener was stopped.
          return;
        }
        Answer(context);
      }
    }

    /// <summary>
    /// Answers one SOAP call. A null result is left out of the response.
    /// </summary>
    void Answer(HttpListenerContext inContext)
    {
      var request = new XmlDocument();
      request.Load(inContext.Request.InputStream);
      var call = (XmlElement)request.GetElementsByTagName("Body", SOAP_NAMESPACE)[0].FirstChild;

      inContext.Response.ContentType = "text/xml; charset=utf-8";
      using (XmlWriter writer = XmlWriter.Create(inContext.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
      {
        writer.WriteStartElement("soap", "Envelope", SOAP_NAMESPACE);
        writer.WriteStartElement("Body", SOAP_NAMESPACE);
        writer.WriteStartElement(call.LocalName + "Response", SERVICE_NAMESPACE);

        switch (call.LocalName)
        {
          case "SaveRun":
            var run = (Run)RunSerializer("inRunToSave").Deserialize(new XmlNodeReader(call["inRunToSave", SERVICE_NAMESPACE]));
            run.IsDirty = false;
            runs[run.RunId] = run;
            writer.WriteElementString("SaveRunResult", SERVICE_NAMESPACE, "true");
            RunSerializer("inRunToSave").Serialize(writer, run);
            break;
          case "GetRunById":
            var foundRun = (Run)runs[new Guid(call["inRunId", SERVICE_NAMESPACE].InnerText)];
            if (foundRun != null)
              RunSerializer("GetRunByIdResult").Serialize(writer, foundRun);
            break;
        }

        writer.WriteEndDocument();
      }
      inContext.Response.Close();
    }

    static XmlSerializer RunSerializer(string inElementName)
    {
      return new XmlSerializer(typeof(Run), null, new Type[0], new XmlRootAttribute(inElementName), SERVICE_NAMESPACE);
    }
  }
}
