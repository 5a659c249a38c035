// Stand-in del back end de creditos: el servicio ServicioPromocion en memoria. Las promociones se
// asignan a los creditos que guarda el stand-in de creditos.
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

public class ServicioPromocionStub : ServicioPromocion.ServicioPromocionBase
{
    private readonly Almacen _almacen;

    public ServicioPromocionStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    public override Task<CrearPromocionResponse> CrearPromocion(CrearPromocionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        _almacen.Promociones.Add(new DetallePromocionResponse
        {
            PromocionId = Guid.NewGuid().ToString(),
            EstadoPromocion = "Inactiva",
            Nombre = request.Nombre,
            CondicionAplicacion = request.CondicionAplicacion,
            TipoValor = request.TipoValor,
            FormaPago = request.FormaPago,
            ValorDefecto = request.ValorDefecto,
            ValorMaximo = request.ValorMaximo,
            CanalContable = request.CanalContable,
            FechaInicio = request.FechaInicio,
            FechaFin = request.FechaFin,
            DiasVencimiento = request.DiasVencimiento,
            FechaVencimiento = request.FechaVencimiento,
            ImagenPromocionalUrl = request.ImagenPromocionalUrl,
            ImagenPromocionalWebUrl = request.ImagenPromocionalWebUrl,
        });
        return new CrearPromocionResponse { Resultado = true };
    });

    public override Task<ActualizarPromocionResponse> ActualizarPromocion(ActualizarPromocionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var promocion = _almacen.BuscarPromocion(request.PromocionId);
        if (request.HasNombre) promocion.Nombre = request.Nombre;
        if (request.HasFormaPago) promocion.FormaPago = request.FormaPago;
        if (request.HasValorDefecto) promocion.ValorDefecto = request.ValorDefecto;
        if (request.HasValorMaximo) promocion.ValorMaximo = request.ValorMaximo;
        if (request.HasCanalContable) promocion.CanalContable = request.CanalContable;
        if (request.HasFechaInicio) promocion.FechaInicio = request.FechaInicio;
        if (request.HasFechaFin) promocion.FechaFin = request.FechaFin;
        if (request.HasDiasVencimiento) promocion.DiasVencimiento = request.DiasVencimiento;
        if (request.HasFechaVencimiento) promocion.FechaVencimiento = request.FechaVencimiento;
        if (request.HasImagenPromocionalUrl) promocion.ImagenPromocionalUrl = request.ImagenPromocionalUrl;
        if (request.HasImagenPromocionalWebUrl) promocion.ImagenPromocionalWebUrl = request.ImagenPromocionalWebUrl;
        return new ActualizarPromocionResponse { Resultado = true };
    });

    public override Task<ActivarPromocionResponse> ActivarPromocion(ActivarPromocionRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var promocion = _almacen.BuscarPromocion(request.PromocionId);
        var resultado = promocion.EstadoPromocion == "Inactiva";
        if (resultado)
        {
            promocion.EstadoPromocion = "Activa";
        }
        return new ActivarPromocionResponse { Resultado = resultado };
    });

    public override Task<DetallePromocionResponse> ObtenerPromocion(ObtenerPromocionRequest request, ServerCallContext context) =>
        _almacen.Con(() => _almacen.BuscarPromocion(request.PromocionId).Clone());

    public override Task<ObtenerPromocionesResponse> ObtenerPromociones(ObtenerPromocionesRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var respuesta = new ObtenerPromocionesResponse { CantidadTotal = _almacen.Promociones.Count };
        respuesta.Lista.AddRange(_almacen.Promociones.Skip(request.Offset).Take(request.Limit).Select(p => p.Clone()));
        return respuesta;
    });

    /// <summary>
    /// Da a cada credito la promocion activa; el valor es el pedido o el de la promocion (un
    /// porcentaje del capital si su tipo de valor lo es), sin pasar del maximo.
    /// </summary>
    public override Task<AsignarPromocionCreditosResponse> AsignarPromocionCreditos(AsignarPromocionCreditosRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var promocion = _almacen.BuscarPromocion(request.PromocionId);
        var ahora = DateTime.UtcNow;
        var vencimiento = request.FechaVencimiento.Length > 0 ? request.FechaVencimiento
            : promocion.DiasVencimiento > 0 ? Almacen.Fecha(ahora.AddDays(promocion.DiasVencimiento))
            : promocion.FechaVencimiento;
        var respuesta = new AsignarPromocionCreditosResponse { Errores = new() };
        foreach (var id in request.ListaCreditos)
        {
            var guardado = _almacen.Creditos.FirstOrDefault(c => c.Credito.Id == id);
            var error = promocion.EstadoPromocion != "Activa" ? "La promocion no esta activa"
                : guardado == null ? "El credito no existe"
                : guardado.Promocion?.EstadoPromocion == "Pendiente" ? "El credito ya tiene una promocion pendiente"
                : null;
            if (error != null)
            {
                respuesta.Errores.Data.Add(new AsignarPromocionCreditosResponse.Types.Error { Id = id, Mensaje = error });
                continue;
            }
            var valor = request.Valor > 0 ? request.Valor : promocion.ValorDefecto;
            if (promocion.TipoValor == "Porcentaje")
            {
                valor = Math.Round(guardado!.Credito.Capital * valor / 100, 2);
            }
            if (promocion.ValorMaximo > 0)
            {
                valor = Math.Min(valor, promocion.ValorMaximo);
            }
            guardado!.Promocion = new ObtenerPromocionCreditoResponse
            {
                Id = Guid.NewGuid().ToString(),
                PromocionId = promocion.PromocionId,
                Nombre = promocion.Nombre,
                EstadoPromocion = "Pendiente",
                CondicionAplicacion = promocion.CondicionAplicacion,
                Valor = valor,
                FechaCreacion = Almacen.Fecha(ahora),
                FechaVencimiento = vencimiento,
                FechaAplicado = Almacen.Nunca,
            };
            respuesta.Afectados++;
        }
        respuesta.Errores.Cantidad = respuesta.Errores.Data.Count;
        return respuesta;
    });

    public override Task<VencerPromocionesResponse> VencerPromociones(Empty request, ServerCallContext context) => _almacen.Con(() =>
    {
        var ahora = DateTime.UtcNow;
        foreach (var promocion in _almacen.Promociones.Where(p => p.EstadoPromocion != "Vencida" && Almacen.Leer(p.FechaVencimiento) < ahora))
        {
            promocion.EstadoPromocion = "Vencida";
        }
        return new VencerPromocionesResponse { Resultado = true };
    });
}
