/*
 * Declares the account operations the application layer calls, together with the helpers that
 * build response objects. Every operation except the six response builders and UploadFTP takes the
 * user name and password as its first two arguments, so each call carries its own credentials. The
 * builders come in pairs: the s forms return GenericReponseString and take a string, and the d
 * forms return GenericReponse, with the success form taking any object.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public interface ITAES
    {
        /// <summary>
        /// The second parameter here is named _Password, while the implementation names it
        /// sPassword, so callers that pass it by name must use this spelling when calling through
        /// the interface.
        /// </summary>
        Task<string> Login(string _sUsuario, string _Password);
        Task<GenericReponseString> Saldo(string _sUsuario, string _sPassword);
        Task<bool> CambiaPassword(string _sUsuario, string _sPassword, string _sNewPassword);
        Task<string> Balance(string _sUsuario, string _sPassword);
        GenericReponseString Success200s(string _sData);
        GenericReponseString Error400s(string _sError);
        GenericReponseString Error500s(string _sError);
        GenericReponse Success200d(object _sData);
        GenericReponse Error400d(string _sError);
        GenericReponse Error500d(string _sError);
        Task<List<EntCarriersProductos>> GetCarrierProductos(string _sUsuario, string _sPassword);
        Task<GenericReponseString> NumeroFrecuentes(string _sUsuario, string _sPassword);
        Task<GenericReponseString> IngresaNumeroFrecuente(string _sUsuario, string _sPassword, string _sNumeroFrecuente);
        /// <summary>
        /// The sku, phone number and amount are all strings, and np is an int. Callers must supply
        /// them in this order.
        /// </summary>
        Task<GenericReponse> IngresaRecarga(string _sUsuario, string _sPassword, string _sSku, string _sCelular, string _sMonto, int np);
        Task<bool> ValidaCambioPassword(string _sUsuario, string _sPassword);
        Task<List<EntDeposito>?> Depositos(string _sUsuario, string _sPassword);
        Task<GenericReponseString> RFC(string _sUsuario, string _sPassword, string _sLicencia);
        Task<GenericReponseString> CFDI(string _sUsuario, string _sPassword, string _sLicencia);
        Task<GenericReponseString> FORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia);
        Task<GenericReponse> IngresaRFC(string _sUsuario, string _sPassword, string _sRFC);
        Task<GenericReponseString> ReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha);
        /// <summary>
        /// The three int values follow _bCheckRFC and keep this positional order through to the
        /// deposit service.
        /// </summary>
        Task<GenericReponse> IngresaDeposito(string _sUsuario, string _sPassword, string _sReferencia, string _sMonto, string _sBanco, DateTime _dFecha, string _sHoraPago, string _sRuta, bool _bCheckRFC, int _iRFC, int _iCFDI, int _iFormaPago);
        Task<GenericReponse> ReporteTransacciones(string _sUsuario, string _sPassword, DateTime _dFecha, string _sCelular);
        Task<GenericReponseString> ConfiguracioPassword(string _sUsuario, string _sPassword, string _sNewPassword);
        Task<GenericReponse> ConfiguracioCodigo(string _sUsuario, string _sPassword, string _sPINNuevo, string _sPINActual);
        /// <summary>
        /// This is the only operation without credentials. It takes a local file path and a target
        /// picture name.
        /// </summary>
        Task<bool> UploadFTP(string FilePath, string pictureName);
    }
}
