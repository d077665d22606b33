using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using MauiStub.Telefono;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;
using Xunit;

namespace WELNENIX.DRATAFEN.Tests;

// Every ITAES / ITAEB call that a page makes, against the stand-in back office.
public class CapasTests : PruebaConServidores
{
    /// <summary>
    /// xUnit passes in the one Servidores instance shared by the "Servidores" collection.
    /// </summary>
    public CapasTests(Servidores servidores) : base(servidores) { }

    [Fact]
    public async Task Login_y_ValidaCambioPassword()
    {
        // A good login returns the raw user XML, and a bad one returns an error element whose text
        // LimpiaSOAP pulls out; ValidaCambioPassword is expected true for the nuevo account and
        // false for demo.
        Assert.Contains("<usuario>demo</usuario>", await tAES.Login("demo", "demo1234"));
        Assert.Equal("Usuario o contraseña incorrectos", tAEB.LimpiaSOAP(await tAES.Login("demo", "mala"), "error"));
        Assert.False(await tAES.ValidaCambioPassword("demo", "demo1234"));
        Assert.True(await tAES.ValidaCambioPassword("nuevo", "temporal"));
    }

    [Fact]
    public async Task Saldo_en_pesos_y_error_con_password_incorrecto()
    {
        // Saldo formats the balance in pesos and also stores it in the static
        // EntSaldoPrincipal.SaldoPrincipal, which the next assertion reads.
        GenericReponseString saldo = await tAEB.Saldo("prueba1", "clave1234");
        Assert.Equal("$1,000.00", saldo.data);
        Assert.Equal("$1,000.00", EntSaldoPrincipal.SaldoPrincipal);
        // A wrong password comes back as a 400 response rather than an exception.
        Assert.Equal(400, (await tAEB.Saldo("prueba1", "mala")).statusCode);
        Assert.Equal(0, ConexionesAbiertas());
    }

    // Connections that the app still holds open to the stand-in back office (or to another port).
    private int ConexionesAbiertas() => ConexionesAbiertas(new Uri(servidor.Url).Port);

    /// <summary>
    /// Counts every established TCP connection on the whole machine whose remote port is puerto, so
    /// connections from other processes to that port count too.
    /// </summary>
    private int ConexionesAbiertas(int puerto)
    {
        return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections().Count(c => c.RemoteEndPoint.Port == puerto && c.State == TcpState.Established);
    }

    [Fact]
    public async Task Carriers_y_productos_del_catalogo()
    {
        List<EntCarriersProductos> catalogo = await tAES.GetCarrierProductos("demo", "demo1234");
        // Carriers lists each service "0" carrier once; ProductosCarrier still matches " telcel"
        // despite the space and the case, and returns amounts with a dollar sign.
        Assert.Equal(new[] { "Telcel", "Movistar", "AT&T" }, tAEB.Carriers(catalogo, "0").Select(c => c.Carrier));
        Assert.Equal(new[] { "$20", "$50", "$100" }, tAEB.ProductosCarrier(" telcel", catalogo, "0").Select(p => p.montoSku));
        Assert.Equal(new[] { "MOV020", "MOV050", "MOV100" }, tAEB.Productos("2", catalogo, "0").Select(p => p.sku));
        Assert.Equal(new[] { "Telcel Internet", "Telcel Amigo Sin Limite", "Movistar Internet" }, tAEB.CarriersDatos(catalogo, "1").Select(c => c.NombreDatos));
        // The arguments are carrier id "1", service "1" and data subindex 2, which selects the
        // Amigo Sin Limite products.
        Assert.Equal(new[] { "TELASL100", "TELASL150" }, tAEB.ProductosDatos("1", catalogo, "1", 2).Select(p => p.sku));
        Assert.Equal(new[] { "MOVINT050", "MOVINT100" }, tAEB.ProductosCarrierDatos("Movistar Internet", catalogo, "1").Select(p => p.sku));
        // A wrong password yields an empty catalog, not an error.
        Assert.Empty(await tAES.GetCarrierProductos("demo", "mala"));
    }

    [Fact]
    public async Task NumerosFrecuentes_despues_de_IngresaNumeroFrecuente()
    {
        Assert.Equal(200, (await tAES.IngresaNumeroFrecuente("prueba2", "clave1234", "5599998888")).statusCode);
        // The same number a second time is rejected with 400.
        Assert.Equal(400, (await tAES.IngresaNumeroFrecuente("prueba2", "clave1234", "5599998888")).statusCode);
        List<EntNumerosFrecuentes> numeros = (await tAEB.NumerosFrecuentes("prueba2", "clave1234")).data;
        // The account's stored number comes first and the new one after it.
        Assert.Equal(new[] { "5511111111", "5599998888" }, numeros.Select(n => n.sCelular));
    }

    [Fact]
    public async Task IngresaRecarga_luego_ReporteTransacciones_y_Balance()
    {
        // 1234 is the account's recharge code; rcode 0 marks success, and the authorization must
        // be six digits.
        GenericReponse recarga = await tAES.IngresaRecarga("prueba3", "clave1234", "TEL050", "5512345678", "$50", 1234);
        EntRecarga entRecarga = recarga.data;
        Assert.Equal(0, entRecarga.rcode);
        Assert.Matches("^[0-9]{6}$", entRecarga.op_authorization);

        // The report is filtered by day and phone number, and its folio must equal the
        // authorization that the recharge returned.
        List<EntReporteTransacciones> reporte = (await tAEB.ReporteTransacciones("prueba3", "clave1234", DateTime.Now, "5512345678")).data;
        Assert.Equal("Telcel", Assert.Single(reporte).carrier);
        Assert.Equal(entRecarga.op_authorization, reporte[0].folio);
        // A number with no recharges that day gives 400 instead of an empty list.
        Assert.Equal(400, (await tAEB.ReporteTransacciones("prueba3", "clave1234", DateTime.Now, "5500000000")).statusCode);
        Assert.Equal(0, ConexionesAbiertas());

        // With an array, LimpiaSOAP returns each tag's text in the order asked; 1000.00 initial
        // minus 50.00 in recharges gives 950.00.
        string[] corte = tAEB.LimpiaSOAP(await tAES.Balance("prueba3", "clave1234"), new[] { "fecha", "0balanceinicial", "compras", "comisioncompras", "recargas", "actbalance" });
        Assert.Equal(new[] { DateTime.Now.ToString("dd/MM/yyyy"), "1000.00", "0.00", "0.00", "50.00", "950.00" }, corte);
    }

    [Fact]
    public async Task Recarga_con_codigo_incorrecto_no_cobra()
    {
        // This is prueba3 again, but on a freshly loaded back office, so the previous test's
        // recharge is gone; 9999 is not the account's code.
        EntRecarga recarga = (await tAES.IngresaRecarga("prueba3", "clave1234", "TEL050", "5512345678", "$50", 9999)).data;
        Assert.Equal("Codigo no valido", recarga.rcode_description);
        Assert.Equal("", recarga.op_authorization);
        // The balance stays at $1,000.00, so a rejected code charges nothing.
        Assert.Equal("$1,000.00", (await tAEB.Saldo("prueba3", "clave1234")).data);
    }

    [Fact]
    public async Task Depositos_bancos_y_tipos()
    {
        List<EntDeposito> depositos = await tAES.Depositos("demo", "demo1234");
        Assert.Equal(new[] { "BBVA", "Banorte" }, tAEB.Bancos(depositos).Select(b => b.Banco));
        Assert.Equal(new[] { "Ventanilla", "Transferencia" }, tAEB.TipoBancoBanco(depositos, "Banorte").Select(t => t.TipoBanco));
        Assert.Equal(new[] { "21", "22" }, tAEB.TipoBanco(depositos, "2").Select(t => t.IDBancos));
    }

    [Fact]
    public async Task RFC_CFDI_y_FORMAPAGO_e_IngresaRFC()
    {
        Assert.Equal(400, (await tAES.IngresaRFC("prueba4", "clave1234", "CORTO")).statusCode);
        // Lowercase input is accepted, and the list below expects it stored in uppercase.
        Assert.Equal(200, (await tAES.IngresaRFC("prueba4", "clave1234", "gode561231gr8")).statusCode);
        List<EntRFC> rfcs = (await tAEB.RFC("prueba4", "clave1234", "")).data;
        // The generic RFC comes first with id 1, and the new one gets id 2.
        Assert.Equal(new[] { "XAXX010101000", "GODE561231GR8" }, rfcs.Select(r => r.sRFC));
        Assert.Equal(new int?[] { 1, 2 }, rfcs.Select(r => r.iId));
        List<EntCFDI> cfdis = (await tAEB.CFDI("prueba4", "clave1234", "")).data;
        Assert.Equal("2.- G03 Gastos en general", cfdis[1].sEtiqueta);
        List<EntFORMAPAGO> formas = (await tAEB.FORMAPAGO("prueba4", "clave1234", "")).data;
        Assert.Equal("03", formas[1].sCode);
    }

    [Fact]
    public async Task UploadFTP_IngresaDeposito_y_ReporteDeposito()
    {
        // A unique temp name keeps runs apart; the uploaded text is then read back from the FTP
        // server's folder.
        string foto = Path.Combine(Path.GetTempPath(), "comprobante-" + Guid.NewGuid() + ".jpg");
        File.WriteAllText(foto, "comprobante");
        Assert.True(await tAES.UploadFTP(foto, "prueba5_comprobante.jpg"));
        Assert.Equal("comprobante", File.ReadAllText(Path.Combine(servidores.CarpetaFTP, "prueba5_comprobante.jpg")));

        // Account "12", amount 500, and the uploaded file name as the receipt; account "99" below
        // is refused with 400.
        GenericReponse ingreso = await tAES.IngresaDeposito("prueba5", "clave1234", "REF123", "500", "12", DateTime.Now, "10:30", "prueba5_comprobante.jpg", false, 0, 0, 0);
        Assert.Equal(200, ingreso.statusCode);
        Assert.Equal(400, (await tAES.IngresaDeposito("prueba5", "clave1234", "REF123", "500", "99", DateTime.Now, "10:30", "x.jpg", false, 0, 0, 0)).statusCode);

        List<EntReporteDeposito> reporte = (await tAEB.ReporteDeposito("prueba5", "clave1234", DateTime.Now)).data;
        EntReporteDeposito deposito = Assert.Single(reporte);
        // Account 12 shows as BBVA Transferencia, and the receipt name appears in info; Aplicado
        // means the deposit counts at once, as the balance check confirms.
        Assert.Equal(new[] { "500.00", "BBVA", "Transferencia", "REF123", "prueba5_comprobante.jpg", "Aplicado" }, new[] { deposito.monto, deposito.banco, deposito.cuenta, deposito.referencia, deposito.info, deposito.estatus });
        Assert.Equal("$1,515.00", (await tAEB.Saldo("prueba5", "clave1234")).data);
    }

    [Fact]
    public async Task ConfiguracioPassword_y_CambiaPassword()
    {
        // "abc" is refused as a new password, while a longer one is accepted and works for login
        // straight away.
        Assert.Equal(400, (await tAES.ConfiguracioPassword("prueba6", "clave1234", "abc")).statusCode);
        Assert.Equal(200, (await tAES.ConfiguracioPassword("prueba6", "clave1234", "nueva5678")).statusCode);
        Assert.Contains("<usuario>", await tAES.Login("prueba6", "nueva5678"));
        Assert.True(await tAES.CambiaPassword("prueba6", "nueva5678", "otra9999"));
        // The repeated change fails because nueva5678 is no longer the current password.
        Assert.False(await tAES.CambiaPassword("prueba6", "nueva5678", "otra9999"));
    }

    [Fact]
    public async Task ConfiguracioCodigo_solo_con_el_codigo_actual()
    {
        // The third argument is the new code and the fourth the current one: 0000 is refused, 1234
        // is accepted, and the recharge then succeeds with 5678.
        Assert.False((await tAES.ConfiguracioCodigo("prueba7", "clave1234", "5678", "0000")).data);
        Assert.True((await tAES.ConfiguracioCodigo("prueba7", "clave1234", "5678", "1234")).data);
        Assert.Equal(0, ((EntRecarga)(await tAES.IngresaRecarga("prueba7", "clave1234", "TEL020", "5512345678", "$20", 5678)).data).rcode);
    }

    [Fact]
    public void Correo_verifica_formato_y_llega_al_servidor_SMTP()
    {
        Assert.False(tAEB.verificaCorreo("cliente@"));
        Assert.True(tAEB.verificaCorreo("cliente@tienda.example"));
        Assert.True(tAEB.correoFormato1("cliente@tienda.example", "Transaccion Exitosa", "Telcel", "123456", "$50", "5512345678", "123456"));
        // The SMTP Mailbox handler stores each message as a file under new; the test reads the one
        // addressed to the client.
        string correo = Directory.GetFiles(Path.Combine(servidores.Maildir, "new")).Select(File.ReadAllText).Last(c => c.Contains("cliente@tienda.example"));
        Assert.Contains("Ticket: Recarga Tiempo Aire", correo);
        // No connection to the SMTP port may stay open after sending.
        Assert.Equal(0, ConexionesAbiertas(EntConfiguracion.puertoCorreo));
    }

    [Fact]
    public void Llama_abre_el_marcador()
    {
        tAEB.Llama();
        Assert.Contains("tel:5550100000", Telefono.Abiertos);
    }

    [Fact]
    public async Task Servidor_que_no_responde()
    {
        // Binding port 0 and stopping at once gives a loopback port with nothing listening, so
        // every call meets a refused connection.
        var escucha = new TcpListener(IPAddress.Loopback, 0);
        escucha.Start();
        int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
        escucha.Stop();
        // Only this test sees this address, because the next test's IniciarServidor sets it again.
        ServConfiguracion.direccionAppDESK = "http://127.0.0.1:" + puerto + "/appDesktop/appDesk.asmx";
        Assert.Equal(400, (await tAEB.Saldo("demo", "demo1234")).statusCode);
        Assert.DoesNotContain("<usuario>", await tAES.Login("demo", "demo1234"));
        Assert.Equal(400, (await tAEB.RFC("demo", "demo1234", "")).statusCode);
    }
}
