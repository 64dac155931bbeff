using System.Collections;
using Selmevex.Core.Framework.Implementation.Connectors;
using Selmevex.Core.Framework.Interfaces.Connectors;

namespace Selmevex.Core.Component.Automation.Implementation.Formats
{
  using Selmevex.Core.Component.Automation.Implementation.Documents;

  /// <summary>
  /// Reads the automation servers from the core database.
  /// </summary>
  public class CoreServerFormat
  {
    /// <summary>
    /// Reads every server; the filter is not used.
    /// </summary>
    public ArrayList RetrieveDocuments(Hashtable inFilter, IDataConnector inConnector)
    {
      var servers = new ArrayList();
      foreach (object[] row in ((CoreDatabaseConnector)inConnector).RetrieveRows("SELECT Name FROM Servers", new Hashtable()))
        servers.Add(new Server { Name = (string)row[0] });

      return servers;
    }
  }
}
