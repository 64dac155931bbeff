using System.IO;

namespace Selmevex.Core.Framework.Interfaces.Connectors
{
  /// <summary>
  /// A source or destination of documents: a database, a web service or a stream.
  /// </summary>
  public interface IDataConnector
  {
    DataConnectorType GetDataConnectorType();

    Stream DataStream { get; set; }

    string FilePath { get; set; }

    bool OpenWriteStream();

    bool ReadStream();

    void CloseStream();
  }
}
