/*
 * Gives one entry point to a set of injected services, where each public method forwards its
 * arguments unchanged to one service call and returns that result. Several services back more than
 * one method: login, password change, deposit and RFC calls each go through a shared instance.
 * Each method wraps its call in a catch-all, so no exception escapes to the caller. The value
 * returned on failure depends on the return type: methods returning string give the exception
 * message, methods returning bool give false, and all others give null. Callers must therefore
 * check for null or false rather than catch exceptions.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class TAES : ITAES
    {
        /// <summary>
        /// Backs both Login and ValidaCambioPassword.
        /// </summary>
        private readonly ServLogin servLogin;
        private readonly ServSaldo servSaldo;
        /// <summary>
        /// Backs CambiaPassword, ConfiguracioPassword and ConfiguracioCodigo. The first returns a
        /// bool, and the other two return response objects.
        /// </summary>
        private readonly ServCambiaPassword servCambiaPassword;
        private readonly ServBalance servBalance;
        /// <summary>
        /// Used only by the six synchronous response builders.
        /// </summary>
        private readonly ServResponse servResponse;
        private readonly ServCarriers servCarriers;
        private readonly ServNumerosFrecuentes servNumerosFrecuentes;
        private readonly ServIngresaNumeroFrecuente servIngresaNumeroFrecuente;
        private readonly ServIngresarRecarga servIngresarRecarga;
        /// <summary>
        /// Backs Depositos, ReporteDeposito, IngresaDeposito and UploadFTP.
        /// </summary>
        private readonly ServDeposito servDeposito;
        /// <summary>
        /// Backs RFC, CFDI, FORMAPAGO and IngresaRFC.
        /// </summary>
        private readonly ServRFC servRFC;
        private readonly ServReporteTransacciones servReporteTransacciones;

        /// <summary>
        /// Stores each injected service without any null check. A null argument shows up only when
        /// a method uses that service, and the method's catch then turns it into that method's
        /// failure value.
        /// </summary>
        public TAES(ServLogin servLogin, ServSaldo servSaldo, ServCambiaPassword servCambiaPassword, ServBalance servBalance, ServResponse servResponse, ServCarriers servCarriers, ServNumerosFrecuentes servNumerosFrecuentes, ServIngresaNumeroFrecuente servIngresaNumeroFrecuente, ServIngresarRecarga servIngresarRecarga, ServDeposito servDeposito, ServRFC servRFC, ServReporteTransacciones servReporteTransacciones)
        {
            this.servLogin = servLogin;
            this.servSaldo = servSaldo;
            this.servCambiaPassword = servCambiaPassword;
            this.servBalance = servBalance;
            this.servResponse = servResponse;
            this.servCarriers = servCarriers;
            this.servNumerosFrecuentes = servNumerosFrecuentes;
            this.servIngresaNumeroFrecuente = servIngresaNumeroFrecuente;
            this.servIngresarRecarga = servIngresarRecarga;
            this.servDeposito = servDeposito;
            this.servRFC = servRFC;
            this.servReporteTransacciones = servReporteTransacciones;
        }

        /// <summary>
        /// The await sits inside the try, so a faulted task from SLogin is caught here, as is a
        /// synchronous throw.
        /// </summary>
        public async Task<string> Login(string _sUsuario, string sPassword)
        {
            try
            {
                return await servLogin.SLogin(_sUsuario, sPassword);
            }
            catch (Exception ex)
            {
                // On any failure the exception message becomes the returned string. A caller
                // receives text in both the success and the failure case and cannot tell them
                // apart by type.
                return ex.Message.ToString();
            }
        }

        public async Task<GenericReponseString> Saldo(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servSaldo.SSaldo(_sUsuario, _sPassword);
            }
            catch
            {
                // Any exception from the balance service yields null rather than an error
                // response, so callers must null-check before reading the result.
                return null;
            }
        }

        public async Task<bool> CambiaPassword(string _sUsuario, string _sPassword, string _sNewPassword)
        {
            try
            {
                return await servCambiaPassword.SCambiaPassword(_sUsuario, _sPassword, _sNewPassword);
            }
            catch (Exception)
            {
                // A failure yields false, the same value a refused password change could return,
                // so the two outcomes look the same to the caller.
                return false;
            }
        }

        public async Task<string> Balance(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servBalance.SBalance(_sUsuario, _sPassword);
            }
            catch (Exception ex)
            {
                // Like Login, this returns the exception message as the result string.
                return ex.Message.ToString();
            }
        }

        /// <summary>
        /// This synchronous builder runs no await. The catch covers only exceptions thrown directly
        /// by SSuccess200s, and any failure gives null instead of a response object.
        /// </summary>
        public GenericReponseString Success200s(string _sData)
        {
            try
            {
                return servResponse.SSuccess200s(_sData);
            }
            catch
            {
                return null;
            }
        }

        public GenericReponseString Error400s(string _sError)
        {
            try
            {
                return servResponse.SError400s(_sError);
            }
            catch
            {
                return null;
            }
        }

        public GenericReponseString Error500s(string _sError)
        {
            try
            {
                return servResponse.SError500s(_sError);
            }
            catch
            {
                return null;
            }
        }

        public async Task<List<EntCarriersProductos>> GetCarrierProductos(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servCarriers.SGetCarrierProductos(_sUsuario, _sPassword);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponseString> NumeroFrecuentes(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servNumerosFrecuentes.SNumeroFrecuentes(_sUsuario, _sPassword);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponseString> IngresaNumeroFrecuente(string _sUsuario, string _sPassword, string _sNumeroFrecuente)
        {
            try
            {
                return await servIngresaNumeroFrecuente.SIngresaNumeroFrecuente(_sUsuario, _sPassword, _sNumeroFrecuente);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Forwards all six arguments in the same order, including np, and passes the amount as the
        /// string it was given.
        /// </summary>
        public async Task<GenericReponse> IngresaRecarga(string _sUsuario, string _sPassword, string _sSku, string _sCelular, string _sMonto, int np)
        {
            try
            {
                return await servIngresarRecarga.SIngresaRecarga(_sUsuario, _sPassword, _sSku, _sCelular, _sMonto, np);
            }
            catch
            {
                return null;
            }
        }

        public GenericReponse Success200d(object _sData)
        {
            try
            {
                return servResponse.SSuccess200d(_sData);
            }
            catch
            {
                return null;
            }
        }

        public GenericReponse Error400d(string _sError)
        {
            try
            {
                return servResponse.SError400d(_sError);
            }
            catch
            {
                return null;
            }
        }

        public GenericReponse Error500d(string _sError)
        {
            try
            {
                return servResponse.SError500d(_sError);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same login service as Login but a different call. Any exception gives false.
        /// </summary>
        public async Task<bool> ValidaCambioPassword(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servLogin.SValidaCambioPassword(_sUsuario, _sPassword);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The return type is nullable, and null means either that the service returned null or
        /// that an exception was caught.
        /// </summary>
        public async Task<List<EntDeposito>?> Depositos(string _sUsuario, string _sPassword)
        {
            try
            {
                return await servDeposito.SDepositos(_sUsuario, _sPassword);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// RFC, CFDI and FORMAPAGO share one service and the same three-argument shape of user,
        /// password and licence, differing only in the call they make.
        /// </summary>
        public async Task<GenericReponseString> RFC(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await servRFC.SRFC(_sUsuario, _sPassword, _sLicencia);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponseString> CFDI(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await servRFC.SCFDI(_sUsuario, _sPassword, _sLicencia);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponseString> FORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia)
        {
            try
            {
                return await servRFC.SFORMAPAGO(_sUsuario, _sPassword, _sLicencia);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns GenericReponse rather than the GenericReponseString returned by the three
        /// licence lookups above it.
        /// </summary>
        public async Task<GenericReponse> IngresaRFC(string _sUsuario, string _sPassword, string _sRFC)
        {
            try
            {
                return await servRFC.SIngresaRFC(_sUsuario, _sPassword, _sRFC);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponseString> ReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha)
        {
            try
            {
                return await servDeposito.SReporteDeposito(_sUsuario, _sPassword, _dFecha);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// All twelve arguments pass through in declaration order. Swapping the three trailing ints
        /// would send them to the wrong parameters without any compile error, because all three
        /// have the same type.
        /// </summary>
        public async Task<GenericReponse> IngresaDeposito(string _sUsuario, string _sPassword, string _sReferencia, string _sMonto, string _sBanco, DateTime _dFecha, string _sHoraPago, string _sRuta, bool _bCheckRFC, int _iRFC, int _iCFDI, int _iFormaPago)
        {
            try
            {
                return await servDeposito.SIngresaDeposito(_sUsuario, _sPassword, _sReferencia, _sMonto, _sBanco, _dFecha, _sHoraPago, _sRuta, _bCheckRFC, _iRFC, _iCFDI, _iFormaPago);
            }
            catch
            {
                return null;
            }
        }

        public async Task<GenericReponse> ReporteTransacciones(string _sUsuario, string _sPassword, DateTime _dFecha, string _sCelular)
        {
            try
            {
                return await servReporteTransacciones.SReporteTransacciones(_sUsuario, _sPassword, _dFecha, _sCelular);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike CambiaPassword, which returns a bool, this returns the service's response object,
        /// and null on failure.
        /// </summary>
        public async Task<GenericReponseString> ConfiguracioPassword(string _sUsuario, string _sPassword, string _sNewPassword)
        {
            try
            {
                return await servCambiaPassword.SConfiguracioPassword(_sUsuario, _sPassword, _sNewPassword);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The new PIN comes before the current one, and both are forwarded in that order.
        /// </summary>
        public async Task<GenericReponse> ConfiguracioCodigo(string _sUsuario, string _sPassword, string _sPINNuevo, string _sPINActual)
        {
            try
            {
                return await servCambiaPassword.SConfiguracioCodigo(_sUsuario, _sPassword,_sPINNuevo, _sPINActual);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Needs no credentials and goes through the deposit service. Any exception, including one
        /// raised during the upload, gives false.
        /// </summary>
        public async Task<bool> UploadFTP(string FilePath, string pictureName)
        {
            try
            {
                return await servDeposito.SUploadFTP(FilePath, pictureName);

            }catch
            {
                return false;
            }
        }
    }
}
