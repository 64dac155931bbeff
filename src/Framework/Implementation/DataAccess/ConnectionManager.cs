using System.Configuration;

namespace Selmevex.Core.Framework.Implementation.DataAccess
{
  /// <summary>
  /// Holds the core database's connection string and ADO.NET provider. Both start from the host's
  /// CoreDatabase connection string entry; without that entry the provider is System.Data.SqlClient.
  /// </summary>
  public static class ConnectionManager
  {
    static string connectionString;
    static string providerName = "System.Data.SqlClient";

    static ConnectionManager()
    {
      ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["CoreDatabase"];

      if (settings != null)
      {
        connectionString = settings.ConnectionString;
        if (string.IsNullOrEmpty(settings.ProviderName) == false)
          providerName = settings.ProviderName;
      }
    }

    public static string ConnectionString
    {
      get { return connectionString; }
    }

    public static string ProviderName
    {
      get { return providerName; }
    }

    /// <summary>
    /// Replaces the current connection string.
    /// </summary>
    public static void SetConnectionString(string inConnectionString)
    {
      connectionString = inConnectionString;
    }
  }
}
