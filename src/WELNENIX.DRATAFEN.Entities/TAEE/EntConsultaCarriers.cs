/*
 * Describes carriers and the products they sell. EntCarriersProductos is a flat row that combines
 * carrier, product, amount limits, data-package fields and a per-row status. EntCarriers,
 * EntCarriersDatos and EntProductos each repeat a subset of those members under the same names and
 * types. Because the names and types match, values can be copied member by member from a full row
 * into a narrower shape. Amounts and limits are kept as strings throughout; the ordering and
 * sub-index fields are nullable ints.
 */
namespace WELNENIX.DRATAFEN.Entities.TAEE
{
    public class EntCarriersProductos
    {
        public string id { get; set; }
        public string  Carrier { get; set; }
        public string productName { get; set; }
        public string sku { get; set; }
        /// <summary>
        /// montoSku, costo, amountMin and amountMax are strings, so they must be parsed before
        /// comparing or adding them.
        /// </summary>
        public string montoSku { get; set; }
        public string costo { get; set; }
        public string   accountName { get; set; }
        public string accountRegex { get; set; }
        public string  amountMin { get; set; }
        public string  amountMax { get; set; }
        public string service { get; set; }
        public string FK_carriers { get; set; }
        public int? OrderCarrier { get; set; }
        public int? OrderSku { get; set; }
        public string ActiveCarrier { get; set; }
        public string informacionGrl { get; set; }
        public string NombreDatos { get; set; }
        public int? SubindiceDato { get; set; }
        public string EtiquetaProducto { get; set; }
        /// <summary>
        /// Each row carries its own statusCode and message next to the product data.
        /// </summary>
        public int? statusCode { get; set; }
        public string message { get; set; }
    }

    public class EntCarriers
    {
        public string id { get; set; }
        public string Carrier { get; set; }

        public string FK_carriers { get; set; }
        public int? OrderCarrier { get; set; }
    }

    public class EntCarriersDatos
    {
        public string id { get; set; }
        public string Carrier { get; set; }
        public string FK_carriers { get; set; }
        public int? OrderCarrier { get; set; }
        public string NombreDatos { get; set; }
        public int? SubindiceDato { get; set; }

    }

    public class EntProductos
    {
        private decimal? _dImporteGasto  = default(decimal);
        /// <summary>
        /// The backing field starts at -1, so a new EntProductos reports SubindiceDato as -1, not
        /// null. The same property on EntCarriersProductos and EntCarriersDatos starts at null. The
        /// setter still accepts null.
        /// </summary>
        private int? _SubindiceDato =-1;
        public string id { get; set; }
        public string Carrier { get; set; }
        public string productName { get; set; }
        public string montoSku { get; set; }
        public string sku { get; set; }
        public int? OrderSku { get; set; }
        public string FK_carriers { get; set; }
        public string NombreDatos { get; set; }
        public int? SubindiceDato { get
            {
                return _SubindiceDato;
            }
            set {
                 _SubindiceDato=value ;
             }
        }
        public string EtiquetaProducto { get; set; }
    }
}
