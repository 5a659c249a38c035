// Stand-in del back end de creditos: el servicio ServicioCargos en memoria, sobre los creditos que
// guarda el stand-in de creditos.
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

public class ServicioCargosStub : ServicioCargos.ServicioCargosBase
{
    private const string NombreCargo = "Cargo por mora";
    private readonly Almacen _almacen;

    public ServicioCargosStub(Almacen almacen)
    {
        _almacen = almacen;
    }

    /// <summary>Los creditos vigentes con una cuota vencida antes del dia.</summary>
    private List<CreditoGuardado> ParaCargos(DateTime dia) =>
        _almacen.Creditos.Where(c => Almacen.EstadosActivos.Contains(c.Credito.EstadoCredito))
            .Where(c => Almacen.Leer(c.Credito.FechaSiguienteVencimiento).Date < dia)
            .ToList();

    public override Task<ObtenerCreditosParaCargosDelDiaResponse> ObtenerCreditosParaCargosDelDia(ObtenerCreditosParaCargosDelDiaRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var creditos = ParaCargos(Almacen.Leer(request.Fecha).Date);
        var respuesta = new ObtenerCreditosParaCargosDelDiaResponse { CantidadTotal = request.DetallePaginacion ? creditos.Count : 0 };
        respuesta.Data.AddRange(creditos.Skip((int)request.Offset).Take((int)request.Limit)
            .Select(c => new ObtenerCreditosParaCargosDelDiaResponse.Types.Credito { CreditoId = c.Credito.Id }));
        return respuesta;
    });

    /// <summary>
    /// Aplica a cada credito de la pagina el cargo del dia: la tasa de mora, en porcentaje, sobre la
    /// cuota. Un credito que ya tiene el cargo de ese dia queda como error. El stand-in no codifica
    /// ids: el id codificado es el mismo id del credito.
    /// </summary>
    public override Task<AplicarCargosPorFechaResponse> AplicarCargosPorFecha(AplicarCargosPorFechaRequest request, ServerCallContext context) => _almacen.Con(() =>
    {
        var dia = Almacen.Leer(request.Fecha).Date;
        var respuesta = new AplicarCargosPorFechaResponse { Errores = new() };
        foreach (var guardado in ParaCargos(dia).Skip((int)request.Offset).Take((int)request.Limit))
        {
            var aplicado = guardado.Cargos.FirstOrDefault(c => c.Fecha == dia);
            if (aplicado.Id != null)
            {
                respuesta.Errores.Data.Add(new AplicarCargosPorFechaResponse.Types.Error
                {
                    CreditoId = guardado.Credito.Id,
                    CreditoIdCodificado = guardado.Credito.Id,
                    CargoId = aplicado.Id,
                    NombreCargo = aplicado.Nombre,
                    Mensaje = $"El cargo del {dia:yyyy-MM-dd} ya fue aplicado",
                });
                continue;
            }
            guardado.Cargos.Add((Guid.NewGuid().ToString(), NombreCargo, dia, Math.Round(guardado.Credito.ValorCuota * guardado.Credito.TasaMoraDiaria / 100, 2)));
            respuesta.Afectados++;
        }
        respuesta.Errores.Cantidad = respuesta.Errores.Data.Count;
        return respuesta;
    });
}
