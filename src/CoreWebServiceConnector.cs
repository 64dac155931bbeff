/*
 * Builds SOAP client proxies for the services named by EWebService and calls their methods by name
 * through reflection. It also acts as an IDataConnector whose type is WEB_SERVICE. Only
 * EWebService.AUTOMATION maps to a proxy class, so other values and a null URL make both methods
 * return null. Every stream and file-path member of IDataConnector throws NotSupportedException.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using Selmevex.Core.Component.WebService.Interfaces.Connectors;
using Selmevex.Core.Component.WebService.Implementation.Connectors.AutomationServiceInterfaceProxy;
using Selmevex.Core.Framework.Interfaces.Connectors;

namespace Selmevex.Core.Component.WebService.Implementation.Connectors
{
  public class CoreWebServiceConnector : ICoreWebServiceConnector, IDataConnector
  {
    #region ICoreWebServiceConnector Members

    public SoapHttpClientProtocol GetServiceProxy(EWebService inWebService, string inUrl)
    {
      SoapHttpClientProtocol returnedInterface = null;

      if (inUrl == null)
        return null;

      switch (inWebService)
      {
        case EWebService.AUTOMATION:
          // Only the URL is set here; no request is sent until a method is invoked on the proxy.
          returnedInterface = new AutomationServiceInterface {Url = inUrl};
          break;
      }

      return returnedInterface;
    }

    public Object InvokeServiceMethod(EWebService inWebService, string inUrl, string inMethodName,
                                      params Object[] inArgs)
    {
      SoapHttpClientProtocol proxy = GetServiceProxy(inWebService, inUrl);

      if (proxy != null)
      {
        Type proxyType = null;
        switch (inWebService)
        {
          case EWebService.AUTOMATION:
            proxyType = typeof (AutomationServiceInterface);
            break;
        }

        // GetMethod looks up a public method by name, so inMethodName must match exactly one
        // public method of the proxy class. Exceptions thrown inside the SOAP call arrive wrapped
        // in TargetInvocationException.
        if (proxyType != null)
          return proxyType.GetMethod(inMethodName).Invoke(proxy, inArgs);
      }

      return null;
    }

    #endregion

    #region IDataConnector Members

    public DataConnectorType GetDataConnectorType()
    {
      return DataConnectorType.WEB_SERVICE;
    }

    /*
     * Stream access is not supported by the web service connector
     */

    public Stream DataStream 
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }
    public string FilePath 
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public bool OpenWriteStream()
    {
      throw new NotSupportedException();
    }

    public bool ReadStream()
    {
      throw new NotSupportedException();
    }

    public void CloseStream()
    {
      throw new NotSupportedException();
    }

    #endregion
  }
}
