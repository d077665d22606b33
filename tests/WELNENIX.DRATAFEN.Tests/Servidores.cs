using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using MauiStub.Telefono;
using Microsoft.Extensions.DependencyInjection;
using TaeServidor;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;
using Xunit;

namespace WELNENIX.DRATAFEN.Tests;

// The Debian FTP and SMTP servers, started once for every test, on free loopback ports.
public class Servidores : IDisposable
{
    public string CarpetaFTP { get; } = Directory.CreateTempSubdirectory("tae-ftp").FullName;
    public string Maildir { get; } = Directory.CreateTempSubdirectory("tae-correo").FullName;
    private readonly List<Process> procesos = new();

    public Servidores()
    {
        // Maildir delivery uses tmp, new and cur, and the mail test reads new.
        foreach (string sub in new[] { "tmp", "new", "cur" })
            Directory.CreateDirectory(Path.Combine(Maildir, sub));
        // -w gives the anonymous user write access, and -d serves the FTP folder.
        int puertoFTP = Iniciar("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d " + CarpetaFTP);
        int puertoSMTP = Iniciar("-m aiosmtpd -n -l 127.0.0.1:{0} -c aiosmtpd.handlers.Mailbox " + Maildir);
        ServConfiguracion.direccionFTP = "ftp://127.0.0.1:" + puertoFTP + "/";
        ServConfiguracion.usuarioFTP = "anonymous";
        ServConfiguracion.contrasenaFTP = "pruebas@localhost";
        EntConfiguracion.smtpClienteCorreo = "127.0.0.1";
        EntConfiguracion.puertoCorreo = puertoSMTP;
        EntConfiguracion.sslCorreo = false;
    }

    private int Iniciar(string argumentos)
    {
        // Binding port 0 lets the OS pick a free port, which is released just before python3 takes
        // it.
        var escucha = new TcpListener(IPAddress.Loopback, 0);
        escucha.Start();
        int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
        escucha.Stop();
        procesos.Add(Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format(argumentos, puerto)) { RedirectStandardError = true, RedirectStandardOutput = true }));
        // Polls up to 100 times, 100 ms apart (about 10 s), until the server accepts a connection.
        for (int i = 0; i < 100; i++)
        {
            try { using var cliente = new TcpClient("127.0.0.1", puerto); return puerto; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        throw new InvalidOperationException("No arrancó: " + argumentos);
    }

    public void Dispose()
    {
        // Kills the python servers when the collection ends.
        foreach (Process proceso in procesos)
            proceso.Kill();
    }
}

/// <summary>
/// Every class marked [Collection("Servidores")] shares this one Servidores instance.
/// </summary>
[CollectionDefinition("Servidores")]
public class ColeccionServidores : ICollectionFixture<Servidores> { }

// Each test gets its own stand-in back office (fresh state from datos.json) and the app's container.
[Collection("Servidores")]
public abstract class PruebaConServidores : IAsyncLifetime
{
    protected readonly Servidores servidores;
    protected ServidorTae servidor;
    protected IServiceProvider servicios;
    /// <summary>
    /// The service is resolved on each access from the current test's container.
    /// </summary>
    protected ITAEB tAEB => servicios.GetRequiredService<ITAEB>();
    protected ITAES tAES => servicios.GetRequiredService<ITAES>();

    protected PruebaConServidores(Servidores servidores)
    {
        this.servidores = servidores;
    }

    public virtual async Task InitializeAsync()
    {
        // A new server for each test means no state survives from the one before.
        await IniciarServidor(Path.Combine(AppContext.BaseDirectory, "datos.json"));
        servicios = MauiProgram.CreateMauiApp().Services;
    }

    // Starts the stand-in back office with the state in rutaDatos and points the app at it.
    protected async Task IniciarServidor(string rutaDatos)
    {
        servidor = await ServidorTae.IniciarAsync(rutaDatos);
        ServConfiguracion.direccionAppDESK = servidor.Url + "/appDesktop/appDesk.asmx";
        ServConfiguracion.direccionNetPay = servidor.Url + "/Transact/NetPay.asmx";
    }

    public virtual async Task DisposeAsync()
    {
        // Stops only this test's back office; the FTP and SMTP servers keep running until the
        // collection ends.
        await servidor.DisposeAsync();
    }
}

// The app started as the host starts it, on the phone stand-in, against fresh servers.
public abstract class PruebaDelTelefono : PruebaConServidores
{
    protected Telefono telefono;

    protected PruebaDelTelefono(Servidores servidores) : base(servidores) { }

    public override async Task InitializeAsync()
    {
        await base.InitializeAsync();
        // The phone gets a container of its own, separate from servicios.
        telefono = Telefono.Encender(MauiProgram.CreateMauiApp());
    }

    public override async Task DisposeAsync()
    {
        // The phone is released first, while the back office is still up.
        telefono.Dispose();
        await base.DisposeAsync();
    }

    // Runs the commands in order and returns what the phone printed after the last one.
    protected string Ejecutar(params string[] comandos)
    {
        // With no commands, the result stays null.
        string salida = null;
        foreach (string comando in comandos)
            salida = telefono.Ejecutar(comando);
        return salida;
    }

    protected string Entrar(string usuario, string password)
    {
        return Ejecutar("type entryLoginUsuario " + usuario, "type entryLoginPassword " + password, "tap btnLoginEntrar");
    }
}
