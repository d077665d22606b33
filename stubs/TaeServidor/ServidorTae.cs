// Stand-in for the back office's appDESK and NetPay SOAP services (contract: CONTRATO.md).
// The HTTP side: takes SOAP 1.1 requests on any path, hands the operation to Estado and
// wraps its answer (a string) in <opResponse><opResult>; anything else gets a SOAP Fault.

using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace TaeServidor;

public sealed class ServidorTae : IAsyncDisposable
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Tempuri = "http://tempuri.org/";

    readonly WebApplication app;

    /// <summary>The real base address, e.g. "http://127.0.0.1:41234".</summary>
    public string Url { get; }

    ServidorTae(WebApplication app, string url)
    {
        this.app = app;
        Url = url;
    }

    /// <summary>Starts a server whose state is loaded from <paramref name="rutaDatos"/>
    /// (port 0 picks a free port; see <see cref="Url"/>).</summary>
    public static Task<ServidorTae> IniciarAsync(string rutaDatos, string url = "http://127.0.0.1:0")
        => IniciarAsync(rutaDatos, url, consola: false);

    internal static async Task<ServidorTae> IniciarAsync(string rutaDatos, string url, bool consola)
    {
        var estado = Estado.Cargar(rutaDatos);
        // Empty builder: no configuration files, no file watchers, no logging providers.
        var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions());
        builder.WebHost.UseKestrelCore().UseUrls(url);
        if (!consola)
            builder.Services.AddSingleton<IHostLifetime, SinConsola>(); // don't take over Ctrl+C / SIGTERM
        var app = builder.Build();
        app.Run(ctx => AtenderAsync(ctx, estado));
        await app.StartAsync();
        var direcciones = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
        return new ServidorTae(app, direcciones.First());
    }

    internal Task EsperarFinAsync() => app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
    }

    static async Task AtenderAsync(HttpContext ctx, Estado estado)
    {
        try
        {
            if (!HttpMethods.IsPost(ctx.Request.Method))
                throw new PeticionInvalida("Solo se aceptan peticiones POST");
            var doc = await XDocument.LoadAsync(ctx.Request.Body, LoadOptions.None, ctx.RequestAborted);
            var cuerpo = doc.Root?.Name.LocalName == "Envelope"
                ? doc.Root.Elements().FirstOrDefault(e => e.Name.LocalName == "Body") : null;
            var operacion = cuerpo?.Elements().FirstOrDefault()
                ?? throw new PeticionInvalida("La petición no es un sobre SOAP 1.1 con operación");
            string nombre = operacion.Name.LocalName;
            string texto = estado.Atender(nombre, new Peticion(operacion));
            await EscribirAsync(ctx, 200,
                new XElement(Tempuri + (nombre + "Response"), new XElement(Tempuri + (nombre + "Result"), texto)));
        }
        catch (Exception e) when (e is PeticionInvalida or XmlException or FormatException or OverflowException)
        {
            await EscribirAsync(ctx, 500,
                new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring",
                    e is PeticionInvalida ? e.Message : "Petición no válida: " + e.Message)));
        }
    }

    static Task EscribirAsync(HttpContext ctx, int estatus, XElement contenido)
    {
        var sobre = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
            new XElement(Soap + "Body", contenido));
        ctx.Response.StatusCode = estatus;
        ctx.Response.ContentType = "text/xml; charset=utf-8";
        return ctx.Response.WriteAsync(sobre.ToString(SaveOptions.DisableFormatting), Encoding.UTF8);
    }

    sealed class SinConsola : IHostLifetime
    {
        public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    }
}

/// <summary>A request the server cannot answer (answered with a SOAP Fault).</summary>
sealed class PeticionInvalida(string mensaje) : Exception(mensaje);

/// <summary>The operation's arguments, by local name; a missing element counts as empty.</summary>
sealed class Peticion(XElement operacion)
{
    public string Texto(string nombre)
        => operacion.Elements().FirstOrDefault(e => e.Name.LocalName == nombre)?.Value ?? "";

    public int Entero(string nombre)
    {
        string t = Texto(nombre);
        return t.Length == 0 ? 0 : XmlConvert.ToInt32(t);
    }

    /// <summary>The yyyy-MM-dd part of a date or xs:dateTime argument.</summary>
    public DateTime Dia(string nombre)
    {
        string t = Texto(nombre).Trim();
        if (t.Length < 10) throw new FormatException($"Fecha no válida en <{nombre}>: '{t}'");
        return DateTime.ParseExact(t[..10], "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}
