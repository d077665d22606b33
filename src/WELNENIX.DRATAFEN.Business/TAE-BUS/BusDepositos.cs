/*
 * Builds bank and deposit-type lists from deposit rows, and fetches a deposit report that it
 * parses into records. The list methods project each row and convert string order fields with
 * int.Parse, where null becomes 0. They then filter, deduplicate and sort; any exception returns
 * null for the whole list. BReporteDeposito calls tAES.ReporteDeposito and checks the response in
 * order: a null response, a non-200 status, then null data, each turned into a 400 result through
 * busResponse. Otherwise it splits the data on "<valor>" and uses BusLimpiaSOAP to pull seven tag
 * values from each segment. It returns a 200 result with the records, or a 500 result with the
 * exception message.
 */
using System.Text.RegularExpressions;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusDepositos
    {

        #region Declaraciones
        /// <summary>
        /// Builds every status-coded GenericReponse that BReporteDeposito returns.
        /// </summary>
        public readonly BusResponse busResponse;
        public readonly ITAES tAES;
        private readonly BusLimpiaSOAP busLimpiaSOAP;
        #endregion

        #region Constructor
        public BusDepositos(BusResponse busResponse, ITAES tAES, BusLimpiaSOAP busLimpiaSOAP)
        {
            this.busResponse = busResponse;
            this.tAES = tAES;
            this.busLimpiaSOAP = busLimpiaSOAP;
        }
        #endregion
        #region Bancos
        /// <summary>
        /// One non-numeric OrdenBanco throws a FormatException, and the catch then returns null for
        /// the whole list. For example, "3" becomes 3 and null becomes 0. DistinctBy keeps the
        /// first row per Banco name.
        /// </summary>
        public List<Bancos> BBancos(List<EntDeposito> _lEntDepositos)
        {
            try
            {
                var listBancos = _lEntDepositos.Select(x => new Bancos
                {
                    id_Bancos = x.id_Bancos,
                    Banco = x.Banco,
                    IDBancos = x.IDBancos,
                    OrdenBanco = int.Parse(x.OrdenBanco == null ? "0" : x.OrdenBanco),
                }).DistinctBy(x => x.Banco).ToList().OrderBy(x => x.OrdenBanco).ToList();
                return listBancos;
            }
            catch { return null; }
        }
        #endregion

        #region Tipo Banco de banco
        /// <summary>
        /// The filter runs after the projection, so int.Parse is applied to every row, even rows of
        /// other banks. A bad order value anywhere therefore nulls the result. id_Bancos is
        /// compared trimmed but case-sensitive, and results are ordered by OrdenBanco.
        /// </summary>
        public List<EntDepositoInt> BTipoBanco(List<EntDeposito> _lEntDepositos, string _iIdBanco)
        {
            try
            {
                var listBancos = _lEntDepositos.Select(x => new EntDepositoInt
                {
                    id_Bancos = x.id_Bancos,
                    Banco = x.Banco,
                    TipoBanco = x.TipoBanco,
                    Placeholder = x.Placeholder,
                    Imagen = x.Imagen,
                    IDBancos = x.IDBancos,
                    URL = x.URL,
                    OrdenTipoDeposito = int.Parse(x.OrdenTipoDeposito == null ? "0" : x.OrdenTipoDeposito),
                    OrdenBanco = int.Parse(x.OrdenBanco == null ? "0" : x.OrdenBanco),
                }).Where(x => x.id_Bancos.Trim() == _iIdBanco.Trim()).ToList().Distinct().OrderBy(x => x.OrdenBanco).ToList();
                return listBancos;
            }
            catch { return null; }
        }
        #endregion

        #region Tipo Banco de banco
        /// <summary>
        /// Filters by trimmed Banco name and orders by OrdenTipoDeposito. For example, deposit
        /// types with orders "2", null and "1" come out as 0, 1, 2.
        /// </summary>
        public List<EntDepositoInt> BTipoBancoBanco(List<EntDeposito> _lEntDepositos, string _sBanco)
        {
            try
            {
                var listBancos = _lEntDepositos.Select(x => new EntDepositoInt
                {
                    id_Bancos = x.id_Bancos,
                    Banco = x.Banco,
                    TipoBanco = x.TipoBanco,
                    Placeholder = x.Placeholder,
                    Imagen = x.Imagen,
                    IDBancos = x.IDBancos,
                    URL = x.URL,
                    OrdenTipoDeposito = int.Parse(x.OrdenTipoDeposito == null ? "0" : x.OrdenTipoDeposito),
                    OrdenBanco = int.Parse(x.OrdenBanco == null ? "0" : x.OrdenBanco),
                }).Where(x => x.Banco.Trim() == _sBanco.Trim()).ToList().Distinct().OrderBy(x => x.OrdenTipoDeposito).ToList();
                return listBancos;
            }
            catch { return null; }
        }
        #endregion
        #region Reporte deposito
        public async Task<GenericReponse> BReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha)
        {
            try
            {
                GenericReponseString entResponseString = await this.tAES.ReporteDeposito(_sUsuario, _sPassword, _dFecha);
                if (entResponseString == null)
                {
                    return busResponse.BError400d("Error de interface, reportar a sistemas");
                }
                if (entResponseString.statusCode != 200)
                {
                    return busResponse.BError400d(entResponseString.message.ToString());
                }
                if (entResponseString.data == null)
                {
                    return busResponse.BError400d("Error en balance, reportar a sistemas");
                }
                // Text before the first "<valor>" is discarded, so segment i+1 holds the i-th
                // record. For example, "x<valor>A<valor>B" splits into ["x","A","B"] and yields
                // two records. With no marker the result has length 1, and an empty list is
                // returned as success.
                string[] responseSplit = Regex.Split(entResponseString.data, "<valor>");
                string[] responseString;
                List<EntReporteDeposito> entReporteDepositos = new List<EntReporteDeposito>();
                if (responseSplit.Length > 1)
                {
                    for (int i = 0; i < responseSplit.Length - 1; i++)
                    {
                        // The order of these names fixes the indices read below; responseString[6]
                        // is estatus.
                        string[] Tags_name = { "id", "monto", "banco", "cuenta", "referencia", "info", "estatus" };
                        // A tag missing from the segment gives an empty string, and a parser
                        // exception gives null at that index.
                        responseString = busLimpiaSOAP.BLimpiaSOAP(responseSplit[i + 1], Tags_name);

                        entReporteDepositos.Add(new EntReporteDeposito()
                        {
                            id = responseString[0],
                            monto = responseString[1],
                            banco = responseString[2],
                            cuenta = responseString[3],
                            referencia = responseString[4],
                            info = responseString[5],
                            estatus = responseString[6],
                        });
                    }
                }
                return busResponse.BSuccess200d(entReporteDepositos);
            }
            catch (Exception ex)
            {
                return busResponse.BError500d(ex.Message.ToString());
            }
        }
        #endregion
    }
}
