/*
 * Registers one frequent number for the user on AppDESK, passing the shared key first, and wraps
 * the reply with SRespuestas. An <error>-prefixed reply becomes a 400, and anything else a 200
 * carrying the raw text.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServIngresaNumeroFrecuente
    {
        private readonly ServResponse servResponse;

        public ServIngresaNumeroFrecuente(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponseString> SIngresaNumeroFrecuente(string _sUsuario, string _sPassword, string _sNumeroFrecuente)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.rgCELFRECAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sNumeroFrecuente);
            return servResponse.SRespuestas(respuesta.Body.rgCELFRECResult);
        }
    }
}
