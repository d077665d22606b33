// Stand-in for the back office's appDESK and NetPay SOAP services (contract: CONTRATO.md).
// Entry point: TaeServidor [--urls http://127.0.0.1:5080] [--datos PATH]

namespace TaeServidor;

static class Program
{
    static async Task<int> Main(string[] args)
    {
        string urls = "http://127.0.0.1:5080";
        string datos = Path.Combine(AppContext.BaseDirectory, "datos.json");
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--urls" && i + 1 < args.Length) urls = args[++i];
            else if (args[i] == "--datos" && i + 1 < args.Length) datos = args[++i];
            else
            {
                Console.Error.WriteLine("Uso: TaeServidor [--urls URL] [--datos RUTA]");
                return 2;
            }
        }

        await using var servidor = await ServidorTae.IniciarAsync(datos, urls, consola: true);
        Console.WriteLine($"TaeServidor escuchando en {servidor.Url} (datos: {datos}); Ctrl+C para terminar");
        await servidor.EsperarFinAsync();
        return 0;
    }
}
