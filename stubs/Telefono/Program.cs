// Stand-in for the phone's host: points the app's settings at the local stand-in servers
// (stubs/servidores.sh start), starts the app as the host would (MauiProgram.CreateMauiApp())
// and runs the phone stand-in on stdin/stdout.
using MauiStub.Telefono;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;
using WELNENIX.DRATAFEN.TAE;

ServConfiguracion.direccionAppDESK = "http://127.0.0.1:5080/appDesktop/appDesk.asmx";
ServConfiguracion.direccionNetPay = "http://127.0.0.1:5080/Transact/NetPay.asmx";
ServConfiguracion.direccionFTP = "ftp://127.0.0.1:2121/";
ServConfiguracion.usuarioFTP = "anonymous";
ServConfiguracion.contrasenaFTP = "telefono@localhost";
EntConfiguracion.smtpClienteCorreo = "127.0.0.1";
EntConfiguracion.puertoCorreo = 2525;
EntConfiguracion.sslCorreo = false;

using Telefono telefono = Telefono.Encender(MauiProgram.CreateMauiApp());
telefono.Correr(Console.In, Console.Out);
