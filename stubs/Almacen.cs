// Stand-in del back end de creditos: los datos en memoria que comparten los servicios stand-in.
using Grpc.Core;
using Valvidor.Credito;

namespace Valvidor.Creditos.Stubs;

/// <summary>
/// Un credito guardado y lo que el stand-in sabe de el fuera del mensaje del credito.
/// </summary>
public class CreditoGuardado
{
    public required CreditoBasicoResponse Credito { get; init; }
    public string TransaccionIdExterno { get; set; } = "";
    public string SucursalIdExterno { get; set; } = "";
    public string ImagenFirma { get; set; } = "";
    public bool PagareEnviado { get; set; }
    public List<TransaccionPago> Transacciones { get; } = new();
    public ObtenerPromocionCreditoResponse? Promocion { get; set; }
    /// <summary>El saldo que se reporta a la APC, fijado por ActualizarValorPorReportarAPC.</summary>
    public double? ValorPorReportarAPC { get; set; }
    /// <summary>Cargos aplicados: id, nombre, fecha del dia y valor.</summary>
    public List<(string Id, string Nombre, DateTime Fecha, double Valor)> Cargos { get; } = new();
    public double ValorPendienteFacturar { get; set; }
    public List<string> TransaccionesPendientesFacturar { get; } = new();
    public HashSet<string> TransaccionesFacturadas { get; } = new();
}

public class Almacen
{
    /// <summary>Fecha que el stand-in envia por una fecha que aun no ocurrio.</summary>
    public static readonly string Nunca = DateTime.MinValue.ToString("o");

    public object Bloqueo { get; } = new();
    public List<CreditoGuardado> Creditos { get; } = new();
    public List<DetallePromocionResponse> Promociones { get; } = new();
    public List<ReporteAPC> ReportesAPC { get; } = new();
    /// <summary>Documentos que armo el stand-in (pagares, cartas), en base64, por su nombre.</summary>
    public Dictionary<string, string> Documentos { get; } = new();
    /// <summary>Facturas creadas: cliente, fecha, creditos y valor.</summary>
    public List<(string ClienteId, string Fecha, List<string> Creditos, double Valor)> Facturas { get; } = new();
    /// <summary>Pin (token) id emitido por EnviarOTP, con el cliente al que se emitio.</summary>
    public Dictionary<string, string> Pines { get; } = new();

    /// <summary>Tabla de tasas por clasificacion de persona que sirve ObtenerTasaConfiguracion.</summary>
    public List<TasaConfiguracionResponse> Tasas { get; } = new()
    {
        new() { ClasificacionPersona = "A", Tasa = 2.5, Cupo = 5000 },
        new() { ClasificacionPersona = "B", Tasa = 3.5, Cupo = 2500 },
        new() { ClasificacionPersona = "C", Tasa = 4.5, Cupo = 1000 },
    };

    /// <summary>Los estados de un credito vigente: desembolsado y aun no cerrado ni castigado.</summary>
    public static readonly string[] EstadosActivos = { "Activo", "EnCartera", "Mora" };

    public static string Fecha(DateTime fecha) => fecha.ToString("o");

    /// <summary>Lee una fecha del cable, en UTC.</summary>
    public static DateTime Leer(string fecha) => DateTime.Parse(fecha).ToUniversalTime();

    /// <summary>Corre la accion de una llamada con los datos bloqueados para las demas.</summary>
    public Task<T> Con<T>(Func<T> accion)
    {
        lock (Bloqueo)
        {
            return Task.FromResult(accion());
        }
    }

    public static RpcException NoEncontrado(string que) => new(new Status(StatusCode.NotFound, $"{que} no existe"));

    /// <summary>El credito por su id o por su id externo.</summary>
    public CreditoGuardado Buscar(string id) =>
        Creditos.FirstOrDefault(c => c.Credito.Id == id || c.Credito.CreditoId == id) ?? throw NoEncontrado($"El credito {id}");

    /// <summary>La promocion por su id.</summary>
    public DetallePromocionResponse BuscarPromocion(string promocionId) =>
        Promociones.FirstOrDefault(p => p.PromocionId == promocionId) ?? throw NoEncontrado($"La promocion {promocionId}");

    public double TasaDe(string clasificacion) =>
        Tasas.FirstOrDefault(t => t.ClasificacionPersona == clasificacion)?.Tasa
        ?? throw NoEncontrado($"La clasificacion {clasificacion}");

    /// <summary>
    /// Plan frances: cuota fija con tasa en porcentaje por periodo; los vencimientos cada frecuencia dias.
    /// </summary>
    public static List<PlanDeAmortizacionResponse> Plan(double valor, int plazos, double tasa, int frecuenciaDias, DateTime fecha)
    {
        var i = tasa / 100;
        var cuota = Math.Round(i == 0 ? valor / plazos : valor * i / (1 - Math.Pow(1 + i, -plazos)), 2);
        var saldo = valor;
        var plan = new List<PlanDeAmortizacionResponse>();
        for (var n = 1; n <= plazos; n++)
        {
            var interes = Math.Round(saldo * i, 2);
            var capital = n == plazos ? Math.Round(saldo, 2) : Math.Round(cuota - interes, 2);
            saldo -= capital;
            plan.Add(new PlanDeAmortizacionResponse
            {
                NumeroCuota = n.ToString(),
                FechaVencimiento = Fecha(fecha.AddDays(frecuenciaDias * n)),
                Capital = capital,
                Interes = interes,
                ValorCuota = Math.Round(capital + interes, 2),
            });
        }
        return plan;
    }

    /// <summary>
    /// Los plazos posibles para un valor: hasta el mayor cuya cuota sin intereses no baje del valor
    /// minimo (sin minimo, hasta cantidad); devuelve los cantidad mayores, de menor a mayor.
    /// </summary>
    public static List<int> Plazos(double valorMinimo, double valorCredito, int cantidad)
    {
        var maximo = Math.Max(1, valorMinimo > 0 ? (int)Math.Floor(valorCredito / valorMinimo) : cantidad);
        return Enumerable.Range(1, maximo).Reverse().Take(cantidad).Reverse().ToList();
    }
}
