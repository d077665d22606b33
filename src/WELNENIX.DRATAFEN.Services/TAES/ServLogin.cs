/*
 * Makes two AppDESK calls, each on a fresh client. SLogin returns the viewINFO reply text
 * unchanged, and SValidaCambioPassword reduces the review reply to a bool.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServLogin
    {
        public ServLogin()
        {
        }

        public async Task<string> SLogin(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.viewINFOAsync(ServConfiguracion.key, _sUsuario, _sPassword);
            return respuesta.Body.viewINFOResult;
        }

        public async Task<bool> SValidaCambioPassword(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.reviewAsync(ServConfiguracion.key, _sUsuario, _sPassword);
            // True only for the exact reply "true". Any other text, including different letter
            // casing, gives false.
            return respuesta.Body.reviewResult == "true";
        }
    }
}
