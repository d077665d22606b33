/*
 * Fetches the carrier product catalogue from NetPay as JSON text and deserializes it into a list.
 * Malformed JSON throws JsonException, and the JSON literal null yields null.
 */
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
            await using var cliente = ServConfiguracion.ClienteNetPay();
            var respuesta = await cliente.GetCarriersAAsync(_sUsuario, _sPassword);
            return JsonSerializer.Deserialize<List<EntCarriersProductos>>(respuesta.Body.GetCarriersAResult);
        }
    }
}
