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
            var respuesta = await ServConfiguracion.ClienteAppDESK().getBALANCESAsync(_sUsuario, _sPassword, "", ServConfiguracion.key);
            return respuesta.Body.getBALANCESResult;
        }
    }
}
