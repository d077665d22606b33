// Stand-in for the MAUI framework's start-up: MauiApp, MauiAppBuilder (Microsoft.Maui.Hosting)
// and UseMauiApp<TApp>() (Microsoft.Maui.Controls.Hosting). The container is the real
// Microsoft.Extensions.DependencyInjection; a phone (MauiStub.Telefono) takes the built MauiApp.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Hosting
{
    public sealed class MauiApp
    {
        MauiApp(IServiceProvider services) { Services = services; }

        public IServiceProvider Services { get; }

        public static MauiAppBuilder CreateBuilder() => new MauiAppBuilder();

        internal static MauiApp Crear(IServiceProvider services) => new MauiApp(services);
    }

    public sealed class MauiAppBuilder
    {
        internal MauiAppBuilder() { }

        public IServiceCollection Services { get; } = new ServiceCollection();

        public MauiApp Build() => MauiApp.Crear(Services.BuildServiceProvider());
    }
}

namespace Microsoft.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>Registers <typeparamref name="TApp"/>, and Application as that same object, as singletons.</summary>
        public static MauiAppBuilder UseMauiApp<TApp>(this MauiAppBuilder builder) where TApp : Application
        {
            if (typeof(TApp) == typeof(Application))
            {
                builder.Services.AddSingleton<Application>();
                return builder;
            }
            builder.Services.AddSingleton<TApp>();
            builder.Services.AddSingleton<Application>(sp => sp.GetRequiredService<TApp>());
            return builder;
        }
    }
}
