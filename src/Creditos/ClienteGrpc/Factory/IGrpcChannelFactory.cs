using Grpc.Net.Client;

namespace Valvidor.Creditos.ClienteGrpc.Factory;

/// <summary>
/// Crea los canales gRPC hacia los servicios.
/// </summary>
public interface IGrpcChannelFactory
{
    GrpcChannel CreateChannel(string serviceUrl);
}
