/*
 * Asks AppDESK for balances with the caller's user and password, an empty third argument and the
 * shared key, and returns the reply text unchanged.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServBalance
    {
        public ServBalance()
        {
        }

        public async Task<string> SBalance(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.getBALANCESAsync(_sUsuario, _sPassword, "", ServConfiguracion.key);
            return respuesta.Body.getBALANCESResult;
        }
    }
}
