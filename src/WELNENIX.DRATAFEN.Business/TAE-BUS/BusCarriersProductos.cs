/*
 * Turns a flat list of carrier-product rows into lookup lists for one service: distinct carriers,
 * distinct data entries, and product lists picked by carrier id, carrier name, data name, or
 * carrier id plus data sub-index. Each method filters with Where, maps each row into a new entity,
 * and keeps the first row per key with DistinctBy. It then sorts by an order field. The class
 * holds no state, so callers pass the full row list on every call. Product methods prefix montoSku
 * with "$", so "50" becomes "$50" and a null amount becomes "$".
 */
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusCarriersProductos
    {
        public BusCarriersProductos() { }
        #region Carriers
        /// <summary>
        /// The service match is exact and case-sensitive. DistinctBy keeps the first row per
        /// Carrier, so id, FK_carriers and OrderCarrier come from that row. For example, rows
        /// A(order 2), A(order 1), B(order 1) keep A(2) and B(1), which sort to B, A.
        /// </summary>
        public List<EntCarriers> BCarriers(List<EntCarriersProductos> _aCarriersProductos, string _sService)
        {
            var listCarriers = _aCarriersProductos.Where(x => x.service == _sService).
                Select(x => new EntCarriers { id = x.id, Carrier = x.Carrier, FK_carriers = x.FK_carriers, OrderCarrier = x.OrderCarrier }).DistinctBy(x => x.Carrier).OrderBy(x => x.OrderCarrier).ToList();
            return listCarriers;
        }
        #endregion
        #region CarriersDatos

        /// <summary>
        /// Rows are deduplicated by NombreDatos rather than Carrier, so one carrier appears once
        /// for each distinct data name it has.
        /// </summary>
        public List<EntCarriersDatos> BCarriersDatos(List<EntCarriersProductos> _aCarriersProductos, string _sService)
        {
            var listCarriers = _aCarriersProductos.Where(x => x.service == _sService).
               Select(x => new EntCarriersDatos
               {
                   id = x.id,
                   Carrier = x.Carrier,
                   FK_carriers = x.FK_carriers,
                   OrderCarrier = x.OrderCarrier,
                   NombreDatos=x.NombreDatos,
                   SubindiceDato=x.SubindiceDato
               }).DistinctBy(x => x.NombreDatos).OrderBy(x => x.OrderCarrier).ToList();
            return listCarriers;
        }
        #endregion

        #region Productos 
        /// <summary>
        /// FK_carriers must equal _sId exactly. Products are deduplicated by EtiquetaProducto, so
        /// two SKUs sharing a label collapse to the first one. Any exception, including a null
        /// list, returns null instead of a list.
        /// </summary>
        public List<EntProductos>? BProductos(string _sId, List<EntCarriersProductos> carriersProductos, string _sService)
        {
            try
            {
                var result = carriersProductos.Where(x => x.FK_carriers == _sId && x.service == _sService).Select(x => new EntProductos
                {
                    id = x.id,
                    productName = x.productName,
                    montoSku = "$" + x.montoSku,
                    sku = x.sku,
                    OrderSku = x.OrderSku,
                    FK_carriers = x.FK_carriers,
                    Carrier = x.Carrier,
                    EtiquetaProducto = x.EtiquetaProducto
                }).DistinctBy(x => x.EtiquetaProducto).OrderBy(x => x.OrderSku).ToList();
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion 
        #region Productos 
        /// <summary>
        /// The carrier name is trimmed and lower-cased on both sides, so "ABC " matches "abc". A
        /// row whose Carrier is null throws here, and with no try/catch the exception reaches the
        /// caller.
        /// </summary>
        public List<EntProductos> BProductosCarrier(string _sCarrier, List<EntCarriersProductos> carriersProductos, string _sService)
        {

            var result = carriersProductos.Where(x => x.Carrier.Trim().ToLower() == _sCarrier.Trim().ToLower() && x.service == _sService).Select(x => new EntProductos
            {
                id = x.id,
                productName = x.productName,
                montoSku = "$" + x.montoSku,
                sku = x.sku,
                OrderSku = x.OrderSku,
                FK_carriers = x.FK_carriers,
                Carrier = x.Carrier,
                EtiquetaProducto=x.EtiquetaProducto
            }).DistinctBy(x => x.EtiquetaProducto).OrderBy(x => x.OrderSku).ToList();
            return result;
        }
        #endregion 

        #region Productos Datos 
        /// <summary>
        /// Matching uses NombreDatos instead of Carrier, and the results also carry NombreDatos and
        /// SubindiceDato.
        /// </summary>
        public List<EntProductos> BProductosCarrierDatos(string _sCarrier, List<EntCarriersProductos> carriersProductos, string _sService)
        {

            var result = carriersProductos.Where(x => x.NombreDatos.Trim().ToLower() == _sCarrier.Trim().ToLower() && x.service == _sService).Select(x => new EntProductos
            {
                id = x.id,
                productName = x.productName,
                montoSku = "$" + x.montoSku,
                sku = x.sku,
                OrderSku = x.OrderSku,
                FK_carriers = x.FK_carriers,
                Carrier = x.Carrier,
                NombreDatos = x.NombreDatos,
                SubindiceDato=x.SubindiceDato,
                EtiquetaProducto=x.EtiquetaProducto
            }).DistinctBy(x => x.EtiquetaProducto).OrderBy(x => x.OrderSku).ToList();
            return result;
        }
        #endregion


        #region Productos
        /// <summary>
        /// SubindiceDato must also equal iSubindiceDatos. Any exception returns null.
        /// </summary>
        public List<EntProductos> BProductosDatos(string _sId, List<EntCarriersProductos> carriersProductos,string _sService,int iSubindiceDatos)
        {
            try
            {
                var result = carriersProductos.Where(x => x.FK_carriers == _sId &&x.service==_sService && x.SubindiceDato == iSubindiceDatos).Select(x => new EntProductos
                {
                    id = x.id,
                    productName = x.productName,
                    montoSku = "$" + x.montoSku,
                    sku = x.sku,
                    OrderSku = x.OrderSku,
                    FK_carriers = x.FK_carriers,
                    Carrier = x.Carrier,
                    NombreDatos = x.NombreDatos,
                    SubindiceDato=x.SubindiceDato,
                    EtiquetaProducto=x.EtiquetaProducto
                }).DistinctBy(x => x.EtiquetaProducto).OrderBy(x => x.OrderSku).ToList();
                return result;
            }
            catch (Exception)
            {
                return null;
            }

        }
        #endregion
    }
}
