/*
 * Checks ITAEB's pure rules (tag extraction, catalog and bank filtering, encryption and generic
 * responses) on data built inside each test, with no server running. The class belongs to no
 * collection, and each instance resolves ITAEB from a new app container. The expected orders in
 * these lists show how sorting, de-duplication and name matching behave.
 */
using Microsoft.Extensions.DependencyInjection;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;
using Xunit;

namespace WELNENIX.DRATAFEN.Tests;

// The rules that the jobs rest on, through the app's own ITAEB.
public class ReglasTests
{
    /// <summary>
    /// xUnit creates a new class instance per test, so every test gets its own container.
    /// </summary>
    private readonly ITAEB tAEB = MauiProgram.CreateMauiApp().Services.GetRequiredService<ITAEB>();

    [Fact]
    public void LimpiaSOAP_toma_el_texto_de_la_etiqueta_exacta()
    {
        // The string sets four traps: montoSku begins with monto, info is empty, folio is absent,
        // and grupo nests inside itself.
        string xml = "<valor><montoSku>9</montoSku><monto>50.00</monto><info/><grupo><grupo>a</grupo>b</grupo></valor>";
        // Only the exact tag matches, so montoSku's 9 is skipped.
        Assert.Equal("50.00", tAEB.LimpiaSOAP(xml, "monto"));
        Assert.Equal("", tAEB.LimpiaSOAP(xml, "info"));
        Assert.Equal("", tAEB.LimpiaSOAP(xml, "folio"));
        // For nested tags of the same name, the outer element's content comes back with its
        // markup.
        Assert.Equal("<grupo>a</grupo>b", tAEB.LimpiaSOAP(xml, "grupo"));
        Assert.Equal(new[] { "9", "50.00" }, tAEB.LimpiaSOAP(xml, new[] { "montoSku", "monto" }));
    }

    [Fact]
    public void Carriers_y_productos_filtran_por_servicio_y_ordenan()
    {
        var catalogo = new List<EntCarriersProductos>
        {
            new() { id = "1", Carrier = "Movistar", FK_carriers = "2", OrderCarrier = 2, service = "0", sku = "M50", montoSku = "50", OrderSku = 2, NombreDatos = "", EtiquetaProducto = "$50" },
            new() { id = "2", Carrier = "Movistar", FK_carriers = "2", OrderCarrier = 2, service = "0", sku = "M20", montoSku = "20", OrderSku = 1, NombreDatos = "", EtiquetaProducto = "$20" },
            new() { id = "3", Carrier = "Movistar", FK_carriers = "2", OrderCarrier = 2, service = "0", sku = "M20b", montoSku = "20", OrderSku = 3, NombreDatos = "", EtiquetaProducto = "$20" },
            new() { id = "4", Carrier = "Telcel", FK_carriers = "1", OrderCarrier = 1, service = "0", sku = "T20", montoSku = "20", OrderSku = 1, NombreDatos = "", EtiquetaProducto = "$20" },
            new() { id = "5", Carrier = "Telcel", FK_carriers = "1", OrderCarrier = 1, service = "1", sku = "TI2", montoSku = "100", OrderSku = 2, NombreDatos = "Internet", SubindiceDato = 1, EtiquetaProducto = "2GB" },
            new() { id = "6", Carrier = "Telcel", FK_carriers = "1", OrderCarrier = 1, service = "1", sku = "TI1", montoSku = "50", OrderSku = 1, NombreDatos = "Internet", SubindiceDato = 1, EtiquetaProducto = "1GB" },
            new() { id = "7", Carrier = "Telcel", FK_carriers = "1", OrderCarrier = 1, service = "1", sku = "TA1", montoSku = "80", OrderSku = 1, NombreDatos = "Amigo", SubindiceDato = 2, EtiquetaProducto = "Amigo" },
        };
        // Telcel comes first because its OrderCarrier is 1, and service "1" rows don't count.
        Assert.Equal(new[] { "Telcel", "Movistar" }, tAEB.Carriers(catalogo, "0").Select(c => c.Carrier));
        // Internet (SubindiceDato 1) comes before Amigo (2), each listed once.
        Assert.Equal(new[] { "Internet", "Amigo" }, tAEB.CarriersDatos(catalogo, "1").Select(c => c.NombreDatos));
        // M20b is dropped because its amount, 20, repeats M20's, and the lower OrderSku is kept;
        // the rest follow OrderSku.
        Assert.Equal(new[] { "M20", "M50" }, tAEB.Productos("2", catalogo, "0").Select(p => p.sku));
        // The name match ignores case, and the amounts get a dollar sign with the same
        // de-duplication.
        Assert.Equal(new[] { "$20", "$50" }, tAEB.ProductosCarrier("MOVISTAR", catalogo, "0").Select(p => p.montoSku));
        // Subindex 1 keeps only the Internet rows, with TI1 (OrderSku 1) before TI2 (2).
        Assert.Equal(new[] { "TI1", "TI2" }, tAEB.ProductosDatos("1", catalogo, "1", 1).Select(p => p.sku));
        Assert.Equal(new[] { "TA1" }, tAEB.ProductosCarrierDatos("amigo", catalogo, "1").Select(p => p.sku));
    }

    [Fact]
    public void Bancos_distintos_en_su_orden_y_tipos_del_banco()
    {
        var depositos = new List<EntDeposito>
        {
            new() { id_Bancos = "2", Banco = "Banorte", TipoBanco = "Transferencia", IDBancos = "22", OrdenBanco = "2", OrdenTipoDeposito = "2" },
            new() { id_Bancos = "2", Banco = "Banorte", TipoBanco = "Ventanilla", IDBancos = "21", OrdenBanco = "2", OrdenTipoDeposito = "1" },
            new() { id_Bancos = "3", Banco = "Caja", TipoBanco = "Efectivo", IDBancos = "31", OrdenBanco = null },
            new() { id_Bancos = "1", Banco = "BBVA", TipoBanco = "Ventanilla", IDBancos = "11", OrdenBanco = "1" },
        };
        // Caja has no OrdenBanco and sorts first; the others follow OrdenBanco, each bank listed
        // once.
        Assert.Equal(new[] { "Caja", "BBVA", "Banorte" }, tAEB.Bancos(depositos).Select(b => b.Banco));
        // The trailing space is ignored, and types follow OrdenTipoDeposito: 21 (1) before 22 (2).
        Assert.Equal(new[] { "21", "22" }, tAEB.TipoBancoBanco(depositos, "Banorte ").Select(t => t.IDBancos));
        // These are the same Banorte rows, looked up by id, but the expected order differs from
        // TipoBancoBanco's.
        Assert.Equal(new[] { "Transferencia", "Ventanilla" }, tAEB.TipoBanco(depositos, "2").Select(t => t.TipoBanco));
    }

    [Fact]
    public void Encriptar_y_Desencriptar_ida_y_vuelta()
    {
        // The key is static, so the value set here stays for anything that runs later in the
        // process.
        EntConfiguracion.llaveCifrado = "";
        Assert.Equal("Error ", tAEB.Encriptar("demo1234")); // no key but the configured one
        EntConfiguracion.llaveCifrado = "llave-para-pruebas-32-caracteres";
        string cifrado = tAEB.Encriptar("demo1234");
        Assert.NotEqual("demo1234", cifrado);
        Assert.Equal("demo1234", tAEB.Desencriptar(cifrado));
        // Empty input decodes to "0" and bad Base64 to an error string; neither call throws.
        Assert.Equal("0", tAEB.Desencriptar(""));
        Assert.Equal("Error: ", tAEB.Desencriptar("no es base64"));
    }

    [Fact]
    public void Respuestas_genericas_de_ambas_capas()
    {
        ITAES tAES = MauiProgram.CreateMauiApp().Services.GetRequiredService<ITAES>();
        // The s methods carry a string and the d methods carry data or an error; both layers give
        // the same status codes.
        Assert.Equal(new[] { 200, 400, 500 }, new[] { tAEB.Success200s("x"), tAEB.Error400s("x"), tAEB.Error500s("x") }.Select(r => r.statusCode));
        Assert.Equal(new[] { 200, 400, 500 }, new[] { tAES.Success200s("x"), tAES.Error400s("x"), tAES.Error500s("x") }.Select(r => r.statusCode));
        Assert.Equal(true, tAEB.Success200d(true).data);
        Assert.Equal(true, tAES.Success200d(true).data);
        Assert.Equal("falla", tAEB.Error400d("falla").error);
        Assert.Equal("falla", tAES.Error500d("falla").error);
    }
}
