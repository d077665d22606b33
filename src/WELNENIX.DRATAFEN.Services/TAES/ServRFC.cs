/*
 * Reads three lookup lists from AppDESK, each keyed by a licence value, and stores one RFC value,
 * all through the shared ServResponse helpers. The three readers return string envelopes and
 * coalesce a null reply to an empty string, which becomes a 200 with empty data. SIngresaRFC
 * returns an object envelope instead.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServRFC
    {
        private readonly ServResponse servResponse;

        public ServRFC(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponseString> SRFC(string _sUsuario, string _sPassword, string _sLicencia)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.getFRCAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sLicencia);
            return servResponse.SRespuestas(respuesta.Body.getFRCResult ?? "");
        }

        public async Task<GenericReponseString> SCFDI(string _sUsuario, string _sPassword, string _sLicencia)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.getCFAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sLicencia);
            return servResponse.SRespuestas(respuesta.Body.getCFResult ?? "");
        }

        public async Task<GenericReponseString> SFORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.getFPAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sLicencia);
            return servResponse.SRespuestas(respuesta.Body.getFPResult ?? "");
        }

        public async Task<GenericReponse> SIngresaRFC(string _sUsuario, string _sPassword, string _sRFC)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            // Unlike the readers, this call always sends an empty string as the licence argument,
            // with _sRFC as the last argument.
            var respuesta = await cliente.setFRCAsync(ServConfiguracion.key, _sUsuario, _sPassword, "", _sRFC);
            // There is no null coalescing here, so the reply must be non-null for the prefix check
            // in SRespuestad.
            return servResponse.SRespuestad(respuesta.Body.setFRCResult);
        }
    }
}
