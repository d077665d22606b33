/*
 * Fetches the account balance from TAES and returns it as a formatted currency string in a
 * GenericReponseString. A null reply, a status other than 200 or null data becomes a 400 response.
 * The "balance" field is parsed with the invariant culture, formatted as en-US currency, stored in
 * the static EntSaldoPrincipal.SaldoPrincipal and returned with code 200. A parse failure or any
 * other exception inside the try becomes a 500 response.
 */
using Microsoft.Maui.Controls;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using System;
using System.Threading.Tasks;
using System.Globalization;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusSaldo : EntSaldoPrincipal
    {

        private readonly ITAES tAES;
        private readonly BusResponse busResponse;
        private readonly BusLimpiaSOAP busLimpiaSOAP;

        public BusSaldo(ITAES _tAES, BusResponse _busResponse, BusLimpiaSOAP _busLimpiaSOAP
            )
        {
            this.tAES = _tAES;       
            this.busResponse = _busResponse;
            this.busLimpiaSOAP = _busLimpiaSOAP;          
        }


        public async Task<GenericReponseString> BSaldo(string usuario, string password)
        {
        
            try
            {
                GenericReponseString respuesta = await tAES.Saldo(usuario, password);

                if (respuesta == null)
                    return busResponse.BError400s("Error de interface, reportar a sistemas");

                if (respuesta.statusCode != 200 )
                    return busResponse.BError400s(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400s("Error en balance, reportar a sistemas");


                // The invariant culture reads a dot as the decimal separator whatever the device
                // locale is, so "1234.5" parses to 1234.5.
                double dSaldoDouble = Double.Parse( busLimpiaSOAP.BLimpiaSOAP(respuesta.data, "balance"), CultureInfo.InvariantCulture);
                // The en-US "C" format gives a dollar sign, thousands separators and two decimals,
                // so 1234.5 becomes "$1,234.50".
                string dSaldo = dSaldoDouble.ToString("C", CultureInfo.CreateSpecificCulture("en-US")); 

                // The value is static, so every reader of SaldoPrincipal sees the latest
                // successful balance. Failed calls leave it unchanged.
                EntSaldoPrincipal.SaldoPrincipal = dSaldo;
                return busResponse.BSuccess200s(dSaldo);
            }
            catch (Exception ex)
            {
                return busResponse.BError500s(ex.Message.ToString());
            }

        
        }

    }
}
