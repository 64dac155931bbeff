using System;
using System.Web.Services.Protocols;

namespace Selmevex.Core.Component.WebService.Interfaces.Connectors
{
  /// <summary>
  /// Builds SOAP client proxies for the core web services and invokes their methods by name.
  /// </summary>
  public interface ICoreWebServiceConnector
  {
    SoapHttpClientProtocol GetServiceProxy(EWebService inWebService, string inUrl);

    Object InvokeServiceMethod(EWebService inWebService, string inUrl, string inMethodName, params Object[] inArgs);
  }
}
