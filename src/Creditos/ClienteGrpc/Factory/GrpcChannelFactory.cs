using Grpc.Net.Client;
///<summary> 
///Esta clase se encarga de crear los canales de comunicación
///de forma consistente.
///</summary>
namespace Valvidor.Creditos.ClienteGrpc.Factory;

/// <summary>
/// Factory para crear canales gRPC
/// </summary>
public class GrpcChannelFactory : IGrpcChannelFactory
{
    /// <summary>
    /// A new channel is created on every call, and disposing it is left to the caller; the URL must
    /// be an absolute address.
    /// </summary>
    public GrpcChannel CreateChannel(string serviceUrl)
    {
        return GrpcChannel.ForAddress(serviceUrl);
    }
}
