/*
 * Tests drive the phone app through text commands (type, tap, pick, check, date, answer, ok) and
 * assert on the screen text that comes back. That text starts with a "== View" header and lists
 * controls, labels, pickers and any pending alert, share or opened address. Entrar logs in and
 * Ejecutar runs commands, and each returns the resulting screen. Some tests call the back office
 * directly through tAES and tAEB, either to seed operations or change credentials before the app
 * acts, or to check what the app stored. The running server can be restarted over edited data.
 */
using MauiStub.Telefono;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using Xunit;

namespace WELNENIX.DRATAFEN.Tests;

// Each job of the app, driven through the phone from MainPage, as a user would.
public class TelefonoTests : PruebaDelTelefono
{
    /// <summary>
    /// The shared Servidores fixture is passed to the base class, which supplies telefono,
    /// servidores, the server and its clients to every test.
    /// </summary>
    public TelefonoTests(Servidores servidores) : base(servidores) { }

    [Fact]
    public void Inicio_muestra_el_login_en_una_NavigationPage()
    {
        // Pantalla renders the current screen without sending a command, so this checks the start
        // state: a MainPage with an empty title showing the login button.
        string pantalla = telefono.Pantalla();
        Assert.StartsWith("== MainPage \"\" ==", pantalla);
        Assert.Contains("(btnLoginEntrar) Entrar", pantalla);
    }

    [Fact]
    public void Login_lleva_a_PrincipalView_con_usuario_y_saldo()
    {
        string pantalla = Entrar("demo", "demo1234");
        Assert.StartsWith("== PrincipalView", pantalla);
        Assert.Contains("lblPrincipalUser: demo", pantalla);
        Assert.Contains("lblPrincipalSaldo: $1,000.00", pantalla);
    }

    [Fact]
    public void Login_con_campo_vacio_o_password_incorrecto_alerta_y_se_queda()
    {
        // Only the user name is typed, so the empty password triggers the missing-field alert
        // before any credential check.
        Assert.Contains("ALERTA: Alerta — Es necesario ingresar usuario y contraseña [Aceptar]", Ejecutar("type entryLoginUsuario demo", "tap btnLoginEntrar"));
        // Answering ok dismisses the alert and must leave the login page in place rather than
        // navigating.
        Assert.StartsWith("== MainPage", Ejecutar("ok"));
        Assert.Contains("ALERTA: Alerta — Usuario o contraseña incorrectos [Aceptar]", Entrar("demo", "mala"));
        Assert.StartsWith("== MainPage", Ejecutar("ok"));
    }

    [Fact]
    public void Login_sin_red_alerta()
    {
        // stubs/Telefono in a network namespace of its own, which has no network
        var inicio = new System.Diagnostics.ProcessStartInfo("unshare", "-n dotnet Telefono.dll") { WorkingDirectory = AppContext.BaseDirectory, RedirectStandardInput = true, RedirectStandardOutput = true };
        using var proceso = System.Diagnostics.Process.Start(inicio);
        proceso.StandardInput.Write("type entryLoginUsuario demo\ntype entryLoginPassword demo1234\ntap btnLoginEntrar\nquit\n");
        proceso.StandardInput.Close();
        // The output is a series of screens separated by blank lines, and the last one is the
        // state right after the failed login.
        string ultimaPantalla = proceso.StandardOutput.ReadToEnd().Trim().Split("\n\n").Last();
        Assert.StartsWith("== MainPage", ultimaPantalla);
        Assert.EndsWith("ALERTA: Alerta — Sin conexión a internet [Aceptar]", ultimaPantalla);
    }

    [Fact]
    public void Cambio_de_password_obligatorio()
    {
        // This account must change its password on first login, so login lands on
        // CambiaPasswordView. Leaving returns to MainPage, and the test logs in again.
        Assert.StartsWith("== CambiaPasswordView", Entrar("nuevo", "temporal"));
        Assert.StartsWith("== MainPage", Ejecutar("tap btnCambiaPasswordSalir"));
        Entrar("nuevo", "temporal");
        // The password field shows bullets until the eye button reveals the typed text.
        Assert.Contains("entryNewPassword [••••]", Ejecutar("type entryNewPassword abcd"));
        Assert.Contains("entryNewPassword [abcd]", Ejecutar("tap imgBtnNewCLoginVer"));
        Assert.Contains("(imgBtnNewCLoginVer) ver.png", Ejecutar("type entryNewPasswordConfirma abce"));
        Assert.Contains("ALERTA: Alerta — Es necesario que las contraseñas coincidan", Ejecutar("tap btnCambiPasswordActualiza"));
        // Once the confirmation matches, the update logs the user straight into PrincipalView with
        // that account's balance.
        string pantalla = Ejecutar("ok", "type entryNewPasswordConfirma abcd", "tap btnCambiPasswordActualiza");
        Assert.StartsWith("== PrincipalView", pantalla);
        Assert.Contains("lblPrincipalUser: nuevo", pantalla);
        Assert.Contains("lblPrincipalSaldo: $300.00", pantalla);
    }

    [Fact]
    public void Chat_de_soporte_y_regreso()
    {
        string pantalla = Ejecutar("tap btnLoginChat");
        Assert.StartsWith("== ChatView", pantalla);
        Assert.Contains("wbChat: https://support.example/clientBot/default.aspx", pantalla);
        Assert.StartsWith("== MainPage", Ejecutar("tap btnChatRegresa"));
    }

    [Fact]
    public void Llamar_a_soporte_abre_el_marcador()
    {
        // Tapping the call button should surface an ABRIR line carrying the tel: address rather
        // than changing screens.
        Assert.Contains("ABRIR: tel:5550100000", Ejecutar("tap btnLoginLlamar"));
    }

    [Fact]
    public async Task Recarga_con_numero_frecuente()
    {
        Entrar("demo", "demo1234");
        // The first and second picks choose the second carrier and the second amount ($50).
        // Picking frequent number 0 fills both number fields, which enables the Recargar button.
        string pantalla = Ejecutar("tap btnPrincipalRecargas", "pick pckRecargas 1", "pick pckRecargasMonto 1", "pick pckRecargasFrecuentes 0");
        Assert.Contains("pckRecargasMonto: $20 | >$50< | $100", pantalla);
        Assert.Contains("entryRecargasConfirmaCel [5512345678]", pantalla);
        Assert.DoesNotContain("Recargar [off]", pantalla);
        // Picking -1 clears the frequent-number selection, and the page must not stay in its
        // loading state afterwards.
        Assert.DoesNotContain("(cargando)", Ejecutar("pick pckRecargasFrecuentes -1"));
        // The numbers are typed by hand and the frequent checkbox is ticked, so a successful
        // recharge should also save this number as frequent.
        Assert.Contains("¿Desea recargar $50 de Movistar al número: 5587654321?", Ejecutar("type entryRecargasCelular 5587654321", "type entryRecargasConfirmaCel 5587654321", "check ckbRecargasNumeroFrecuente", "tap btnRecargasRecargar"));
        // ok accepts the confirmation prompt, and answer supplies the sale code asked for next.
        pantalla = Ejecutar("ok", "answer 1234");
        Assert.StartsWith("== ResultadoRecargasView", pantalla);
        Assert.Contains("lblResultadoEstatus: Transaccion Exitosa", pantalla);
        Assert.Matches("lblResultadoTicket: [0-9]{6}\n", pantalla);
        // Balance drops from $1,000.00 by the $50 recharge to $950.00.
        Assert.Contains("lblRecargasSaldo: $950.00", Ejecutar("tap btnResultadoVolver"));
        // The frequent list is read straight from the back office to prove the ticked number was
        // stored.
        List<EntNumerosFrecuentes> frecuentes = (await tAEB.NumerosFrecuentes("demo", "demo1234")).data;
        Assert.Contains("5587654321", frecuentes.Select(n => n.sCelular));
    }

    [Fact]
    public void Recargar_solo_con_numeros_iguales_y_codigo_incorrecto()
    {
        Entrar("demo", "demo1234");
        // The confirmation differs in its last digit, so the button stays disabled.
        Assert.Contains("(btnRecargasRecargar) Recargar [off]", Ejecutar("tap btnPrincipalRecargas", "type entryRecargasCelular 5587654321", "type entryRecargasConfirmaCel 5587654320"));
        // The wrong sale code 9999 yields a failure status instead of a ticket.
        string pantalla = Ejecutar("type entryRecargasConfirmaCel 5587654321", "tap btnRecargasRecargar", "ok", "answer 9999");
        Assert.Contains("lblResultadoEstatus: Código no Valido", pantalla);
        pantalla = Ejecutar("tap btnResultadoVolver");
        // The failed recharge leaves the balance at $1,000.00. Returning clears both number
        // fields, so the button is disabled again.
        Assert.Contains("lblRecargasSaldo: $1,000.00", pantalla);
        Assert.Contains("entryRecargasCelular []\nentryRecargasConfirmaCel []", pantalla);
        Assert.Contains("(btnRecargasRecargar) Recargar [off]", pantalla);
    }

    [Fact]
    public async Task Paquete_de_datos_y_compartir_el_comprobante()
    {
        Entrar("demo", "demo1234");
        string pantalla = Ejecutar("tap btnPrincipalPaquetesDatos", "pick pckPaquetesDatos 2");
        Assert.Contains("pckPaquetesDatosMonto: >1GB 7 días $50< | 2GB 15 días $100", pantalla);
        // Picking and then clearing a frequent number must not leave the page loading.
        Assert.DoesNotContain("(cargando)", Ejecutar("pick pckPaquetesDatosFrecuentes 0", "pick pckPaquetesDatosFrecuentes -1"));
        // Filling and then emptying both fields must disable the button again, not keep it enabled
        // from the earlier match.
        Assert.Contains("(btnPaquetesDatosRecargar) Recargar [off]", Ejecutar("type entryPaquetesDatosCelular 5511223344", "type entryPaquetesDatosConfirmaCel 5511223344", "type entryPaquetesDatosCelular ", "type entryPaquetesDatosConfirmaCel "));
        pantalla = Ejecutar("pick pckPaquetesDatosMonto 1", "type entryPaquetesDatosCelular 5511223344", "type entryPaquetesDatosConfirmaCel 5511223344", "tap btnPaquetesDatosRecargar", "ok", "answer 1234");
        Assert.StartsWith("== ResultadosPaquetesDatosView", pantalla);
        Assert.Contains("lblPaquetesDatosEstatus: Transaccion Exitosa", pantalla);
        // The shared text carries literal backslash-n sequences, which is why the expected string
        // escapes them.
        Assert.Contains("COMPARTIR: Recarga Electrónica \\n Celular: 5511223344\\n Compañia: Movistar Internet\\n Monto: 2GB 15 días $100", Ejecutar("tap imgBtnPaquetesDatosCompartir"));
        // the balance query fails (the password was changed meanwhile): alert, and the page is not left busy
        await tAES.ConfiguracioPassword("demo", "demo1234", "nueva5678");
        Assert.Contains("ALERTA: Alerta — Reportar a Sistemas", Ejecutar("tap btnPaquetesDatosVolver"));
        pantalla = Ejecutar("ok");
        Assert.StartsWith("== ResultadosPaquetesDatosView", pantalla);
        Assert.DoesNotContain("(cargando)", pantalla);
        await tAES.ConfiguracioPassword("demo", "nueva5678", "demo1234");
        // After the $100 package, $1,000.00 becomes $900.00.
        Assert.Contains("lblPaquetesDatosSaldo: $900.00", Ejecutar("tap btnPaquetesDatosVolver"));
    }

    [Fact]
    public async Task Paquete_sin_subindice_alerta()
    {
        // the back office sends Movistar's data packages without their sub-index
        string datos = Path.Combine(Path.GetTempPath(), "datos-" + Guid.NewGuid() + ".json");
        // A temporary copy of the data file is written with the sub-index removed from one
        // carrier's package entry, leaving the shipped datos.json unchanged.
        File.WriteAllText(datos, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "datos.json")).Replace("\"Movistar Internet\", \"SubindiceDato\": 1", "\"Movistar Internet\""));
        // The running server is disposed before a new one is started over the edited file, so the
        // app talks only to the altered data.
        await servidor.DisposeAsync();
        await IniciarServidor(datos);
        Entrar("demo", "demo1234");
        Assert.Contains("ALERTA: Alerta — Hubo un problema con los Subindice montos, contacte a soporte", Ejecutar("tap btnPrincipalPaquetesDatos", "pick pckPaquetesDatos 2"));
    }

    [Fact]
    public void Comprobante_por_correo_y_compartido()
    {
        Entrar("demo", "demo1234");
        // A recharge is made with frequent number 0 and the default amount, giving a result page
        // whose receipt can be mailed and shared.
        Ejecutar("tap btnPrincipalRecargas", "pick pckRecargasFrecuentes 0", "tap btnRecargasRecargar", "ok", "answer 1234");
        // An address without a full domain is rejected with a caution alert before anything is
        // sent.
        Assert.Contains("ALERTA: Precaucion — Formato de correo no valido", Ejecutar("tap imgBtnResultadoCorreo", "answer cliente@tienda"));
        Assert.Contains("ALERTA: Alerta — Correo enviado correctamente", Ejecutar("ok", "tap imgBtnResultadoCorreo", "answer comprobante.demo@tienda.example"));
        // Mail lands in the Maildir new folder. Single requires exactly one message to this
        // address and fails on none or several.
        string correo = Directory.GetFiles(Path.Combine(servidores.Maildir, "new")).Select(File.ReadAllText).Single(c => c.Contains("comprobante.demo@tienda.example"));
        Assert.Contains("Ticket: Recarga Tiempo Aire", correo);
        Assert.Contains("COMPARTIR: Recarga Electrónica \\n Celular: 5512345678\\n Compañia: Telcel\\n Monto: $20\\n Estatus: Transaccion Exitosa", Ejecutar("ok", "tap imgBtnResultadoCompartir"));
        // Telefono.Compartidos keeps every shared text, so the share is checked there as well as
        // on screen.
        Assert.Contains(Telefono.Compartidos, t => t.Contains("Celular: 5512345678"));
    }

    [Fact]
    public async Task Corte_al_dia_con_las_operaciones_del_dia()
    {
        // A recharge and a deposit are seeded through the back office before login, so the daily
        // cut includes both.
        await tAES.IngresaRecarga("demo", "demo1234", "TEL020", "5512345678", "$20", 1234);
        await tAES.IngresaDeposito("demo", "demo1234", "REF1", "500", "11", DateTime.Now, "09:00", "f.jpg", false, 0, 0, 0);
        Entrar("demo", "demo1234");
        string pantalla = Ejecutar("tap btnPrincipalCorteDia");
        // The figures add up: 1,000.00 + 500.00 + 15.00 − 20.00 = 1,495.00.
        Assert.Contains("lblCorteDiaSaldoInicial: $1,000.00\nlblCorteDiaAbonoCompra: $500.00\nlblAbonoDiaComision: $15.00\nlblCorteDiaImporteVenta: -$20.00\nlblCorteDiaSaldoActual: $1,495.00", pantalla);
        Assert.StartsWith("== PrincipalView", Ejecutar("tap btnCorteDiaVolver"));
        // a balance below one keeps its leading zero
        for (int i = 0; i < 5; i++)
            await tAES.IngresaRecarga("tienda2", "clave2222", "TEL100", "5512345678", "$100", 2222);
        Ejecutar("tap btnPrincipalSalir");
        Entrar("tienda2", "clave2222");
        Assert.Contains("lblCorteDiaSaldoActual: $0.00", Ejecutar("tap btnPrincipalCorteDia"));
    }

    [Fact]
    public void Reporta_tu_deposito_con_foto_y_factura()
    {
        // The voucher is a small temporary file holding the text "voucher", so its upload can be
        // compared byte for byte later.
        string foto = Path.Combine(Path.GetTempPath(), "voucher-" + Guid.NewGuid() + ".jpg");
        File.WriteAllText(foto, "voucher");
        Entrar("demo", "demo1234");
        // Sending with no bank chosen is refused before any other field is checked.
        Assert.Contains("ALERTA: Alerta — Debe elegir un banco", Ejecutar("tap btnPrincilReportaDeposito", "tap btnReportaDepositoEnviar"));
        Assert.Contains("pckReportaDepositoTipo: Ventanilla | >Transferencia<", Ejecutar("ok", "pick pckReportaDepositoBanco 1", "pick pckReportaDepositoTipo 1"));
        // Amount, reference and time are filled but no photo is chosen, so sending stops at the
        // photo check.
        Assert.Contains("ALERTA: Alerta — Es necesario elegir la foto del comprobante", Ejecutar("type entryReportaDepositoMonto 200", "type entryReportaDepositoReferencia 1234567890", "type entryReportaDepositoHora 09:15", "tap btnReportaDepositoEnviar"));
        // Tapping the photo button asks for a path, and the answer supplies the temporary file.
        Assert.Contains("FOTO: path?", Ejecutar("ok", "tap btnReportaDepositoFoto"));
        Assert.Contains("lblReportaDepositoFoto: " + Path.GetFileName(foto), Ejecutar("answer " + foto));
        // Ticking invoice and adding a tax ID appends it to the ID picker after the default entry.
        Assert.Contains("pckReportaDepositoRFC: XAXX010101000 | GODE561231GR8", Ejecutar("check ckbReportaDepositoFactura", "type entryReportaDepositoRFC GODE561231GR8", "tap btnReportaDepositoAgregaRFC"));
        Assert.Contains("ALERTA: Alerta — Depósito registrado correctamente", Ejecutar("pick pckReportaDepositoRFC 1", "pick pckReportaDepositoCFDI 1", "pick pckReportaDepositoFormaPago 1", "tap btnReportaDepositoEnviar"));
        string pantalla = Ejecutar("ok");
        // The balance rises from $1,000.00 to $1,206.00 once the deposit is applied.
        Assert.Contains("lblReportaDepositoSaldo: $1,206.00", pantalla);
        Assert.Matches(@"· 1 \| 200\.00 \| Banorte \| Transferencia \| 1234567890 \| (demo_[0-9]{14}\.jpg) \| Aplicado", pantalla);
        // The stored name is demo_ followed by 14 digits. It is pulled from the screen to find the
        // uploaded copy in the FTP folder.
        string archivo = System.Text.RegularExpressions.Regex.Match(pantalla, @"demo_[0-9]{14}\.jpg").Value;
        Assert.Equal("voucher", File.ReadAllText(Path.Combine(servidores.CarpetaFTP, archivo)));
        Assert.Contains("lblPrincipalSaldo: $1,206.00", Ejecutar("tap btnReportaDepositoVolver"));
    }

    [Fact]
    public async Task Reporte_de_transacciones_busca_por_fecha_y_numero()
    {
        // Two recharges to different numbers are seeded so the report can be filtered down to one
        // of them.
        await tAES.IngresaRecarga("demo", "demo1234", "TEL050", "5512345678", "$50", 1234);
        await tAES.IngresaRecarga("demo", "demo1234", "ATT020", "5587654321", "$20", 1234);
        Entrar("demo", "demo1234");
        string pantalla = Ejecutar("tap btnPrincipalReporteTransaccion");
        Assert.Contains("· Telcel | 5512345678 | 50.00 | Exitosa", pantalla);
        Assert.Contains("· AT&T | 5587654321 | 20.00 | Exitosa", pantalla);
        pantalla = Ejecutar("type entryReporteTranCelular 5587654321", "tap btnReporteTranBusca");
        Assert.Contains("· AT&T | 5587654321", pantalla);
        Assert.DoesNotContain("· Telcel", pantalla);
        // Filtering on a past date leaves no rows and shows the empty-report label.
        pantalla = Ejecutar("date dtpkrReporteTranFecha 2020-01-01", "tap btnReporteTranBusca");
        Assert.Contains("lblReporteEtiqueta: Sin datos que mostrar", pantalla);
        Assert.DoesNotContain("· AT&T", pantalla);
        Assert.StartsWith("== PrincipalView", Ejecutar("tap btnReporteTranVolver"));
    }

    [Fact]
    public void Configuracion_cambia_password_con_sus_alertas()
    {
        Entrar("demo", "demo1234");
        Assert.Contains("ALERTA: Alerta — Se requiere que ingrese la Contraseña Actual", Ejecutar("tap btnPrincipalConfiguracion", "tap btnConfiguracionActualizaContra"));
        // The eye button reveals the current-password field, so its typed value appears in clear.
        Assert.Contains("entryConfiguracionPassword [mala]", Ejecutar("ok", "type entryConfiguracionPassword mala", "tap imgBtnPasswordVer"));
        Assert.Contains("ALERTA: Alerta — La nueva contraseña no coincide", Ejecutar("type entryConfiguracionPasswordNew nueva5678", "type entryConfiguracionPasswordConfirma nueva5679", "tap btnConfiguracionActualizaContra"));
        // With new and confirmation matching, the wrong current password is the next error
        // reported.
        Assert.Contains("ALERTA: Alerta — La contraseña actual no es correcta", Ejecutar("ok", "type entryConfiguracionPasswordConfirma nueva5678", "tap btnConfiguracionActualizaContra"));
        string pantalla = Ejecutar("ok", "type entryConfiguracionPassword demo1234", "tap btnConfiguracionActualizaContra");
        Assert.StartsWith("== PrincipalView", pantalla);
        Assert.StartsWith("== MainPage", Ejecutar("tap btnPrincipalSalir"));
        // Logging out and back in with the new password proves the change reached the server.
        Assert.StartsWith("== PrincipalView", Entrar("demo", "nueva5678"));
    }

    [Fact]
    public async Task Configuracion_cambia_codigo_de_venta()
    {
        Entrar("demo", "demo1234");
        Ejecutar("tap btnPrincipalConfiguracion", "tap btnConfiguracionVerCodigo");
        // Current code 0000 is wrong, so the update is rejected. The new-code fields keep their
        // values for the retry.
        Assert.Contains("ALERTA: Alerta — Datos incorrectos, verifique información", Ejecutar("type entryConfiguracionCodigo 0000", "type entryConfiguracionCodigoNew 4321", "type entryConfiguracionCodigoConfirma 4321", "tap btnConfiguracionActulizaCodigo"));
        Assert.Contains("ALERTA: Alerta — Código de Venta actualizado correctamente", Ejecutar("ok", "type entryConfiguracionCodigo 1234", "tap btnConfiguracionActulizaCodigo"));
        // A recharge signed with the new code 4321 returns rcode 0, which shows the code change
        // took effect on the server.
        EntRecarga recarga = (await tAES.IngresaRecarga("demo", "demo1234", "TEL020", "5512345678", "$20", 4321)).data;
        Assert.Equal(0, recarga.rcode);
    }

    [Fact]
    public void Salir_vuelve_al_login()
    {
        Entrar("demo", "demo1234");
        string pantalla = Ejecutar("tap btnPrincipalSalir");
        Assert.StartsWith("== MainPage", pantalla);
        // Logging out returns to a login page whose user field is empty.
        Assert.Contains("entryLoginUsuario []", pantalla);
    }
}
