using System.Text.Json;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServCarriers
    {
        public ServCarriers()
        {
        }

        public async Task<List<EntCarriersProductos>> SGetCarrierProductos(string _sUsuario, string _sPassword)
        {
            var respuesta = await ServConfiguracion.ClienteNetPay().GetCarriersAAsync(_sUsuario, _sPassword);
            return JsonSerializer.Deserialize<List<EntCarriersProductos>>(respuesta.Body.GetCarriersAResult);
        }
    }
}
