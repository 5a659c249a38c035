using System.CodeDom.Compiler;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Valvidor.Credito
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class CreditoDetalladoResponse : pb::IMessage<CreditoDetalladoResponse>, pb::IBufferMessage
    {
        private static readonly pb::MessageParser<CreditoDetalladoResponse> _parser = new pb::MessageParser<CreditoDetalladoResponse>(() => new CreditoDetalladoResponse());
        private pb::UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pb::MessageParser<CreditoDetalladoResponse> Parser { get { return _parser; } }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor
        {
            get { return CreditoResponseReflection.Descriptor.MessageTypes[11]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CreditoDetalladoResponse()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CreditoDetalladoResponse(CreditoDetalladoResponse other) : this()
        {
            id_ = other.id_;
            estadoMora_ = other.estadoMora_;
            estadoCredito_ = other.estadoCredito_;
            creditoId_ = other.creditoId_;
            acuerdoCreditoId_ = other.acuerdoCreditoId_;
            valorCuota_ = other.valorCuota_;
            capital_ = other.capital_;
            tasa_ = other.tasa_;
            frecuenciaDias_ = other.frecuenciaDias_;
            plazos_ = other.plazos_;
            descripcionProducto_ = other.descripcionProducto_;
            ultimaTransaccionId_ = other.ultimaTransaccionId_;
            saldoCapital_ = other.saldoCapital_;
            mayorValorPagado_ = other.mayorValorPagado_;
            consultaRiesgo_ = other.consultaRiesgo_ != null ? other.consultaRiesgo_.Clone() : null;
            contratoCreditoTransaccionId_ = other.contratoCreditoTransaccionId_;
            contratoCreditoId_ = other.contratoCreditoId_;
            mensajeError_ = other.mensajeError_;
            fechaCreacion_ = other.fechaCreacion_;
            fechaActivacion_ = other.fechaActivacion_;
            fechaActualizacion_ = other.fechaActualizacion_;
            fechaSiguienteVencimiento_ = other.fechaSiguienteVencimiento_;
            fechaUltimoPago_ = other.fechaUltimoPago_;
            fechaUltimaTransaccion_ = other.fechaUltimaTransaccion_;
            fechaUltimaSolicitudAnulacion_ = other.fechaUltimaSolicitudAnulacion_;
            cliente_ = other.cliente_ != null ? other.cliente_.Clone() : null;
            vendedor_ = other.vendedor_ != null ? other.vendedor_.Clone() : null;
            anulacion_ = other.anulacion_ != null ? other.anulacion_.Clone() : null;
            diasMora_ = other.diasMora_;
            pagoAlDia_ = other.pagoAlDia_;
            pagoTotal_ = other.pagoTotal_;
            puedePagarCuota_ = other.puedePagarCuota_;
            interesesPagado_ = other.interesesPagado_;
            capitalPagado_ = other.capitalPagado_;
            saldoIntereses_ = other.saldoIntereses_;
            tipoCredito_ = other.tipoCredito_;
            tipoCreditoConfiguracion_ = other.tipoCreditoConfiguracion_;
            codigoAutorizacion_ = other.codigoAutorizacion_;
            saldoMora_ = other.saldoMora_;
            saldoTotalIntereses_ = other.saldoTotalIntereses_;
            tasaDeInteresDiaria_ = other.tasaDeInteresDiaria_;
            detallePromocion_ = other.detallePromocion_ != null ? other.detallePromocion_.Clone() : null;
            valorReferenciaDescuento_ = other.valorReferenciaDescuento_;
            porcentajeMenorAOfrecer_ = other.porcentajeMenorAOfrecer_;
            porcentajeMayorAOfrecer_ = other.porcentajeMayorAOfrecer_;
            tasaDeInteresPeriodo_ = other.tasaDeInteresPeriodo_;
            valorSiguienteCuota_ = other.valorSiguienteCuota_;
            creditoParaPreCastigar_ = other.creditoParaPreCastigar_;
            creditoParaCastigar_ = other.creditoParaCastigar_;
            saldoCalculado_ = other.saldoCalculado_ != null ? other.saldoCalculado_.Clone() : null;
            tasaMoraDiaria_ = other.tasaMoraDiaria_;
            metodoCalculoMora_ = other.metodoCalculoMora_;
            moraPagado_ = other.moraPagado_;
            cargosPagado_ = other.cargosPagado_;
            saldoCargos_ = other.saldoCargos_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CreditoDetalladoResponse Clone()
        {
            return new CreditoDetalladoResponse(this);
        }

        public const int IdFieldNumber = 1;
        private string id_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string Id
        {
            get { return id_; }
            set { id_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int EstadoMoraFieldNumber = 2;
        private string estadoMora_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string EstadoMora
        {
            get { return estadoMora_; }
            set { estadoMora_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int EstadoCreditoFieldNumber = 3;
        private string estadoCredito_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string EstadoCredito
        {
            get { return estadoCredito_; }
            set { estadoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int CreditoIdFieldNumber = 4;
        private string creditoId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string CreditoId
        {
            get { return creditoId_; }
            set { creditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int AcuerdoCreditoIdFieldNumber = 5;
        private string acuerdoCreditoId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string AcuerdoCreditoId
        {
            get { return acuerdoCreditoId_; }
            set { acuerdoCreditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int ValorCuotaFieldNumber = 6;
        private double valorCuota_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ValorCuota
        {
            get { return valorCuota_; }
            set { valorCuota_ = value; }
        }

        public const int CapitalFieldNumber = 7;
        private double capital_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double Capital
        {
            get { return capital_; }
            set { capital_ = value; }
        }

        public const int TasaFieldNumber = 8;
        private double tasa_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double Tasa
        {
            get { return tasa_; }
            set { tasa_ = value; }
        }

        public const int FrecuenciaDiasFieldNumber = 9;
        private int frecuenciaDias_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int FrecuenciaDias
        {
            get { return frecuenciaDias_; }
            set { frecuenciaDias_ = value; }
        }

        public const int PlazosFieldNumber = 10;
        private int plazos_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int Plazos
        {
            get { return plazos_; }
            set { plazos_ = value; }
        }

        public const int DescripcionProductoFieldNumber = 11;
        private string descripcionProducto_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string DescripcionProducto
        {
            get { return descripcionProducto_; }
            set { descripcionProducto_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int UltimaTransaccionIdFieldNumber = 12;
        private string ultimaTransaccionId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string UltimaTransaccionId
        {
            get { return ultimaTransaccionId_; }
            set { ultimaTransaccionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int SaldoCapitalFieldNumber = 13;
        private double saldoCapital_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SaldoCapital
        {
            get { return saldoCapital_; }
            set { saldoCapital_ = value; }
        }

        public const int MayorValorPagadoFieldNumber = 14;
        private double mayorValorPagado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double MayorValorPagado
        {
            get { return mayorValorPagado_; }
            set { mayorValorPagado_ = value; }
        }

        public const int ConsultaRiesgoFieldNumber = 15;
        private ConsultaRiesgoCreditoResponse consultaRiesgo_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public ConsultaRiesgoCreditoResponse ConsultaRiesgo
        {
            get { return consultaRiesgo_; }
            set { consultaRiesgo_ = value; }
        }

        public const int ContratoCreditoTransaccionIdFieldNumber = 16;
        private string contratoCreditoTransaccionId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ContratoCreditoTransaccionId
        {
            get { return contratoCreditoTransaccionId_; }
            set { contratoCreditoTransaccionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int ContratoCreditoIdFieldNumber = 17;
        private string contratoCreditoId_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string ContratoCreditoId
        {
            get { return contratoCreditoId_; }
            set { contratoCreditoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int MensajeErrorFieldNumber = 18;
        private string mensajeError_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string MensajeError
        {
            get { return mensajeError_; }
            set { mensajeError_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaCreacionFieldNumber = 19;
        private string fechaCreacion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaCreacion
        {
            get { return fechaCreacion_; }
            set { fechaCreacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaActivacionFieldNumber = 22;
        private string fechaActivacion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaActivacion
        {
            get { return fechaActivacion_; }
            set { fechaActivacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaActualizacionFieldNumber = 23;
        private string fechaActualizacion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaActualizacion
        {
            get { return fechaActualizacion_; }
            set { fechaActualizacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaSiguienteVencimientoFieldNumber = 24;
        private string fechaSiguienteVencimiento_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaSiguienteVencimiento
        {
            get { return fechaSiguienteVencimiento_; }
            set { fechaSiguienteVencimiento_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaUltimoPagoFieldNumber = 25;
        private string fechaUltimoPago_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaUltimoPago
        {
            get { return fechaUltimoPago_; }
            set { fechaUltimoPago_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaUltimaTransaccionFieldNumber = 26;
        private string fechaUltimaTransaccion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaUltimaTransaccion
        {
            get { return fechaUltimaTransaccion_; }
            set { fechaUltimaTransaccion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int FechaUltimaSolicitudAnulacionFieldNumber = 27;
        private string fechaUltimaSolicitudAnulacion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string FechaUltimaSolicitudAnulacion
        {
            get { return fechaUltimaSolicitudAnulacion_; }
            set { fechaUltimaSolicitudAnulacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int ClienteFieldNumber = 28;
        private CreditoPersonaResponse cliente_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CreditoPersonaResponse Cliente
        {
            get { return cliente_; }
            set { cliente_ = value; }
        }

        public const int VendedorFieldNumber = 29;
        private CreditoVendedorResponse vendedor_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public CreditoVendedorResponse Vendedor
        {
            get { return vendedor_; }
            set { vendedor_ = value; }
        }

        public const int AnulacionFieldNumber = 30;
        private AnulacionCreditoResponse anulacion_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public AnulacionCreditoResponse Anulacion
        {
            get { return anulacion_; }
            set { anulacion_ = value; }
        }

        public const int DiasMoraFieldNumber = 31;
        private int diasMora_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int DiasMora
        {
            get { return diasMora_; }
            set { diasMora_ = value; }
        }

        public const int PagoAlDiaFieldNumber = 32;
        private double pagoAlDia_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double PagoAlDia
        {
            get { return pagoAlDia_; }
            set { pagoAlDia_ = value; }
        }

        public const int PagoTotalFieldNumber = 33;
        private double pagoTotal_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double PagoTotal
        {
            get { return pagoTotal_; }
            set { pagoTotal_ = value; }
        }

        public const int PuedePagarCuotaFieldNumber = 34;
        private bool puedePagarCuota_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool PuedePagarCuota
        {
            get { return puedePagarCuota_; }
            set { puedePagarCuota_ = value; }
        }

        public const int InteresesPagadoFieldNumber = 35;
        private double interesesPagado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double InteresesPagado
        {
            get { return interesesPagado_; }
            set { interesesPagado_ = value; }
        }

        public const int CapitalPagadoFieldNumber = 36;
        private double capitalPagado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double CapitalPagado
        {
            get { return capitalPagado_; }
            set { capitalPagado_ = value; }
        }

        public const int SaldoInteresesFieldNumber = 37;
        private double saldoIntereses_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SaldoIntereses
        {
            get { return saldoIntereses_; }
            set { saldoIntereses_ = value; }
        }

        public const int TipoCreditoFieldNumber = 38;
        private string tipoCredito_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string TipoCredito
        {
            get { return tipoCredito_; }
            set { tipoCredito_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int TipoCreditoConfiguracionFieldNumber = 39;
        private string tipoCreditoConfiguracion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string TipoCreditoConfiguracion
        {
            get { return tipoCreditoConfiguracion_; }
            set { tipoCreditoConfiguracion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int CodigoAutorizacionFieldNumber = 40;
        private string codigoAutorizacion_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string CodigoAutorizacion
        {
            get { return codigoAutorizacion_; }
            set { codigoAutorizacion_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int SaldoMoraFieldNumber = 41;
        private double saldoMora_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SaldoMora
        {
            get { return saldoMora_; }
            set { saldoMora_ = value; }
        }

        public const int SaldoTotalInteresesFieldNumber = 42;
        private double saldoTotalIntereses_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SaldoTotalIntereses
        {
            get { return saldoTotalIntereses_; }
            set { saldoTotalIntereses_ = value; }
        }

        public const int TasaDeInteresDiariaFieldNumber = 43;
        private double tasaDeInteresDiaria_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double TasaDeInteresDiaria
        {
            get { return tasaDeInteresDiaria_; }
            set { tasaDeInteresDiaria_ = value; }
        }

        public const int DetallePromocionFieldNumber = 44;
        private DetallePromocionCreditoResponse detallePromocion_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public DetallePromocionCreditoResponse DetallePromocion
        {
            get { return detallePromocion_; }
            set { detallePromocion_ = value; }
        }

        public const int ValorReferenciaDescuentoFieldNumber = 45;
        private double valorReferenciaDescuento_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ValorReferenciaDescuento
        {
            get { return valorReferenciaDescuento_; }
            set { valorReferenciaDescuento_ = value; }
        }

        public const int PorcentajeMenorAOfrecerFieldNumber = 46;
        private double porcentajeMenorAOfrecer_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double PorcentajeMenorAOfrecer
        {
            get { return porcentajeMenorAOfrecer_; }
            set { porcentajeMenorAOfrecer_ = value; }
        }

        public const int PorcentajeMayorAOfrecerFieldNumber = 47;
        private double porcentajeMayorAOfrecer_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double PorcentajeMayorAOfrecer
        {
            get { return porcentajeMayorAOfrecer_; }
            set { porcentajeMayorAOfrecer_ = value; }
        }

        public const int TasaDeInteresPeriodoFieldNumber = 48;
        private double tasaDeInteresPeriodo_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double TasaDeInteresPeriodo
        {
            get { return tasaDeInteresPeriodo_; }
            set { tasaDeInteresPeriodo_ = value; }
        }

        public const int ValorSiguienteCuotaFieldNumber = 49;
        private double valorSiguienteCuota_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double ValorSiguienteCuota
        {
            get { return valorSiguienteCuota_; }
            set { valorSiguienteCuota_ = value; }
        }

        public const int CreditoParaPreCastigarFieldNumber = 51;
        private bool creditoParaPreCastigar_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool CreditoParaPreCastigar
        {
            get { return creditoParaPreCastigar_; }
            set { creditoParaPreCastigar_ = value; }
        }

        public const int CreditoParaCastigarFieldNumber = 52;
        private bool creditoParaCastigar_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool CreditoParaCastigar
        {
            get { return creditoParaCastigar_; }
            set { creditoParaCastigar_ = value; }
        }

        public const int SaldoCalculadoFieldNumber = 54;
        private SaldoCreditoCalculadoResponse saldoCalculado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public SaldoCreditoCalculadoResponse SaldoCalculado
        {
            get { return saldoCalculado_; }
            set { saldoCalculado_ = value; }
        }

        public const int TasaMoraDiariaFieldNumber = 56;
        private double tasaMoraDiaria_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double TasaMoraDiaria
        {
            get { return tasaMoraDiaria_; }
            set { tasaMoraDiaria_ = value; }
        }

        public const int MetodoCalculoMoraFieldNumber = 57;
        private string metodoCalculoMora_ = "";
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public string MetodoCalculoMora
        {
            get { return metodoCalculoMora_; }
            set { metodoCalculoMora_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int MoraPagadoFieldNumber = 58;
        private double moraPagado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double MoraPagado
        {
            get { return moraPagado_; }
            set { moraPagado_ = value; }
        }

        public const int CargosPagadoFieldNumber = 59;
        private double cargosPagado_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double CargosPagado
        {
            get { return cargosPagado_; }
            set { cargosPagado_ = value; }
        }

        public const int SaldoCargosFieldNumber = 60;
        private double saldoCargos_;
        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public double SaldoCargos
        {
            get { return saldoCargos_; }
            set { saldoCargos_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as CreditoDetalladoResponse);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(CreditoDetalladoResponse other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(other, this)) return true;
            if (Id != other.Id) return false;
            if (EstadoMora != other.EstadoMora) return false;
            if (EstadoCredito != other.EstadoCredito) return false;
            if (CreditoId != other.CreditoId) return false;
            if (AcuerdoCreditoId != other.AcuerdoCreditoId) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValorCuota, other.ValorCuota)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Capital, other.Capital)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Tasa, other.Tasa)) return false;
            if (FrecuenciaDias != other.FrecuenciaDias) return false;
            if (Plazos != other.Plazos) return false;
            if (DescripcionProducto != other.DescripcionProducto) return false;
            if (UltimaTransaccionId != other.UltimaTransaccionId) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoCapital, other.SaldoCapital)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MayorValorPagado, other.MayorValorPagado)) return false;
            if (!object.Equals(ConsultaRiesgo, other.ConsultaRiesgo)) return false;
            if (ContratoCreditoTransaccionId != other.ContratoCreditoTransaccionId) return false;
            if (ContratoCreditoId != other.ContratoCreditoId) return false;
            if (MensajeError != other.MensajeError) return false;
            if (FechaCreacion != other.FechaCreacion) return false;
            if (FechaActivacion != other.FechaActivacion) return false;
            if (FechaActualizacion != other.FechaActualizacion) return false;
            if (FechaSiguienteVencimiento != other.FechaSiguienteVencimiento) return false;
            if (FechaUltimoPago != other.FechaUltimoPago) return false;
            if (FechaUltimaTransaccion != other.FechaUltimaTransaccion) return false;
            if (FechaUltimaSolicitudAnulacion != other.FechaUltimaSolicitudAnulacion) return false;
            if (!object.Equals(Cliente, other.Cliente)) return false;
            if (!object.Equals(Vendedor, other.Vendedor)) return false;
            if (!object.Equals(Anulacion, other.Anulacion)) return false;
            if (DiasMora != other.DiasMora) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PagoAlDia, other.PagoAlDia)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PagoTotal, other.PagoTotal)) return false;
            if (PuedePagarCuota != other.PuedePagarCuota) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(InteresesPagado, other.InteresesPagado)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CapitalPagado, other.CapitalPagado)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoIntereses, other.SaldoIntereses)) return false;
            if (TipoCredito != other.TipoCredito) return false;
            if (TipoCreditoConfiguracion != other.TipoCreditoConfiguracion) return false;
            if (CodigoAutorizacion != other.CodigoAutorizacion) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoMora, other.SaldoMora)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoTotalIntereses, other.SaldoTotalIntereses)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TasaDeInteresDiaria, other.TasaDeInteresDiaria)) return false;
            if (!object.Equals(DetallePromocion, other.DetallePromocion)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValorReferenciaDescuento, other.ValorReferenciaDescuento)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PorcentajeMenorAOfrecer, other.PorcentajeMenorAOfrecer)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PorcentajeMayorAOfrecer, other.PorcentajeMayorAOfrecer)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TasaDeInteresPeriodo, other.TasaDeInteresPeriodo)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ValorSiguienteCuota, other.ValorSiguienteCuota)) return false;
            if (CreditoParaPreCastigar != other.CreditoParaPreCastigar) return false;
            if (CreditoParaCastigar != other.CreditoParaCastigar) return false;
            if (!object.Equals(SaldoCalculado, other.SaldoCalculado)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(TasaMoraDiaria, other.TasaMoraDiaria)) return false;
            if (MetodoCalculoMora != other.MetodoCalculoMora) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MoraPagado, other.MoraPagado)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(CargosPagado, other.CargosPagado)) return false;
            if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SaldoCargos, other.SaldoCargos)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Id.Length != 0) hash ^= Id.GetHashCode();
            if (EstadoMora.Length != 0) hash ^= EstadoMora.GetHashCode();
            if (EstadoCredito.Length != 0) hash ^= EstadoCredito.GetHashCode();
            if (CreditoId.Length != 0) hash ^= CreditoId.GetHashCode();
            if (AcuerdoCreditoId.Length != 0) hash ^= AcuerdoCreditoId.GetHashCode();
            if (ValorCuota != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValorCuota);
            if (Capital != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Capital);
            if (Tasa != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Tasa);
            if (FrecuenciaDias != 0) hash ^= FrecuenciaDias.GetHashCode();
            if (Plazos != 0) hash ^= Plazos.GetHashCode();
            if (DescripcionProducto.Length != 0) hash ^= DescripcionProducto.GetHashCode();
            if (UltimaTransaccionId.Length != 0) hash ^= UltimaTransaccionId.GetHashCode();
            if (SaldoCapital != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoCapital);
            if (MayorValorPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MayorValorPagado);
            if (consultaRiesgo_ != null) hash ^= ConsultaRiesgo.GetHashCode();
            if (ContratoCreditoTransaccionId.Length != 0) hash ^= ContratoCreditoTransaccionId.GetHashCode();
            if (ContratoCreditoId.Length != 0) hash ^= ContratoCreditoId.GetHashCode();
            if (MensajeError.Length != 0) hash ^= MensajeError.GetHashCode();
            if (FechaCreacion.Length != 0) hash ^= FechaCreacion.GetHashCode();
            if (FechaActivacion.Length != 0) hash ^= FechaActivacion.GetHashCode();
            if (FechaActualizacion.Length != 0) hash ^= FechaActualizacion.GetHashCode();
            if (FechaSiguienteVencimiento.Length != 0) hash ^= FechaSiguienteVencimiento.GetHashCode();
            if (FechaUltimoPago.Length != 0) hash ^= FechaUltimoPago.GetHashCode();
            if (FechaUltimaTransaccion.Length != 0) hash ^= FechaUltimaTransaccion.GetHashCode();
            if (FechaUltimaSolicitudAnulacion.Length != 0) hash ^= FechaUltimaSolicitudAnulacion.GetHashCode();
            if (cliente_ != null) hash ^= Cliente.GetHashCode();
            if (vendedor_ != null) hash ^= Vendedor.GetHashCode();
            if (anulacion_ != null) hash ^= Anulacion.GetHashCode();
            if (DiasMora != 0) hash ^= DiasMora.GetHashCode();
            if (PagoAlDia != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PagoAlDia);
            if (PagoTotal != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PagoTotal);
            if (PuedePagarCuota != false) hash ^= PuedePagarCuota.GetHashCode();
            if (InteresesPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(InteresesPagado);
            if (CapitalPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CapitalPagado);
            if (SaldoIntereses != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoIntereses);
            if (TipoCredito.Length != 0) hash ^= TipoCredito.GetHashCode();
            if (TipoCreditoConfiguracion.Length != 0) hash ^= TipoCreditoConfiguracion.GetHashCode();
            if (CodigoAutorizacion.Length != 0) hash ^= CodigoAutorizacion.GetHashCode();
            if (SaldoMora != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoMora);
            if (SaldoTotalIntereses != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoTotalIntereses);
            if (TasaDeInteresDiaria != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TasaDeInteresDiaria);
            if (detallePromocion_ != null) hash ^= DetallePromocion.GetHashCode();
            if (ValorReferenciaDescuento != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValorReferenciaDescuento);
            if (PorcentajeMenorAOfrecer != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PorcentajeMenorAOfrecer);
            if (PorcentajeMayorAOfrecer != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PorcentajeMayorAOfrecer);
            if (TasaDeInteresPeriodo != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TasaDeInteresPeriodo);
            if (ValorSiguienteCuota != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ValorSiguienteCuota);
            if (CreditoParaPreCastigar != false) hash ^= CreditoParaPreCastigar.GetHashCode();
            if (CreditoParaCastigar != false) hash ^= CreditoParaCastigar.GetHashCode();
            if (saldoCalculado_ != null) hash ^= SaldoCalculado.GetHashCode();
            if (TasaMoraDiaria != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(TasaMoraDiaria);
            if (MetodoCalculoMora.Length != 0) hash ^= MetodoCalculoMora.GetHashCode();
            if (MoraPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MoraPagado);
            if (CargosPagado != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(CargosPagado);
            if (SaldoCargos != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SaldoCargos);
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            if (Id.Length != 0)
            {
                output.WriteRawTag(10);
                output.WriteString(Id);
            }
            if (EstadoMora.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(EstadoMora);
            }
            if (EstadoCredito.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(EstadoCredito);
            }
            if (CreditoId.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(CreditoId);
            }
            if (AcuerdoCreditoId.Length != 0)
            {
                output.WriteRawTag(42);
                output.WriteString(AcuerdoCreditoId);
            }
            if (ValorCuota != 0D)
            {
                output.WriteRawTag(49);
                output.WriteDouble(ValorCuota);
            }
            if (Capital != 0D)
            {
                output.WriteRawTag(57);
                output.WriteDouble(Capital);
            }
            if (Tasa != 0D)
            {
                output.WriteRawTag(65);
                output.WriteDouble(Tasa);
            }
            if (FrecuenciaDias != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(FrecuenciaDias);
            }
            if (Plazos != 0)
            {
                output.WriteRawTag(80);
                output.WriteInt32(Plazos);
            }
            if (DescripcionProducto.Length != 0)
            {
                output.WriteRawTag(90);
                output.WriteString(DescripcionProducto);
            }
            if (UltimaTransaccionId.Length != 0)
            {
                output.WriteRawTag(98);
                output.WriteString(UltimaTransaccionId);
            }
            if (SaldoCapital != 0D)
            {
                output.WriteRawTag(105);
                output.WriteDouble(SaldoCapital);
            }
            if (MayorValorPagado != 0D)
            {
                output.WriteRawTag(113);
                output.WriteDouble(MayorValorPagado);
            }
            if (consultaRiesgo_ != null)
            {
                output.WriteRawTag(122);
                output.WriteMessage(ConsultaRiesgo);
            }
            if (ContratoCreditoTransaccionId.Length != 0)
            {
                output.WriteRawTag(130, 1);
                output.WriteString(ContratoCreditoTransaccionId);
            }
            if (ContratoCreditoId.Length != 0)
            {
                output.WriteRawTag(138, 1);
                output.WriteString(ContratoCreditoId);
            }
            if (MensajeError.Length != 0)
            {
                output.WriteRawTag(146, 1);
                output.WriteString(MensajeError);
            }
            if (FechaCreacion.Length != 0)
            {
                output.WriteRawTag(154, 1);
                output.WriteString(FechaCreacion);
            }
            if (FechaActivacion.Length != 0)
            {
                output.WriteRawTag(178, 1);
                output.WriteString(FechaActivacion);
            }
            if (FechaActualizacion.Length != 0)
            {
                output.WriteRawTag(186, 1);
                output.WriteString(FechaActualizacion);
            }
            if (FechaSiguienteVencimiento.Length != 0)
            {
                output.WriteRawTag(194, 1);
                output.WriteString(FechaSiguienteVencimiento);
            }
            if (FechaUltimoPago.Length != 0)
            {
                output.WriteRawTag(202, 1);
                output.WriteString(FechaUltimoPago);
            }
            if (FechaUltimaTransaccion.Length != 0)
            {
                output.WriteRawTag(210, 1);
                output.WriteString(FechaUltimaTransaccion);
            }
            if (FechaUltimaSolicitudAnulacion.Length != 0)
            {
                output.WriteRawTag(218, 1);
                output.WriteString(FechaUltimaSolicitudAnulacion);
            }
            if (cliente_ != null)
            {
                output.WriteRawTag(226, 1);
                output.WriteMessage(Cliente);
            }
            if (vendedor_ != null)
            {
                output.WriteRawTag(234, 1);
                output.WriteMessage(Vendedor);
            }
            if (anulacion_ != null)
            {
                output.WriteRawTag(242, 1);
                output.WriteMessage(Anulacion);
            }
            if (DiasMora != 0)
            {
                output.WriteRawTag(248, 1);
                output.WriteInt32(DiasMora);
            }
            if (PagoAlDia != 0D)
            {
                output.WriteRawTag(129, 2);
                output.WriteDouble(PagoAlDia);
            }
            if (PagoTotal != 0D)
            {
                output.WriteRawTag(137, 2);
                output.WriteDouble(PagoTotal);
            }
            if (PuedePagarCuota != false)
            {
                output.WriteRawTag(144, 2);
                output.WriteBool(PuedePagarCuota);
            }
            if (InteresesPagado != 0D)
            {
                output.WriteRawTag(153, 2);
                output.WriteDouble(InteresesPagado);
            }
            if (CapitalPagado != 0D)
            {
                output.WriteRawTag(161, 2);
                output.WriteDouble(CapitalPagado);
            }
            if (SaldoIntereses != 0D)
            {
                output.WriteRawTag(169, 2);
                output.WriteDouble(SaldoIntereses);
            }
            if (TipoCredito.Length != 0)
            {
                output.WriteRawTag(178, 2);
                output.WriteString(TipoCredito);
            }
            if (TipoCreditoConfiguracion.Length != 0)
            {
                output.WriteRawTag(186, 2);
                output.WriteString(TipoCreditoConfiguracion);
            }
            if (CodigoAutorizacion.Length != 0)
            {
                output.WriteRawTag(194, 2);
                output.WriteString(CodigoAutorizacion);
            }
            if (SaldoMora != 0D)
            {
                output.WriteRawTag(201, 2);
                output.WriteDouble(SaldoMora);
            }
            if (SaldoTotalIntereses != 0D)
            {
                output.WriteRawTag(209, 2);
                output.WriteDouble(SaldoTotalIntereses);
            }
            if (TasaDeInteresDiaria != 0D)
            {
                output.WriteRawTag(217, 2);
                output.WriteDouble(TasaDeInteresDiaria);
            }
            if (detallePromocion_ != null)
            {
                output.WriteRawTag(226, 2);
                output.WriteMessage(DetallePromocion);
            }
            if (ValorReferenciaDescuento != 0D)
            {
                output.WriteRawTag(233, 2);
                output.WriteDouble(ValorReferenciaDescuento);
            }
            if (PorcentajeMenorAOfrecer != 0D)
            {
                output.WriteRawTag(241, 2);
                output.WriteDouble(PorcentajeMenorAOfrecer);
            }
            if (PorcentajeMayorAOfrecer != 0D)
            {
                output.WriteRawTag(249, 2);
                output.WriteDouble(PorcentajeMayorAOfrecer);
            }
            if (TasaDeInteresPeriodo != 0D)
            {
                output.WriteRawTag(129, 3);
                output.WriteDouble(TasaDeInteresPeriodo);
            }
            if (ValorSiguienteCuota != 0D)
            {
                output.WriteRawTag(137, 3);
                output.WriteDouble(ValorSiguienteCuota);
            }
            if (CreditoParaPreCastigar != false)
            {
                output.WriteRawTag(152, 3);
                output.WriteBool(CreditoParaPreCastigar);
            }
            if (CreditoParaCastigar != false)
            {
                output.WriteRawTag(160, 3);
                output.WriteBool(CreditoParaCastigar);
            }
            if (saldoCalculado_ != null)
            {
                output.WriteRawTag(178, 3);
                output.WriteMessage(SaldoCalculado);
            }
            if (TasaMoraDiaria != 0D)
            {
                output.WriteRawTag(193, 3);
                output.WriteDouble(TasaMoraDiaria);
            }
            if (MetodoCalculoMora.Length != 0)
            {
                output.WriteRawTag(202, 3);
                output.WriteString(MetodoCalculoMora);
            }
            if (MoraPagado != 0D)
            {
                output.WriteRawTag(209, 3);
                output.WriteDouble(MoraPagado);
            }
            if (CargosPagado != 0D)
            {
                output.WriteRawTag(217, 3);
                output.WriteDouble(CargosPagado);
            }
            if (SaldoCargos != 0D)
            {
                output.WriteRawTag(225, 3);
                output.WriteDouble(SaldoCargos);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            if (Id.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
            if (EstadoMora.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoMora);
            if (EstadoCredito.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(EstadoCredito);
            if (CreditoId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(CreditoId);
            if (AcuerdoCreditoId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(AcuerdoCreditoId);
            if (ValorCuota != 0D) size += 1 + 8;
            if (Capital != 0D) size += 1 + 8;
            if (Tasa != 0D) size += 1 + 8;
            if (FrecuenciaDias != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrecuenciaDias);
            if (Plazos != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Plazos);
            if (DescripcionProducto.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(DescripcionProducto);
            if (UltimaTransaccionId.Length != 0) size += 1 + pb::CodedOutputStream.ComputeStringSize(UltimaTransaccionId);
            if (SaldoCapital != 0D) size += 1 + 8;
            if (MayorValorPagado != 0D) size += 1 + 8;
            if (consultaRiesgo_ != null) size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConsultaRiesgo);
            if (ContratoCreditoTransaccionId.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratoCreditoTransaccionId);
            if (ContratoCreditoId.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(ContratoCreditoId);
            if (MensajeError.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(MensajeError);
            if (FechaCreacion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaCreacion);
            if (FechaActivacion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaActivacion);
            if (FechaActualizacion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaActualizacion);
            if (FechaSiguienteVencimiento.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaSiguienteVencimiento);
            if (FechaUltimoPago.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimoPago);
            if (FechaUltimaTransaccion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimaTransaccion);
            if (FechaUltimaSolicitudAnulacion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(FechaUltimaSolicitudAnulacion);
            if (cliente_ != null) size += 2 + pb::CodedOutputStream.ComputeMessageSize(Cliente);
            if (vendedor_ != null) size += 2 + pb::CodedOutputStream.ComputeMessageSize(Vendedor);
            if (anulacion_ != null) size += 2 + pb::CodedOutputStream.ComputeMessageSize(Anulacion);
            if (DiasMora != 0) size += 2 + pb::CodedOutputStream.ComputeInt32Size(DiasMora);
            if (PagoAlDia != 0D) size += 2 + 8;
            if (PagoTotal != 0D) size += 2 + 8;
            if (PuedePagarCuota != false) size += 2 + 1;
            if (InteresesPagado != 0D) size += 2 + 8;
            if (CapitalPagado != 0D) size += 2 + 8;
            if (SaldoIntereses != 0D) size += 2 + 8;
            if (TipoCredito.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(TipoCredito);
            if (TipoCreditoConfiguracion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(TipoCreditoConfiguracion);
            if (CodigoAutorizacion.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(CodigoAutorizacion);
            if (SaldoMora != 0D) size += 2 + 8;
            if (SaldoTotalIntereses != 0D) size += 2 + 8;
            if (TasaDeInteresDiaria != 0D) size += 2 + 8;
            if (detallePromocion_ != null) size += 2 + pb::CodedOutputStream.ComputeMessageSize(DetallePromocion);
            if (ValorReferenciaDescuento != 0D) size += 2 + 8;
            if (PorcentajeMenorAOfrecer != 0D) size += 2 + 8;
            if (PorcentajeMayorAOfrecer != 0D) size += 2 + 8;
            if (TasaDeInteresPeriodo != 0D) size += 2 + 8;
            if (ValorSiguienteCuota != 0D) size += 2 + 8;
            if (CreditoParaPreCastigar != false) size += 2 + 1;
            if (CreditoParaCastigar != false) size += 2 + 1;
            if (saldoCalculado_ != null) size += 2 + pb::CodedOutputStream.ComputeMessageSize(SaldoCalculado);
            if (TasaMoraDiaria != 0D) size += 2 + 8;
            if (MetodoCalculoMora.Length != 0) size += 2 + pb::CodedOutputStream.ComputeStringSize(MetodoCalculoMora);
            if (MoraPagado != 0D) size += 2 + 8;
            if (CargosPagado != 0D) size += 2 + 8;
            if (SaldoCargos != 0D) size += 2 + 8;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CreditoDetalladoResponse other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Id.Length != 0) Id = other.Id;
            if (other.EstadoMora.Length != 0) EstadoMora = other.EstadoMora;
            if (other.EstadoCredito.Length != 0) EstadoCredito = other.EstadoCredito;
            if (other.CreditoId.Length != 0) CreditoId = other.CreditoId;
            if (other.AcuerdoCreditoId.Length != 0) AcuerdoCreditoId = other.AcuerdoCreditoId;
            if (other.ValorCuota != 0D) ValorCuota = other.ValorCuota;
            if (other.Capital != 0D) Capital = other.Capital;
            if (other.Tasa != 0D) Tasa = other.Tasa;
            if (other.FrecuenciaDias != 0) FrecuenciaDias = other.FrecuenciaDias;
            if (other.Plazos != 0) Plazos = other.Plazos;
            if (other.DescripcionProducto.Length != 0) DescripcionProducto = other.DescripcionProducto;
            if (other.UltimaTransaccionId.Length != 0) UltimaTransaccionId = other.UltimaTransaccionId;
            if (other.SaldoCapital != 0D) SaldoCapital = other.SaldoCapital;
            if (other.MayorValorPagado != 0D) MayorValorPagado = other.MayorValorPagado;
            if (other.consultaRiesgo_ != null)
            {
                if (consultaRiesgo_ == null)
                {
                    ConsultaRiesgo = new ConsultaRiesgoCreditoResponse();
                }
                ConsultaRiesgo.MergeFrom(other.ConsultaRiesgo);
            }
            if (other.ContratoCreditoTransaccionId.Length != 0) ContratoCreditoTransaccionId = other.ContratoCreditoTransaccionId;
            if (other.ContratoCreditoId.Length != 0) ContratoCreditoId = other.ContratoCreditoId;
            if (other.MensajeError.Length != 0) MensajeError = other.MensajeError;
            if (other.FechaCreacion.Length != 0) FechaCreacion = other.FechaCreacion;
            if (other.FechaActivacion.Length != 0) FechaActivacion = other.FechaActivacion;
            if (other.FechaActualizacion.Length != 0) FechaActualizacion = other.FechaActualizacion;
            if (other.FechaSiguienteVencimiento.Length != 0) FechaSiguienteVencimiento = other.FechaSiguienteVencimiento;
            if (other.FechaUltimoPago.Length != 0) FechaUltimoPago = other.FechaUltimoPago;
            if (other.FechaUltimaTransaccion.Length != 0) FechaUltimaTransaccion = other.FechaUltimaTransaccion;
            if (other.FechaUltimaSolicitudAnulacion.Length != 0) FechaUltimaSolicitudAnulacion = other.FechaUltimaSolicitudAnulacion;
            if (other.cliente_ != null)
            {
                if (cliente_ == null)
                {
                    Cliente = new CreditoPersonaResponse();
                }
                Cliente.MergeFrom(other.Cliente);
            }
            if (other.vendedor_ != null)
            {
                if (vendedor_ == null)
                {
                    Vendedor = new CreditoVendedorResponse();
                }
                Vendedor.MergeFrom(other.Vendedor);
            }
            if (other.anulacion_ != null)
            {
                if (anulacion_ == null)
                {
                    Anulacion = new AnulacionCreditoResponse();
                }
                Anulacion.MergeFrom(other.Anulacion);
            }
            if (other.DiasMora != 0) DiasMora = other.DiasMora;
            if (other.PagoAlDia != 0D) PagoAlDia = other.PagoAlDia;
            if (other.PagoTotal != 0D) PagoTotal = other.PagoTotal;
            if (other.PuedePagarCuota != false) PuedePagarCuota = other.PuedePagarCuota;
            if (other.InteresesPagado != 0D) InteresesPagado = other.InteresesPagado;
            if (other.CapitalPagado != 0D) CapitalPagado = other.CapitalPagado;
            if (other.SaldoIntereses != 0D) SaldoIntereses = other.SaldoIntereses;
            if (other.TipoCredito.Length != 0) TipoCredito = other.TipoCredito;
            if (other.TipoCreditoConfiguracion.Length != 0) TipoCreditoConfiguracion = other.TipoCreditoConfiguracion;
            if (other.CodigoAutorizacion.Length != 0) CodigoAutorizacion = other.CodigoAutorizacion;
            if (other.SaldoMora != 0D) SaldoMora = other.SaldoMora;
            if (other.SaldoTotalIntereses != 0D) SaldoTotalIntereses = other.SaldoTotalIntereses;
            if (other.TasaDeInteresDiaria != 0D) TasaDeInteresDiaria = other.TasaDeInteresDiaria;
            if (other.detallePromocion_ != null)
            {
                if (detallePromocion_ == null)
                {
                    DetallePromocion = new DetallePromocionCreditoResponse();
                }
                DetallePromocion.MergeFrom(other.DetallePromocion);
            }
            if (other.ValorReferenciaDescuento != 0D) ValorReferenciaDescuento = other.ValorReferenciaDescuento;
            if (other.PorcentajeMenorAOfrecer != 0D) PorcentajeMenorAOfrecer = other.PorcentajeMenorAOfrecer;
            if (other.PorcentajeMayorAOfrecer != 0D) PorcentajeMayorAOfrecer = other.PorcentajeMayorAOfrecer;
            if (other.TasaDeInteresPeriodo != 0D) TasaDeInteresPeriodo = other.TasaDeInteresPeriodo;
            if (other.ValorSiguienteCuota != 0D) ValorSiguienteCuota = other.ValorSiguienteCuota;
            if (other.CreditoParaPreCastigar != false) CreditoParaPreCastigar = other.CreditoParaPreCastigar;
            if (other.CreditoParaCastigar != false) CreditoParaCastigar = other.CreditoParaCastigar;
            if (other.saldoCalculado_ != null)
            {
                if (saldoCalculado_ == null)
                {
                    SaldoCalculado = new SaldoCreditoCalculadoResponse();
                }
                SaldoCalculado.MergeFrom(other.SaldoCalculado);
            }
            if (other.TasaMoraDiaria != 0D) TasaMoraDiaria = other.TasaMoraDiaria;
            if (other.MetodoCalculoMora.Length != 0) MetodoCalculoMora = other.MetodoCalculoMora;
            if (other.MoraPagado != 0D) MoraPagado = other.MoraPagado;
            if (other.CargosPagado != 0D) CargosPagado = other.CargosPagado;
            if (other.SaldoCargos != 0D) SaldoCargos = other.SaldoCargos;
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                        Id = input.ReadString();
                        break;
                    case 18:
                        EstadoMora = input.ReadString();
                        break;
                    case 26:
                        EstadoCredito = input.ReadString();
                        break;
                    case 34:
                        CreditoId = input.ReadString();
                        break;
                    case 42:
                        AcuerdoCreditoId = input.ReadString();
                        break;
                    case 49:
                        ValorCuota = input.ReadDouble();
                        break;
                    case 57:
                        Capital = input.ReadDouble();
                        break;
                    case 65:
                        Tasa = input.ReadDouble();
                        break;
                    case 72:
                        FrecuenciaDias = input.ReadInt32();
                        break;
                    case 80:
                        Plazos = input.ReadInt32();
                        break;
                    case 90:
                        DescripcionProducto = input.ReadString();
                        break;
                    case 98:
                        UltimaTransaccionId = input.ReadString();
                        break;
                    case 105:
                        SaldoCapital = input.ReadDouble();
                        break;
                    case 113:
                        MayorValorPagado = input.ReadDouble();
                        break;
                    case 122:
                        if (consultaRiesgo_ == null)
                        {
                            ConsultaRiesgo = new ConsultaRiesgoCreditoResponse();
                        }
                        input.ReadMessage(ConsultaRiesgo);
                        break;
                    case 130:
                        ContratoCreditoTransaccionId = input.ReadString();
                        break;
                    case 138:
                        ContratoCreditoId = input.ReadString();
                        break;
                    case 146:
                        MensajeError = input.ReadString();
                        break;
                    case 154:
                        FechaCreacion = input.ReadString();
                        break;
                    case 178:
                        FechaActivacion = input.ReadString();
                        break;
                    case 186:
                        FechaActualizacion = input.ReadString();
                        break;
                    case 194:
                        FechaSiguienteVencimiento = input.ReadString();
                        break;
                    case 202:
                        FechaUltimoPago = input.ReadString();
                        break;
                    case 210:
                        FechaUltimaTransaccion = input.ReadString();
                        break;
                    case 218:
                        FechaUltimaSolicitudAnulacion = input.ReadString();
                        break;
                    case 226:
                        if (cliente_ == null)
                        {
                            Cliente = new CreditoPersonaResponse();
                        }
                        input.ReadMessage(Cliente);
                        break;
                    case 234:
                        if (vendedor_ == null)
                        {
                            Vendedor = new CreditoVendedorResponse();
                        }
                        input.ReadMessage(Vendedor);
                        break;
                    case 242:
                        if (anulacion_ == null)
                        {
                            Anulacion = new AnulacionCreditoResponse();
                        }
                        input.ReadMessage(Anulacion);
                        break;
                    case 248:
                        DiasMora = input.ReadInt32();
                        break;
                    case 257:
                        PagoAlDia = input.ReadDouble();
                        break;
                    case 265:
                        PagoTotal = input.ReadDouble();
                        break;
                    case 272:
                        PuedePagarCuota = input.ReadBool();
                        break;
                    case 281:
                        InteresesPagado = input.ReadDouble();
                        break;
                    case 289:
                        CapitalPagado = input.ReadDouble();
                        break;
                    case 297:
                        SaldoIntereses = input.ReadDouble();
                        break;
                    case 306:
                        TipoCredito = input.ReadString();
                        break;
                    case 314:
                        TipoCreditoConfiguracion = input.ReadString();
                        break;
                    case 322:
                        CodigoAutorizacion = input.ReadString();
                        break;
                    case 329:
                        SaldoMora = input.ReadDouble();
                        break;
                    case 337:
                        SaldoTotalIntereses = input.ReadDouble();
                        break;
                    case 345:
                        TasaDeInteresDiaria = input.ReadDouble();
                        break;
                    case 354:
                        if (detallePromocion_ == null)
                        {
                            DetallePromocion = new DetallePromocionCreditoResponse();
                        }
                        input.ReadMessage(DetallePromocion);
                        break;
                    case 361:
                        ValorReferenciaDescuento = input.ReadDouble();
                        break;
                    case 369:
                        PorcentajeMenorAOfrecer = input.ReadDouble();
                        break;
                    case 377:
                        PorcentajeMayorAOfrecer = input.ReadDouble();
                        break;
                    case 385:
                        TasaDeInteresPeriodo = input.ReadDouble();
                        break;
                    case 393:
                        ValorSiguienteCuota = input.ReadDouble();
                        break;
                    case 408:
                        CreditoParaPreCastigar = input.ReadBool();
                        break;
                    case 416:
                        CreditoParaCastigar = input.ReadBool();
                        break;
                    case 434:
                        if (saldoCalculado_ == null)
                        {
                            SaldoCalculado = new SaldoCreditoCalculadoResponse();
                        }
                        input.ReadMessage(SaldoCalculado);
                        break;
                    case 449:
                        TasaMoraDiaria = input.ReadDouble();
                        break;
                    case 458:
                        MetodoCalculoMora = input.ReadString();
                        break;
                    case 465:
                        MoraPagado = input.ReadDouble();
                        break;
                    case 473:
                        CargosPagado = input.ReadDouble();
                        break;
                    case 481:
                        SaldoCargos = input.ReadDouble();
                        break;
                }
            }
        }
    }
}
