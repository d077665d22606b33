/*
 * Builds the MAUI app and its dependency container. The business helper classes, the service
 * classes, the ITAEB and ITAES facades and ActivaAI are all registered as singletons, so every
 * page shares one instance of each. MainPage is transient. Because App takes MainPage in its
 * constructor, the container creates the login page when it creates App.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.TAE
{
    public static class MauiProgram
    {
        public static MauiApp CreateMauiApp()
        {
            var builder = MauiApp.CreateBuilder();
            // UseMauiApp resolves App from the container, which is what lets App's constructor ask
            // for MainPage.
            builder.UseMauiApp<App>();

            builder.Services.AddSingleton<BusRed>();
            builder.Services.AddSingleton<BusLimpiaSOAP>();
            builder.Services.AddSingleton<BusSociales>();
            builder.Services.AddSingleton<BusSeguridad>();
            builder.Services.AddSingleton<BusSaldo>();
            builder.Services.AddSingleton<BusResponse>();
            builder.Services.AddSingleton<BusCarriersProductos>();
            builder.Services.AddSingleton<BusNumerosFrecuentes>();
            builder.Services.AddSingleton<BusDepositos>();
            builder.Services.AddSingleton<BusRFC>();
            builder.Services.AddSingleton<BusReporteTransacciones>();
            // Views never take the Bus classes directly; they receive this ITAEB instance through
            // MainPage's constructor.
            builder.Services.AddSingleton<ITAEB, TAEB>();

            builder.Services.AddSingleton<ServLogin>();
            builder.Services.AddSingleton<ServSaldo>();
            builder.Services.AddSingleton<ServCambiaPassword>();
            builder.Services.AddSingleton<ServBalance>();
            builder.Services.AddSingleton<ServResponse>();
            builder.Services.AddSingleton<ServCarriers>();
            builder.Services.AddSingleton<ServNumerosFrecuentes>();
            builder.Services.AddSingleton<ServIngresaNumeroFrecuente>();
            builder.Services.AddSingleton<ServIngresarRecarga>();
            builder.Services.AddSingleton<ServDeposito>();
            builder.Services.AddSingleton<ServRFC>();
            builder.Services.AddSingleton<ServReporteTransacciones>();
            // ITAES is shared the same way, so MainPage and the views it creates all call the one
            // TAES instance.
            builder.Services.AddSingleton<ITAES, TAES>();

            builder.Services.AddSingleton<ActivaAI>();
            // The picker is registered as a fixed instance, so MainPage's null fallback only
            // applies when the page is built outside the container.
            builder.Services.AddSingleton<IMediaPicker>(MediaPicker.Default);
            builder.Services.AddTransient<MainPage>();

            return builder.Build();
        }
    }
}
