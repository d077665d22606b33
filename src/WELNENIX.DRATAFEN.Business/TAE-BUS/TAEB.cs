/*
 * Acts as a facade that forwards each call to one of eleven injected business components, passing
 * arguments through unchanged and returning their results as is. Each method wraps its single call
 * in a try/catch that swallows any exception and returns a fallback: null for objects, lists and
 * tasks, false for bools, the string "Error" for Encriptar and Desencriptar, and a new Object for
 * Llama. Methods marked async also catch failures raised while awaiting the task. Saldo returns
 * its task without awaiting, so only failures thrown before the task exists are caught there.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class TAEB : ITAEB
    {
        /// <summary>
        /// Each dependency is assigned once in the constructor and only read afterwards; the class
        /// holds no other state, so no call depends on an earlier one.
        /// </summary>
        private readonly BusRed busRed;
        private readonly BusLimpiaSOAP busLimpiaSOAP;
        private readonly BusSociales busSociales;
        private readonly BusSeguridad busSeguridad;
        private readonly BusSaldo busSaldo;
        private readonly BusResponse busResponse;
        private readonly BusCarriersProductos busCarriersProductos;
        private readonly BusNumerosFrecuentes busNumerosFrecuentes;
        private readonly BusDepositos busDepositos;
        private readonly BusRFC busRFC;
        private readonly BusReporteTransacciones busReporteTransacciones;

        /// <summary>
        /// The components are stored as given with no null checks. If one is missing, the matching
        /// method hits a NullReferenceException, and its catch turns that into the method's
        /// fallback value.
        /// </summary>
        public TAEB(BusRed busRed, BusLimpiaSOAP busLimpiaSOAP, BusSociales busSociales, BusSeguridad busSeguridad, BusSaldo busSaldo, BusResponse busResponse, BusCarriersProductos busCarriersProductos, BusNumerosFrecuentes busNumerosFrecuentes, BusDepositos busDepositos, BusRFC busRFC, BusReporteTransacciones busReporteTransacciones)
        {
            this.busRed = busRed;
            this.busLimpiaSOAP = busLimpiaSOAP;
            this.busSociales = busSociales;
            this.busSeguridad = busSeguridad;
            this.busSaldo = busSaldo;
            this.busResponse = busResponse;
            this.busCarriersProductos = busCarriersProductos;
            this.busNumerosFrecuentes = busNumerosFrecuentes;
            this.busDepositos = busDepositos;
            this.busRFC = busRFC;
            this.busReporteTransacciones = busReporteTransacciones;
        }

        /// <summary>
        /// Returns the literal "Error" when decryption throws, so a caller must compare against
        /// that text to detect failure, and a real result equal to "Error" looks the same.
        /// </summary>
        public string Desencriptar(string dato)
        {
            try
            {
                return this.busSeguridad.BDesencriptar(dato);
            }
            catch (Exception) { return "Error"; }
        }

        /// <summary>
        /// Uses the same "Error" fallback as Desencriptar when encryption throws.
        /// </summary>
        public string Encriptar(string dato)
        {
            try
            {
                return this.busSeguridad.BEncriptar(dato);
            }
            catch (Exception) { return "Error"; }
        }

        /// <summary>
        /// Any exception from the network check is reported as false, the same answer as not
        /// connected.
        /// </summary>
        public bool IsNetworkConnected()
        {
            try
            {
                return this.busRed.BIsNetworkConnected();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A null result here means the cleaning call threw; the array overload below uses the same
        /// fallback.
        /// </summary>
        public string LimpiaSOAP(string xml, string tag_name)
        {
            try
            {
                return this.busLimpiaSOAP.BLimpiaSOAP(xml, tag_name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public string[] LimpiaSOAP(string _sXml, string[] _Tags_name)
        {
            try
            {
                return this.busLimpiaSOAP.BLimpiaSOAP(_sXml, _Tags_name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The catch path returns a fresh plain Object rather than null, so a null check alone
        /// cannot show that the call failed.
        /// </summary>
        public Object Llama()
        {
            try
            {
                return this.busSociales.BLlama();
            }
            catch (Exception)
            {
                return new Object();
            }
        }

        /// <summary>
        /// The three string response builders return null if BusResponse throws, so a caller
        /// building an error reply can end up with no reply object at all.
        /// </summary>
        public GenericReponseString Success200s(string _sData)
        {
            try
            {
                return this.busResponse.BSuccess200s(_sData);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public GenericReponseString Error400s(string _sError)
        {
            try
            {
                return this.busResponse.BError400s(_sError);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public GenericReponseString Error500s(string _sError)
        {
            try
            {
                return this.busResponse.BError500s(_sError);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Not async, so only exceptions thrown before BSaldo hands back its task are caught; the
        /// catch then returns null in place of a task, and a caller must check for that before
        /// awaiting. Failures inside the returned task reach whoever awaits it.
        /// </summary>
        public Task<GenericReponseString> Saldo(string usuario, string password)
        {
            try
            {
                return this.busSaldo.BSaldo(usuario, password);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntCarriers> Carriers(List<EntCarriersProductos> carriersProductos, string _sService)
        {
            try
            {
                return this.busCarriersProductos.BCarriers(carriersProductos, _sService);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntProductos> Productos(string _sId, List<EntCarriersProductos> _CarriersProductos, string _sService)
        {
            try
            {
                return this.busCarriersProductos.BProductos(_sId, _CarriersProductos, _sService);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntProductos> ProductosCarrier(string _sCarrier, List<EntCarriersProductos> _aCarriersProductos, string _sService)
        {
            try
            {
                return this.busCarriersProductos.BProductosCarrier(_sCarrier, _aCarriersProductos, _sService);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Because this method awaits, an exception from the task itself is also caught and becomes
        /// a completed task whose result is null, unlike Saldo.
        /// </summary>
        public async Task<GenericReponse> NumerosFrecuentes(string _sUsuario, string _sPassword)
        {
            try
            {
                return await this.busNumerosFrecuentes.BNumerosFrecuentes(_sUsuario, _sPassword);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The parameter is dynamic, which matches Object in the interface, so the call to
        /// BSuccess200d is bound at run time. If no suitable overload is found, the resulting
        /// binder exception is caught like any other and null is returned.
        /// </summary>
        public GenericReponse Success200d(dynamic _dData)
        {
            try
            {
                return this.busResponse.BSuccess200d(_dData);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public GenericReponse Error400d(string _sError)
        {
            try
            {
                return this.busResponse.BError400d(_sError);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public GenericReponse Error500d(string _sError)
        {
            try
            {
                return this.busResponse.BError500d(_sError);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The default null is forwarded as is; false covers both a negative answer and any
        /// exception.
        /// </summary>
        public bool verificaCorreo(string _sCorreo = null)
        {
            try
            {
                return this.busSociales.verificaCorreo(_sCorreo);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// All seven strings are forwarded in the same order; false means either the call returned
        /// false or it threw.
        /// </summary>
        public bool correoFormato1(string _sCorreo, string _sEstatus, string _sCompania, string _sFolio, string _sMonto, string _sCelular, string _sAutorizacion)
        {
            try
            {
                return this.busSociales.correoFormato1(_sCorreo, _sEstatus, _sCompania, _sFolio, _sMonto, _sCelular, _sAutorizacion);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The carrier and product queries pass the caller's EntCarriersProductos list and service
        /// string unchanged to BusCarriersProductos; null means the query threw.
        /// </summary>
        public List<EntCarriersDatos> CarriersDatos(List<EntCarriersProductos> _aCarriersProductos, string _sService)
        {
            try
            {
                return this.busCarriersProductos.BCarriersDatos(_aCarriersProductos, _sService);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntProductos> ProductosCarrierDatos(string _sCarrier, List<EntCarriersProductos> carriersProductos, string _sService)
        {
            try
            {
                return this.busCarriersProductos.BProductosCarrierDatos(_sCarrier, carriersProductos, _sService);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// iSubindiceDatos is passed through untouched, so any index failure raised inside
        /// BProductosDatos comes back from here as null.
        /// </summary>
        public List<EntProductos> ProductosDatos(string _sId, List<EntCarriersProductos> carriersProductos, string _sService, int iSubindiceDatos)
        {
            try
            {
                return this.busCarriersProductos.BProductosDatos(_sId, carriersProductos, _sService, iSubindiceDatos);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The deposit lookups take the caller's EntDeposito list and forward it unchanged to
        /// BusDepositos; the bank id and bank name stay strings and are not parsed here.
        /// </summary>
        public List<Bancos> Bancos(List<EntDeposito> _lEntDepositos)
        {
            try
            {
                return this.busDepositos.BBancos(_lEntDepositos);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntDepositoInt> TipoBanco(List<EntDeposito> _lEntDepositos, string _iIdBanco)
        {
            try
            {
                return this.busDepositos.BTipoBanco(_lEntDepositos, _iIdBanco);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public List<EntDepositoInt> TipoBancoBanco(List<EntDeposito> _lEntDepositos, string _sBanco)
        {
            try
            {
                return this.busDepositos.BTipoBancoBanco(_lEntDepositos, _sBanco);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// RFC, CFDI and FORMAPAGO all go to the same BusRFC component with the same three
        /// credentials, and each awaited failure yields a null result.
        /// </summary>
        public async Task<GenericReponse> RFC(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await this.busRFC.BRFC(_sUsuario, _sPassword, _sLicencia);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<GenericReponse> CFDI(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await this.busRFC.BCFDI(_sUsuario, _sPassword, _sLicencia);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<GenericReponse> FORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await this.busRFC.BFORMAPAGO(_sUsuario, _sPassword, _sLicencia);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The date goes to BusDepositos exactly as given, including its time part and
        /// DateTimeKind; no conversion happens here.
        /// </summary>
        public async Task<GenericReponse> ReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha)
        {
            try
            {
                return await this.busDepositos.BReporteDeposito(_sUsuario, _sPassword, _dFecha);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The transaction report goes to its own component; the phone string and date are
        /// forwarded untouched, and any awaited failure gives null.
        /// </summary>
        public async Task<GenericReponse> ReporteTransacciones(string _sUsuario, string _sPassword, DateTime _dFecha, string _sCelular)
        {
            try
            {
                return await this.busReporteTransacciones.BReporteTransacciones(_sUsuario, _sPassword, _dFecha, _sCelular);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
