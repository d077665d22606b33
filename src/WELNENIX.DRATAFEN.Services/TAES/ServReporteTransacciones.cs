/*
 * Requests the transaction report for one day and one phone number from AppDESK and wraps the
 * reply as an object envelope.
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServReporteTransacciones
    {
        private readonly ServResponse servResponse;

        public ServReporteTransacciones(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponse> SReporteTransacciones(string _sUsuario, string _sPassword, DateTime _dFecha, string _sCelular)
        {
            // The same yyyy-MM-dd string is sent as both start and end, so the range covers that
            // single date. The remaining filters are sent as zeros and empty strings.
            string sFecha = _dFecha.ToString("yyyy-MM-dd");
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.shTXN_DAsync(ServConfiguracion.key, _sUsuario, _sPassword, "", sFecha, sFecha, _sCelular, 0, "", 0, 0, 0, "");
            return servResponse.SRespuestad(respuesta.Body.shTXN_DResult ?? "");
        }
    }
}
