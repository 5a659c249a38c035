// Stand-in del back end de creditos: el servicio ServicioFacturacion en memoria. Factura los pagos
// de los creditos que guarda el stand-in de creditos.
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

public class ServicioFacturacionStub : ServicioFacturacion.ServicioFacturacionBase
{
    private readonly Almacen _almacen;

    public ServicioFacturacionStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    private List<IGrouping<string, CreditoGuardado>> ClientesPorFacturar() =>
        _almacen.Creditos.Where(c => c.ValorPendienteFacturar > 0).GroupBy(c => c.Credito.Cliente.Id).ToList();

    /// <summary>
    /// El valor pendiente de cada credito de la pagina: sus pagos hasta la fecha aun sin facturar,
    /// a lo sumo limitePaginacionTransacciones de ellos.
    /// </summary>
    public override Task<ActualizarValoresPendientesFacturarResponse> ActualizarValoresPendientesFacturar(ActualizarValoresPendientesFacturarRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var fecha = Almacen.Leer(request.FechaFacturacion);
        foreach (var guardado in _almacen.Creditos.Skip((int)request.Offset).Take((int)request.Limit))
        {
            var pagos = guardado.Transacciones
                .Where(t => t.TipoTransaccionCredito == "Pago" && !guardado.TransaccionesFacturadas.Contains(t.TransaccionId))
                .Where(t => Almacen.Leer(t.FechaTransaccion) <= fecha)
                .Take(request.LimitePaginacionTransacciones)
                .ToList();
            guardado.TransaccionesPendientesFacturar.Clear();
            guardado.TransaccionesPendientesFacturar.AddRange(pagos.Select(t => t.TransaccionId));
            guardado.ValorPendienteFacturar = pagos.Sum(t => t.Valor);
        }
        return new ActualizarValoresPendientesFacturarResponse { Resultado = true };
    });

    public override Task<ObtenerCreditosParaFacturarResponse> ObtenerCreditosParaFacturar(ObtenerCreditosParaFacturarRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var clientes = ClientesPorFacturar();
        var respuesta = new ObtenerCreditosParaFacturarResponse { CantidadTotal = request.DetallePaginacion ? clientes.Count : 0 };
        foreach (var cliente in clientes.Skip(request.Offset).Take(request.Limit))
        {
            var dato = new ObtenerCreditosParaFacturarResponse.Types.Cliente { ClienteId = cliente.Key };
            dato.CreditoIds.AddRange(cliente.Select(c => c.Credito.Id));
            respuesta.Data.Add(dato);
        }
        return respuesta;
    });

    /// <summary>Una factura por cliente de la pagina, con lo pendiente de sus creditos.</summary>
    public override Task<CrearFacturaResponse> CrearFactura(CrearFacturaRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var clientes = ClientesPorFacturar().Skip((int)request.Offset).Take((int)request.Limit).ToList();
        foreach (var cliente in clientes)
        {
            _almacen.Facturas.Add((cliente.Key, request.FechaFacturacion, cliente.Select(c => c.Credito.Id).ToList(), cliente.Sum(c => c.ValorPendienteFacturar)));
            foreach (var guardado in cliente)
            {
                guardado.TransaccionesFacturadas.UnionWith(guardado.TransaccionesPendientesFacturar);
                guardado.TransaccionesPendientesFacturar.Clear();
                guardado.ValorPendienteFacturar = 0;
            }
        }
        return new CrearFacturaResponse { Resultado = clientes.Count > 0 };
    });
}
