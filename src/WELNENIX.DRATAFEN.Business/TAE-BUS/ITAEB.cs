/*
 * Declares the contract that TAEB fulfils, so callers can depend on the interface instead of the
 * concrete class. Most members are synchronous and return strings, bools, objects, response
 * wrappers or lists. The members returning Task are meant to be awaited. In TAEB every member
 * catches any exception from the component it forwards to and returns a fallback value instead of
 * rethrowing.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public interface ITAEB
    {
        bool IsNetworkConnected();
        string LimpiaSOAP(string xml, string tag_name);
        Object Llama();
        string Encriptar(string dato);
        string Desencriptar(string dato);
        /// <summary>
        /// This overload takes several tag names at once and returns a string array instead of a
        /// single string. In TAEB both LimpiaSOAP overloads return null when the underlying call
        /// throws.
        /// </summary>
        string[] LimpiaSOAP(string _sXml, string[] _Tags_name);

        /// <summary>
        /// The s-suffixed builders take a string and return GenericReponseString. The d-suffixed
        /// builders below return GenericReponse, and Success200d accepts any object as its data.
        /// </summary>
        GenericReponseString Success200s(string _sData);
        GenericReponseString Error400s(string _sError);
        GenericReponseString Error500s(string _sError);


        GenericReponse Success200d(Object _dData);

        GenericReponse Error400d(string _sError);

        GenericReponse Error500d(string _sError);

        /// <summary>
        /// TAEB implements Saldo without async, so a failure while the task is being created yields
        /// a null task rather than a faulted one.
        /// </summary>
        Task<GenericReponseString> Saldo(string usuario, string password);

        List<EntCarriers> Carriers(List<EntCarriersProductos> carriersProductos, string _sService);

        List<EntCarriersDatos> CarriersDatos(List<EntCarriersProductos> _aCarriersProductos, string _sService);

        List<EntProductos> Productos(string _sId, List<EntCarriersProductos> _CarriersProductos, string _sService);

        List<EntProductos> ProductosDatos(string _sId, List<EntCarriersProductos> carriersProductos, string _sService, int iSubindiceDatos);

        List<EntProductos> ProductosCarrier(string _sCarrier, List<EntCarriersProductos> _aCarriersProductos, string _sService);

        List<EntProductos> ProductosCarrierDatos(string _sCarrier, List<EntCarriersProductos> carriersProductos, string _sService);

        Task<GenericReponse> NumerosFrecuentes(string _sUsuario, string _sPassword);

        /// <summary>
        /// The address parameter defaults to null, so callers may omit it; TAEB forwards whatever
        /// it receives unchanged.
        /// </summary>
        bool verificaCorreo(string _sCorreo = null);

        bool correoFormato1(string _sCorreo, string _sEstatus, string _sCompania, string _sFolio, string _sMonto, string _sCelular, string _sAutorizacion);

        List<Bancos> Bancos(List<EntDeposito> _lEntDepositos);

        List<EntDepositoInt> TipoBanco(List<EntDeposito> _lEntDepositos, string _iIdBanco);

        List<EntDepositoInt> TipoBancoBanco(List<EntDeposito> _lEntDepositos, string _sBanco);

        Task<GenericReponse> RFC(string _sUsuario, string _sPassword, string _sLicencia);

        Task<GenericReponse> CFDI(string _sUsuario, string _sPassword, string _sLicencia);

        Task<GenericReponse> FORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia);

        Task<GenericReponse> ReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha);

        Task<GenericReponse> ReporteTransacciones(string _sUsuario, string _sPassword, DateTime _dFecha, string _sCelular);
    }
}
