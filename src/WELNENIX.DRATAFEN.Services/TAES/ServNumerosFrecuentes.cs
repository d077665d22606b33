/*
 * Reads the user's frequent numbers from AppDESK and wraps the reply with SRespuestas. An
 * <error>-prefixed reply becomes a 400 with the tags stripped, and any other reply a 200 holding
 * the raw text.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServNumerosFrecuentes
    {
        private readonly ServResponse servResponse;

        public ServNumerosFrecuentes(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponseString> SNumeroFrecuentes(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.shCELFRECAsync(ServConfiguracion.key, _sUsuario, _sPassword);
            return servResponse.SRespuestas(respuesta.Body.shCELFRECResult);
        }
    }
}
