/*
 * Reads the user's balance from AppDESK with the shared key and wraps it through SRespuestas. An
 * <error>-prefixed reply becomes a 400 with the tags stripped, and anything else a 200 with the
 * text.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServSaldo
    {
        private readonly ServResponse servResponse;

        public ServSaldo(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponseString> SSaldo(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.GetBalanceOKAsync(ServConfiguracion.key, _sUsuario, _sPassword);
            return servResponse.SRespuestas(respuesta.Body.GetBalanceOKResult);
        }
    }
}
