/*
 * Wraps three AppDESK credential-change calls, each on a fresh client that is disposed when the
 * method ends. Results come back in three styles: a bare bool, a string envelope or an object
 * envelope.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServCambiaPassword
    {
        private readonly ServResponse servResponse;

        public ServCambiaPassword(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<bool> SCambiaPassword(string _sUsuario, string _sPassword, string _sNewPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.changePASSWORDAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sNewPassword);
            // Only the exact, case-sensitive reply "true" counts as success. "True", "1" or an
            // error text all give false.
            return respuesta.Body.changePASSWORDResult == "true";
        }

        public async Task<GenericReponseString> SConfiguracioPassword(string _sUsuario, string _sPassword, string _sNewPassword)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.changePASSWORD_AAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sNewPassword);
            return servResponse.SRespuestas(respuesta.Body.changePASSWORD_AResult);
        }

        public async Task<GenericReponse> SConfiguracioCodigo(string _sUsuario, string _sPassword, string _sPINNuevo, string _sPINActual)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.changeNPAsync(ServConfiguracion.key, _sUsuario, _sPassword, _sPINNuevo, _sPINActual);
            // The envelope is always a 200 success, so a refused change shows up only as data
            // false, never as an error status.
            return servResponse.SSuccess200d(respuesta.Body.changeNPResult == "true");
        }
    }
}
